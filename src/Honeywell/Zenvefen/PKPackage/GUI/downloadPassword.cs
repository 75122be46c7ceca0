/*
 * Asks for the download password before a download or a panel command, when the password is
 * enabled. boolPasswordcheck tells the caller whether the password typed matches the DownloadPassword
 * setting, which ChangePassword writes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class downloadPassword : Form
    {
        /// <summary>
        /// Static, so the caller can read the result after the dialog has closed and been disposed.
        /// </summary>
        public static bool boolPasswordcheck = false;

        private TextBox tbxPassword;
        private Button btnOk;
        private Button btnCancel;

        public downloadPassword()
        {
            // Cleared in every constructor, so a success left over from an earlier dialog never
            // carries into a new one.
            boolPasswordcheck = false;
            Text = "Download Password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(260, 90);
            Label lblPassword = new Label { Text = "Password:", Location = new System.Drawing.Point(10, 15), AutoSize = true };
            tbxPassword = new TextBox { Name = "tbxPassword", PasswordChar = '*', Location = new System.Drawing.Point(80, 12), Size = new System.Drawing.Size(165, 20) };
            btnOk = new Button { Name = "btnOk", Text = "OK", Location = new System.Drawing.Point(80, 50) };
            // Cancel closes the dialog through its own DialogResult, leaving boolPasswordcheck
            // false.
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(170, 50) };
            // OK has no DialogResult of its own, so the form stays open until btnOk_Click sets
            // one; that lets a wrong password keep the dialog up.
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { lblPassword, tbxPassword, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Rereads appSettings from the config file, so a password saved by ChangePassword
            // while the program is running is seen here.
            ConfigurationManager.RefreshSection("appSettings");
            // Only the typed text is trimmed. If the DownloadPassword key is missing, AppSettings
            // returns null and no typed text can match.
            boolPasswordcheck = tbxPassword.Text.Trim() == ConfigurationManager.AppSettings["DownloadPassword"];
            if (!boolPasswordcheck)
            {
                MessageBox.Show("Invalid download password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxPassword.Clear();
                // Returns without setting DialogResult, so the cleared box stays open for another
                // try.
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
