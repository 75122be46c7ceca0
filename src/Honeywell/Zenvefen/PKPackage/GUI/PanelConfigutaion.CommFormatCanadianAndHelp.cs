/*
 * Handles three parts of the panel configuration form: rebuilding a central station's event codes
 * when its communication format changes, applying or lifting the Canadian option's restrictions,
 * and opening context help topics. intCommFormatChange asks udtManagerForFillingFACP to refill
 * udtFACPForDataPopulation for the chosen station. It then repopulates and locks that station's
 * grids, and resizes them through CentralStationResolutionHelper when _800_600Set is true.
 * radCanadianOn_CheckedChanged writes the option into the same model and calls
 * ULCApproaval_Requirements, which forces NAC auto-silence values and zone function labels. The
 * handler also zeroes timer and silence-inhibit settings. Each help handler checks for the static
 * help file before opening one fixed topic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Central Station Events Control
        // According to the central station control the event code tab in the event panel needs to be set
        private void intCommFormatChange(int intCentralStation)
        {
            // intCentralStation 1 selects the primary station; any other value, not only 2, takes
            // the secondary branch.
            int intRet;
            if (intCentralStation == 1)
            {
                // Format "2" fills the grids with that format's methods and locks individual
                // columns. Any other value uses the other format's fill methods and locks whole
                // grids.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    //Here we are initially setting the value of comm formatas Adeemco phone format
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "2";
                    // Writes the value it just compared against together with its description, so
                    // the model's value and description agree before the event codes are filled.
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";

                    // fillFACPwithEventCodes receives the model by ref plus the format value,
                    // revision id and station tag "Primary". A return of 0 means success; any
                    // other result is handled as failure.
                    intRet = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    if (intRet != 0)
                    {
                        // On failure the change flag is cleared and none of the grid fill methods
                        // run, so the grids are left as they were before the call.
                        MessageBox.Show("Unable to Fill Event Codes");
                        boolCommPrimaryChanged = false;
                        lblOnPrimaryEvents.Text = "";
                    }
                    else
                    {
                        // Reached only on a zero return. The fills and changeEventCodesForPrimary
                        // come first and the resize last; the resize reads the stored primary
                        // format value to pick its layout.
                        fillEventCodesPrimaryAdemco();
                        fillEventsCodesForPrimaryAdemco();
                        changeEventCodesForPrimary();
                        if (_800_600Set) CentralStationResolutionHelper();
                        lblOnPrimaryEvents.Text = "";
                        // Only these leading columns become read-only, the first two in the zone
                        // grid and the first in the others. The remaining columns keep their
                        // current editability.
                        gridNacEvents.Columns[0].ReadOnly = true;
                        gridZoneEventsOnPrimary.Columns[0].ReadOnly = true;
                        gridZoneEventsOnPrimary.Columns[1].ReadOnly = true;
                        gridUploadDownLoadOnPrimaryEvents.Columns[0].ReadOnly = true;
                        gridSystemEvents.Columns[0].ReadOnly = true;
                    }
                }
                else
                {
                    // Same fill call for any format value other than "2", followed by the other
                    // format's fill methods on success.
                    intRet = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    if (intRet != 0)
                    {
                        MessageBox.Show("Unable to Fill Event Codes");
                        // Unlike the format "2" failure path, this one leaves lblOnPrimaryEvents
                        // with its current text.
                        boolCommPrimaryChanged = false;
                    }
                    else
                    {
                        fillEventCodesPrimarySIA();
                        fillEventsCodeForPrimarySIA();
                        changeEventCodesForPrimary();
                        if (_800_600Set) CentralStationResolutionHelper();
                        // This path sets all four primary grids read-only as a whole, rather than
                        // chosen columns.
                        gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                        gridSystemEvents.ReadOnly = true;
                        gridZoneEventsOnPrimary.ReadOnly = true;
                        gridNacEvents.ReadOnly = true;
                        lblOnPrimaryEvents.Text = "";

                    }
                }

            }
            else
            {
                // Secondary station: mirrors the primary logic against secondaryPhone and the
                // "Secondary" tag, but leaves the method with return on failure.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    //Here we are initially setting the value of comm formatas Adeemco phone format
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";

                    intRet = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                    if (intRet != 0)
                    {
                        // The wording of this failure message differs from the other three failure
                        // paths.
                        MessageBox.Show("Exception in Filling Event Codes");
                        lblOnSecondaryEvents.Text = "";
                        boolCommSecondaryChanged = false;
                        return;
                    }
                    // Runs only on success because of the return above. It fills, applies changes
                    // and resizes in the same order as the primary path.
                    fillEventCodesSecondaryAdemco();
                    fillEventCodesForAdemcoSecondary();
                    changeEventCodesForSecondary();
                    if (_800_600Set) CentralStationResolutionHelper();
                    lblOnSecondaryEvents.Text = "";
                    // Read-only is set on column objects here rather than through grid column
                    // indexes.
                    ColEventDescriptionOnSecondaryEnevtCodes.ReadOnly = true;
                    ColZoneOnSecondaryEvents.ReadOnly = true;
                    ColZoneDescriptionOnSecondaryEvents.ReadOnly = true;
                    ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.ReadOnly = true;
                    ColEventDescriptionSystemEventsOnSecondaryEventCodes.ReadOnly = true;
                }
                else
                {
                    intRet = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                    if (intRet != 0)
                    {
                        // This failure path leaves lblOnSecondaryEvents unchanged.
                        MessageBox.Show("Unable to Fill Event Codes");
                        boolCommSecondaryChanged = false;
                        return;
                    }
                    fillEventCodesSecondarySIA();
                    fillEventCodesInGUIForSIASecondary();
                    changeEventCodesForSecondary();
                    if (_800_600Set) CentralStationResolutionHelper();
                    // All four secondary grids become read-only as a whole, matching the primary
                    // path for the same format.
                    gridNacEventsSecondary.ReadOnly = true;
                    gridSecondaryEvents.ReadOnly = true;
                    gridUploadDownLoadSecondary.ReadOnly = true;
                    gridSystemEventsSecondary.ReadOnly = true;
                    lblOnSecondaryEvents.Text = "";
                }
            }
        }

        #endregion

        #region ULC Panel Canadian Changes

        /// <summary>
        /// Applies the Canadian option. The model write and ULC rules happen only while
        /// boolForFirstTimeLoading is true; the control, timer and silence-inhibit changes further
        /// down run on every change of the radio button.
        /// </summary>
        private void radCanadianOn_CheckedChanged(object sender, EventArgs e)
        {
            #region Use Button For Canadian
            if (boolForFirstTimeLoading)
            {
                // Marks the configuration as edited before the option value is written to the
                // model.
                boolValueUpdated = true;
                if (radCanadianOn.Checked == true)
                {
                    bool_ULC_Required = true;
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc = "Enable";
                    // ULCApproaval_Requirements(true) runs before bCanadianChecked is set further
                    // down, and its return value is not used.
                    ULCApproaval_Requirements(true);
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    bool_ULC_Required = false;
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc = "Disable";
                    // With false, ULCApproaval_Requirements only clears bCanadianChecked, which
                    // the unchecked arm below also does.
                    ULCApproaval_Requirements(false);
                    gbxLockEnable.Enabled = true;
                }
            }
            #endregion

            // Checking the option disables the lock, pass-delay and presignal inputs. It also
            // zeroes both timers in the text boxes and in the model, as value and description
            // alike.
            if (radCanadianOn.Checked)
            {
                bCanadianChecked = true;
                gbxLockEnable.Enabled = false;
                tbxPassDelaySystemSetup.Enabled = false;
                tbxPreSystem.Enabled = false;
                tbxPreSystem.Text = "0";
                tbxPassDelaySystemSetup.Text = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = "0";
                // Silence inhibit is read from rows 0 to 3 of gridNacIpOp in column
                // "Silence_Inhibit1". The grid needs at least four rows with non-null values
                // there, or the indexer or ToString throws.
                int intNacIndex = 0;
                string sNoSilence = "No Silence Inhibit";
                string sOneMinute = "1 Minute Silence Inhibit";
                #region Use For Canadian
                // During panel loading, four rows all at one minute are kept as loaded. A mix, for
                // example row 0 at one minute and rows 1 to 3 at no inhibit, sets all four rows to
                // sNoSilence.
                if (bIsPanelLoading)
                {
                    if (gridNacIpOp["Silence_Inhibit1", intNacIndex].Value.ToString() == sOneMinute && gridNacIpOp["Silence_Inhibit1", intNacIndex + 1].Value.ToString() == sOneMinute && gridNacIpOp["Silence_Inhibit1", intNacIndex + 2].Value.ToString() == sOneMinute && gridNacIpOp["Silence_Inhibit1", intNacIndex + 3].Value.ToString() == sOneMinute)
                    {

                    }
                    else
                    {
                        if (gridNacIpOp["Silence_Inhibit1", intNacIndex].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 1].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 2].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 3].Value.ToString() == sOneMinute)
                        {
                            gridNacIpOp["Silence_Inhibit1", intNacIndex].Value = sNoSilence;
                            gridNacIpOp["Silence_Inhibit1", intNacIndex + 1].Value = sNoSilence;
                            gridNacIpOp["Silence_Inhibit1", intNacIndex + 2].Value = sNoSilence;
                            gridNacIpOp["Silence_Inhibit1", intNacIndex + 3].Value = sNoSilence;
                        }
                    }
                }
                else
                {
                    // Outside loading, any row at one minute, including all four, resets every one
                    // of the four rows to sNoSilence.
                    if (gridNacIpOp["Silence_Inhibit1", intNacIndex].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 1].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 2].Value.ToString() == sOneMinute || gridNacIpOp["Silence_Inhibit1", intNacIndex + 3].Value.ToString() == sOneMinute)
                    {
                        gridNacIpOp["Silence_Inhibit1", intNacIndex].Value = sNoSilence;
                        gridNacIpOp["Silence_Inhibit1", intNacIndex + 1].Value = sNoSilence;
                        gridNacIpOp["Silence_Inhibit1", intNacIndex + 2].Value = sNoSilence;
                        gridNacIpOp["Silence_Inhibit1", intNacIndex + 3].Value = sNoSilence;
                    }

                }
                // Only on a change made after loading is the secondary ANN bus switched on, both
                // in its radio button and in the model.
                if (!bIsPanelLoading)
                {
                    radYesSecAnnEnable.Checked = true;
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = "Enable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "1";
                }
                #endregion
            }
            else
            {
                // Unchecking re-enables the inputs, but the timer and silence-inhibit values
                // zeroed above are not restored.
                bCanadianChecked = false;
                gbxLockEnable.Enabled = true;
                tbxPassDelaySystemSetup.Enabled = true;
                tbxPreSystem.Enabled = true;
            }
        }
        #endregion

        #region ULC Approval Requirements
        /// <summary>
        /// With true, rewrites NAC auto-silence values and zone function labels in the grids; with
        /// false it only clears bCanadianChecked. Both paths return 0.
        /// </summary>
        private int ULCApproaval_Requirements(bool boolFlag)
        {
            int intCount;
            if (boolFlag)
            {
                #region Auto-Silence
                intCount = 0;
                // The foreach only counts rows; cells are addressed by intCount as the row index,
                // so every row of gridNacIpOp is visited top to bottom.
                foreach (DataGridViewRow getRow in gridNacIpOp.Rows)
                {
                    // Any auto-silence text other than "20 Minutes" or "No AutoSilence" becomes
                    // "20 Minutes"; those two values are written back unchanged.
                    if (gridNacIpOp["Auto_Silence", intCount].Value.ToString() != "20 Minutes" && gridNacIpOp["Auto_Silence", intCount].Value.ToString() != "No AutoSilence")
                    {
                        gridNacIpOp["Auto_Silence", intCount].Value = "20 Minutes";
                    }
                    else if (gridNacIpOp["Auto_Silence", intCount].Value.ToString() == "20 Minutes")
                    {
                        gridNacIpOp["Auto_Silence", intCount].Value = "20 Minutes";
                    }
                    else if (gridNacIpOp["Auto_Silence", intCount].Value.ToString() == "No AutoSilence")
                    {
                        gridNacIpOp["Auto_Silence", intCount].Value = "No AutoSilence";
                    }
                    intCount++;
                }
                #endregion Auto-Silence

                #region Breakdown First Five Zones
                string sZoneFunction;
                // Zones 0 to 4 are labelled in column 2 of gridZoneFirstFive, row for row. The
                // model's zone array needs at least ten entries for this loop and the next.
                for (intCount = 0; intCount < 5; intCount++)
                {
                    sZoneFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValue;
                    // Function codes 11 to 16 show as "Supervisory", 5 as "Combo" and 23 as "Drill
                    // Switch". Any other code leaves the cell as it was.
                    if (sZoneFunction == "16" || sZoneFunction == "15" || sZoneFunction == "13" || sZoneFunction == "14" || sZoneFunction == "12" || sZoneFunction == "11")
                    {
                        gridZoneFirstFive[2, intCount].Value = "Supervisory";
                    }
                    if (sZoneFunction == "5")
                    {
                        gridZoneFirstFive[2, intCount].Value = "Combo";
                    }
                    if (sZoneFunction == "23")
                    {
                        gridZoneFirstFive[2, intCount].Value = "Drill Switch";
                    }

                }
                #endregion

                #region Break down of Last Five Zones

                // Zones 5 to 9 go to gridZoneLastFive with the row shifted down by 5, so zone 7
                // lands in row 2.
                for (intCount = 5; intCount < 10; intCount++)
                {
                    sZoneFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValue;
                    if (sZoneFunction == "16" || sZoneFunction == "15" || sZoneFunction == "13" || sZoneFunction == "14" || sZoneFunction == "12" || sZoneFunction == "11")
                    {
                        gridZoneLastFive[2, intCount - 5].Value = "Supervisory";
                    }
                    if (sZoneFunction == "5")
                    {
                        gridZoneLastFive[2, intCount - 5].Value = "Combo";
                    }
                    if (sZoneFunction == "23")
                    {
                        gridZoneLastFive[2, intCount - 5].Value = "Drill Switch";
                    } 
                     
                }

                #endregion
            }

            #region No ULC Approval Requirements Needed
            else
            {
                // The false path changes no grid cell, so labels and auto-silence values set by an
                // earlier true call stay in place.
                intCount = 0;

                #region Canadian Option check
                if (bCanadianChecked)
                {
                    bCanadianChecked = false;
                }
                #endregion

            }
            #endregion
            // Returned on both paths; radCanadianOn_CheckedChanged discards it.
            return 0;
        }
        #endregion

        #region Help Handling
        /// <summary>
        /// Opens the Zones help topic. Every handler below follows the same steps: repaint the
        /// form, check the static help file, warn and stop if it is missing, otherwise open one
        /// topic.
        /// </summary>
        private void gbxInputOutputZone_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                // The file check runs on every request, so a help file removed while the form is
                // open is caught on the next press.
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    // A fileExists result of -1 counts as a missing file: strMessage is shown in a
                    // warning box and the handler returns before Help.ShowHelp.
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The HelpIds.HelpID member is converted to its integer value and then to a
                // string, which Help.ShowHelp takes as the topic id under HelpNavigator.TopicId.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Zones).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the DayLightSavings topic for the daylight-saving group box.
        /// </summary>
        private void gbxDayLightSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.DayLightSavings).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the Timers topic.
        /// </summary>
        private void gbxTimerSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Timers).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the Others topic for the system setup's remaining options.
        /// </summary>
        private void gbxOthersOnSetup_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Others).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the NACs topic.
        /// </summary>
        private void gbxInputOutputNAC_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.NACs).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the Relay topic.
        /// </summary>
        private void gbxInputOutputRelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Relay).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the ANNBUSOptions topic; gbxANNPrinter_HelpRequested opens the same one.
        /// </summary>
        private void panANNBUSOption_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNBUSOptions).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the ConfiguringANNBUS topic.
        /// </summary>
        private void panAnn_Bus_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringANNBUS).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the ConfiguringSystemSetup topic, the same one btnSystemSetup_HelpRequested opens.
        /// </summary>
        private void panSystemSetup_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringSystemSetup).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Same topic as panSystemSetup_HelpRequested, so the button and its panel show the same
        /// help.
        /// </summary>
        private void btnSystemSetup_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringSystemSetup).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the SSecondaryCentralStation topic, shared with
        /// panSecondaryCentralStation_HelpRequested.
        /// </summary>
        private void panSecondaryEventRemaining_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SSecondaryCentralStation).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Same topic as panSecondaryEventRemaining_HelpRequested.
        /// </summary>
        private void panSecondaryCentralStation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SSecondaryCentralStation).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the TroubleshootData topic.
        /// </summary>
        private void panTroubleShoot_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.TroubleshootData).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the WalkTestData topic.
        /// </summary>
        private void panWalkTestData_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.WalkTestData).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the HistoryData topic.
        /// </summary>
        private void panHistory_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.HistoryData).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the TimeDateInformation topic.
        /// </summary>
        private void panTimeDateInformation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.TimeDateInformation).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// The system status panel opens the OtherFireAlarmSystemEvents topic.
        /// </summary>
        private void panSystemStatus_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.OtherFireAlarmSystemEvents).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the PrimaryCS topic.
        /// </summary>
        private void panCentralStationPrimary_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.PrimaryCS).ToString());

            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// The DACT panel opens the Reporting topic.
        /// </summary>
        private void panDACT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Reporting).ToString());

            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the CentralStation topic.
        /// </summary>
        private void panDACTCentralStation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.CentralStation).ToString());

            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the ClockFormat topic.
        /// </summary>
        private void gbxClockSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ClockFormat).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens the Banner topic.
        /// </summary>
        private void gbxBanner_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Banner).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// The remaining-primary-events panel opens the PrimaryCentralStationContinued topic.
        /// </summary>
        private void panPrimaryEventRemaining_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.PrimaryCentralStationContinued).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// The ANN relay grid opens the ANNRLY topic.
        /// </summary>
        private void gridAnnRelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNRLY).ToString());
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Opens ANNBUSOptions, the same topic as panANNBUSOption_HelpRequested.
        /// </summary>
        private void gbxANNPrinter_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int intex = fileExists(CustomerDetail.strStaticHelpFile);
                if (intex == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNBUSOptions).ToString());
            }
            catch (Exception excep)
            {
            }
        }
        #endregion
    }
}
