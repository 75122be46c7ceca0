/*
 * Switches the configuration wizard of the PanelConfigutaion form between screens, saves the
 * edited configuration through the panel manager, and reacts to edits on the zone, NAC, relay and
 * ANN bus grids and radio buttons. Each tab handler first calls changeColor to reset every tab
 * button, then highlights its own button and brings its panel to the front. Previous and Next
 * buttons never switch screens themselves; they call PerformClick on a tab button, so the wizard
 * order lives in those delegations and some of them branch on boolDactEnable. The unsaved-changes
 * flag boolValueUpdated is shared by the tab, radio and save handlers. Several handlers capture
 * the flag before loading zone descriptions and restore it afterwards. Saving and downloading
 * first compare the machine recorded as holding the customer's configuration with
 * Environment.MachineName.
 */
#region Using directives
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Media;

using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;

//This form used for Fire Panel Ceonfiguration screens

#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Panel Configuration tab includes the all tab of configuration
	/// </summary>
	public partial class PanelConfigutaion : System.Windows.Forms.Form
	{	
	    /* Method  Name:btnHistory_Click
			 * Method  Description: This method event handler for button  history click 
			 *						on record of completion panel.
			 * PCR no:172 
			 */
		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			// Each tab handler follows this order: changeColor first turns all tab buttons white
			// on black, and only then is this button painted SlateBlue; in the reverse order the
			// reset would wipe out the new highlight.
			changeColor();
			btnHistory.BackColor=System.Drawing.Color.SlateBlue;
			btnHistory.ForeColor=Color.White;
			
			// Focus goes to the history grid, then panRecordOfCompletion is sent behind so
			// panHistory can cover it, and panel4 is raised last so it sits above panHistory.
			gridHistory.Select();
			panRecordOfCompletion.SendToBack();
			panHistory.BringToFront();
			panel4.BringToFront();

			// Clears any hint that the grid cell-enter handlers below left in lblConte on another
			// screen.
			lblConte.Text="";
			
		}

       /* Method  Name:btnWalkTestData_Click
			 * Method  Description: This method event handler for button 
			 *						WalkTestData click on record of completion panel.
			 * PCR no:172 
			 */
        private void btnWalkTestData_Click(object sender, System.EventArgs e)
        {
            // Same highlight-then-restack order as the history tab, except lblConte is cleared
            // before the panels move and the walk test grid takes focus.
            changeColor();
            btnWalkTestData.BackColor = System.Drawing.Color.SlateBlue;
            btnWalkTestData.ForeColor = Color.White;
            lblConte.Text = "";

            gridWalkTest.Select();
            panRecordOfCompletion.SendToBack();
            panWalkTestData.BringToFront();
            panel4.BringToFront();
        }

        /* Method  Name:btnSystemStatus_Click
			 * Method  Description: This method event handler for button
			 *						 system status click on record of completion
			 *						 panel.
			 * PCR no:172 
			 */
        private void btnSystemStatus_Click(object sender, System.EventArgs e)
        {
            // Record-of-completion tab for system status: gridZoneStatus takes focus and
            // panSystemStatus covers panRecordOfCompletion, with panel4 raised above it.
            changeColor();
            btnSystemStatus.BackColor = System.Drawing.Color.SlateBlue;
            btnSystemStatus.ForeColor = Color.White;
            lblConte.Text = "";

            gridZoneStatus.Select();
            panRecordOfCompletion.SendToBack();
            panSystemStatus.BringToFront();
            panel4.BringToFront();
        }

        /* Method  Name:btnTroubleshoot_Click
			 * Method  Description: This method event handler for button
			 *						troubleshoot click on record of completion
			 *						panel.
			 * PCR no:172 
			 */
        private void btnTroubleshoot_Click(object sender, System.EventArgs e)
        {
            // Record-of-completion tab for troubleshooting, built like the other record tabs;
            // gridZonesTrouble takes focus.
            changeColor();
            btnTroubleshoot.BackColor = System.Drawing.Color.SlateBlue;
            btnTroubleshoot.ForeColor = Color.White;
            lblConte.Text = "";

            gridZonesTrouble.Select();
            panRecordOfCompletion.SendToBack();
            panTroubleShoot.BringToFront();
            panel4.BringToFront();
        }

        /* Method  Name:btnInputOutput_Click
			 * Method  Description: This method event handler for button Input Output click.
			 * PCR no:172 
			 */
        private void btnInputOutput_Click(object sender, System.EventArgs e)
        {
            // Configuration tabs differ from the record-of-completion tabs: they raise
            // PanSaveForConfiguration above their own panel, and this one also pushes panel4 to
            // the back so it cannot hide the input/output screen.
            changeColor();
            btnInputOutput.BackColor = System.Drawing.Color.SlateBlue;
            btnInputOutput.ForeColor = Color.White;
            panInputOutput.BringToFront();
            PanSaveForConfiguration.BringToFront();
            panel4.SendToBack();


            // If gridZoneFirstFive has no rows or fewer than two columns, Rows[0].Cells[1] throws
            // and the empty catch swallows it; the selection clearing, lblConte reset and focus
            // call after it are then skipped too.
            try
            {
                // The cursor lands on column 1 of the first zone row rather than on column 0.
                gridZoneFirstFive.Rows[0].Cells[1].Selected = true;
                // gridRelayIpOp shares this screen, so its selection is cleared to leave a single
                // highlighted grid.
                gridRelayIpOp.ClearSelection();
                lblConte.Text = "";
                gridZoneFirstFive.Select();
            }
            catch (Exception)
            {
            }
        }

        /* Method  Name:button3_Click
				 * Method  Description: This method event handler for button
				 *						Previous on IP Op click.
				 * PCR no:172 
				 */
        private void button3_Click(object sender, System.EventArgs e)
        {
            // Previous and Next buttons rerun a tab handler through PerformClick, so the
            // highlighting and panel order stay in one place; Button.PerformClick raises Click
            // only when the target button can be selected (visible and enabled) and the active
            // control passes validation, otherwise nothing happens.
            btnInputOutput.PerformClick();
        }

        /* Method  Name:btnDACT_Click
                * Method  Description: This method event handler for button DACT click.
			    * PCR no:172 
			    */
        private void btnDACT_Click(object sender, System.EventArgs e)
        {
            // DACT tab: cbxDACTEnable takes focus before panDACT and the save panel are raised.
            changeColor();
            btnDACT.BackColor = System.Drawing.Color.SlateBlue;
            btnDACT.ForeColor = Color.White;
            cbxDACTEnable.Select();
            panDACT.BringToFront();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";

        }

        /* Method  Name:btnPreviousOnDACTCentralStation_Click
			        * Method  Description: This method event handler for Button
			        *						 Previous On DACT Central Station click 
                    *                        event.
			        * PCR no:172 
			        */
        private void btnPreviousOnDACTCentralStation_Click(object sender, System.EventArgs e)
        {
            // Going back from the DACT central station screen returns to the DACT tab.
            btnDACT.PerformClick();
        }
   
        /* Method  Name:btnPrimary_Click
	          * Method  Description: This method event handler for button Primary Click.
                * PCR no:172 
                */
        private void btnPrimary_Click(object sender, System.EventArgs e)
        {
            // Refresh repaints the form at once, so the new state is drawn before
            // loadPrimaryZoneDescription runs.
            this.Refresh();
            // boolValueUpdatedRetained holds the unsaved-changes flag across the description load
            // below.
            bool boolValueUpdatedRetained = false;
            changeColor();
            btnPrimary.BackColor = System.Drawing.Color.SlateBlue;
            btnPrimary.ForeColor = Color.White;

            // Copies the current flag: true stays true, false stays false.
            if (boolValueUpdated)
            {
                boolValueUpdatedRetained = true;
            }
            else
            {
                boolValueUpdatedRetained = false;
            }

            // Fills the primary central station screen with zone descriptions; it runs before the
            // panel is brought forward.
            loadPrimaryZoneDescription();

            // Writes the captured value back, so whatever the load did to boolValueUpdated is
            // undone. Example: the flag is false on entry, the load sets it to true, and it ends
            // false again, so opening the tab never counts as an edit.
            boolValueUpdated = boolValueUpdatedRetained;

            // The panel comes forward only after the load, so it appears already filled.
            panCentralStationPrimary.BringToFront();

            // Focus goes to the primary phone number box.
            tbxPhoneprimaryCentral.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";

        }
        /* Method  Name:btnCentralStation_Click 
           * Method  Description: This method event handler for button CentralStation Click.
                    * PCR no:172 
                    */
        private void btnCentralStation_Click(object sender, System.EventArgs e)
        {
            
            // Central station tab: no description load and no flag handling, unlike the Primary
            // and Secondary tabs.
            changeColor();
            btnCentralStation.BackColor = System.Drawing.Color.SlateBlue;
            btnCentralStation.ForeColor = Color.White;
            panDACTCentralStation.BringToFront();
            
            // cbxBackupCentral takes focus; btnNextOnDACT_Click sets the same focus again after
            // calling this handler.
            cbxBackupCentral.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
             
        }

        /* Method  Name:btnPreviousOnRemaingPrimary_Click 
          * Method  Description: This method event handler for button Previous On RemaingPrimary Click.
                    * PCR no:172 
                    */
        private void btnPreviousOnRemaingPrimary_Click(object sender, System.EventArgs e)
        {
            // Going back from the remaining primary screen reruns the Primary tab.
            btnPrimary.PerformClick();

        }

        /* Method  Name:btnPreviousOnCentralStationPrimary_Click 
            * Method  Description: This method event handler for button Previous On Central Station Primary Click.
                     * PCR no:172 
                     */
        private void btnPreviousOnCentralStationPrimary_Click(object sender, System.EventArgs e)
        {
            // Going back from the central station primary screen reruns the Central Station tab.
            btnCentralStation.PerformClick();

        }


        /* Method  Name:btnNextOnCentralStationPrimary_Click 
             * Method  Description: This method event handler for button Next On Central Station Primary Click.
                     * PCR no:172 
                     */
        private void btnNextOnCentralStationPrimary_Click(object sender, System.EventArgs e)
        {
            // Next from the central station primary screen opens the primary event screen, whose
            // handler first reruns the Primary tab.
            btnPrimaryEvent.PerformClick();
        }

        /* Method  Name:btnNextOnIpOp_Click 
             * Method  Description: This method event handler for button Next On IpOp Click.
                     * PCR no:172 
                     */
        private void btnNextOnIpOp_Click(object sender, System.EventArgs e)
        {
            // Next from the input/output screen goes to the DACT tab.
            btnDACT.PerformClick();
        }

        /* Method  Name:btnPreviousOnServiceTerminal_Click 
             * Method  Description: This method event handler for button Previous On Servcie Terminal Click.
                     * PCR no:172 
                     */
        private void btnPreviousOnServiceTerminal_Click(object sender, System.EventArgs e)
        {
            // Previous from the service terminal screen goes to the secondary event screen.
            btnSecondaryEvent.PerformClick();
        }

        /* Method  Name:btnNextOnServiceTerminal_Click 
             * Method  Description: This method event handler for button Next On Servcie Terminal Click.
                     * PCR no:172 
                     */
        private void btnNextOnServiceTerminal_Click(object sender, System.EventArgs e)
        {
            // Next from the service terminal screen goes to the ANN bus tab.
            btnANNBus.PerformClick();
        }
        /* Method  Name:button8_Click 
             * Method  Description: This method event handler for button Next On DACT Click.
                     * PCR no:172 
                     */
        private void button8_Click(object sender, System.EventArgs e)
        {
            // With DACT enabled the wizard moves on to the service terminal; with it disabled the
            // DACT handler reruns, so the user stays on the DACT screen.
            if (boolDactEnable == true)
                btnServiceTerminal.PerformClick();
            else
                btnDACT.PerformClick();
        }

        /* Method  Name:btnNextOnAnn_Bus_Click 
             * Method  Description: This method event handler for button Next On ANN BUS Click.
                     * PCR no:172 
                     */
        private void btnNextOnAnn_Bus_Click(object sender, System.EventArgs e)
        {
            // Next from the ANN bus screen opens the ANN bus option tab.
            btnANNBUSOption.PerformClick();
        }
        /* Method  Name:button5_Click 
             * Method  Description: This method event handler for button Next On Annbus Option Click.
                     * PCR no:172 
                     */
        private void button5_Click(object sender, System.EventArgs e)
        {
            // Next from the ANN bus option screen opens System Setup, the last configuration
            // screen.
            btnSystemSetup.PerformClick();
        }
        /* Method  Name:btnPreviousOnAnnBusOption_Click 
                 * Method  Description: This method event handler for button Previous On AnnBus Option Click.
                         * PCR no:172 
                         */
        private void btnPreviousOnAnnBusOption_Click(object sender, System.EventArgs e)
        {
            // Previous from the ANN bus option screen returns to the ANN bus tab.
            btnANNBus.PerformClick();
        }

        /* Method  Name:btnSecondary_Click 
                     * Method  Description: This method event handler for button Secondary Click.
                             * PCR no:172 
                             */
        private void btnSecondary_Click(object sender, System.EventArgs e)
        {
            // Works like the Primary tab, except panSecondaryCentralStation is raised before the
            // description load instead of after it.
            this.Refresh();
            // Keeps the unsaved-changes flag across loadSecondaryZoneDescription, as in
            // btnPrimary_Click.
            bool boolValueUpdatedRetained = false;
            changeColor();
            btnSecondary.BackColor = System.Drawing.Color.SlateBlue;
            btnSecondary.ForeColor = Color.White;
            panSecondaryCentralStation.BringToFront();

            if (boolValueUpdated)
            {
                boolValueUpdatedRetained = true;
            }
            else
            {
                boolValueUpdatedRetained = false;
            }

            // Fills the secondary central station screen with zone descriptions.
            loadSecondaryZoneDescription();

            // Restores the flag captured before the load.
            boolValueUpdated = boolValueUpdatedRetained;

            // Clears the secondary events label along with lblConte, so no old hint stays on this
            // screen.
            lblOnSecondaryEvents.Text = "";
            tbxPhoneNumberSecondary.Select();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";

        }
        /* Method  Name:btnServiceTerminal_Click 
                     * Method  Description: This method event handler for button Service Terminal Click.
                             * PCR no:172 
                             */
        private void btnServiceTerminal_Click(object sender, System.EventArgs e)
        {
            // Service terminal tab.
            changeColor();
            btnServiceTerminal.BackColor = System.Drawing.Color.SlateBlue;
            btnServiceTerminal.ForeColor = Color.White;

            // PanSaveForConfiguration is raised both before and after panServiceTerminal; the
            // later call decides the final z-order and leaves the save panel on top.
            PanSaveForConfiguration.BringToFront();
            panServiceTerminal.BringToFront();

            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /* Method  Name:btnANNBus_Click 
           * Method  Description: This method event handler for button ANN BUS Click.
                   * PCR no:172 
                   */
        private void btnANNBus_Click(object sender, System.EventArgs e)
        {
            // ANN bus tab, with the same double raise of the save panel as the service terminal
            // tab.
            changeColor();
            btnANNBus.BackColor = System.Drawing.Color.SlateBlue;
            btnANNBus.ForeColor = Color.White;

            PanSaveForConfiguration.BringToFront();
            panAnn_Bus.BringToFront();

            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }
        /* Method  Name:btnANNBUSOption_Click 
             * Method  Description: This method event handler for button ANNBUSOption Click.
                     * PCR no:172 
                     */
        private void btnANNBUSOption_Click(object sender, System.EventArgs e)
        {
            // ANN bus option tab: cbxPortType takes focus, and its text decides which port fields
            // are enabled (see cbxPortType_TextChanged).
            changeColor();
            btnANNBUSOption.BackColor = System.Drawing.Color.SlateBlue;
            btnANNBUSOption.ForeColor = Color.White;
            panANNBUSOption.BringToFront();
            cbxPortType.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /* Method  Name:btnSystemSetup_Click 
                     * Method  Description: This method event handler for button System Setup Click.
                             * PCR no:172 
                             */
        private void btnSystemSetup_Click(object sender, System.EventArgs e)
        {
            // System Setup tab: no zone description load, but the unsaved-changes flag is still
            // captured and written back at the end.
            changeColor();
            btnSystemSetup.BackColor = System.Drawing.Color.SlateBlue;
            btnSystemSetup.ForeColor = Color.White;
            // boolValueUpdatedRetained takes a copy of the flag before any field is touched.
            bool boolValueUpdatedRetained = false;
            if (boolValueUpdated)
            {
                boolValueUpdatedRetained = true;
            }
            else
            {
                boolValueUpdatedRetained = false;
            }
            // An exception from the ReadOnly changes is swallowed, so the screen still switches
            // below.
            try
            {

                // Both delay text boxes end up editable when this block finishes.
                tbxPreSystem.ReadOnly = false;
                tbxPassDelaySystemSetup.ReadOnly = false;

                if (boolPreSetOnFirstFive == true)
                {
                    tbxPreSystem.ReadOnly = false;
                }
                else
                {
                }
                if (boolPasSetOnFirstFive == true)
                {
                    tbxPassDelaySystemSetup.ReadOnly = false;

                }
                else
                {
                }



            }
            catch (Exception)
            {
            }
            panSystemSetup.BringToFront();



            PanSaveForConfiguration.BringToFront();
            // lblLastScreen marks System Setup as the end of the panel configuration wizard.
            lblLastScreen.Text = "Last screen for panel configuration";
            lblConte.Text = "";

            // Both branches write the captured value back, so the flag ends exactly as it was when
            // the handler started.
            if (boolValueUpdatedRetained)
            {
                boolValueUpdated = boolValueUpdatedRetained;
            }
            else
            {
                boolValueUpdated = boolValueUpdatedRetained;

            }
        }

        /* Method  Name:btnPreviousOnSysteSetup_Click 
             * Method  Description: This method event handler for button Previous On System Setup Click.
                     * PCR no:172 
                     */
        private void btnPreviousOnSysteSetup_Click(object sender, System.EventArgs e)
        {
            // Previous from System Setup goes back to the ANN bus option tab.
            btnANNBUSOption.PerformClick();

        }

        /* Method  Name:button3_Click_1 
             * Method  Description: This method event handler for button Previous On Annbus Option Click.
                     * PCR no:172 
                     */
        private void button3_Click_1(object sender, System.EventArgs e)
        {
            // Opens the Secondary tab.
            btnSecondary.PerformClick();
        }
        /* Method  Name:button1_Click_1 
             * Method  Description: This method event handler for button Previous On Service Terminal Click.
                     * PCR no:172 
                     */
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            // Opens the Service Terminal tab.
            btnServiceTerminal.PerformClick();
        }

        /* Method  Name:btnNextOnRemaingPrimary_Click 
             * Method  Description: This method event handler for button Next On Remaing Primary Click.
                     * PCR no:172 
                     */
        private void btnNextOnRemaingPrimary_Click(object sender, System.EventArgs e)
        {
            // Next from the remaining primary screen opens the Secondary tab.
            btnSecondary.PerformClick();
        }
        /* Method  Name:button7_Click 
             * Method  Description: This method event handler for button  Next On  Secondary Event Click.
                     * PCR no:172 
                     */
        private void button7_Click(object sender, System.EventArgs e)
        {
            // Opens the primary event screen.
            btnPrimaryEvent.PerformClick();
        }

        /* Method  Name:button4_Click 
             * Method  Description: This method event handler for button Next on System Setup Option Click.
                     * PCR no:172 
                     */
        private void button4_Click(object sender, System.EventArgs e)
        {
            // Opens the secondary event screen.
            btnSecondaryEvent.PerformClick();
        }

        /* Method  Name:btnNextOnDACTCentralStation_Click 
             * Method  Description: This method event handler for button Next On DACT Central Station Click.
                     * PCR no:172 
                     */
        private void btnNextOnDACTCentralStation_Click(object sender, System.EventArgs e)
        {
            // Next from the DACT central station screen opens the Primary tab.
            btnPrimary.PerformClick();
        }

        /* Method  Name:btnNextOnDACT_Click 
             * Method  Description: This method event handler for button Next On DACT  Click.
                     * PCR no:172 
                     */
        private void btnNextOnDACT_Click(object sender, System.EventArgs e)
        {
            // Branches on boolDactEnable: enabled goes to the Central Station tab, disabled skips
            // the central station screens and goes to the ANN bus tab.
            if (boolDactEnable == true)
            {
                btnCentralStation.PerformClick();
                // Focus is set after PerformClick so it wins over anything the tab handler
                // focused.
                cbxBackupCentral.Focus();

            }
            else
            {
                btnANNBus.PerformClick();
                // gbxANNEnable takes focus on the ANN bus screen.
                gbxANNEnable.Focus();

            }
        }

        /* Method  Name:btnNextOnIpOp_Click_1
             * Method  Description: This method event handler for button Next On IpOp  Click.
                     * PCR no:172 
                     */
        private void btnNextOnIpOp_Click_1(object sender, System.EventArgs e)
        {
            // Has the same effect as btnNextOnIpOp_Click: opens the DACT tab.
            btnDACT.PerformClick();

        }
        #region Add different handlers from this point 

        #region Edit Menu  Handlers

        #region Help menu Handlers

        /* Method  Name:helpAboutToolStripMenuItem_Click 
                 * Method  Description: This method event handler for helpAboutToolStripMenuItem Click.
                         * PCR no:172 
                         */
        private void helpAboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            // The about box is shown modally and blocks until it is closed.
            AboutBoxForPkPlus objAbout = new AboutBoxForPkPlus();

            objAbout.ShowDialog();
            // A form shown with ShowDialog is only hidden when it closes, not disposed, so it is
            // disposed here by hand.
            objAbout.Dispose();
        }

        /* Method  Name:uploadDownLoadToolStripMenuItem1_Click 
                     * Method  Description: This method event handler for uploadDownLoadToolStripMenuItem1_Click.
                             * PCR no:172 
                             */
        private void uploadDownLoadToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Repaints first, then shows the same about dialog modally.
            this.Refresh();
            AboutBoxForPkPlus objAbout = new AboutBoxForPkPlus();

            objAbout.ShowDialog();
        }

        /* Method  Name:connectionSettingsToolStripMenuItem_Click 
             * Method  Description: This method event handler for connectionSettingsToolStripMenuItem_Click.
                     * PCR no:172 
                     */
        private void connectionSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Refresh();
            // Opens the connection settings dialog modally; the form waits until it closes.
            Connectionsettings objConnection = new Connectionsettings();
            objConnection.ShowDialog();
        }
        #endregion


        /* Method  Name:btnDownLoadToPanel_Click 
                     * Method  Description: This method event handler for button DownLoadToPanel Click.
                             * PCR no:172 
                             */
        private void btnDownLoadToPanel_Click(object sender, System.EventArgs e)
        {
            // Before the download dialog opens, the configuration's in-use record is checked.
            UploadDownload objUpload = new UploadDownload();
            Customer objCustomer = new Customer();
            ArrayList arrMess = new ArrayList();
            // The check runs only for a positive customer id; zero or a negative id goes straight
            // to the dialog.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                // GetInUseData fills arrMess; an empty list lets the download go ahead.
                objCustomer.GetInUseData(CustomerDetail.intCustomerIdForConfigure, ref arrMess);
                if (arrMess.Count > 0)
                {
                    // Only the first entry is compared, using string != (ordinal, case-sensitive),
                    // so a machine name stored in different letter case counts as another machine.
                    if (arrMess[0].ToString() != Environment.MachineName)
                    {
                        MessageBox.Show("You have no download permission for current configuration.\n" + "Because some other machine in network already has the download access.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            // Reached only when the in-use check is skipped or names this machine.
            objUpload.ShowDialog();
        }
        #endregion

        #region Time Date data

        /* Method  Name:btnTimeDateData_Click_1 
                     * Method  Description: This method event handler for button Time Date Data Click.
                             * PCR no:172 
                             */
        private void btnTimeDateData_Click_1(object sender, System.EventArgs e)
        {
           
            // Time/date tab of the record of completion: panRecordOfCompletion goes behind,
            // panTimeDateInformation comes forward, gridTimeDate takes focus and panel4 is raised
            // last.
            changeColor();
            btnTimeDateData.BackColor = System.Drawing.Color.SlateBlue;
            btnTimeDateData.ForeColor = Color.White;
            panRecordOfCompletion.SendToBack();
            panTimeDateInformation.BringToFront();
            gridTimeDate.Select();
            panel4.BringToFront();

            lblConte.Text = "";

            
        }
        #endregion

        #region ANN Bus Details

        /// <summary>
        /// Disables the ANN bus grid only when both the primary and secondary No radios are
        /// checked; this handler never re-enables it, radYesANNEnable_CheckedChanged does that.
        /// </summary>
        private void radANNEnableNo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radANNEnableNo.Checked == true && radNoSecAnnEnable.Checked == true)
            {
                gridANNBUS.Enabled = false;
            }
        }
        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so this handler runs whether Yes
        /// becomes checked or unchecked.
        /// </summary>
        private void radYesANNEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only while boolForFirstTimeLoading is true does a toggle mark the configuration
            // dirty and write the ANN bus enable setting.
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // Yes writes "Enable" and "1", anything else writes "Disable" and "0", into the
                // description and value of annBusEnabled.
                if (radYesANNEnable.Checked == true)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc = "Enable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc = "Disable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = "0";
                }
            }

            // Unless both No radios are checked, the grid is re-enabled, which undoes
            // radANNEnableNo_CheckedChanged.
            gridANNBUS.Focus();
            if (!(radANNEnableNo.Checked == true && radNoSecAnnEnable.Checked == true))
            {
                gridANNBUS.Enabled = true;

                try
                {
                    // Rows 8 through 31 (24 rows) get a read-only, gray ColumnModule cell. If the
                    // grid has fewer than 32 rows, indexing throws at the first missing row, the
                    // rows before it keep the change, and the catch ends the loop.
                    for (int i = 8; i < 32; i++)
                    {
                        gridANNBUS.Rows[i].Cells["ColumnModule"].ReadOnly = true;
                        gridANNBUS.Rows[i].Cells["ColumnModule"].Style.ForeColor = Color.Gray;
                    }

                }
                catch (Exception)
                {
                }

            }

        }
        #endregion

        /// <summary>
        /// Touch tone for the secondary line disables gbxMake2Central; otherwise the group is
        /// enabled and rad67_33Secondary is forced on. Example: choosing rotary unchecks touch
        /// tone, so the group is enabled and the 67/33 radio is checked.
        /// </summary>
        private void radTouchToneSecondary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radTouchToneSecondary.Checked == true)
            {
                gbxMake2Central.Enabled = false;
            }
            else
            {
                gbxMake2Central.Enabled = true;
                rad67_33Secondary.Checked = true;
            }
        }

        /// <summary>
        /// Same body as the touch tone handler and also reads radTouchToneSecondary, so a change to
        /// either radio gives the same result.
        /// </summary>
        private void radRotarySecondary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radTouchToneSecondary.Checked == true)
            {
                gbxMake2Central.Enabled = false;
            }
            else
            {
                gbxMake2Central.Enabled = true;
                rad67_33Secondary.Checked = true;
            }

        }

        /// <summary>
        /// Central station version of the secondary logic: the state of radTouch1Central decides
        /// whether gbxMakeCentral is enabled.
        /// </summary>
        private void radRotary1Central_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radTouch1Central.Checked == true)
            {
                gbxMakeCentral.Enabled = false;
            }
            else
            {
                gbxMakeCentral.Enabled = true;
                rad67_33_1_Central.Checked = true;
            }

        }

        /// <summary>
        /// Same outcome as radRotary1Central_CheckedChanged; the 67/33 radio is checked before the
        /// group is enabled, and the final state is the same.
        /// </summary>
        private void radTouch1Central_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radTouch1Central.Checked == true)
            {
                gbxMakeCentral.Enabled = false;
            }
            else
            {
                rad67_33_1_Central.Checked = true;
                gbxMakeCentral.Enabled = true;
            }
        }

        #region Service Terminal

        /// <summary>
        /// Only the exact texts "Serial" and "Parallel" change anything; any other text leaves
        /// every field's Enabled state as it was.
        /// </summary>
        private void cbxPortType_TextChanged(object sender, System.EventArgs e)
        {
            // Serial enables the line settings (data bits, baud rate, parity, stop bits) and
            // disables printer supervision and the offline timer.
            if (cbxPortType.Text == "Serial")
            {
                cbxPrinterSupervision.Enabled = false;
                cbxDatabits.Enabled = true;
                cbxBaudRate.Enabled = true;
                cbxParaity.Enabled = true;
                cbxStopBits.Enabled = true;
                tbxOfflineTimer.Enabled = false;
            }
            // Parallel turns on the opposite set of fields from Serial.
            if (cbxPortType.Text == "Parallel")
            {
                cbxPrinterSupervision.Enabled = true;
                cbxDatabits.Enabled = false;
                cbxBaudRate.Enabled = false;
                cbxParaity.Enabled = false;
                cbxStopBits.Enabled = false;
                tbxOfflineTimer.Enabled = true;
            }
        }
        #endregion

        /* Method  Name:saveANNBusDescription 
             * Method  Description: This method  Save ANN Bus Description.
                     * PCR no:172 
                     */
        private int saveANNBusDescription()
        {
            return 0;

        }
        #region Save in Database

        /* Method  Name:btnSaveToDatabase_Click 
                     * Method  Description: This method event handler for button Save To Database Click.
                             * PCR no:172 
                             */
        private void btnSaveToDatabase_Click(object sender, System.EventArgs e)
        {


            // Saving follows this order: store the ANN bus description, check the in-use record,
            // ask for confirmation, copy zone descriptions, fill common fields, then add or
            // overwrite the configuration.
            Customer objCustomer = new Customer();
            ArrayList arrMess = new ArrayList();

            // The ANN bus description is built and stored for CustomerDetail.intCustId before the
            // in-use check, so this step runs even when the check below returns early.
            fillAnnBusDescription();
          
           udtManagerForFillingFACP.setAnnBusDescription(CustomerDetail.intCustId, strANNBUSdescription);
            // Same in-use check as the download button: a list that names another machine stops
            // the save.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                objCustomer.GetInUseData(CustomerDetail.intCustomerIdForConfigure, ref arrMess);
                if (arrMess.Count > 0)
                {
                    if (arrMess[0].ToString() != Environment.MachineName)
                    {
                        MessageBox.Show("You have no write permission for current configuration details.\n" + "Because some other machine in network already has the write access.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }

            // Cancel on the confirmation leaves everything unsaved and boolValueUpdated unchanged.
            if (MessageBox.Show("Do you want to save configuration data in database?", "Save Configuration Data",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int intZone;

                try
                {
                    // loadArrayZoneDescription fills udtZoneDescriptionContent, and each non-null
                    // entry is copied into the next zone slot as both value and description.
                    intZone = 0;
                    loadArrayZoneDescription();

                    foreach (string zonedes in udtZoneDescriptionContent)
                    {
                        // A null entry is skipped without advancing intZone, so later entries move
                        // up. Example: entries "A", null, "B" fill zone[0] with "A" and zone[1]
                        // with "B".
                        if (zonedes != null)
                        {
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneDescription.strFeatureValue = zonedes;
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneDescription.strFeatureValueDesc = zonedes;
                            // If the array holds more non-null entries than there are zones, the
                            // index throws; zones already written keep their new text and the
                            // catch lets the save continue.
                            intZone++;
                        }
                    }
                }
                catch (Exception)
                {
                }
                this.Refresh();

                // Common fields are filled just before addConfigurationData so they go into the
                // same save.
                FillNFPACommonData();
                // addConfigurationData returns a Manager.ePanelManager code, and each case below
                // handles one of them.
                switch (udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved",
                    ref udtFACPForDataPopulation))
                {
                    case (int)Manager.ePanelManager.kiManagerConfigurationSaved:
                        MessageBox.Show("Configuration data saved successfully in database.", "Save configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On a first save the success box is shown, writeMessage is called with
                        // "Saved", and the unsaved-changes flag is cleared.
                        writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                        if (boolValueUpdated)
                        {
                            boolValueUpdated = false;
                        }
                        break;
                    // An existing saved configuration leads to an overwrite question; No leaves
                    // the database and the flag untouched.
                    case (int)Manager.ePanelManager.kiManagerConfigSettingsExists:
                        //Ask whether to overwrite the existing records
                        if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            this.Refresh();
                            // The overwrite uses a new Manager and refills the common fields
                            // before saveConfigurationData, which is called with 1 as its second
                            // argument.
                            Manager objManager = new Manager();
                            FillNFPACommonData();
                            int intResult = objManager.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved", ref udtFACPForDataPopulation);
                            // The form is enabled again whatever saveConfigurationData returned.
                            this.Enabled = true;
                            switch (intResult)
                            {
                                // A result of 0 counts as success but shows no message box, unlike
                                // the first-save path; it calls writeMessage and clears the flag.
                                case 0:
                                    writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                                    if (boolValueUpdated)
                                    {
                                        boolValueUpdated = false;
                                    }

                                    break;
                                // -1 shows an error; any other result is ignored.
                                case -1:
                                    MessageBox.Show("Error generated while saving configuration in database.", "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                        }
                        break;
                    case (int)Manager.ePanelManager.kiFAILURE:
                        // With a network database the message says the database was not found, and
                        // its title comes from the second entry of CustomerDetail.arlMessages;
                        // otherwise a plain save error is shown.
                        if (CustomerDetail.boolNetworkDB == true)
                        {
                            MessageBox.Show("Application could not find database for loading configuration.",
                                CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        }
                        else
                        {
                            MessageBox.Show("Error genrated while saving configuration to database", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    // Any other result code gives no message and keeps the unsaved-changes flag
                    // set.
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// Copies the fields shared with the inspection/test and record-of-completion data into
        /// udtFACPForDataPopulation, but only when neither bIsROCScreen nor bIsITScreen is set; an
        /// exception is swallowed and the save carries on.
        /// </summary>
        public void FillNFPACommonData()
        {
           
            try
            {
                if (!bIsROCScreen && !bIsITScreen)
                {
                    udtManagerForFillingFACP.FillFACPITROCCommonFields(ref udtFACPForDataPopulation);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Methods for  Change color

        /* Method  Name:changeColor 
                     * Method  Description: This method used for changing color pf buttons.
                             * PCR no:172 
                             */
        private void changeColor()
        {
            // Resets all 16 tab and event buttons to white on black. A new tab button must also be
            // reset here, or its highlight would stay on after another tab is chosen.
            btnInputOutput.BackColor = System.Drawing.Color.White;
            btnInputOutput.ForeColor = Color.Black;
            btnDACT.BackColor = System.Drawing.Color.White;
            btnDACT.ForeColor = Color.Black;
            btnCentralStation.BackColor = System.Drawing.Color.White;
            btnCentralStation.ForeColor = Color.Black;
            btnPrimary.BackColor = System.Drawing.Color.White;
            btnPrimary.ForeColor = Color.Black;
            btnSecondary.BackColor = System.Drawing.Color.White;
            btnSecondary.ForeColor = Color.Black;
            btnServiceTerminal.BackColor = System.Drawing.Color.White;
            btnServiceTerminal.ForeColor = Color.Black;

            btnANNBus.BackColor = System.Drawing.Color.White;
            btnANNBus.ForeColor = Color.Black;
            btnANNBUSOption.BackColor = System.Drawing.Color.White;
            btnANNBUSOption.ForeColor = Color.Black;
            btnSystemSetup.BackColor = System.Drawing.Color.White;
            btnSystemSetup.ForeColor = Color.Black;

            btnHistory.BackColor = System.Drawing.Color.White;
            btnHistory.ForeColor = Color.Black;
            btnWalkTestData.BackColor = System.Drawing.Color.White;
            btnWalkTestData.ForeColor = Color.Black;
            btnTroubleshoot.BackColor = System.Drawing.Color.White;
            btnTroubleshoot.ForeColor = Color.Black;
            btnSystemStatus.BackColor = System.Drawing.Color.White;
            btnSystemStatus.ForeColor = Color.Black;
            btnTimeDateData.BackColor = System.Drawing.Color.White;
            btnTimeDateData.ForeColor = Color.Black;

            btnSecondaryEvent.BackColor=System.Drawing.Color.White;
            btnSecondaryEvent.ForeColor=Color.Black;
            btnPrimaryEvent.BackColor=System.Drawing.Color.White;
            btnPrimaryEvent.ForeColor=Color.Black;
        }
        #endregion

        #region Events Handlers
        /* Method  Name:btnPrimaryEvent_Click 
                     * Method  Description: This method event handler for button Primary Event  Click.
                             * PCR no:172 
                             */
        private void btnPrimaryEvent_Click(object sender, System.EventArgs e)
        {
            // PerformClick on btnPrimary runs first so its description load, flag restore and
            // panel changes happen; changeColor then removes the Primary highlight, and
            // panPrimaryEventRemaining is raised afterwards so it covers the primary panel.
            btnPrimary.PerformClick();
            changeColor();
            btnPrimaryEvent.BackColor = System.Drawing.Color.SlateBlue;
            btnPrimaryEvent.ForeColor = Color.White;

            // gridNacEvents takes focus and gridSystemEvents loses its selection, leaving one
            // highlighted grid.
            gridNacEvents.Select();
            gridSystemEvents.ClearSelection();
            panPrimaryEventRemaining.BringToFront();

            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }
        /* Method  Name:btnSecondaryEvent_Click 
                         * Method  Description: This method event handler for button Secondary Event Click.
                                 * PCR no:172 
                                 */
        private void btnSecondaryEvent_Click(object sender, System.EventArgs e)
        {
            // Same order as the primary event tab: the Secondary tab runs first, then its
            // highlight is replaced and panSecondaryEventRemaining is raised over it.
            btnSecondary.PerformClick();
            changeColor();
            btnSecondaryEvent.BackColor = System.Drawing.Color.SlateBlue;
            btnSecondaryEvent.ForeColor = Color.White;

            panSecondaryEventRemaining.BringToFront();

            // gridNacEventsSecondary takes focus; the system events and upload/download grids lose
            // their selection.
            gridNacEventsSecondary.Select();
            gridSystemEventsSecondary.ClearSelection();
            gridUploadDownLoadSecondary.ClearSelection();

            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }
        #endregion
        
        #region Grid Cell  enter event handlers

        /* Method  Name:gridZoneFirstFive_CellEnter 
                         * Method  Description: This method event handler for Grid Zone First Five Cell Enter.
                                 * PCR no:172 
                                 */
        private void gridZoneFirstFive_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The outer try swallows any error, such as a null value in column 1, 3 or 4; the
            // steps after the failing one are then skipped for this cell entry.
            try
            {

                // intZoneForCustom records the entered row whatever column or loading state
                // applies.
                intZoneForCustom = e.RowIndex;

                try
                {
                    // On entering column 3, the whole column is copied into strZoneNounFirstFive
                    // by row position. A null cell or an array shorter than the grid throws at
                    // that row, and later entries keep their old values.
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            int intCount = 0;


                            foreach (DataGridViewRow dr in gridZoneFirstFive.Rows)
                            {
                                strZoneNounFirstFive[intCount] = gridZoneFirstFive[3, intCount].Value.ToString();
                                intCount = intCount + 1;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                intZoneForCustom = e.RowIndex;
                try
                {
                    // Column 4 is copied the same way into strZoneAdjectivesFirstFive.
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 4)
                        {
                            int intCount = 0;


                            foreach (DataGridViewRow dr in gridZoneFirstFive.Rows)
                            {
                                strZoneAdjectivesFirstFive[intCount] = gridZoneFirstFive[4, intCount].Value.ToString();
                                intCount = intCount + 1;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Keeps the entered cell's text in strPrimaryCustomZoneEnter; a null cell leaves
                // the previous value in place.
                if (boolForFirstTimeLoading)
                {
                    lblConte.Text = "";
                    if (gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value != null)
                        strPrimaryCustomZoneEnter = gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString();

                }

                if (boolForFirstTimeLoading)
                {
                    if (e.ColumnIndex == 3)
                    {
                        // When column 1 of the row reads "Disable", entering column 3 or 4 makes
                        // that cell read-only. Nothing in this handler makes it editable again.
                        if (gridZoneFirstFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneFirstFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }

                    if (e.ColumnIndex == 4)
                    {

                        if (gridZoneFirstFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneFirstFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;

                        }
                    }
                    // Each hint belongs to one column index, so at most one hint is set per entry:
                    // column 4 with column 3 at "N/A", column 3 with column 4 at "N/A", then
                    // columns 6, 7 and 2.
                    if (e.ColumnIndex == 4 && gridZoneFirstFive[3, e.RowIndex].Value.ToString() == "N/A")
                    {
                        lblConte.Text = "Standard noun can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard nouns.";
                    }
                    if (e.ColumnIndex == 3 && gridZoneFirstFive[4, e.RowIndex].Value.ToString() == "N/A")
                    {
                        lblConte.Text = "Standard adjective can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard adjectives.";
                    }

                    if (e.ColumnIndex == 6)
                    {
                        lblConte.Text = "PAS delay can be configured only for zone type 2-Wire Det. Presignal delay can be configured for zone type 2-Wire Det,  N O Contact, Fire and Pull Station.";
                    }
                    if (e.ColumnIndex == 7)
                    {
                        lblConte.Text = "Alarm verification can be " +
                            "configured only " +
                            "when zone type is " +
                            "2-Wire Det or " +
                            "N O Contact";

                    }

                    if (e.ColumnIndex == 2)
                    {
                        lblConte.Text = "Zone Type AR Supervisory, Medical Alert, Hazard Alert, Tornado Alert, process Mon, process Mon AR, Combo AR Supervisory and Drill Switch AR can not be configured when Canadian Option is enabled.";

                    }

                    // Clears the other input/output grids so only the zone grid being edited shows
                    // a selection.
                    gridRelayIpOp.ClearSelection();
                    gridNacIpOp.ClearSelection();
                    gridZoneLastFive.ClearSelection();

                    //if current row is last row of gridZoneFirstFive then

                    if (e.RowIndex == gridZoneFirstFive.Rows.Count - 1)
                    {
                        // Entering the last row scrolls the grid back to its first cell, unless
                        // boolStyle is true.
                        if (boolStyle == false)
                            gridZoneFirstFive.FirstDisplayedCell = gridZoneFirstFive.Rows[0].Cells[0];
                    }

                }
            }
            catch (Exception)
            {
            }

        }

        /* Method  Name:gridZoneLastFive_CellEnter 
              * Method  Description: This method event handler for Grid Zone Last Five Cell Enter.
                      * PCR no:172 
                      */
        private void gridZoneLastFive_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            try
            {
                // Unlike the first-five grid, lblConte is cleared here on every entry, even while
                // boolForFirstTimeLoading is false, and intZoneForCustom is not updated.
                lblConte.Text = "";


              
                // Same column copies as the first-five grid, into strZoneNounLastFive for column 3
                // and strZoneAdjectivesLastFive for column 4, with the same stop-at-first-error
                // behavior.
                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            int intCount = 0;


                            foreach (DataGridViewRow dr in gridZoneLastFive.Rows)
                            {
                                strZoneNounLastFive[intCount] = gridZoneLastFive[3, intCount].Value.ToString();
                                intCount = intCount + 1;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 4)
                        {
                            int intCount = 0;


                            foreach (DataGridViewRow dr in gridZoneLastFive.Rows)
                            {
                                strZoneAdjectivesLastFive[intCount] = gridZoneLastFive[4, intCount].Value.ToString();
                                intCount = intCount + 1;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                // The entered cell's text is kept in strPrimaryCustonZoneEnterLastFive, apart from
                // the first-five value.
                if (boolForFirstTimeLoading)
                {
                    if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        strPrimaryCustonZoneEnterLastFive = gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }

                if (boolForFirstTimeLoading)
                {

                    // Same "Disable" read-only rule and column hints as the first-five grid; the
                    // column 7 text here ends with a period.
                    if (e.ColumnIndex == 3)
                    {
                        if (gridZoneLastFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneLastFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }

                    if (e.ColumnIndex == 4)
                    {
                        if (gridZoneLastFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneLastFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;

                        }
                    }
                    if (e.ColumnIndex == 4 && gridZoneLastFive[3, e.RowIndex].Value.ToString() == "N/A")
                    {
                        lblConte.Text = "Standard noun can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard nouns.";
                    }
                    if (e.ColumnIndex == 3 && gridZoneLastFive[4, e.RowIndex].Value.ToString() == "N/A")
                    {
                        lblConte.Text = "Standard adjective can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard adjectives.";
                    }

                    if (e.ColumnIndex == 6)
                    {
                        lblConte.Text = "PAS delay can be configured only for zone type 2-Wire Det. Presignal delay can be configured for zone type 2-Wire Det,  N O Contact, Fire and Pull Station.";
                    }
                    if (e.ColumnIndex == 7)
                    {
                        lblConte.Text = "Alarm verification can be " +
                            "configured only " +
                            "when zone type is " +
                            "2-Wire Det or " +
                            "N O Contact.";

                    }

                    if (e.ColumnIndex == 2)
                    {
                        lblConte.Text = "Zone Type AR Supervisory, Medical Alert, Hazard Alert, Tornado Alert, process Mon, process Mon AR, Combo AR Supervisory and Drill Switch AR can not be configured when Canadian Option is enabled.";

                    }



                    // Clears the other three input/output grids, gridZoneFirstFive among them.
                    gridRelayIpOp.ClearSelection();
                    gridNacIpOp.ClearSelection();
                    gridZoneFirstFive.ClearSelection();

                    // Last row scrolls back to the top unless boolStyle is true.
                    if (e.RowIndex == gridZoneLastFive.Rows.Count - 1)
                    {
                        if (boolStyle == false)
                            gridZoneLastFive.FirstDisplayedCell = gridZoneLastFive.Rows[0].Cells[0];
                    }

                }
            }
            catch (Exception)
            {
            }



        }

        /* Method  Name:gridNacIpOp_CellEnter 
                     * Method  Description: This method event handler for Grid Nac IP Op Cell Enter.
                             * PCR no:172 
                             */
        private void gridNacIpOp_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            // NAC grid entry is handled only while boolForFirstTimeLoading is true: it clears the
            // other grids and lblConte, and shows strMessage1 for columns 4 and 5.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    gridRelayIpOp.ClearSelection();
                    gridZoneFirstFive.ClearSelection();
                    gridZoneLastFive.ClearSelection();

                    lblConte.Text = "";
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                    {
                        lblConte.Text = strMessage1;
                    }


                    // Entering the last NAC row scrolls back to the first cell unless boolStyle is
                    // true.
                    if (e.RowIndex == gridNacIpOp.Rows.Count - 1)
                    {
                        if (boolStyle == false)
                            gridNacIpOp.FirstDisplayedCell = gridNacIpOp.Rows[0].Cells[0];
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /* Method  Name:gridRelayIpOp_CellEnter 
              * Method  Description: This method event handler for Grid Relay IpOp Cell Enter.
                      * PCR no:172 
                      */
        private void gridRelayIpOp_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The relay grid handler does not check boolForFirstTimeLoading, so it clears the
            // other grids and lblConte even during loading.
            try
            {


                gridZoneFirstFive.ClearSelection();
                gridNacIpOp.ClearSelection();
                gridZoneLastFive.ClearSelection();
                lblConte.Text = "";
                if (e.RowIndex == gridRelayIpOp.Rows.Count - 1)
                {
                    // boolStyle true leaves the scroll position alone; false scrolls back to the
                    // first cell when the last row is entered.
                    if (boolStyle == true)
                    {
                    }
                    else
                    {
                        gridRelayIpOp.FirstDisplayedCell = gridRelayIpOp.Rows[0].Cells[0];
                    }
                }
            }

            catch (Exception)
            {
            }
        }
        #endregion

        #endregion
    }
}
