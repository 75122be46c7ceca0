/*
 * Loads a panel's communicator and central station settings from a FACP object into the inherited
 * controls, then adjusts the layout for the panel type and revision. FillValues is the entry
 * point. It copies the ring count and trouble call limit text, sets the enable check boxes and
 * reporting combos, and picks each phone line's dialing button. It also sets secondary line
 * supervision for revisions 5 and 6 and moves the phone line groups for revision 4. The help
 * handler opens a topic only when the static panel object is a Facp9050.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Setting the communcator properties for MS9050
    /// </summary>
    public class uctrMS9050CentralStation : uctrlCentralStation
    {
        /// <summary>
        /// Container released in Dispose; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public uctrMS9050CentralStation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method : FillValues
        /// Params : 
        /// Returns: int
        /// Desc. ; Fill the values according to the values into the properties
        /// </summary>  
        public override int FillValues(ref FACP objFacp)
        {
            // The panel id box always gets fixed text and is not read from objFacp.
            this.txtPanelId.Text = "0000";
            this.txtNoOfRings.Text = objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
            this.txtTroubleCallLimit.Text = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;

            // A null description leaves the check box in its current state. Only the exact string
            // "True" checks it; any other text, including "true", clears it.
            if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != null)
            {

                if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc == "True")
                {
                    this.chkCommunicatorEnabled.Checked = true;
                }
                else
                {
                    this.chkCommunicatorEnabled.Checked = false;
                }
            }

            if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc != null)
            {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc == "True")
                {
                    this.chkReportingEnabled.Checked = true;
                }
                else
                {
                    this.chkReportingEnabled.Checked = false;
                }
            }

            // The description strings go to SelectedItem unchanged, with no mapping from feature
            // value to list entry.
            this.cmbReportingStyle.SelectedItem = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
            this.cmbBackupReporting.SelectedItem = objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;

            // The secondary station's dialing type drives radioButton1 to radioButton3 in
            // grpPhoneLine2. A description that matches none of the three strings leaves every
            // button unchanged.
            if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc != null)
            {
                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone")
                {
                    this.radioButton3.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33")
                {
                    this.radioButton2.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 60/40")
                {
                    this.radioButton1.Checked = true;
                }
            }

            // Facp9050 panels show one rotary choice. The 60/40 buttons (radioButton1,
            // rdbRotary62) are hidden, the 67/33 buttons take the strRotaryMS9050 caption, and
            // each phone line group loses 60 pixels of height from its current size.
            if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                this.radioButton1.Visible = false;
                this.radioButton2.Text = strRotaryMS9050;
                grpPhoneLine2.Height = grpPhoneLine2.Height - 60;

                this.rdbRotary62.Visible = false;
                this.rdbRotary67.Text = strRotaryMS9050;
                grpPhoneLine1.Height = grpPhoneLine1.Height - 60;
            }

            // Supervision is set only for revisions 5 and 6, where a stored value of "0" selects
            // enabled and anything else, such as "1", selects disabled. Other revisions leave both
            // buttons as they were.
            if (objFacp.intRevisionID == 5 || objFacp.intRevisionID == 6)
            {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == "0")
                {
                    this.radPhoneLineEnabled.Checked = true;
                    this.radPhoneLineDisabled.Checked = false;
                }
                else
                {
                    this.radPhoneLineEnabled.Checked = false;
                    this.radPhoneLineDisabled.Checked = true;
                }
            }

            // The primary station's dialing type is mapped the same way onto rdbTouchTone,
            // rdbRotary67 and rdbRotary62 in grpPhoneLine1.
            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc != null)
            {
                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone")
                {
                    this.rdbTouchTone.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33")
                {
                    this.rdbRotary67.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 60/40")
                {
                    this.rdbRotary62.Checked = true;
                }
            }

            // Revision 4 stacks both groups at x=29, with grpPhoneLine1 at y=137 and grpPhoneLine2
            // at y=246. Inside each group, the touch tone and 67/33 buttons go to (32,32) and
            // (32,65), and every control keeps its current size.
            if (objFacp.intRevisionID == 4)
            {
                this.grpPhoneLine1.SetBounds(29, 137, grpPhoneLine1.Width, grpPhoneLine1.Height);
                this.rdbTouchTone.SetBounds(32, 32, rdbTouchTone.Width, rdbTouchTone.Height);
                this.rdbRotary67.SetBounds(32, 65, rdbRotary67.Width, rdbRotary67.Height);
                this.grpPhoneLine2.SetBounds(29, 246, grpPhoneLine2.Width, grpPhoneLine2.Height);
                this.radioButton3.SetBounds(32, 32, radioButton3.Width, radioButton3.Height);
                this.radioButton2.SetBounds(32, 65, radioButton2.Width, radioButton2.Height);
            }

            return 0;
        }

        /// <summary>
        /// Method : HandleHelpEvent()
        /// This events shows the help file for communcator
        /// </summary>
        private void uctrMS9050CentralStation_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Any exception from the file check or the help call is caught and discarded, so a
            // failed request shows nothing further.
            try
            {
                // The panel type is tested on the static panel object, not on the one passed to
                // FillValues; for other panel types the request does nothing.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    // A return of -1 means the help file was not found. The user sees a warning
                    // with strMessage, and no help opens.
                    int i = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (i == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "PS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    // The topic id is the numeric value of HelpID.Central_Station4, passed as a
                    // string because HelpNavigator.TopicId takes its parameter as text.
                    System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Central_Station4).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method : chkCommunicatorEnabled_KeyPress()
        /// This event is fired when any of the key is pressed in the communcator control
        /// </summary>
        private void chkCommunicatorEnabled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Tab typed on the communicator check box sends focus straight to the ring count box.
            if (e.KeyChar == '\t')
            {
                this.txtNoOfRings.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on a disposing call, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCommunicator.SuspendLayout();
            this.grpCentralStation.SuspendLayout();
            this.grpPhoneLine1.SuspendLayout();
            this.grpPhoneLine2.SuspendLayout();
            this.gbxSecondarySupervision.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunicator
            // 
            this.grpCommunicator.Location = new System.Drawing.Point(29, 77);
            this.grpCommunicator.Size = new System.Drawing.Size(324, 49);
            this.chkCommunicatorEnabled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCommunicatorEnabled_KeyPress);
            // 
            // chkReportingEnabled
            // 
            this.chkReportingEnabled.Location = new System.Drawing.Point(363, 54);
            // 
            // grpCentralStation
            // 
            this.grpCentralStation.Location = new System.Drawing.Point(363, 77);
            this.grpCentralStation.Size = new System.Drawing.Size(324, 139);
            // 
            // txtPanelId
            // 
            this.txtPanelId.Location = new System.Drawing.Point(195, 19);
            // 
            // txtNoOfRings
            // 
            this.txtNoOfRings.Location = new System.Drawing.Point(195, 19);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 22);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 22);
            this.label28.Visible = false;
            //
            // grpPhoneLine1
            // 
            this.grpPhoneLine1.Location = new System.Drawing.Point(29, 236);
            //
            // grpPhoneLine2
            // 
            this.grpPhoneLine2.Location = new System.Drawing.Point(363, 236);
            this.grpPhoneLine2.Size = new System.Drawing.Size(324, 158);
            // 
            // gbxSecondarySupervision
            // 
            this.gbxSecondarySupervision.Location = new System.Drawing.Point(29, 150);
            this.gbxSecondarySupervision.Size = new System.Drawing.Size(324, 63);
            // 
            // uctrMS9050CentralStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uctrMS9050CentralStation";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrMS9050CentralStation_HelpRequested);
            this.grpCommunicator.ResumeLayout(false);
            this.grpCommunicator.PerformLayout();
            this.grpCentralStation.ResumeLayout(false);
            this.grpCentralStation.PerformLayout();
            this.grpPhoneLine1.ResumeLayout(false);
            this.grpPhoneLine1.PerformLayout();
            this.grpPhoneLine2.ResumeLayout(false);
            this.grpPhoneLine2.PerformLayout();
            this.gbxSecondarySupervision.ResumeLayout(false);
            this.gbxSecondarySupervision.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
