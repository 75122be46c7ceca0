/*
 * A modal dialog that takes a folder, typed or picked with Browse, and on OK points the database
 * settings at it. OK first checks that the folder exists. Only then are the data source and the
 * IsLocalDBInClient setting written and CustomerDetail.bIsRestoreDb set.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.IO;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Points this client at the databases in the server's folder: the database settings are
    /// rewritten and CustomerDetail.bIsRestoreDb is set, so that the application closes and is
    /// started again on the server's data.
    /// </summary>
    public class SwitchClientServer : Form
    {
        private Label lblServerPath;
        private TextBox tbxServerPath;
        private Button btnBrowse;
        private Button btnOK;
        private Button btnCancel;

        public SwitchClientServer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblServerPath = new Label();
            this.tbxServerPath = new TextBox();
            this.btnBrowse = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblServerPath.Bounds = new System.Drawing.Rectangle(12, 12, 380, 18);
            this.lblServerPath.Text = "Folder of the server's databases:";
            this.tbxServerPath.Bounds = new System.Drawing.Rectangle(12, 34, 300, 21);
            this.btnBrowse.Bounds = new System.Drawing.Rectangle(318, 32, 75, 25);
            this.btnBrowse.Text = "&Browse...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnOK.Bounds = new System.Drawing.Rectangle(217, 70, 85, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(308, 70, 85, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lblServerPath, this.tbxServerPath, this.btnBrowse, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(405, 107);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Switch to Server";
            this.ResumeLayout(false);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // A cancelled browse leaves the box's text as it was.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                tbxServerPath.Text = dialog.SelectedPath;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The path is trimmed here and again when it is written, so spaces around it never
            // reach the settings. A missing folder keeps the dialog open with nothing changed.
            if (!System.IO.Directory.Exists(tbxServerPath.Text.Trim()))
            {
                MessageBox.Show("The folder does not exist.", CustomerDetail.strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The value holds only a Data Source part built from the trimmed folder path.
            CustomerDetail.WriteConfigKeyValues("Data Source=" + tbxServerPath.Text.Trim());
            IOManager.writeConfigSettings("IsLocalDBInClient", "false");
            CustomerDetail.bIsRestoreDb = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
