/*
 * A Windows Forms dialog lets the user name the current panel configuration and save it as a
 * template, with the names already saved listed beside the name box. Which template manager it
 * uses is chosen by CustomerDetail.bIsAddressable. The conventional path fixes the revision ID at
 * 1 and works through udtTemplateManager. The addressable path works through objManagerAddr with
 * CustomerDetail.objPanelRevision's revision ID. The Save button stays disabled until the trimmed
 * name is non-empty, and the key and leave checks keep names to letters, digits, whitespace and
 * control characters. The result code from addTemplateData picks the message shown, and on success
 * the saved name is left in the static strTemplatename for other code to read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.IO;


using System.ComponentModel;

namespace  Honeywell.Zenvefen.PKPackage.GUI
{
	public class SaveAsTemplate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnSaveOnTemplate;
		private System.Windows.Forms.Button btnCancelOnTemplate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblTemplateName;
		private System.Windows.Forms.GroupBox gbxExistingTemplates;
		private System.Windows.Forms.ListBox lstExistingtemplates;
		private System.Windows.Forms.TextBox tbxTemplateName;
        /// <summary>
        /// Reset to empty at the start of every save click and set to the trimmed name only when
        /// the save returns 0, so after the dialog closes it is either the saved name or empty.
        /// </summary>
        public static string strTemplatename = "";
        /// <summary>
        /// Template manager used only when CustomerDetail.bIsAddressable is false.
        /// </summary>
        private Panel.TemplateManager udtTemplateManager = new Panel.TemplateManager();
        /// <summary>
        /// Template manager used only when CustomerDetail.bIsAddressable is true.
        /// </summary>
        Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

		public SaveAsTemplate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Ratios of the primary screen to 1024x768: at 800x600 both are 0.78125 and scaling
            // runs, while at 1280x720 only yy is below 1 and nothing is scaled.
            float xx = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F;
            float yy = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0F;

            //if the resolution of the machine is lower than 1024x768, then all the fonts and size for the controls are scaled to it
            if ((xx < 1.0F) && (yy < 1.0F))
            {
                try
                {
                    // Any exception thrown while rescaling is swallowed, and the dialog keeps its
                    // designer layout for the controls not yet handled.
                    AutoScaleBaseSize = new System.Drawing.Size(5, 13);

                    // Only the form's direct children are visited, and Control.Scale also scales
                    // each one's child controls, so the list box is scaled through its group box.
                    foreach (Control c in Controls)
                    {
                        SizeF factor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0F);
                        // The font size follows the width ratio alone, so an 800-pixel-wide screen
                        // gives 8.25 × 0.78125 ≈ 6.45 pt.
                        Font thisfont = new Font("Tahoma", 8.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F));
                        c.Scale(factor);
                        c.Font = thisfont;
                    }

                }
                catch (Exception)
                {
                }

            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnSaveOnTemplate = new System.Windows.Forms.Button();
            this.btnCancelOnTemplate = new System.Windows.Forms.Button();
            this.tbxTemplateName = new System.Windows.Forms.TextBox();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.gbxExistingTemplates = new System.Windows.Forms.GroupBox();
            this.lstExistingtemplates = new System.Windows.Forms.ListBox();
            this.gbxExistingTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveOnTemplate
            // 
            this.btnSaveOnTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.btnSaveOnTemplate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSaveOnTemplate.Location = new System.Drawing.Point(12, 165);
            this.btnSaveOnTemplate.Name = "btnSaveOnTemplate";
            this.btnSaveOnTemplate.Size = new System.Drawing.Size(82, 23);
            this.btnSaveOnTemplate.TabIndex = 2;
            this.btnSaveOnTemplate.Text = "Save";
            this.btnSaveOnTemplate.UseVisualStyleBackColor = false;
            this.btnSaveOnTemplate.Click += new System.EventHandler(this.btnSaveOnTemplate_Click);
            // 
            // btnCancelOnTemplate
            // 
            this.btnCancelOnTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelOnTemplate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancelOnTemplate.Location = new System.Drawing.Point(100, 165);
            this.btnCancelOnTemplate.Name = "btnCancelOnTemplate";
            this.btnCancelOnTemplate.Size = new System.Drawing.Size(75, 23);
            this.btnCancelOnTemplate.TabIndex = 3;
            this.btnCancelOnTemplate.Text = "Close";
            this.btnCancelOnTemplate.UseVisualStyleBackColor = false;
            this.btnCancelOnTemplate.Click += new System.EventHandler(this.button2_Click);
            // 
            // tbxTemplateName
            // 
            this.tbxTemplateName.Location = new System.Drawing.Point(136, 29);
            this.tbxTemplateName.MaxLength = 20;
            this.tbxTemplateName.Name = "tbxTemplateName";
            this.tbxTemplateName.Size = new System.Drawing.Size(98, 20);
            this.tbxTemplateName.TabIndex = 1;
            this.tbxTemplateName.Leave += new System.EventHandler(this.tbxTemplateName_Leave);
            this.tbxTemplateName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTemplateName_KeyPress);
            this.tbxTemplateName.TextChanged += new System.EventHandler(this.tbxTemplateName_TextChanged);
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.ForeColor = System.Drawing.Color.Black;
            this.lblTemplateName.Location = new System.Drawing.Point(12, 32);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(82, 13);
            this.lblTemplateName.TabIndex = 3;
            this.lblTemplateName.Text = "Template Name";
            // 
            // gbxExistingTemplates
            // 
            this.gbxExistingTemplates.Controls.Add(this.lstExistingtemplates);
            this.gbxExistingTemplates.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxExistingTemplates.Location = new System.Drawing.Point(258, 2);
            this.gbxExistingTemplates.Name = "gbxExistingTemplates";
            this.gbxExistingTemplates.Size = new System.Drawing.Size(158, 186);
            this.gbxExistingTemplates.TabIndex = 5;
            this.gbxExistingTemplates.TabStop = false;
            this.gbxExistingTemplates.Text = "Existing Templates";
            // 
            // lstExistingtemplates
            // 
            this.lstExistingtemplates.FormattingEnabled = true;
            this.lstExistingtemplates.Location = new System.Drawing.Point(6, 17);
            this.lstExistingtemplates.Name = "lstExistingtemplates";
            this.lstExistingtemplates.Size = new System.Drawing.Size(146, 160);
            this.lstExistingtemplates.TabIndex = 4;
            // 
            // SaveAsTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(419, 200);
            this.Controls.Add(this.gbxExistingTemplates);
            this.Controls.Add(this.lblTemplateName);
            this.Controls.Add(this.tbxTemplateName);
            this.Controls.Add(this.btnCancelOnTemplate);
            this.Controls.Add(this.btnSaveOnTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveAsTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save As Template";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SaveAsTemplate_HelpRequested);
            this.Load += new System.EventHandler(this.SaveAsTemplate_Load);
            this.gbxExistingTemplates.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#region UserDefinedFunctions

        /// <summary>
        /// Fills the existing-template list from whichever manager matches the panel type, then
        /// puts focus in the name box.
        /// </summary>
        private void SaveAsTemplate_Load(object sender, System.EventArgs e)
        {
            //To set initial enabled property of button
            btnSaveOnTemplate.Enabled = false;

            // For Conventional Templates
            if (!CustomerDetail.bIsAddressable)
            {
                // The conventional revision ID is forced to 1 before counting, so the count and
                // the names come from the same fixed revision.
                udtTemplateManager.udtPanelRevision.lngPanelRevisionID = 1;
                int lngPanelRevisionId = udtTemplateManager.udtPanelRevision.lngPanelRevisionID;
                int lngTemplateCount = udtTemplateManager.getTemplateCount(lngPanelRevisionId);
                // The array is sized from the count and filled by getTemplateNames. Null slots are
                // skipped so unused entries never appear in the list.
                string[] strTemplateNames = new string[lngTemplateCount];
                int lngResult = udtTemplateManager.getTemplateNames(ref strTemplateNames);
                if (lngResult == 0)
                {
                    foreach (string strTemplateName in strTemplateNames)
                    {
                        if (strTemplateName != null)
                        {
                            lstExistingtemplates.Items.Add(strTemplateName);
                        }
                    }
                }
                else
                {
                    // Any non-zero result from reading names hides the list rather than showing a
                    // partial one.
                    lstExistingtemplates.Visible = false;
                }
            }
            else if (CustomerDetail.bIsAddressable)  // For Addressable Templates
            {
                fillListWithTemplates();
            }

            tbxTemplateName.Select();

        }

        /// <summary>
        /// The list is cleared first, so repeated calls replace its contents instead of appending
        /// duplicates.
        /// </summary>
        public void fillListWithTemplates()
        {
            lstExistingtemplates.Items.Clear();
            int lngTemplateCount = objManagerAddr.getTemplateCount(CustomerDetail.objPanelRevision.lngPanelRevisionID);
            string[] strTemplateNames = new string[lngTemplateCount];
            int lngResult = objManagerAddr.getTemplateNames(ref strTemplateNames, CustomerDetail.objPanelRevision.lngPanelRevisionID);
            if (lngResult == 0)
            {
                foreach (string strTemplateName in strTemplateNames)
                {
                    if (strTemplateName != null)
                    {
                        lstExistingtemplates.Items.Add(strTemplateName);
                    }
                }
            }
            else
            {
                lstExistingtemplates.Visible = false;
            }
        }

        /// <summary>
        /// The Close button drops both manager references and closes the form without saving.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            udtTemplateManager = null;
            if (objManagerAddr != null)
            {
                objManagerAddr = null;
            }
            this.Close();
        }

        // Save Template Data to Database.
        private void btnSaveOnTemplate_Click(object sender, System.EventArgs e)
        {
            int intValue = 0;
            strTemplatename = "";
            PKPlus.GUI.SystemInformation.bFirstTimeLoading = false;
            try
            {
                // A name made only of spaces counts as empty. It is rejected before either manager
                // is called, and the box is cleared.
                if (tbxTemplateName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please provide template name.", "Save Template", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxTemplateName.Clear();
                    tbxTemplateName.Select();
                    btnSaveOnTemplate.Enabled = false;
                    return;
                }

                // The addressable save passes SystemInformation.objFacp by ref, while the
                // conventional save passes PanelConfigutaion.udtFACPForDataPopulation and its own
                // revision ID.
                if (CustomerDetail.bIsAddressable)
                {
                    intValue = objManagerAddr.addTemplateData(CustomerDetail.intCustomerIdForConfigure, CustomerDetail.objPanelRevision.lngPanelRevisionID, tbxTemplateName.Text.Trim(), ref PKPlus.GUI.SystemInformation.objFacp);
                }
                else
                {
                    intValue = udtTemplateManager.addTemplateData(CustomerDetail.intCustomerIdForConfigure, PanelConfigutaion.udtFACPForDataPopulation.intRevisionID, tbxTemplateName.Text.Trim(), ref PanelConfigutaion.udtFACPForDataPopulation);
                }

                // A code of 0 means saved, 1 means the name is taken, and -1 means supporting
                // files are missing. Any other code shows nothing and leaves the dialog open.
                switch (intValue)
                {
                    case 0:
                        MessageBox.Show("Template saved in database successfully.", "Save Template", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                        strTemplatename = tbxTemplateName.Text.Trim();
                        break;

                    case 1:
                        MessageBox.Show("Template name already exists in database. Please provide some other name.", "Save Template", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // On a duplicate name the box is cleared and Save is disabled, so the user
                        // must type a new name before retrying.
                        tbxTemplateName.Clear();
                        tbxTemplateName.Select();
                        btnSaveOnTemplate.Enabled = false;
                        break;

                    case -1:
                        MessageBox.Show("Application could not find supporting files. Application can not continue.", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                        break;

                    default:
                        break;
                }

                //For Conventional Template manager
                if (!CustomerDetail.bIsAddressable)
                {
                    // Only the conventional list is reloaded after a save, using the same fixed
                    // revision 1 as at load time.
                    udtTemplateManager.udtPanelRevision.lngPanelRevisionID = 1;
                    int lngPanelRevisionId = udtTemplateManager.udtPanelRevision.lngPanelRevisionID;
                    int lngTemplateCount = udtTemplateManager.getTemplateCount(lngPanelRevisionId);
                    string[] strTemplateNames = new string[lngTemplateCount];
                    int lngResult = udtTemplateManager.getTemplateNames(ref strTemplateNames);
                    if (lngResult == 0)
                    {
                        // The list is cleared only when names were read successfully, so a failed
                        // read hides the old list instead of emptying it.
                        lstExistingtemplates.Items.Clear();
                        foreach (string strTemplateName in strTemplateNames)
                        {
                            if (strTemplateName != null)
                            {
                                lstExistingtemplates.Items.Add(strTemplateName);
                            }
                        }
                    }
                    else
                    {
                        lstExistingtemplates.Visible = false;
                    }
                    if (lstExistingtemplates.Items.Count > 0)
                    {
                        // The first name is selected whenever the reloaded list has any items.
                        lstExistingtemplates.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while saving the template: " + ex.Message, "Save Template", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Check that user types letters, digits and spaces only
        private void tbxTemplateName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters pass so Backspace still works, while a key such as '-' or '_' is
            // swallowed by setting Handled.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tbxTemplateName_Leave(object sender, System.EventArgs e)
        {
            //To check the template name holds no special characters.
            try
            {
                // This re-checks the whole trimmed text when focus leaves, which catches text that
                // arrived without keystrokes, such as a paste that KeyPress never saw.
                if (tbxTemplateName.Text != null)
                {
                    // allows numbers and space also in template name.
                    char[] strData = tbxTemplateName.Text.Trim().ToCharArray();
                    for (int intIndex = 0; intIndex < strData.Length; intIndex++)
                    {
                        if (!char.IsLetterOrDigit(strData[intIndex]) && !char.IsControl(strData[intIndex]) && !char.IsWhiteSpace(strData[intIndex]))
                        {
                            MessageBox.Show("Invalid template name found template. Template name shall not contain special characters.", "Template Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Clearing the text raises TextChanged, which disables Save again.
                            tbxTemplateName.Text = "";
                            tbxTemplateName.Select();
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Keeps Save enabled exactly while the trimmed name is non-empty, so whitespace-only text
        /// leaves it disabled.
        /// </summary>
        private void tbxTemplateName_TextChanged(object sender, System.EventArgs e)
        {
            //To set the save button enable or disable
            if (tbxTemplateName.Text.Trim().Length > 0)
            {
                btnSaveOnTemplate.Enabled = true;
            }
            else
            {
                btnSaveOnTemplate.Enabled = false;
            }
        }

        private void SaveAsTemplate_HelpRequested(object sender, HelpEventArgs hlpevent)
       {
            try
            {
                this.Refresh();
                // The form is repainted before the help topic opens, and the topic ID comes from
                // the SaveasTemplate enum value converted to a number string. Failures are
                // ignored.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SaveasTemplate).ToString());
            }
            catch (Exception)
            { }
        }
		#endregion
	}
}
