/*
 * Changes the download password kept in the application configuration. The user types the old, new
 * and confirmation passwords, at most six characters each, and whitespace keys are rejected. OK
 * stays disabled until all three boxes hold non-blank text. On OK the entries are checked in turn,
 * the old one against the DownloadPassword setting, and the new value is written through
 * IOManager. The constructor shrinks controls and fonts when the primary screen is smaller than
 * 1024 by 768 in both directions, using a smaller base font at 120 DPI.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.IO;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class ChangePassword : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Button btnSaveOnPassword;
        private Button btnCancelOnPassword;
        private Label lblOldPassword;
        private Label lblNewPassword;
        private Label lblConfirmedPassword;
        private TextBox tbxNewOnPassword;
        private TextBox tbxConfirmedOnPassword;
        /// <summary>
        /// Internal, so other code in the same assembly can read or set the old-password box.
        /// </summary>
        internal TextBox tbxOldPassword;
        /// <summary>
        /// Set by checkDPI when the vertical DPI is exactly 120; it selects the 7.25 point base
        /// font during scaling.
        /// </summary>
        private bool boolCheckDpi120 = false;
        

        /// <summary>
        /// Set true only when the user answers Yes after a successful write; being static and never
        /// reset here, it stays true for later instances.
        /// </summary>
        public static bool boolClose;
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangePassword));
            this.btnSaveOnPassword = new System.Windows.Forms.Button();
            this.btnCancelOnPassword = new System.Windows.Forms.Button();
            this.tbxOldPassword = new System.Windows.Forms.TextBox();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.lblConfirmedPassword = new System.Windows.Forms.Label();
            this.tbxNewOnPassword = new System.Windows.Forms.TextBox();
            this.tbxConfirmedOnPassword = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnSaveOnPassword
            // 
            this.btnSaveOnPassword.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSaveOnPassword.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSaveOnPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSaveOnPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveOnPassword.Location = new System.Drawing.Point(40, 153);
            this.btnSaveOnPassword.Name = "btnSaveOnPassword";
            this.btnSaveOnPassword.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOnPassword.TabIndex = 0;
            this.btnSaveOnPassword.Text = "OK";
            this.btnSaveOnPassword.UseVisualStyleBackColor = false;
            this.btnSaveOnPassword.Click += new System.EventHandler(this.btn_Save_On_Password_Click);
            // 
            // btnCancelOnPassword
            // 
            this.btnCancelOnPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btnCancelOnPassword.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancelOnPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancelOnPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelOnPassword.Location = new System.Drawing.Point(140, 153);
            this.btnCancelOnPassword.Name = "btnCancelOnPassword";
            this.btnCancelOnPassword.Size = new System.Drawing.Size(75, 23);
            this.btnCancelOnPassword.TabIndex = 1;
            this.btnCancelOnPassword.Text = "Close";
            this.btnCancelOnPassword.UseVisualStyleBackColor = false;
            this.btnCancelOnPassword.Click += new System.EventHandler(this.btn_Exit_On_Password_Click);
            // 
            // tbxOldPassword
            // 
            this.tbxOldPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxOldPassword.ForeColor = System.Drawing.Color.Black;
            this.tbxOldPassword.Location = new System.Drawing.Point(170, 29);
            this.tbxOldPassword.MaxLength = 6;
            this.tbxOldPassword.Name = "tbxOldPassword";
            this.tbxOldPassword.PasswordChar = '*';
            this.tbxOldPassword.Size = new System.Drawing.Size(100, 21);
            this.tbxOldPassword.TabIndex = 2;
            this.tbxOldPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOldPassword_KeyPress);
            this.tbxOldPassword.TextChanged += new System.EventHandler(this.tbxOldPassword_TextChanged);
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldPassword.ForeColor = System.Drawing.Color.Black;
            this.lblOldPassword.Location = new System.Drawing.Point(6, 32);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(122, 13);
            this.lblOldPassword.TabIndex = 3;
            this.lblOldPassword.Text = "Old Download Password";
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewPassword.ForeColor = System.Drawing.Color.Black;
            this.lblNewPassword.Location = new System.Drawing.Point(6, 72);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(127, 13);
            this.lblNewPassword.TabIndex = 4;
            this.lblNewPassword.Text = "New Download Password";
            // 
            // lblConfirmedPassword
            // 
            this.lblConfirmedPassword.AutoSize = true;
            this.lblConfirmedPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmedPassword.ForeColor = System.Drawing.Color.Black;
            this.lblConfirmedPassword.Location = new System.Drawing.Point(6, 107);
            this.lblConfirmedPassword.Name = "lblConfirmedPassword";
            this.lblConfirmedPassword.Size = new System.Drawing.Size(143, 13);
            this.lblConfirmedPassword.TabIndex = 5;
            this.lblConfirmedPassword.Text = "Confirm Download Password";
            // 
            // tbxNewOnPassword
            // 
            this.tbxNewOnPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxNewOnPassword.ForeColor = System.Drawing.Color.Black;
            this.tbxNewOnPassword.Location = new System.Drawing.Point(170, 69);
            this.tbxNewOnPassword.MaxLength = 6;
            this.tbxNewOnPassword.Name = "tbxNewOnPassword";
            this.tbxNewOnPassword.PasswordChar = '*';
            this.tbxNewOnPassword.Size = new System.Drawing.Size(100, 21);
            this.tbxNewOnPassword.TabIndex = 6;
            this.tbxNewOnPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNewOnPassword_KeyPress);
            this.tbxNewOnPassword.TextChanged += new System.EventHandler(this.tbxNewOnPassword_TextChanged);
            // 
            // tbxConfirmedOnPassword
            // 
            this.tbxConfirmedOnPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxConfirmedOnPassword.ForeColor = System.Drawing.Color.Black;
            this.tbxConfirmedOnPassword.Location = new System.Drawing.Point(170, 104);
            this.tbxConfirmedOnPassword.MaxLength = 6;
            this.tbxConfirmedOnPassword.Name = "tbxConfirmedOnPassword";
            this.tbxConfirmedOnPassword.PasswordChar = '*';
            this.tbxConfirmedOnPassword.Size = new System.Drawing.Size(100, 21);
            this.tbxConfirmedOnPassword.TabIndex = 7;
            this.tbxConfirmedOnPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxConfirmedOnPassword_KeyPress);
            this.tbxConfirmedOnPassword.TextChanged += new System.EventHandler(this.tbxConfirmedOnPassword_TextChanged);
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(282, 200);
            this.Controls.Add(this.tbxConfirmedOnPassword);
            this.Controls.Add(this.tbxNewOnPassword);
            this.Controls.Add(this.lblConfirmedPassword);
            this.Controls.Add(this.lblNewPassword);
            this.Controls.Add(this.lblOldPassword);
            this.Controls.Add(this.tbxOldPassword);
            this.Controls.Add(this.btnCancelOnPassword);
            this.Controls.Add(this.btnSaveOnPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Password";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChangePassword_HelpRequested);
            this.Load += new System.EventHandler(this.ChangePassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public ChangePassword()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // checkDPI must run before the scaling loop, which reads boolCheckDpi120.
            checkDPI();
            // Ratios of the screen to 1024 by 768, e.g. 800 by 600 gives 0.78125 and 0.78125, both
            // below 1, so scaling runs; a screen smaller in only one direction keeps the designed
            // layout.
            float xfactor = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024);
            float yfactor = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            if (xfactor < 1 && yfactor < 1)
            {
                try
                {
                    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                    foreach (Control c in this.Controls)
                    {
                        SizeF scale;
                        Font f;
                        if (boolCheckDpi120)
                        {
                            scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024,
                            Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            // Font size follows the width ratio only: at 800 wide this is 7.25 ×
                            // 0.78125 ≈ 5.66 point.
                            f = new Font("Tahoma", 7.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }
                        else
                        {
                            scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024,
                            Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            // At 800 wide this is 8.25 × 0.78125 ≈ 6.45 point.
                            f = new Font("Tahoma", 8.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }
                        // Each top-level control is scaled by both ratios and then given the new
                        // font.
                        c.Scale(scale);
                        c.Font = f;
                    }
                    // The form shrinks by a fixed 55 by 40 pixels rather than by the ratios, and
                    // the buttons auto-size so their text still fits.
                    base.Width = base.Width - 55;
                    base.Height = base.Height - 40;
                    btnSaveOnPassword.AutoSize = true;
                    btnCancelOnPassword.AutoSize = true;
                }
                catch (Exception)
                {
                }
                finally
                {
                }
            }
            tbxOldPassword.Focus();
            tbxOldPassword.Select();
        }

        private void ChangePassword_Load(object sender, EventArgs e)
        {
            // Starts disabled; the three TextChanged handlers enable it once every box has
            // non-blank text.
            btnSaveOnPassword.Enabled = false;
        }

        // Supports DPI settings up to 120 DPI (125%).
        private void checkDPI()
        {
            // Only the vertical DPI is tested, and any value other than 120 leaves the flag false.
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float dpiY = graphics.DpiY;
            if (dpiY == 120)
            {
                boolCheckDpi120 = true;
            }
            graphics.Dispose();
            graphics = null;
        }

        private void btn_Save_On_Password_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order, and the first failure shows a message from
                // CustomerDetail.udtMessages, focuses the offending box and returns: old password
                // present, new one at least six characters, confirmation equal, old one matching
                // the stored setting.
                if (tbxOldPassword.Text.Length == 0)
                {
                    MessageBox.Show(CustomerDetail.udtMessages[129].ToString(),
                                        CustomerDetail.udtMessages[130].ToString(),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tbxOldPassword.SelectAll();
                    tbxOldPassword.Focus();
                    return;
                }

                // MaxLength is 6, so passing this test means exactly six characters.
                if (tbxNewOnPassword.Text.Length < 6)

                {
                    MessageBox.Show(CustomerDetail.udtMessages[131].ToString(),
                                        CustomerDetail.udtMessages[130].ToString(),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tbxNewOnPassword.SelectAll();
                    tbxNewOnPassword.Focus();
                    return;
                }

                // Exact, case-sensitive comparison of the untrimmed texts.
                if (tbxNewOnPassword.Text != tbxConfirmedOnPassword.Text)
                {
                    MessageBox.Show(CustomerDetail.udtMessages[132].ToString(),
                                        CustomerDetail.udtMessages[130].ToString(),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tbxConfirmedOnPassword.SelectAll();
                    tbxConfirmedOnPassword.Focus();
                    return;
                }

                // If the key is missing this is null, which no typed text equals, so the change is
                // refused.
                string strOldPass = ConfigurationManager.AppSettings["DownloadPassword"];

                if (strOldPass != tbxOldPassword.Text.Trim())
                {
                    MessageBox.Show(CustomerDetail.udtMessages[133].ToString(),
                                        CustomerDetail.udtMessages[130].ToString(),
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxOldPassword.Text = "";
                    tbxOldPassword.Select();
                    return;
                }
                int iStatusWritten=0;
                // Zero means the setting was written; any other status shows nothing and keeps the
                // form open.
                iStatusWritten = IO.IOManager.writeConfigSettings("DownloadPassword", tbxNewOnPassword.Text.Trim());
                if (iStatusWritten == 0)
                {
                    // Either answer closes the form; only Yes sets boolClose, so the caller can
                    // act on that choice.
                    if (MessageBox.Show(CustomerDetail.udtMessages[137].ToString(),
                   CustomerDetail.udtMessages[130].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        Close();
                        boolClose = true;
                    }
                    else
                    {
                        Close();
                    }

                }

            }
            catch (Exception)
            {
            }

        }

        private void btn_Exit_On_Password_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Space, tab and other whitespace keys are dropped; the two other boxes use the same rule.
        /// </summary>
        private void tbxOldPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tbxNewOnPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tbxConfirmedOnPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tbxOldPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // All three TextChanged handlers use this test, so the button state is right
                // whichever box changed last.
                if (tbxOldPassword.Text.Trim().Length > 0 && tbxNewOnPassword.Text.Trim().Length > 0
                    && tbxConfirmedOnPassword.Text.Trim().Length > 0)
                {
                    btnSaveOnPassword.Enabled = true;
                }
                else
                {
                    btnSaveOnPassword.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void tbxNewOnPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbxOldPassword.Text.Trim().Length > 0 && tbxNewOnPassword.Text.Trim().Length > 0
                    && tbxConfirmedOnPassword.Text.Trim().Length > 0)
                {
                    btnSaveOnPassword.Enabled = true;
                }
                else
                {
                    btnSaveOnPassword.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void tbxConfirmedOnPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbxOldPassword.Text.Trim().Length > 0 && tbxNewOnPassword.Text.Trim().Length > 0
                    && tbxConfirmedOnPassword.Text.Trim().Length > 0)
                {
                    btnSaveOnPassword.Enabled = true;
                }
                else
                {
                    btnSaveOnPassword.Enabled = false;
                }
            }
            catch (Exception)
            {
            }

        }
        private void ChangePassword_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                Refresh();
                // Opens the help file at the download-password topic, passed as the numeric id in
                // string form.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId
                    , Convert.ToInt32(HelpIds.HelpID.ChangingDownloadPassword).ToString());
            }
            catch (Exception)
            {
            }

        }
    }

}
