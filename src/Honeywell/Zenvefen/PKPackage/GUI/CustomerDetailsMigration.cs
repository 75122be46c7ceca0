/*
 * Dialog with nine labelled text boxes for a customer's details. OK works only when the trimmed
 * first name is non-blank: it sets bFlag and closes with DialogResult.OK. Cancel closes and leaves
 * bFlag false, and the caller then reads the public boxes.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks for the customer of an old data file that holds none. bFlag is set when the details
    /// are accepted; the caller reads the fields.
    /// </summary>
    public class CustomerDetailsMigration : Form
    {
        public bool bFlag = false;
        public TextBox tbxFirstName, tbxLastName, tbxStreet1, tbxStreet2, txtbxCity, tbxState, tbxZipCode, tbxPhone, tbxPanelType;
        private Button btnOK;
        private Button btnCancel;

        public CustomerDetailsMigration()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            string[] strLabels = { "First Name *", "Last Name", "Street1", "Street2", "City", "State", "Zip Code", "Phone Number", "Panel Type" };
            TextBox[] fields = {
                tbxFirstName = new TextBox(), tbxLastName = new TextBox(), tbxStreet1 = new TextBox(), tbxStreet2 = new TextBox(),
                txtbxCity = new TextBox(), tbxState = new TextBox(), tbxZipCode = new TextBox(), tbxPhone = new TextBox(), tbxPanelType = new TextBox() };
            this.SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Bounds = new System.Drawing.Rectangle(12, 15 + 30 * i, 100, 18);
                label.Text = strLabels[i];
                fields[i].Bounds = new System.Drawing.Rectangle(118, 12 + 30 * i, 200, 21);
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            this.btnOK = new Button();
            this.btnOK.Bounds = new System.Drawing.Rectangle(118, 285, 95, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button();
            this.btnCancel.Bounds = new System.Drawing.Rectangle(223, 285, 95, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 322);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Customer of the Data File";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A first name of only spaces counts as empty, so the warning shows, focus goes back
            // to that box and the dialog stays open.
            if (tbxFirstName.Text.Trim().Length == 0)
            {
                MessageBox.Show(CustomerDetail.udtMessages[103].ToString(), CustomerDetail.strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxFirstName.Select();
                return;
            }
            bFlag = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
