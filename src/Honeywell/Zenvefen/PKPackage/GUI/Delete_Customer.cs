/*
 * Dialog that lists the template names held by a TemplateManager and deletes the selected one
 * after a Yes/No confirmation. The list is rebuilt when the form opens and again after every
 * delete attempt, whether the delete succeeded or not.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// The list of the conventional configuration templates; a selected template can be deleted.
    /// </summary>
    public class Delete_Customer : Form
    {
        private ListBox lstTemplates;
        private Button btnDelete;
        private Button btnClose;
        private TemplateManager udtTemplateManager = new TemplateManager();

        public Delete_Customer()
        {
            InitializeComponent();
            fillTemplateList();
        }

        private void InitializeComponent()
        {
            this.lstTemplates = new ListBox();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lstTemplates.Bounds = new System.Drawing.Rectangle(12, 12, 300, 160);
            this.btnDelete.Bounds = new System.Drawing.Rectangle(136, 180, 85, 25);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(227, 180, 85, 25);
            this.btnClose.Text = "&Close";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lstTemplates, this.btnDelete, this.btnClose });
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 217);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Templates";
            this.ResumeLayout(false);
        }

        private void fillTemplateList()
        {
            // Math.Max turns a negative template count into zero, so creating the array cannot
            // fail on a negative size.
            string[] strNames = new string[Math.Max(udtTemplateManager.getTemplateCount(1), 0)];
            lstTemplates.Items.Clear();
            // the factory default row stays: a new customer is offered it beside the saved templates
            if (udtTemplateManager.getTemplateNames(ref strNames) == 0)
                lstTemplates.Items.AddRange(Array.FindAll(strNames, strName => strName != "Factory Default"));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItem == null)
                return;
            if (MessageBox.Show("Delete the template " + lstTemplates.SelectedItem + "?", CustomerDetail.strPS_Tools, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (udtTemplateManager.deleteTemplateData(lstTemplates.SelectedItem.ToString()) != 0)
                MessageBox.Show("The template could not be deleted.", CustomerDetail.strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            fillTemplateList();
        }
    }
}
