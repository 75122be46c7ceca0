/*
 * Event handlers for the DACT and service-terminal pages of the panel configuration form. They
 * check what the user typed or picked, normalise it (zero padding, 'F' padding, upper-casing) and
 * write it into udtFACPForDataPopulation.ConfigData as a pair of strFeatureValue code and
 * strFeatureValueDesc text. Most handlers write only while boolForFirstTimeLoading is true and set
 * boolValueUpdated when they do. Changing the primary communication format reloads event codes
 * through udtManagerForFillingFACP, then reshapes the event grids with
 * fillEventsCodesForPrimaryAdemco or fillEventsCodeForPrimarySIA, and then
 * changeEventCodesForPrimary writes the default zone code descriptions into the rows. Most text
 * handlers clear the lblConte help label when they finish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region DACT Functions

        /// <summary>
        /// Reporting Test Time Primary 6 hours,8 hours,12 hours, 24 Hours
        /// </summary>
        private void cbxTestTimePrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The configuration is changed only while boolForFirstTimeLoading is true. Otherwise
            // the handler only clears the help label.
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
                
                // The combo text becomes the stored code: "24 Hours" gives "0", "12 Hours" gives
                // "1", "8 Hours" gives "2" and "6 Hours" gives "3". Any other text leaves the old
                // value in place, but boolValueUpdated has already been set.
                if (cbxTestTimePrimary.Text == "6 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "6 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "3";
                }
                else if (cbxTestTimePrimary.Text == "24 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "24 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "0";
                }
                else if (cbxTestTimePrimary.Text == "12 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "12 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "1";
                }
                else if (cbxTestTimePrimary.Text == "8 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "8 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "2";
                }

            }
            
            // Runs whether or not the gate passed, so the help text is cleared on every selection
            // change.
            lblConte.Text = "";
        }

        /// <summary>
        /// 24 Hour Test Time on Primary Central 
        /// </summary>
        private void tbx24TestTimePrimary_Leave(object sender, EventArgs e)
        {
            // Everything runs inside a try with an empty catch. If any step throws, for example
            // int.Parse, the exception is swallowed and the stored value stays as it was before
            // that step. The finally block clears the help label on every exit, including the
            // early returns.
            try
            {
                #region ValueCheck

                if (boolForFirstTimeLoading == true)
                {

                    if (tbx24TestTimePrimary.Text != null)
                    {
                        // A blank entry is replaced by "0100" and then passes through the same
                        // checks, so it ends up stored as "0100".
                        if (tbx24TestTimePrimary.Text.Trim().Length == 0)
                        {
                            tbx24TestTimePrimary.Text = "0100";
                        }
                    }

                    if (tbx24TestTimePrimary.Text != null)
                    {

                        string str24TestTime = tbx24TestTimePrimary.Text.Trim();
                        char[] a24TestTime = str24TestTime.ToCharArray();
                        // ValidateNumeric checks the characters. A false result resets the box to
                        // "0100" and returns without touching the stored value.
                        bool boolIs24TestTimeNumeric = ValidateNumeric(a24TestTime);

                        if (boolIs24TestTimeNumeric == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0000 to 2359.", "Primary 24 Hour Test Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolIs24TestTimeNumeric = true;
                            tbx24TestTimePrimary.Text = "0100";
                            return;

                        }
                    }

                    // The text is read as an HHMM number. For example, "2359" passes, "2400" fails
                    // the > 2359 test, and "1275" fails because 1275 % 100 = 75 > 59. A short
                    // entry such as "930" parses to 930, whose minutes part is 30, so it passes.
                    int int24TestTime = int.Parse(tbx24TestTimePrimary.Text.Trim());

                    // On a range failure the box goes back to "0100", but the configuration keeps
                    // its previous value.
                    if (int24TestTime > 2359 || int24TestTime % 100 > 59)
                    {
                        MessageBox.Show("Invalid value found. Please enter valid value between 0000 to 2359.", "Primary 24 Hour Test Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        tbx24TestTimePrimary.Text = "0100";

                        return;
                    }

                    // Entries shorter than four characters get leading zeros: "930" becomes "0930"
                    // and "5" becomes "0005". The padded text goes to both the value and the
                    // description and back into the box, so the user sees what was stored.
                    if (tbx24TestTimePrimary.Text.Trim().Length < 4)
                    {
                        StringBuilder sbAccountCode = new StringBuilder();

                        char[] aAccountCode = tbx24TestTimePrimary.Text.Trim().ToCharArray();

                        if (tbx24TestTimePrimary.Text.Trim().Length < 4)
                        {
                            int intNoOfEntries = tbx24TestTimePrimary.Text.Trim().Length;
                            int intAppendwithZeros = 4 - intNoOfEntries;

                            for (int i = 0; i < intAppendwithZeros; i++)
                            {
                                sbAccountCode.Append("0");
                            }
                            sbAccountCode.Append(aAccountCode);

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = sbAccountCode.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc = sbAccountCode.ToString();
                            tbx24TestTimePrimary.Text = sbAccountCode.ToString();
                        }

                    }
                    else
                    {
                        // Entries of four or more characters are stored trimmed but otherwise as
                        // typed.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = tbx24TestTimePrimary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc = tbx24TestTimePrimary.Text.Trim();
                    }

                }
                #endregion
            }

            catch (Exception)
            {
            }

            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Account Code on Primary Central
        /// </summary>
        private void tbxAccountCodePrimary_Leave(object sender, EventArgs e)
        {
            // Follows the same pattern as the test-time handler. ValidateInput decides whether the
            // account code is accepted, and a rejected code is reset to "0000" in the box only.
            try
            {
                #region ValueCheck

                if (boolForFirstTimeLoading == true)
                {
                    if (tbxAccountCodePrimary.Text != null)
                    {
                        string strAccountCode = tbxAccountCodePrimary.Text.Trim();
                        bool boolIsAccountCode = ValidateInput(strAccountCode);


                        if (boolIsAccountCode == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0000 to FFFF", "Primary Account Code", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolIsAccountCode = true;
                            tbxAccountCodePrimary.Text = "0000";
                            return;
                        }
                    }

                    // Short codes are left-padded with zeros, so "1A" becomes "001A". Letters keep
                    // the case they were typed in, because nothing here upper-cases them.
                    if (tbxAccountCodePrimary.Text.Trim().Length < 4)
                    {
                        StringBuilder sbAccountCode = new StringBuilder();

                        char[] aAccountCode = tbxAccountCodePrimary.Text.Trim().ToCharArray();

                        if (tbxAccountCodePrimary.Text.Trim().Length < 4)
                        {
                            int intNoOfEntries = tbxAccountCodePrimary.Text.Trim().Length;
                            int intAppendwithZeros = 4 - intNoOfEntries;

                            for (int i = 0; i < intAppendwithZeros; i++)
                            {
                                sbAccountCode.Append("0");
                            }
                            sbAccountCode.Append(aAccountCode);

                            // Value and description always receive the same padded string.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = sbAccountCode.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = sbAccountCode.ToString();
                            tbxAccountCodePrimary.Text = sbAccountCode.ToString();
                        }

                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = tbxAccountCodePrimary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = tbxAccountCodePrimary.Text.Trim();
                    }

                }
                #endregion
            }
            catch (Exception)
            {
            }
            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Sets Event Code Library for Primary Central if Communication Format 
        /// is Changed from Adevmo Contact Id to SIA DCS 20
        /// Or from SIA DCS 20 to Adevmo Contact Id
        /// </summary>
        private void changeEventCodesForPrimary()
        {
            // For each zone index i, it takes the zone's zoneFunction value and looks for it among
            // eventCodes.zones[i].alarmCode.udtDefault. The matching entry's strDesc is written
            // into row i of the primary zone grid. This needs eventCodes.zones, zonesRestoral and
            // the grid rows to have at least as many entries as inputOutput.zone. If not, the
            // exception is swallowed and rows after the failing index keep their old text.
            try
            {
                // Format code "2" is the code the format handler stores for ADEMCO CONTACT ID. In
                // that case only the alarm column is filled. Every other format also fills the
                // restoral column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    #region Zone Events

                    for (int intMainIndex = 0; intMainIndex < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intMainIndex++)
                    {
                        string strValueToBeMatched = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intMainIndex].zoneFunction.strFeatureValue; 

                        // Only the first matching default is used because of the break. A zone
                        // with no match keeps whatever its cell already held.
                        for (int intSubIndex = 0; intSubIndex < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault.Length; intSubIndex++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault[intSubIndex].strVal == strValueToBeMatched)
                            {
                                gridZoneEventsOnPrimary.Rows[intMainIndex].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault[intSubIndex].strDesc;
                                break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Zone Events

                    for (int intMainIndex = 0; intMainIndex < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intMainIndex++)
                    {
                        string strValueToBeMatched = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intMainIndex].zoneFunction.strFeatureValue;

                        for (int intSubIndex = 0; intSubIndex < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault.Length; intSubIndex++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault[intSubIndex].strVal == strValueToBeMatched)
                            {
                                gridZoneEventsOnPrimary.Rows[intMainIndex].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intMainIndex].alarmCode.udtDefault[intSubIndex].strDesc;
                                break;
                            }
                        }
                    }

                    // A second pass over the same zones fills ColAlarmRestoralPrimary from the
                    // zonesRestoral defaults, using the same first-match rule.
                    for (int intMainIndex = 0; intMainIndex < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intMainIndex++) 
                    {
                        string strValueToBeMatched = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intMainIndex].zoneFunction.strFeatureValue;
                        
                        for (int intSubIndex = 0; intSubIndex < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intMainIndex].alarmCode.udtDefault.Length; intSubIndex++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intMainIndex].alarmCode.udtDefault[intSubIndex].strVal == strValueToBeMatched)
                            {
                                gridZoneEventsOnPrimary.Rows[intMainIndex].Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intMainIndex].alarmCode.udtDefault[intSubIndex].strDesc;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Communication Format on Primary Central
        /// </summary>
        private void cbxCommPrimaryCentral_TextChanged(object sender, EventArgs e)
        {
            // Repaints the form before the event code reload starts.
            this.Refresh();
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
                // boolCommPrimaryChanged stays true while the reload runs. It is cleared at the
                // end or on a failed load.
                boolCommPrimaryChanged = true;
                
                lblOnPrimaryEvents.Text = "Loading event codes for " + cbxCommPrimaryCentral.Text.Trim() + " communication format";
                
                // The format text sets the stored code: "ADEMCO CONTACT ID" gives "2" and "SIA DCS
                // 20" gives "1". Any other text gives "0" with the description "SIA DCS 8".
                if (cbxCommPrimaryCentral.Text == "ADEMCO CONTACT ID")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";

                    // The manager reloads event codes into udtFACPForDataPopulation, which it
                    // receives by ref, using the new format code, the revision ID and the
                    // "Primary" tag. A non-zero return means failure. The new format code has
                    // already been written to the configuration at that point, and it stays there
                    // after the early return.
                    int intErrorID = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation,
                                                                                     udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue,
                                                                                     udtFACPForDataPopulation.intRevisionID, "Primary");

                    if (intErrorID != 0)
                    {
                        MessageBox.Show("Unable to load event codes for " + cbxCommPrimaryCentral.Text.Trim() + " communication format.");
                        boolCommPrimaryChanged = false;
                        this.lblOnPrimaryEvents.Text = "";
                        return;
                    }

                    // Order matters here. The grids are refilled first, then
                    // fillEventsCodesForPrimaryAdemco limits input to 4 characters and hides the
                    // restoral columns, and last changeEventCodesForPrimary writes the default
                    // alarm descriptions into the zone rows.
                    fillEventCodesPrimaryAdemco();

                    fillEventsCodesForPrimaryAdemco();

                    //Set Event Codes Which are Default for Ademco Contact ID

                    changeEventCodesForPrimary();

                    // CentralStationResolutionHelper can also have run inside
                    // fillEventsCodesForPrimaryAdemco when boolStyle is true, so it may run twice
                    // on this path.
                    if (_800_600Set) CentralStationResolutionHelper();

                    this.lblOnPrimaryEvents.Text = "";
                    // fillEventsCodesForPrimaryAdemco has already made these grids fully
                    // read-only. These lines also lock the leading columns one by one.
                    gridNacEvents.Columns[0].ReadOnly = true;
                    gridZoneEventsOnPrimary.Columns[0].ReadOnly = true;
                    gridZoneEventsOnPrimary.Columns[1].ReadOnly = true;
                    gridUploadDownLoadOnPrimaryEvents.Columns[0].ReadOnly = true;
                    gridSystemEvents.Columns[0].ReadOnly = true;
                }
                else 
                    if (cbxCommPrimaryCentral.Text == "SIA DCS 20")
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 20";

                        // The same load-and-check step as the Ademco branch, using format code
                        // "1".
                        int intErrorID = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation,
                                                                                         udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue,
                                                                                         udtFACPForDataPopulation.intRevisionID, "Primary");

                        if (intErrorID != 0)
                        {
                            MessageBox.Show("Unable to load event codes for " + cbxCommPrimaryCentral.Text.Trim() + " communication format.");
                            boolCommPrimaryChanged = false;
                            this.lblOnPrimaryEvents.Text = "";
                            return;
                        }
                     
                        // For SIA formats, fillEventsCodeForPrimarySIA widens the grids and shows
                        // the restoral columns. It does not set ReadOnly itself, which is why the
                        // whole grids are locked here afterwards.
                        fillEventCodesPrimarySIA();

                        fillEventsCodeForPrimarySIA();

                        //Set Event Codes Which are Default for SIA DCS
                        changeEventCodesForPrimary();

                        if (_800_600Set) CentralStationResolutionHelper();

                        gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                        gridSystemEvents.ReadOnly = true;
                        gridZoneEventsOnPrimary.ReadOnly = true;
                        gridNacEvents.ReadOnly = true;

                        this.lblOnPrimaryEvents.Text = "";

                        
                    }
                    else
                    {
                        // Any text other than the two named formats falls through to code "0",
                        // "SIA DCS 8".
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "0";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 8";

                        int intErrorID = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation,
                                                                                         udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue,
                                                                                         udtFACPForDataPopulation.intRevisionID, "Primary");

                        // On a failed load this branch only resets the flag and returns. It shows
                        // no message and leaves the loading text in lblOnPrimaryEvents.
                        if (intErrorID != 0)
                        {
                            boolCommPrimaryChanged = false;
                            return;
                        }

                        // Uses the same SIA fill and grid setup as the SIA DCS 20 branch.
                        fillEventCodesPrimarySIA();

                        fillEventsCodeForPrimarySIA();

                        //Set Event Codes Which are Default for SIA DCS
                        changeEventCodesForPrimary();

                        if (_800_600Set) CentralStationResolutionHelper();

                        gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                        gridSystemEvents.ReadOnly = true;
                        gridZoneEventsOnPrimary.ReadOnly = true;
                        gridNacEvents.ReadOnly = true;

                        this.lblOnPrimaryEvents.Text = "";

                        
                    }



                
                    // Reached after whichever branch completed. It clears the status label and
                    // ends the reload state.
                    this.lblOnPrimaryEvents.Text = "";
                boolCommPrimaryChanged = false;
            }
        }

        /// <summary>
        /// Fill event codes library grid for ademco contact id to primary central
        /// </summary>
        private void fillEventsCodesForPrimaryAdemco()
        {
            // Each loop casts every column to DataGridViewTextBoxColumn, so each column in these
            // four grids must be a text box column. No try wraps these loops, so an
            // InvalidCastException would reach the caller.
            foreach (DataGridViewTextBoxColumn tbxColumn in gridZoneEventsOnPrimary.Columns)
            {
                // Ademco codes are limited to 4 characters. The SIA version allows 5.
                tbxColumn.MaxInputLength = 4;
            }

            foreach (DataGridViewTextBoxColumn tbxColumn in gridSystemEvents.Columns)
            {
                tbxColumn.MaxInputLength = 4;

            }

            foreach (DataGridViewTextBoxColumn tbxColumn in gridNacEvents.Columns)
            {
                tbxColumn.MaxInputLength = 4;

            }

            foreach (DataGridViewTextBoxColumn tbxColumn in gridUploadDownLoadOnPrimaryEvents.Columns)
            {
                tbxColumn.MaxInputLength = 4;

            }

            // The restoral columns are hidden and the grids are narrowed to match. Each group box
            // is set about 20 pixels wider than the grid it holds.
            gridZoneEventsOnPrimary.Columns["ColAlarmRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColDisableRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColFaultRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColZoneMaintenaceRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Width = 487;
            gbxPrimaryZonesEventsCode.Width = 507;
            gridSystemEvents.Columns["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Visible = false;
            gridSystemEvents.Width = 268;
            gbxSystemEventsOnPrimary.Width = 288;
            gridNacEvents.Columns["ColRestoralCodeOnNacOnPrimaryEventsCode"].Visible = false;
            gridNacEvents.Width = 293;
            gbxNacOnPrimary.Width = 312;
            gridUploadDownLoadOnPrimaryEvents.Columns["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Visible = false;
            gridUploadDownLoadOnPrimaryEvents.Width = 293;
            gbxUploadEventsOnPrimary.Width = 313;

            // Unlike the SIA version, this call does not depend on boolForFirstTimeLoading.
            if (boolStyle == true)
            {
                CentralStationResolutionHelper();
            }

            // All four primary event grids become fully read-only.
            gridZoneEventsOnPrimary.ReadOnly = true;
            gridSystemEvents.ReadOnly = true;
            gridNacEvents.ReadOnly = true;
            gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
        }

        /// <summary>
        /// Fill Event Codes Library grid for SIA DCS20 to primary central
        /// </summary>
        private void fillEventsCodeForPrimarySIA()
        {
            // The SIA layout allows 5-character codes, shows the restoral columns and widens each
            // grid and its group box.
            foreach (DataGridViewTextBoxColumn tbxColumn in gridZoneEventsOnPrimary.Columns)
            {
                tbxColumn.MaxInputLength = 5;
            }

            foreach (DataGridViewTextBoxColumn tbxColumn in gridSystemEvents.Columns)
            {
                tbxColumn.MaxInputLength = 5;

            }

            foreach (DataGridViewTextBoxColumn tbxColumn in gridNacEvents.Columns)
            {
                tbxColumn.MaxInputLength = 5;

            }
            foreach (DataGridViewTextBoxColumn tbxColumn in gridUploadDownLoadOnPrimaryEvents.Columns)
            {
                tbxColumn.MaxInputLength = 5;

            }

            gridZoneEventsOnPrimary.Columns["ColAlarmRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColDisableRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColFaultRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColZoneMaintenaceRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Width = 776;
            gbxPrimaryZonesEventsCode.Width = 792;
            gridSystemEvents.Columns["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Visible = true;
            gridSystemEvents.Width = 355;
            gbxSystemEventsOnPrimary.Width = 375;
            gridNacEvents.Columns["ColRestoralCodeOnNacOnPrimaryEventsCode"].Visible = true;
            
            gridNacEvents.Width = 381;
            gbxNacOnPrimary.Width = 401;
            gridUploadDownLoadOnPrimaryEvents.Columns["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Visible = true;
            gridUploadDownLoadOnPrimaryEvents.Width = 381;
            gbxUploadEventsOnPrimary.Width = 401;

            // The format handler calls this only while boolForFirstTimeLoading is true, so this
            // call is skipped on that path. There the handler's own _800_600Set check decides
            // whether CentralStationResolutionHelper runs.
            if (boolStyle == true && boolForFirstTimeLoading != true)
            {
                CentralStationResolutionHelper();
            }
        }

        /// <summary>
        ///  Phone Number on Primary Central
        /// </summary>
        private void tbxPhoneprimaryCentral_Leave(object sender, EventArgs e)
        {
            // The phone number follows the same try/finally pattern. ValidateInput rejects the
            // entry, and a rejected entry is reset to twenty 'F' characters in the box only.
            try
            {
                #region ValueCheck

                if (boolForFirstTimeLoading == true)
                {
                    if (tbxPhoneprimaryCentral.Text != null)
                    {
                        string strPhoneNumberPrimary = tbxPhoneprimaryCentral.Text.Trim();
                        bool boolIsPhoneNumberPrimary = ValidateInput(strPhoneNumberPrimary);

                        if (boolIsPhoneNumberPrimary == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 00000000000000000000 to FFFFFFFFFFFFFFFFFFFF.", "Primary Phone Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolIsPhoneNumberPrimary = true;
                            tbxPhoneprimaryCentral.Text = "FFFFFFFFFFFFFFFFFFFF";
                            return;
                        }
                    }

                    // Numbers shorter than 20 characters are padded on the right with 'F'. For
                    // example, the 7 characters "5551234" become "5551234" followed by 13 'F'
                    // characters. Entries of 20 or more characters are stored trimmed as typed,
                    // without upper-casing.
                    if (tbxPhoneprimaryCentral.Text.Trim().Length < 20)
                    {
                        StringBuilder sbPhoneNumber = new StringBuilder();

                        // The text is upper-cased before padding, so the stored value and the box
                        // both show capital letters.
                        tbxPhoneprimaryCentral.Text = tbxPhoneprimaryCentral.Text.ToUpper();

                        char[] aPhoneNumber = tbxPhoneprimaryCentral.Text.Trim().ToCharArray();

                        if (tbxPhoneprimaryCentral.Text.Trim().Length < 20)
                        {
                            int intNoOfEntries = tbxPhoneprimaryCentral.Text.Trim().Length;
                            int intAppendwithZeros = 20 - intNoOfEntries;
                            // Here the typed digits come first and the filler goes after them,
                            // unlike the account code and test time, which are zero-padded in
                            // front.
                            sbPhoneNumber.Append(aPhoneNumber);
                            

                            for (int i = 0; i < intAppendwithZeros; i++)
                            {
                                sbPhoneNumber.Append('F');                                    
                            }

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = sbPhoneNumber.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValueDesc = sbPhoneNumber.ToString();
                            tbxPhoneprimaryCentral.Text = sbPhoneNumber.ToString();
                        }

                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = tbxPhoneprimaryCentral.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValueDesc = tbxPhoneprimaryCentral.Text.Trim();
                    }

                }
                #endregion
            }

            catch (Exception)
            {
            }

            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Reporting Backup Central
        /// </summary>
        private void cbxBackupCentral_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Backup Only" gives "0", "Both" gives "1" and "First Available" gives "2". Other
            // text leaves backupReporting unchanged, although boolValueUpdated is still set.
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
                
                if (cbxBackupCentral.Text == "Backup Only")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "Backup Only";
                }

                else if (cbxBackupCentral.Text == "Both")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "Both";
                }

                else if (cbxBackupCentral.Text == "First Available")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "First Available";
                }
            }
        }

        /// <summary>
        /// Trouble Call Limit
        /// </summary>
        private void tbxTroublecallLimit_Leave(object sender, EventArgs e)
        {
            // The trouble call limit must be a number from 0 to 99 and is stored as two
            // characters. Non-numeric input, an empty entry and values above 99 all reset the box
            // to "00" without storing anything.
            try
            {
                #region ValueCheck

                if (boolForFirstTimeLoading == true)
                {
                    string strAccountCode;
                    if (tbxTroublecallLimit.Text != null)
                    {
                        strAccountCode = tbxTroublecallLimit.Text.Trim();

                        char[] aTroubleCallLimit = strAccountCode.ToCharArray();
                        bool boolIsCharArrayNumeric = ValidateNumeric(aTroubleCallLimit);

                        if (boolIsCharArrayNumeric == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0 to 99.", "Trouble Call Limit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolIsCharArrayNumeric = true;
                            tbxTroublecallLimit.Text = "00";
                            return;

                        }
                    }

                    if (tbxPhoneprimaryCentral.Text != null)
                    {
                        StringBuilder sbTroubleCallLimit = new StringBuilder();
                        strAccountCode = tbxTroublecallLimit.Text.Trim();
                        if (strAccountCode.Length == 0)
                        {
                            tbxTroublecallLimit.Text = "00";
                            lblConte.Text = "Valid values are between\n00 To 99.\nMax input is 2 characters.\nIn case of invalid input\nValue will be defaulted.";
                            return;
                        }
                        // The trimmed text is parsed. An overflow from int.Parse is swallowed by
                        // the outer catch.
                        int intTroubleCall = int.Parse(strAccountCode);

                        if (intTroubleCall > 99)
                        {
                            tbxTroublecallLimit.Text = "00";
                            lblConte.Text = "Valid values are between\n00 To 99.\nMax input is 2 characters.\nIn case of invalid input\nValue will be defaulted.";
                            return;
                        }

                        // A single digit gets one leading zero, so "7" is stored as "07".
                        // Two-digit entries are stored as typed.
                        if (strAccountCode.Length < 2)
                        {
                            sbTroubleCallLimit.Append("0");
                            sbTroubleCallLimit.Append(strAccountCode);
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValueDesc = sbTroubleCallLimit.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = sbTroubleCallLimit.ToString();
                            tbxTroublecallLimit.Text = sbTroubleCallLimit.ToString();
                        }
                        else
                        {
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValueDesc = tbxTroublecallLimit.Text.Trim();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = tbxTroublecallLimit.Text.Trim();
                        }
                    }

                }
                #endregion
            }

            catch (Exception)
            {
            }

            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// DACT Enable or Disable
        /// </summary>
        private void cbxDACTEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Enable" stores "1"/"Enable", sets boolDactEnable and enables the six DACT
            // navigation buttons. Any other text stores "0"/"Disable" and disables the same six
            // buttons.
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;

                if (cbxDACTEnable.Text == "Enable")
                {
                    boolDactEnable = true;
                    boolDactEnable = true;
                    btnCentralStation.Enabled = true;
                    btnPrimary.Enabled = true;
                    btnPrimaryEvent.Enabled = true;
                    btnSecondary.Enabled = true;
                    btnSecondaryEvent.Enabled = true;
                    btnServiceTerminal.Enabled = true;
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc = "Enable";
                }

                else
                {
                    boolDactEnable = false;
                    btnCentralStation.Enabled = false;
                    btnPrimary.Enabled = false;
                    btnPrimaryEvent.Enabled = false;
                    btnSecondary.Enabled = false;
                    btnSecondaryEvent.Enabled = false;
                    btnServiceTerminal.Enabled = false;
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc = "Disable";
                }
            }
        }

        /// <summary>
        /// First Five Validations
        /// </summary>
        private bool gridFirstFiveValidationsForCustomLabel(string strToBeChecked)
        {
            // Returns true for any non-null string, because intLength is computed but never
            // compared. A null argument makes ToCharArray throw, and the catch turns that into
            // false.
            try
            {
                int intLength;

                char[] aToBeChecked = strToBeChecked.ToCharArray();

                intLength = aToBeChecked.Length;                

                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// First Five KeyPress Check
        /// </summary>
        private void gridZoneFirstFive_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets through letters, digits, control keys, whitespace, '(', '&', the apostrophe
                // and '%'. Any other keystroke is marked Handled, so the grid cell never receives
                // it.
                if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar) || e.KeyChar.Equals('(') || e.KeyChar.Equals('&') || e.KeyChar.Equals('\t')
                    || e.KeyChar.Equals('\'') || e.KeyChar.Equals('%')))
                {
                    e.Handled = true;
                   
                   
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Last Five KeyPress Check
        /// </summary>
        private void gridZoneLastFive_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Uses the same allowed character set as the first-five handler.
                if (!(Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar) || e.KeyChar.Equals('(') || e.KeyChar.Equals('&') || e.KeyChar.Equals('\t')
                    || e.KeyChar.Equals('\'') || e.KeyChar.Equals('%')))
                {
                    e.Handled = true;
                    return;
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  Disable Editing On Silence to Co-current if Silanceable is Disable
        ///  Disable Editing On Non-Silenceable if Silenceable is Disable
        /// </summary>
        private void gridNacValidation(int intRowIndex, int intColumnIndex)
        {
            // Runs only for column index 1 and only while boolForFirstTimeLoading is true. If the
            // row's Enable cell reads "DISABLE" in any letter case, the Silenceable, Co,
            // Silence_Inhibit1 and Auto_Silence cells are greyed and locked. Otherwise they are
            // unlocked. A null cell Value throws NullReferenceException, which the inner catch
            // does not handle, so the outer catch swallows it.
            try
            {
                if (boolForFirstTimeLoading == true)
                {
                    if (intColumnIndex == 1)
                    {
                        try
                        {
                            if (gridNacIpOp["Enable", intRowIndex].Value.ToString().ToUpper() == "DISABLE")
                            {
                                gridNacIpOp["Silenceable", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Silenceable", intRowIndex].Style.ForeColor = Color.Gray;

                                gridNacIpOp["Co", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Co", intRowIndex].Style.ForeColor = Color.Gray;

                                gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Gray;
                                
                                gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Gray;

                                // The Enable cell stays editable in both branches so the row can
                                // be switched back.
                                gridNacIpOp["Enable", intRowIndex].ReadOnly = false;
                            }
                            else
                            {
                                gridNacIpOp["Silenceable", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Silenceable", intRowIndex].Style.ForeColor = Color.Black;

                                gridNacIpOp["Co", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Co", intRowIndex].Style.ForeColor = Color.Black;

                                gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Black;

                                gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Black;

                                gridNacIpOp["Enable", intRowIndex].ReadOnly = false;

                                    // An enabled row whose Silenceable cell reads exactly
                                    // "Non-Silenceable" locks Silence_Inhibit1 and Auto_Silence
                                    // again, right after the general unlock above.
                                    if (gridNacIpOp["Silenceable", intRowIndex].Value.ToString() == "Non-Silenceable")
                                    {
                                        gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = true;
                                        gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Gray;

                                        gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = true;
                                        gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        
                                        gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = false;
                                        gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Black;

                                        gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = false;
                                        gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Black;
                                    }
                            }
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Service Terminal Functions

        /// <summary>
        /// Fills Label With Related Information
        /// </summary>
        private void tbxNoOfRingsOnService_Enter(object sender, EventArgs e)
        {
            lblConte.Text = "";
        }

        /// <summary>
        /// Fills Label With Related Information Checks For Integer
        /// </summary>
        private void tbxNoOfRingsOnService_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only numeric and control characters. An accepted key also shows the 0 to 25
            // range hint in the help label.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
                lblConte.Text = "Valid values are between\n0 to 25.\nMax input length is 2.\n\nIn case of invalid input, value will\nbe defaulted.";
        }

        /// <summary>
        /// Stores the trimmed ring count text as both value and description. Unlike the DACT
        /// handlers, it does not check boolForFirstTimeLoading or the range, and it does not pad.
        /// </summary>
        private void tbxNoOfRingsOnService_Leave_1(object sender, EventArgs e)
        {
            lblConte.Text = "";

            udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = tbxNoOfRingsOnService.Text.Trim();
            udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = tbxNoOfRingsOnService.Text.Trim();
        }

        #endregion
    }
}
