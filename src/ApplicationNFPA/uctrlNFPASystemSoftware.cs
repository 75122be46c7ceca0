/*
 * Lets a technician view and edit three system-software values in a panel's completion record: the
 * operating software revision level, a site-specific revision date and the name of who completed
 * the revision. The host calls fillControlsAddr or fillControlsConv to copy stored values into the
 * controls. That call also fixes bIsAddressable, which every later handler reads to choose between
 * the SystemInformation statics and the PanelConfigutaion statics. Key presses, group entry and
 * focus loss set that side's change flag unless it is still loading. On Leave each field is
 * checked and written back. F1 opens a help topic chosen by panel type once the help file is found
 * on disk.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using RecordOfCompletion = Honeywell.Zenvefen.NFPA.RecordOfCompletion;

namespace ApplicationNFPA
{
    /// <summary>
    /// The class keeps no panel reference of its own. The fill methods read from their ref
    /// parameter, while the Leave handlers write to SystemInformation.objFacp or
    /// PanelConfigutaion.udtFACPForDataPopulation.
    /// </summary>
    public class uctrlNFPASystemSoftware : UserControl
    {
        #region Private memebers

        public System.Windows.Forms.ToolStrip toolStripFireAlarmSystemInfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox grpSystemSoftware;
        public System.Windows.Forms.Label lblRevisionCompletedBy;
        public System.Windows.Forms.Label lblAddressContractedTestingCompany;
        /// <summary>
        /// The operating software revision level box is wired to handlers named
        /// txtContractedCompany_Leave and txtContractedCompany_KeyPress, and its label is
        /// lblContractedTestingCompany.
        /// </summary>
        public System.Windows.Forms.TextBox txtOSRevisionLevel;
        public System.Windows.Forms.Label lblContractedTestingCompany;
        public System.Windows.Forms.DateTimePicker dtTimeSiteSpecificSoftwareRevDate;
        public System.Windows.Forms.Button btnPrevSystemSoftware;
        public System.Windows.Forms.Button btnNextSystemSoftware;
        public System.Windows.Forms.TextBox txtTimeRevisionCompletedBy;

        /// <summary>
        /// Both input checkers show this same text, whichever field holds the rejected character.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown when the help file for the current panel type is absent; no help window opens
        /// after it.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// true sends writes to SystemInformation.objFacp and flags
        /// SystemInformation.boolDataChange. false sends them to
        /// PanelConfigutaion.udtFACPForDataPopulation and flags boolValueUpdated. It starts true,
        /// so before either fill method runs the control acts in addressable mode.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for uctrlNFPASystemSoftware
        /// </summary>
        public uctrlNFPASystemSoftware()
        {
            // Until a fill method runs, the text boxes are empty and the date picker shows its
            // default value, the current date.
            InitializeComponent();           
        }
        #endregion Constructor

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer-managed components were added, so the null
            // check guards the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.grpSystemSoftware = new System.Windows.Forms.GroupBox();
            this.txtTimeRevisionCompletedBy = new System.Windows.Forms.TextBox();
            this.dtTimeSiteSpecificSoftwareRevDate = new System.Windows.Forms.DateTimePicker();
            this.lblRevisionCompletedBy = new System.Windows.Forms.Label();
            this.lblAddressContractedTestingCompany = new System.Windows.Forms.Label();
            this.txtOSRevisionLevel = new System.Windows.Forms.TextBox();
            this.lblContractedTestingCompany = new System.Windows.Forms.Label();
            this.btnPrevSystemSoftware = new System.Windows.Forms.Button();
            this.btnNextSystemSoftware = new System.Windows.Forms.Button();
            this.toolStripFireAlarmSystemInfn.SuspendLayout();
            this.grpSystemSoftware.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFireAlarmSystemInfn
            // 
            this.toolStripFireAlarmSystemInfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripFireAlarmSystemInfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripFireAlarmSystemInfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
            this.toolStripFireAlarmSystemInfn.Size = new System.Drawing.Size(1031, 25);
            this.toolStripFireAlarmSystemInfn.TabIndex = 14;
            this.toolStripFireAlarmSystemInfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(246, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> System Software";
            // 
            // grpSystemSoftware
            // 
            this.grpSystemSoftware.Controls.Add(this.txtTimeRevisionCompletedBy);
            this.grpSystemSoftware.Controls.Add(this.dtTimeSiteSpecificSoftwareRevDate);
            this.grpSystemSoftware.Controls.Add(this.lblRevisionCompletedBy);
            this.grpSystemSoftware.Controls.Add(this.lblAddressContractedTestingCompany);
            this.grpSystemSoftware.Controls.Add(this.txtOSRevisionLevel);
            this.grpSystemSoftware.Controls.Add(this.lblContractedTestingCompany);
            this.grpSystemSoftware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpSystemSoftware.Location = new System.Drawing.Point(22, 44);
            this.grpSystemSoftware.Name = "grpSystemSoftware";
            this.grpSystemSoftware.Size = new System.Drawing.Size(813, 196);
            this.grpSystemSoftware.TabIndex = 0;
            this.grpSystemSoftware.TabStop = false;
            this.grpSystemSoftware.Text = "System Software";
            this.grpSystemSoftware.Enter += new System.EventHandler(this.grpSystemSoftware_Enter);
            // 
            // txtTimeRevisionCompletedBy
            // 
            this.txtTimeRevisionCompletedBy.Location = new System.Drawing.Point(155, 137);
            this.txtTimeRevisionCompletedBy.MaxLength = 40;
            this.txtTimeRevisionCompletedBy.Name = "txtTimeRevisionCompletedBy";
            this.txtTimeRevisionCompletedBy.Size = new System.Drawing.Size(335, 20);
            this.txtTimeRevisionCompletedBy.TabIndex = 6;
            this.txtTimeRevisionCompletedBy.Leave += new System.EventHandler(this.txtTimeRevisionCompletedBy_Leave);
            this.txtTimeRevisionCompletedBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeRevisionCompletedBy_KeyPress);
            // 
            // dtTimeSiteSpecificSoftwareRevDate
            // 
            this.dtTimeSiteSpecificSoftwareRevDate.Location = new System.Drawing.Point(155, 85);
            this.dtTimeSiteSpecificSoftwareRevDate.Name = "dtTimeSiteSpecificSoftwareRevDate";
            this.dtTimeSiteSpecificSoftwareRevDate.Size = new System.Drawing.Size(200, 20);
            this.dtTimeSiteSpecificSoftwareRevDate.TabIndex = 4;
            this.dtTimeSiteSpecificSoftwareRevDate.Leave += new System.EventHandler(this.dtTimeSiteSpecificSoftwareRevDate_Leave);
            this.dtTimeSiteSpecificSoftwareRevDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtTimeSiteSpecificSoftwareRevDate_KeyPress);
            // 
            // lblRevisionCompletedBy
            // 
            this.lblRevisionCompletedBy.AutoSize = true;
            this.lblRevisionCompletedBy.Location = new System.Drawing.Point(6, 140);
            this.lblRevisionCompletedBy.Name = "lblRevisionCompletedBy";
            this.lblRevisionCompletedBy.Size = new System.Drawing.Size(120, 13);
            this.lblRevisionCompletedBy.TabIndex = 5;
            this.lblRevisionCompletedBy.Text = "Revision completed by :";
            // 
            // lblAddressContractedTestingCompany
            // 
            this.lblAddressContractedTestingCompany.AutoSize = true;
            this.lblAddressContractedTestingCompany.Location = new System.Drawing.Point(6, 83);
            this.lblAddressContractedTestingCompany.Name = "lblAddressContractedTestingCompany";
            this.lblAddressContractedTestingCompany.Size = new System.Drawing.Size(110, 26);
            this.lblAddressContractedTestingCompany.TabIndex = 3;
            this.lblAddressContractedTestingCompany.Text = "Site-specific software \r\nrevision date :";
            // 
            // txtOSRevisionLevel
            // 
            this.txtOSRevisionLevel.Location = new System.Drawing.Point(155, 39);
            this.txtOSRevisionLevel.MaxLength = 20;
            this.txtOSRevisionLevel.Name = "txtOSRevisionLevel";
            this.txtOSRevisionLevel.Size = new System.Drawing.Size(338, 20);
            this.txtOSRevisionLevel.TabIndex = 2;
            this.txtOSRevisionLevel.Leave += new System.EventHandler(this.txtContractedCompany_Leave);
            this.txtOSRevisionLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContractedCompany_KeyPress);
            // 
            // lblContractedTestingCompany
            // 
            this.lblContractedTestingCompany.AutoSize = true;
            this.lblContractedTestingCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContractedTestingCompany.Location = new System.Drawing.Point(6, 35);
            this.lblContractedTestingCompany.Name = "lblContractedTestingCompany";
            this.lblContractedTestingCompany.Size = new System.Drawing.Size(143, 26);
            this.lblContractedTestingCompany.TabIndex = 1;
            this.lblContractedTestingCompany.Text = "Operating system (executive)\r\nsoftware revision level :";
            // 
            // btnPrevSystemSoftware
            // 
            this.btnPrevSystemSoftware.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevSystemSoftware.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevSystemSoftware.Location = new System.Drawing.Point(676, 584);
            this.btnPrevSystemSoftware.Name = "btnPrevSystemSoftware";
            this.btnPrevSystemSoftware.Size = new System.Drawing.Size(75, 23);
            this.btnPrevSystemSoftware.TabIndex = 34;
            this.btnPrevSystemSoftware.Text = "<< Prev";
            this.btnPrevSystemSoftware.UseVisualStyleBackColor = false;
            // 
            // btnNextSystemSoftware
            // 
            this.btnNextSystemSoftware.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextSystemSoftware.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextSystemSoftware.Location = new System.Drawing.Point(774, 584);
            this.btnNextSystemSoftware.Name = "btnNextSystemSoftware";
            this.btnNextSystemSoftware.Size = new System.Drawing.Size(75, 23);
            this.btnNextSystemSoftware.TabIndex = 35;
            this.btnNextSystemSoftware.Text = "Next >>";
            this.btnNextSystemSoftware.UseVisualStyleBackColor = false;
            // 
            // uctrlNFPASystemSoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevSystemSoftware);
            this.Controls.Add(this.btnNextSystemSoftware);
            this.Controls.Add(this.grpSystemSoftware);
            this.Controls.Add(this.toolStripFireAlarmSystemInfn);
            this.Name = "uctrlNFPASystemSoftware";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASystemSoftware_HelpRequested);
            this.toolStripFireAlarmSystemInfn.ResumeLayout(false);
            this.toolStripFireAlarmSystemInfn.PerformLayout();
            this.grpSystemSoftware.ResumeLayout(false);
            this.grpSystemSoftware.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Resolution

        /// <summary>
        /// Scales against a 1025 by 768 reference, then scales each direct child again by the
        /// caller's size. On a 1920 by 1080 screen the first factor is about 1.873 by 1.406.
        /// </summary>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            this.Scale(new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025,
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768));

            // Control.Scale on this control already scales its children, so each direct child ends
            // up scaled by both the screen factor and size.
            foreach (Control cntrl in this.Controls)
            {
                cntrl.Scale(size);
            }
        }

        /// <summary>
        /// Uses a 1325 by 768 reference and rescales only the group box's children. On a 1920 by
        /// 1080 screen the factor is about 1.449 by 1.406.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            this.Scale(new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325,
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768));

            foreach (Control cntrl in grpSystemSoftware.Controls)
            {
                cntrl.Scale(size);
            }
            // The 131 pixels are added after scaling on every call, so two calls widen the group
            // box by 262 beyond what scaling gives.
            grpSystemSoftware.SetBounds(grpSystemSoftware.Location.X, grpSystemSoftware.Location.Y,
                grpSystemSoftware.Width + 131, grpSystemSoftware.Height);

        }

        #endregion Resolution

        #region Events

        /// <summary>
        /// Focus entering the group marks the data changed even if no value is then edited.
        /// </summary>
        private void grpSystemSoftware_Enter(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                // While bFirstTimeLoading is true the flag is left as it is, so focus moves during
                // loading do not count as changes.
                if (!((SystemInformation.bFirstTimeLoading)))
                    ((SystemInformation.boolDataChange)) = true;
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }
        }
       
        #endregion Event
        #region MethodControlFill
        /// <summary>
        /// Copies the three stored values of an addressable panel into the controls.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            try
            {
               
                txtTimeRevisionCompletedBy.Text = (objFacp.recordOfCompletion.systemSoftware.nameRevisionCompleted.strFeatureValue);
                // A null or empty stored date is replaced by the picker's current value, so the
                // record holds a date string even if the picker is never touched. That is the only
                // write to objFacp here.
                if ((objFacp.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureValue != null) && (objFacp.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureValue != ""))
                {
                    // DateTime.TryParse parses with the current culture. Text it cannot parse
                    // leaves the picker as it is, and filling continues.
                    DateTime dtRevision;
                    if (DateTime.TryParse(objFacp.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureValue, out dtRevision))
                        dtTimeSiteSpecificSoftwareRevDate.Value = dtRevision;
                }
                else
                {
                    // ToShortDateString follows the current culture, the same format the date
                    // Leave handler writes, so a later load parses it back.
                    objFacp.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureValue = dtTimeSiteSpecificSoftwareRevDate.Value.ToShortDateString();       // date format
                }
                txtOSRevisionLevel.Text = objFacp.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureValue;
            }
            catch (System.Exception /*ex*/)
            {

            }
            finally
            {
                // Set in finally, so the mode becomes addressable even when filling stops part
                // way.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Mirrors fillControlsAddr for a conventional panel, casting its record to
        /// RecordOfCompletion. A record of another type makes the cast throw, and the catch ends
        /// filling.
        /// </summary>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            try
            {
                // Switched before any read; finally sets it again, so the mode stays conventional
                // after a failure as well.
                bIsAddressable = false;
                txtTimeRevisionCompletedBy.Text = (((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.nameRevisionCompleted.strFeatureValue);
                if ((((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.swSiteRevisionDate.strFeatureValue != null) && (((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.swSiteRevisionDate.strFeatureValue != ""))
                {
                    DateTime dtRevision;
                    if (DateTime.TryParse(((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.swSiteRevisionDate.strFeatureValue, out dtRevision))
                        dtTimeSiteSpecificSoftwareRevDate.Value = dtRevision;
                }
                else
                {
                    ((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.swSiteRevisionDate.strFeatureValue = dtTimeSiteSpecificSoftwareRevDate.Value.ToShortDateString();       // date format
                }
                txtOSRevisionLevel.Text = ((RecordOfCompletion)(objFacp).recordOfCompletion).systemSoftware.osRevisionLevel.strFeatureValue;
            }
            catch (System.Exception /*ex*/)
            {
                txtTimeRevisionCompletedBy.Text = "";
                txtOSRevisionLevel.Text = "";
            }
            finally
            {
                bIsAddressable = false;
            }
        }
        #endregion MethodControlFill
        #region TextBoxEvents  

        /// <summary>
        ///  validates and stores the value of txtOSRevisionLevel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContractedCompany_Leave(object sender, EventArgs e)
        {
            int iRetval;
            // The change flag is raised before validation, so a rejected entry still marks the
            // data changed although it is not stored.
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                {
                    ((SystemInformation.boolDataChange)) = true;
                }
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }
            if (txtOSRevisionLevel.Text != null)
            {
                // Whitespace-only text skips the checker and is stored below as an empty string.
                if (txtOSRevisionLevel.Text.Trim().Length > 0)
                {
                    // 'Rev 2.1/a' passes. 'Rev*2' stops at '*', shows the message and returns -1.
                    iRetval = inputCheckerOSRevisionLevel(txtOSRevisionLevel.Text.Trim());
                    if (iRetval == -1)
                    {
                        // Focus returns to the box with the rejected text still in it, and the
                        // early return keeps the record's old value.
                        txtOSRevisionLevel.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Stored trimmed, so leading and trailing spaces never reach the record.
                SystemInformation.objFacp.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureValue = txtOSRevisionLevel.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemSoftware.osRevisionLevel.strFeatureValue = txtOSRevisionLevel.Text.Trim();
            }
        }

        /// <summary>
        /// given string is validate against diffrent checks
        /// here any valid character is allowed as value
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        private int inputCheckerOSRevisionLevel(String strCheck)
        {
            // Returns 0 when every character is in the allowed set. At the first character outside
            // it, the method shows the message once and returns -1.
            try
            {
                char[] chCheck = strCheck.ToCharArray();
                int iByteLen = chCheck.Length;

                for (int iCnt = 0; iCnt < iByteLen; iCnt++)
                {
                    // IsLetterOrDigit uses Unicode categories, so accented letters and non-Latin
                    // digits also pass.
                    if (char.IsLetterOrDigit(chCheck[iCnt]) || char.IsWhiteSpace(chCheck[iCnt]) || char.IsControl(chCheck[iCnt]) || chCheck[iCnt].Equals('-') || chCheck[iCnt].Equals('#') || chCheck[iCnt].Equals('/') || chCheck[iCnt].Equals('^') || chCheck[iCnt].Equals('_') || chCheck[iCnt].Equals(',') || chCheck[iCnt].Equals('.'))
                    {
                        ;
                    }
                    else
                    {
                        var nCharCode = (int)chCheck[iCnt];
                        // A character whose code is 92 is let through as well instead of being
                        // rejected.
                        if (nCharCode == 92)
                        {
                            continue;
                        }
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return -1;
                    }

                }
                return 0;
            }
            catch (Exception /*ex*/)
            {
                // Returns -1 without a message, so the caller refocuses the box silently.
                return -1;
            }
        }

        /// <summary>
        /// given string is validated for various input
        /// input can be letters, digits, white space and - # / ^ _ , \
        /// any other input are not allowed
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        private int inputCheckerCompletedBy(String strCheck)
        {
            // Same scan as inputCheckerOSRevisionLevel except '.' is not allowed, so 'A.B' fails
            // at '.'.
            try
            {
                char[] chCheck = strCheck.ToCharArray();
                int iByteLen = chCheck.Length;

                for (int iCnt = 0; iCnt < iByteLen; iCnt++)
                {
                    if (char.IsLetterOrDigit(chCheck[iCnt]) || char.IsWhiteSpace(chCheck[iCnt]) || char.IsControl(chCheck[iCnt]) || chCheck[iCnt].Equals('-') || chCheck[iCnt].Equals('#') || chCheck[iCnt].Equals('/') || chCheck[iCnt].Equals('^') || chCheck[iCnt].Equals('_') || chCheck[iCnt].Equals(','))
                    {
                        ;
                    }
                    else
                    {
                        var nCharCode = (int)chCheck[iCnt];
                        if (nCharCode == 92)
                        {
                            continue;
                        }
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception /*ex*/)
            {
                return -1;
            }
        }

        /// <summary>
        /// accepts letters, digits, control characters, white space and "."
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContractedCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys mark the data changed before filtering, so even a dropped key raises the
            // flag.
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                    ((SystemInformation.boolDataChange)) = true;
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }

            // Only letters, digits, control keys such as Backspace, white space and '.' get
            // through, and Handled drops any other key. Pasted text skips KeyPress, so Leave
            // checks the whole text with a wider set that also accepts '-', '#', '/', '^', '_' and
            // ','.
            if (char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || e.KeyChar.Equals('.') )
            {
                ;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only raises the change flag. The picker accepts nothing but valid dates, so no filter is
        /// needed.
        /// </summary>
        private void dtTimeSiteSpecificSoftwareRevDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                    ((SystemInformation.boolDataChange)) = true;
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }
        }

        private void dtTimeSiteSpecificSoftwareRevDate_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                    ((SystemInformation.boolDataChange)) = true;
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }

            // The picker value is written only on Leave, so a date changed without the picker
            // losing focus is not stored.
            if (bIsAddressable)
            {
                // Written as a culture-dependent short date, matching what the fill methods store
                // and parse.
                SystemInformation.objFacp.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureValue = dtTimeSiteSpecificSoftwareRevDate.Value.ToShortDateString().ToString();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemSoftware.swSiteRevisionDate.strFeatureValue = dtTimeSiteSpecificSoftwareRevDate.Value.ToShortDateString().ToString();
            }
        }

        private void txtTimeRevisionCompletedBy_Leave(object sender, EventArgs e)
        {
            int iRetval;
            // As in the revision level handler, the change flag is raised even if the text is
            // rejected below.
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                {
                    ((SystemInformation.boolDataChange)) = true;
                }
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }
            if (txtTimeRevisionCompletedBy.Text != null)
            {
                if (txtTimeRevisionCompletedBy.Text.Trim().Length > 0)
                {
                    // Checked with the set that excludes '.', so a name containing '.' is rejected
                    // and the old stored name kept.
                    iRetval = inputCheckerCompletedBy(txtTimeRevisionCompletedBy.Text.Trim());
                    if (iRetval == -1)
                    {
                        // Focus goes back to the box, and nothing is written.
                        txtTimeRevisionCompletedBy.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Trimmed text replaces the stored name, and whitespace-only input becomes an
                // empty string.
                SystemInformation.objFacp.recordOfCompletion.systemSoftware.nameRevisionCompleted.strFeatureValue = txtTimeRevisionCompletedBy.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemSoftware.nameRevisionCompleted.strFeatureValue = txtTimeRevisionCompletedBy.Text.Trim();
            }
        }

        /// <summary>
        /// accepts letters, digits, control characters and white space
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTimeRevisionCompletedBy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!((SystemInformation.bFirstTimeLoading)))
                    ((SystemInformation.boolDataChange)) = true;
            }
            else
            {
                if (!(PanelConfigutaion.bIsPanelLoading))
                    ((PanelConfigutaion.boolValueUpdated)) = true;
            }
            // Unlike the revision level box, '.' is dropped here, as is any punctuation typed.
            // Pasted punctuation is left to the Leave check.
            if (char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) )
            {
                ;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// To check whether File exists or not for Context Sensitive Help
        /// </summary>
        /// <returns>returns integer value if file exists = 0 else -1</returns>
        public int fileExists(String strFileName)
        {
            // Exists is false for a missing path or for a directory, giving -1. A path with
            // invalid characters makes FileInfo throw, and the help handler's catch absorbs it.
            System.IO.FileInfo file = new System.IO.FileInfo(strFileName);
            if (file.Exists)
                return (0);
            else
                return (-1);
        } 
        #endregion TextBoxEvents  


        private void uctrlNFPASystemSoftware_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int iRetval;
                // In addressable mode the help file and topic enum are picked by the runtime type
                // of SystemInformation.objFacp. A type other than Facp9200, Facp9600 or Facp9050
                // opens no help.
                if (bIsAddressable)
                {
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Refresh repaints the control before the message box or help window
                        // appears over it.
                        this.Refresh();
                        iRetval = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (iRetval == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Opens the topic whose ID is the numeric value of SY_FACILITY_INFORMATION
                        // in this panel's enum, passed as a string.
                        Help.ShowHelp(this,
                                     CustomerDetail.strStaticHelpFile9200,
                                     HelpNavigator.TopicId,
                                     Convert.ToInt32(HelpIds9200.HelpID.SY_FACILITY_INFORMATION).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        iRetval = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iRetval == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this,
                                 CustomerDetail.strStaticHelpFile9600,
                                 HelpNavigator.TopicId,
                                 Convert.ToInt32(HelpIDs9600.HelpID.SY_FACILITY_INFORMATION).ToString());
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        iRetval = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iRetval == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Help.ShowHelp(this,
                                CustomerDetail.strStaticHelpFile9050,
                                HelpNavigator.TopicId,
                                Convert.ToInt32(HelpIDs9050.HelpID.SY_FACILITY_INFORMATION).ToString());
                    }
                }
                else
                {
                    // In conventional mode one help file and the HelpIds enum serve every panel.
                    this.Refresh();
                    iRetval = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this,
                                CustomerDetail.strStaticHelpFile,
                                HelpNavigator.TopicId,
                                Convert.ToInt32(HelpIds.HelpID.SY_FACILITY_INFORMATION).ToString());
                }

            }
            catch (Exception)
            {

            }
        }

    }
}
