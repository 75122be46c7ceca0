/*
 * A modal dialog with two radio buttons, Addressable checked by default. Only OK records the
 * choice: it copies the Addressable button's state into the static fields, which the caller reads
 * after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks which customers a search matching both panel families shows: boolIsAddr is set for the
    /// addressable ones, and boolSerachOK when the choice is confirmed.
    /// </summary>
    public class SelectPanelType : Form
    {
        public static bool boolSerachOK = false;
        public static bool boolIsAddr = false;
        private RadioButton radAddressable;
        private RadioButton radConventional;
        private Button btnOK;
        private Button btnCancel;

        public SelectPanelType()
        {
            InitializeComponent();
            // Cleared on every construction, so closing with Cancel or Escape leaves it false.
            // boolIsAddr is not reset here and keeps its last value.
            boolSerachOK = false;
        }

        private void InitializeComponent()
        {
            this.radAddressable = new RadioButton();
            this.radConventional = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.radAddressable.Bounds = new System.Drawing.Rectangle(12, 12, 250, 20);
            this.radAddressable.Text = "&Addressable customers";
            this.radAddressable.Checked = true;
            this.radConventional.Bounds = new System.Drawing.Rectangle(12, 38, 250, 20);
            this.radConventional.Text = "C&onventional customers";
            this.btnOK.Bounds = new System.Drawing.Rectangle(86, 70, 85, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(177, 70, 85, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.radAddressable, this.radConventional, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(274, 107);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Panel Type";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            boolIsAddr = radAddressable.Checked;
            boolSerachOK = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
