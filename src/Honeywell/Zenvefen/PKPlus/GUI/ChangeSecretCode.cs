 /*
  * Lets the user replace the current customer's four-digit secret code, either in the PC record
  * only or on the connected panel as well. The static flag boolSecretCodeChangeInPanelSide picks
  * the path, and this form only reads it. On load the stored code is fetched by customer id into a
  * read-only box. OK either writes the new code straight to the PC record, or joins the old and
  * new codes into one string, has ProtocolManager build a request from it, and sends it through
  * Upload_Download. On the panel path the PC record is updated only after the panel's reply
  * accepts the change.
  */
 using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class ChangeSecretCode : Form
    {
        #region "Private and Public Members"
        /// <summary>
        /// Builds the outgoing panel request from the code pair; one instance per form.
        /// </summary>
        private Communication.ProtocolManager pack = new Communication.ProtocolManager();
        /// <summary>
        /// False sends OK down the PC-only path and true down the panel path; nothing in this form
        /// assigns it.
        /// </summary>
        public static bool boolSecretCodeChangeInPanelSide;
        /// <summary>
        /// OK resets this to false when it starts, and Abort leaves it true only for a panel-side
        /// change when the communication mode flag is not 1.
        /// </summary>
        public static bool bFlagToAbort=false;
        /// <summary>
        /// Holds the last old and new pair sent to the panel, e.g. old 1234 and new 5678 give
        /// 12345678; being static, it outlasts the form.
        /// </summary>
        public static string strSetSecretCodeString;
        /// <summary>
        /// The codes of the last OK, and whether a new code was given; the conventional screen
        /// reads them to send the change to its panel.
        /// </summary>
        public static string strOldSceretCode, strNewSecretCode;
        public static bool boolSecretCodeChabged = false;
        #endregion

        #region Constructors
        public ChangeSecretCode()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events

        private void ChangeSecretCode_Load(object sender, EventArgs e)
        {
            // The old-code box is read-only, so the value read here is exactly what the panel path
            // sends as the old code; a conventional customer's code is kept in the conventional store,
            // and with none stored the connect's default code 0000 is the one the panel holds.
            string strSecretCode = PKPackage.GUI.CustomerDetail.bIsAddressable ? Panel.Security.getSecreteCode(PKPackage.GUI.CustomerDetail.intCustId)
                : PKPackage.Panel.Security.GetSecreteCode(PKPackage.GUI.CustomerDetail.intCustId);
            tbxOldSecretCode.Text = string.IsNullOrEmpty(strSecretCode) ? "0000" : strSecretCode;
            tbxNewSecretCode.Text = "";
            tbxNewSecretCode.Focus();
        }
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // In addressable mode (flag value 1) abort is never flagged; otherwise it is flagged
            // only when a panel-side change was selected.
            if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
            {
                bFlagToAbort = false;
            }
            else
            {
                if (boolSecretCodeChangeInPanelSide)
                {
                    bFlagToAbort = true;
                }
            }
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and repainted at once because the panel exchange below
                // runs synchronously on this click; finally re-enables it.
                btnOk.Enabled = false;
                Refresh();
                byte[] bReceivedBytes = new byte[0];
                int iTransmingStatus = 0;
                bFlagToAbort = false;
                strOldSceretCode = tbxOldSecretCode.Text.Trim();
                strNewSecretCode = tbxNewSecretCode.Text.Trim();
                boolSecretCodeChabged = strNewSecretCode.Length == 4;
               
                byte[] bSendBytes = new byte[0];

                // PC-only path; both paths take four digits only, as pasted text passes the
                // KeyPress and Leave handlers.
                if((tbxNewSecretCode.Text.Length == 4) && checkCorrectInput(tbxNewSecretCode.Text.ToCharArray())
                    && (!boolSecretCodeChangeInPanelSide ) )
                {
                    // Zero means the new code was saved, and any other value leaves the record
                    // unchanged; the form closes in both cases.
                    int resultant = PKPackage.GUI.CustomerDetail.bIsAddressable
                        ? Panel.Security.updateSecreteCode(PKPackage.GUI.CustomerDetail.intCustId, tbxNewSecretCode.Text)
                        : new PKPackage.Panel.Manager().updateSecretCode(tbxNewSecretCode.Text, PKPackage.GUI.CustomerDetail.intCustId);
                    if (resultant == 0)
                    {
                        MessageBox.Show("Secret Code changed at PC.","Change Secret Code",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Secret Code not changed at PC.", "Change Secret Code", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                        return;
                    }
                }
                else if((tbxNewSecretCode.Text.Trim().Length == 4) && (tbxOldSecretCode.Text.Length == 4 ) 
                    && checkCorrectInput(tbxNewSecretCode.Text.Trim().ToCharArray()) && boolSecretCodeChangeInPanelSide)
                {
                    // Panel path: both codes must be four characters after trimming, and the wait
                    // cursor stays until finally restores it.
                    Cursor = Cursors.WaitCursor;
                     byte[] bRequestBytes = new byte[15];
                     // Old code first, then new: 1234 and 5678 become 12345678.
                     strSetSecretCodeString = tbxOldSecretCode.Text.Trim() + tbxNewSecretCode.Text.Trim();
                     // The request bytes returned here are passed by reference to the sender
                     // together with the reply buffer.
                     bRequestBytes = pack.InitializePanel(Communication.InitializeProgramCode.ChangeSecretCode, 
                         strSetSecretCodeString);
                     UploadDownload objUpldDwnld = new UploadDownload();
                     btnOk.Enabled = false;
                     // Fills bReceivedBytes with the panel's reply; a nonzero status returns at
                     // once with no message, and the form stays open.
                     iTransmingStatus = objUpldDwnld.changeSecretCode(ref bReceivedBytes, ref bRequestBytes);
                     if (iTransmingStatus != 0)
                     {
                         return;
                     }
                     else
                     {
                         if ((bReceivedBytes != null) && (bReceivedBytes.Length > 0))
                         {
                             // The reply byte at index 12 decides the outcome. With 0x06 the PC
                             // copy is updated, and only after the panel has confirmed. With 0x15
                             // the message points at the old code. Any other value shows nothing
                             // and leaves the form open, and a non-empty reply shorter than 13
                             // bytes throws into the catch below.
                             if (bReceivedBytes[12] == Communication.ProtocolManager.ACK)
                             {
                                 MessageBox.Show("Secret Code changed at panel.","Change Secret Code",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                 // Keeps the PC record in step with the code the panel now holds.
                                 Panel.Security.updateSecreteCode(PKPackage.GUI.CustomerDetail.intCustId, tbxNewSecretCode.Text);
                                 Close();
                             }
                             if (bReceivedBytes[12] == Communication.ProtocolManager.NAK)
                             {
                                 MessageBox.Show("Secret code download failed.  Please check old secret code.", "Change Secret Code", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                 Close();
                             }
                         }
                         else
                         {
                             // A null or empty reply counts as a failed download.
                             MessageBox.Show("Secret code download failed.","Change Secret Code",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                             Close();
                         }
                     }

                    
                }
                else
                {
                    // Reached when either path's length test fails, e.g. only three digits typed.
                    MessageBox.Show("Please provide new secret code of four digits long.", "Change Secret Code",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tbxNewSecretCode.Clear();
                    tbxNewSecretCode.Focus();
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show("Secret code change failed.", "Change Secret Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnOk.Enabled = true;
            }
        }

        private void tbxNewSecretCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops every key that is neither numeric nor a control key, so Backspace still edits
            // the box.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        
        }
        /// <summary>
        /// Checks whether the input entered is digit.
        /// </summary>
        /// <param name="charArray"> char array to be checked if generic digit or not.</param>
        /// <returns> false if charArray is not digit else true.</returns>
        private bool checkCorrectInput(char[] charArray)
        {
            // Stops at the first non-digit; an empty array returns true.
            for (int iCounter = 0; iCounter < charArray.Length; iCounter++)
            {
                if (!(Char.IsDigit(charArray[iCounter])))
                {
                    return false;
                }
            }
            return true;
        }

        private void tbxNewSecretCode_Leave(object sender, EventArgs e)
        {
           // Only full-length text is checked here; shorter text passes and is caught by OK's
           // length test.
           if (tbxNewSecretCode.Text.Length == 4)
            {
               bool isDigit = checkCorrectInput(tbxNewSecretCode.Text.ToCharArray());
               if (!isDigit)
                {
                    
                        MessageBox.Show("Invalid input found please enter correct values.", "Change Secret Code"
                            , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxNewSecretCode.Clear();
                        tbxNewSecretCode.Focus();
                    
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Label lblOldSecretCode;
        private System.Windows.Forms.Label lblNewSecretCode;
        private System.Windows.Forms.TextBox tbxOldSecretCode;
        private System.Windows.Forms.TextBox tbxNewSecretCode;
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            this.lblOldSecretCode = new System.Windows.Forms.Label();
            this.lblNewSecretCode = new System.Windows.Forms.Label();
            this.tbxOldSecretCode = new System.Windows.Forms.TextBox();
            this.tbxNewSecretCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(62, 118);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Location = new System.Drawing.Point(163, 118);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // lblOldSecretCode
            // 
            this.lblOldSecretCode.AutoSize = true;
            this.lblOldSecretCode.Location = new System.Drawing.Point(36, 25);
            this.lblOldSecretCode.Name = "lblOldSecretCode";
            this.lblOldSecretCode.Size = new System.Drawing.Size(85, 13);
            this.lblOldSecretCode.TabIndex = 2;
            this.lblOldSecretCode.Text = "Old Secret Code";
            // 
            // lblNewSecretCode
            // 
            this.lblNewSecretCode.AutoSize = true;
            this.lblNewSecretCode.Location = new System.Drawing.Point(36, 71);
            this.lblNewSecretCode.Name = "lblNewSecretCode";
            this.lblNewSecretCode.Size = new System.Drawing.Size(91, 13);
            this.lblNewSecretCode.TabIndex = 3;
            this.lblNewSecretCode.Text = "New Secret Code";
            // 
            // tbxOldSecretCode
            // 
            this.tbxOldSecretCode.Location = new System.Drawing.Point(152, 22);
            this.tbxOldSecretCode.Name = "tbxOldSecretCode";
            this.tbxOldSecretCode.ReadOnly = true;
            this.tbxOldSecretCode.Size = new System.Drawing.Size(100, 20);
            this.tbxOldSecretCode.TabIndex = 4;
            // 
            // tbxNewSecretCode
            // 
            this.tbxNewSecretCode.Location = new System.Drawing.Point(152, 64);
            this.tbxNewSecretCode.MaxLength = 4;
            this.tbxNewSecretCode.Name = "tbxNewSecretCode";
            this.tbxNewSecretCode.Size = new System.Drawing.Size(100, 20);
            this.tbxNewSecretCode.TabIndex = 5;
            this.tbxNewSecretCode.Leave += new System.EventHandler(this.tbxNewSecretCode_Leave);
            this.tbxNewSecretCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNewSecretCode_KeyPress);
            // 
            // ChangeSecretCode
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(288, 156);
            this.Controls.Add(this.tbxNewSecretCode);
            this.Controls.Add(this.tbxOldSecretCode);
            this.Controls.Add(this.lblNewSecretCode);
            this.Controls.Add(this.lblOldSecretCode);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeSecretCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Secret Code";
            this.Load += new System.EventHandler(this.ChangeSecretCode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
