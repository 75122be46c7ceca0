/*
 * Offers a fixed list of four panel types with the first one preselected. OK or a double-click
 * copies the chosen text to the static strSelectManual and closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks which panel's user manual to show when no customer is selected; strSelectManual holds
    /// the panel type chosen.
    /// </summary>
    public class UserManual : Form
    {
        public static string strSelectManual = "";
        private ListBox lstManuals;
        private Button btnOK;
        private Button btnCancel;

        public UserManual()
        {
            InitializeComponent();
            // Selecting index 0 keeps SelectedItem non-null, so pressing OK straight away cannot
            // fail in btnOK_Click.
            lstManuals.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.lstManuals = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lstManuals.Bounds = new System.Drawing.Rectangle(12, 12, 260, 80);
            this.lstManuals.Items.AddRange(new object[] { "5/10 Zones Conv.", "50 Point Addressable", "198 Point Addressable", "636 Point Addressable" });
            this.lstManuals.DoubleClick += new EventHandler(this.btnOK_Click);
            this.btnOK.Bounds = new System.Drawing.Rectangle(96, 100, 85, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(187, 100, 85, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lstManuals, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 137);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "User Manual";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strSelectManual = lstManuals.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
