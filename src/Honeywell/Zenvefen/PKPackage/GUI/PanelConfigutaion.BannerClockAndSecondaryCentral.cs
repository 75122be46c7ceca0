/*
 * Event handlers and helpers of the PanelConfigutaion form copy control values into
 * udtFACPForDataPopulation.ConfigData, storing each setting as a strFeatureValue code with a
 * matching strFeatureValueDesc text. The settings covered are daylight saving, the banner, the
 * clock format and the primary and secondary central station phone lines. The selection and group
 * box handlers act only when boolForFirstTimeLoading is true, and then set boolValueUpdated. The
 * phone number, test time and account code Leave handlers validate the text, pad it to a fixed
 * width and write the result back into the box. Changing the secondary communication format
 * reloads event codes through udtManagerForFillingFACP, fills and lays out the four secondary
 * event grids, and finally writes per-zone alarm descriptions by zone function. strBanner1 and
 * strBanner2 carry banner text between the banner box and the display selector, and lblConte is a
 * shared hint label that several handlers clear.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Mirrors the daylight-saving check box into the config as "1"/"Enable" or "0"/"Disable",
        /// and enables the four start and end month and week combo boxes only while saving is on.
        /// While boolForFirstTimeLoading is false nothing happens, so setting Checked from code in
        /// that state neither marks the form changed nor toggles the combo boxes.
        /// </summary>
        private void chkbx_Enable_OnSyatemSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (chkbx_Enable_OnSyatemSettings.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc = "Enable";
                    cbx_EMonth_System.Enabled = true;
                    cbx_EWeek_System.Enabled = true;
                    cbx_SMonth_System.Enabled = true;
                    cbx_SWeek_System.Enabled = true;
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc = "Disable";
                    cbx_EMonth_System.Enabled = false;
                    cbx_EWeek_System.Enabled = false;
                    cbx_SMonth_System.Enabled = false;
                    cbx_SWeek_System.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Switches the banner between factory and user mode. "Factory" clears and locks both text
        /// boxes and stores "1". Any other combo text counts as user mode: it stores "0"/"User",
        /// refills both boxes from strBanner1 and strBanner2 and moves focus to the first one.
        /// </summary>
        private void cbxBannerDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxBannerDisplay.Text == "Factory")
                {
                    tbxBannerText.Text = "";
                    tbxBannerText2.Text = "";
                    tbxBannerText.ReadOnly = true;
                    tbxBannerText2.ReadOnly = true;
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc = "Factory";
                }
                else
                {
                    // strBanner1 holds the value last accepted by tbxBannerText_Leave,
                    // right-padded with spaces to 20 characters, so returning to user mode brings
                    // back that text including its padding.
                    tbxBannerText.Text = strBanner1;
                    tbxBannerText2.Text = strBanner2;
                    // The first line is blanked when it equals the fixed default banner text
                    // exactly, so the user starts from an empty box instead of the factory
                    // wording.
                    if (tbxBannerText.Text == "Honeywell Life Safety")
                    {
                        tbxBannerText.Text = "";
                    }
                    tbxBannerText.ReadOnly = false;
                    tbxBannerText2.ReadOnly = false;
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc = "User";
                    tbxBannerText.Focus();
                }
            }
        }

        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace, control character or
        /// underscore, and -1 at the first character outside that set. An empty string passes with
        /// 0, and a null argument throws inside the try and becomes -1. For example "Lobby_2" gives
        /// 0, while "Lobby-2" stops at '-' and gives -1.
        /// </summary>
        private int inPutCheckerDigitAndLettersWhiltespaceBanner(string strToBeCheck)
        {
            try
            {
                char[] chrToBeChecked = strToBeCheck.ToCharArray();
                int intLengthToBeChecked = chrToBeChecked.Length;
                for (int intCounterToCheck = 0; intCounterToCheck < intLengthToBeChecked; intCounterToCheck++)
                {
                    if (!char.IsLetterOrDigit(chrToBeChecked[intCounterToCheck]) && !char.IsWhiteSpace(chrToBeChecked[intCounterToCheck]) && !char.IsControl(chrToBeChecked[intCounterToCheck]) && chrToBeChecked[intCounterToCheck] != '_')
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Validates the first banner line when focus leaves it and keeps the accepted text in
        /// strBanner1. The check runs on the trimmed text, but the stored copy is the untrimmed
        /// text right-padded with spaces to 20 characters; text of 20 or more characters is stored
        /// unchanged. Unlike the selection handlers it does not look at boolForFirstTimeLoading or
        /// set boolValueUpdated.
        /// </summary>
        private void tbxBannerText_Leave(object sender, EventArgs e)
        {
            if (tbxBannerText.Text != null)
            {
                int intResultOfBannerTextValidity = inPutCheckerDigitAndLettersWhiltespaceBanner(tbxBannerText.Text.Trim());
                if (intResultOfBannerTextValidity == -1)
                {
                    MessageBox.Show("Invalid value found please enter valid value", "Banner Text 1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On rejection the box is emptied and reselected, and strBanner1 keeps its
                    // previous value.
                    tbxBannerText.Text = "";
                    tbxBannerText.Select();
                }
                else
                {
                    if (tbxBannerText.Text.Length < 20)
                    {
                        strBanner1 = tbxBannerText.Text;
                        // Padding example: "Main Hall" is 9 characters, so the loop runs from 9 to
                        // 19 and appends 11 spaces, giving a 20-character strBanner1.
                        int intDiffToAdd = tbxBannerText.Text.Length;
                        for (int intCounter = intDiffToAdd; intCounter < 20; intCounter++)
                        {
                            strBanner1 = strBanner1 + " ";
                        }
                    }
                    else
                    {
                        strBanner1 = tbxBannerText.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Records the trimmed text present when focus arrives in strBannerEnter, and clears
        /// lblConte, which the KeyPress handler may fill while the user types.
        /// </summary>
        private void tbxBannerText_Enter(object sender, EventArgs e)
        {
            strBannerEnter = tbxBannerText.Text.Trim();
            lblConte.Text = "";
        }

        /// <summary>
        /// Filters keystrokes in the first banner box with the same character rule as
        /// inPutCheckerDigitAndLettersWhiltespaceBanner. Typed input therefore already satisfies
        /// the check that the Leave handler repeats on the whole text.
        /// </summary>
        private void tbxBannerText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hint appears only when the stored banner display value is "0", which
            // cbxBannerDisplay_SelectedIndexChanged writes for user mode.
            if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "0")
                lblConte.Text = "No special characters allowed\nmax input length is 20";
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && e.KeyChar != '_')
            {
                // Setting Handled drops the key. Control characters stay allowed, so keys such as
                // Backspace still edit the text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the clock format when focus leaves the clock group box rather than on each radio
        /// change, so the config follows the radio buttons only once the user moves on. The 12-hour
        /// button gives "0"/"12 Hour"; any other state, including neither button checked, gives
        /// "1"/"24 Hour".
        /// </summary>
        private void gbxClockSystem_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (rad12System.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc = "12 Hour";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc = "24 Hour";
                }
            }
        }

        /// <summary>
        /// Stores the secondary phone line settings when focus leaves its group box. Touch tone
        /// stores "2" and leaves makeBreakRatio as it was. Rotary stores "1" and also stores the
        /// make/break ratio: "4" for 67/33, otherwise "1" for 60/40.
        /// </summary>
        private void gbxPhoneLine2_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radTouchToneSecondary.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc = "Touch Tone";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc = "Rotary";
                    if (rad67_33Secondary.Checked)
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = "4";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 67/33";
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 60/40";
                    }
                }
                // Line supervision is a single centralStation field rather than a secondaryPhone
                // one: enabled is stored as "0" and disabled as "2".
                if (radPhoneLineEnable.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc = "Enabled";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc = "Disabled";
                }
            }
        }

        /// <summary>
        /// Fills the zone alarm description column of gridSecondaryEvents from the secondary event
        /// code table. For each zone index i it reads the zone's function value, finds the first
        /// entry in eventCodes.zones[i].alarmCode.udtDefault whose strVal equals it, and writes
        /// that entry's strDesc into row i; a zone with no match keeps its current cell. The method
        /// relies on grid row i and event code entry i existing for every zone, and any exception
        /// is shown in a message box with its full text.
        /// </summary>
        private void changeEventCodesForSecondary()
        {
            try
            {
                // Format value "2" gets alarm codes only, which matches
                // fillEventCodesForAdemcoSecondary hiding the restoral columns. Every other format
                // also fills the restoral column in the second pass below.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    for (int intCounter = 0; intCounter < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intCounter++)
                    {
                        string strZonesFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intCounter].zoneFunction.strFeatureValue;
                        for (int intCounterForDesc = 0; intCounterForDesc < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault.Length; intCounterForDesc++)
                        {
                            // Example: if zone 3 has function "5" and its udtDefault entries carry
                            // strVal "1", "5", "5", the second entry's strDesc is written and
                            // break stops the scan before the third.
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault[intCounterForDesc].strVal == strZonesFunction)
                            {
                                gridSecondaryEvents.Rows[intCounter].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault[intCounterForDesc].strDesc;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (int intCounter = 0; intCounter < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intCounter++)
                    {
                        string strZonesFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intCounter].zoneFunction.strFeatureValue;
                        for (int intCounterForDesc = 0; intCounterForDesc < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault.Length; intCounterForDesc++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault[intCounterForDesc].strVal == strZonesFunction)
                            {
                                gridSecondaryEvents.Rows[intCounter].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intCounter].alarmCode.udtDefault[intCounterForDesc].strDesc;
                                break;
                            }
                        }
                    }
                    // Repeats the same lookup against zonesRestoral and writes the restoral code
                    // column, which fillEventCodesInGUIForSIASecondary makes visible.
                    for (int intCounter = 0; intCounter < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intCounter++)
                    {
                        string strZonesFunction = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intCounter].zoneFunction.strFeatureValue;
                        for (int intCounterForDesc = 0; intCounterForDesc < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intCounter].alarmCode.udtDefault.Length; intCounterForDesc++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intCounter].alarmCode.udtDefault[intCounterForDesc].strVal == strZonesFunction)
                            {

                                gridSecondaryEvents.Rows[intCounter].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intCounter].alarmCode.udtDefault[intCounterForDesc].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        /// <summary>
        /// Reloads the secondary event codes when the communication format text changes. Each
        /// branch writes the format value and description, then asks
        /// udtManagerForFillingFACP.fillFACPwithEventCodes to refill the config for that value, the
        /// revision and "Secondary". It then runs the grid fill method, the column layout method
        /// and changeEventCodesForSecondary in that order, so the per-zone descriptions are written
        /// last over the freshly filled grids. this.Enabled is set to true at the end on every
        /// path, including when boolForFirstTimeLoading is false and nothing else runs.
        /// </summary>
        private void cbxCommFormatforSecondary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                // Refresh repaints pending form changes before the event codes load.
                this.Refresh();
                lblOnSecondaryEvents.Text = "Loading event codes for " + cbxCommFormatforSecondary.Text.Trim() + " communication format";
                if (boolForFirstTimeLoading)
                {
                    boolValueUpdated = true;
                    // boolCommSecondaryChanged stays true for the whole reload and is reset to
                    // false at the end; a failed fill resets it early.
                    boolCommSecondaryChanged = true;
                    if (cbxCommFormatforSecondary.Text == "ADEMCO CONTACT ID")
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "2";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        // A nonzero result means the fill failed. The message is shown and the
                        // grid steps below still run on whatever the config now holds.
                        int intResult = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        if (intResult != 0)
                        {
                            MessageBox.Show("Exception in Filling Event Codes");
                            lblOnSecondaryEvents.Text = "";
                            boolCommSecondaryChanged = false;
                        }
                        fillEventCodesSecondaryAdemco();
                        fillEventCodesForAdemcoSecondary();
                        changeEventCodesForSecondary();
                        // CentralStationResolutionHelper runs here only when _800_600Set is true;
                        // the layout methods may also call it, depending on boolStyle.
                        if (_800_600Set)
                            CentralStationResolutionHelper();
                        lblOnSecondaryEvents.Text = "";
                        // For this format only individual description and zone columns are marked
                        // read-only here, after fillEventCodesForAdemcoSecondary has already set
                        // the four grids read-only as a whole.
                        ColEventDescriptionOnSecondaryEnevtCodes.ReadOnly = true;
                        ColZoneOnSecondaryEvents.ReadOnly = true;
                        ColZoneDescriptionOnSecondaryEvents.ReadOnly = true;
                        ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.ReadOnly = true;
                        ColEventDescriptionSystemEventsOnSecondaryEventCodes.ReadOnly = true;
                    }
                    else if (cbxCommFormatforSecondary.Text == "SIA DCS 20")
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 20";
                        int intResult = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        if (intResult != 0)
                        {
                            MessageBox.Show("Unable to Fill Event Codes");
                            boolCommSecondaryChanged = false;
                        }
                        fillEventCodesSecondarySIA();
                        fillEventCodesInGUIForSIASecondary();
                        changeEventCodesForSecondary();
                        if (_800_600Set)
                            CentralStationResolutionHelper();
                        gridNacEventsSecondary.ReadOnly = true;
                        gridSecondaryEvents.ReadOnly = true;
                        gridUploadDownLoadSecondary.ReadOnly = true;
                        gridSystemEventsSecondary.ReadOnly = true;
                        lblOnSecondaryEvents.Text = "";
                    }
                    else
                    {
                        // Any text other than the two named formats, including empty text, is
                        // stored as "0"/"SIA DCS 8" and loaded with the same grid methods as "SIA
                        // DCS 20".
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "0";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 8";
                        int intResult = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        if (intResult != 0)
                        {
                            MessageBox.Show("Unable to Fill Event Codes");
                            boolCommSecondaryChanged = false;
                        }
                        fillEventCodesSecondarySIA();
                        fillEventCodesInGUIForSIASecondary();
                        changeEventCodesForSecondary();
                        if (_800_600Set)
                            CentralStationResolutionHelper();
                        lblOnSecondaryEvents.Text = "";
                        gridNacEventsSecondary.ReadOnly = true;
                        gridSecondaryEvents.ReadOnly = true;
                        gridUploadDownLoadSecondary.ReadOnly = true;
                        gridSystemEventsSecondary.ReadOnly = true;
                    }
                    lblOnSecondaryEvents.Text = "";
                    boolCommSecondaryChanged = false;
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Prepares the four secondary event grids for the formats stored as "0" and "1": codes of
        /// up to 5 characters, restoral columns shown, and grids and group boxes widened. Each
        /// foreach casts every column to DataGridViewTextBoxColumn, so a column of another type in
        /// these grids makes the cast throw. Every group box is kept wider than its grid, so a
        /// width change needs both values adjusted together.
        /// </summary>
        private void fillEventCodesInGUIForSIASecondary()
        {
            foreach (DataGridViewTextBoxColumn c in this.gridSecondaryEvents.Columns)
            {
                c.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridNacEventsSecondary.Columns)
            {
                c.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridUploadDownLoadSecondary.Columns)
            {
                c.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridSystemEventsSecondary.Columns)
            {
                c.MaxInputLength = 5;
            }
            gridSecondaryEvents.Columns["ColAlarmRestoralCodeOnSecondaryEvents"].Visible = true;
            gridSecondaryEvents.Columns["ColDisableRestoralOnSecondaryEvents"].Visible = true;
            gridSecondaryEvents.Columns["ColFaultRestoralCodeSecondaryEvents"].Visible = true;
            gridSecondaryEvents.Columns["ColZoneMaintenanceRestoralSecondaryEvents"].Visible = true;
            gridSecondaryEvents.Width = 776;
            gbxSecondaryZonesEventsCode.Width = 792;
            gridNacEventsSecondary.Columns["ColRestoralCodeNacOnSecondaryEnevtCodes"].Visible = true;
            gridNacEventsSecondary.Width = 381;
            gbxNacSecondaryEvents.Width = 401;
            gridUploadDownLoadSecondary.Columns["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Visible = true;
            gridUploadDownLoadSecondary.Width = 381;
            gbxUploadSecondaryEvents.Width = 401;
            gridSystemEventsSecondary.Columns["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Visible = true;
            gridSystemEventsSecondary.Width = 355;
            gbxSystemEventsSecondary.Width = 375;
            // Here the resolution helper runs only when boolStyle is set and
            // boolForFirstTimeLoading is false. During the format change handler the caller runs
            // it instead, when _800_600Set is true.
            if (boolStyle && !boolForFirstTimeLoading)
            {
                CentralStationResolutionHelper();
            }
        }

        /// <summary>
        /// The counterpart for format "2": codes of up to 4 characters, restoral columns hidden,
        /// narrower grids and group boxes, and then all four grids set read-only. It calls
        /// CentralStationResolutionHelper whenever boolStyle is true, without the
        /// boolForFirstTimeLoading condition of the other layout method. Every column must again be
        /// a DataGridViewTextBoxColumn for the casts to succeed.
        /// </summary>
        private void fillEventCodesForAdemcoSecondary()
        {
            foreach (DataGridViewTextBoxColumn c in this.gridSecondaryEvents.Columns)
            {
                c.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridNacEventsSecondary.Columns)
            {
                c.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridUploadDownLoadSecondary.Columns)
            {
                c.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn c in this.gridSystemEventsSecondary.Columns)
            {
                c.MaxInputLength = 4;
            }
            gridSecondaryEvents.Columns["ColAlarmRestoralCodeOnSecondaryEvents"].Visible = false;
            gridSecondaryEvents.Columns["ColDisableRestoralOnSecondaryEvents"].Visible = false;
            gridSecondaryEvents.Columns["ColFaultRestoralCodeSecondaryEvents"].Visible = false;
            gridSecondaryEvents.Columns["ColZoneMaintenanceRestoralSecondaryEvents"].Visible = false;
            gridSecondaryEvents.Width = 487;
            gbxSecondaryZonesEventsCode.Width = 506;
            gridNacEventsSecondary.Columns["ColRestoralCodeNacOnSecondaryEnevtCodes"].Visible = false;
            gridNacEventsSecondary.Width = 293;
            gbxNacSecondaryEvents.Width = 309;
            gridUploadDownLoadSecondary.Columns["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Visible = false;
            gridUploadDownLoadSecondary.Width = 293;
            gbxUploadSecondaryEvents.Width = 313;
            gridSystemEventsSecondary.Columns["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Visible = false;
            gridSystemEventsSecondary.Width = 266;
            gbxSystemEventsSecondary.Width = 286;
            if (boolStyle)
            {
                CentralStationResolutionHelper();
            }
            gridSecondaryEvents.ReadOnly = true;
            gridNacEventsSecondary.ReadOnly = true;
            gridUploadDownLoadSecondary.ReadOnly = true;
            gridSystemEventsSecondary.ReadOnly = true;
        }

        /// <summary>
        /// Validates and normalises the secondary phone number when focus leaves the box, storing
        /// the same 20-character string as both value and description. Text that ValidateInput
        /// rejects is replaced with twenty 'F' characters, and the method returns without touching
        /// the config. Any exception is swallowed, so a failure leaves the stored value unchanged
        /// and shows no message.
        /// </summary>
        private void tbxPhoneNumberSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbxPhoneNumberSecondary.Text != null)
                    {
                        string strToBeChecked = tbxPhoneNumberSecondary.Text.Trim();
                        bool boolCheck = ValidateInput(strToBeChecked);
                        if (boolCheck == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 00000000000000000000 to FFFFFFFFFFFFFFFFFFFF.", "Secondary Phone Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolCheck = true;
                            tbxPhoneNumberSecondary.Text = "FFFFFFFFFFFFFFFFFFFF";
                            return;
                        }
                    }
                    if (tbxPhoneNumberSecondary.Text.Trim().Length < 20)
                    {
                        StringBuilder sbr = new StringBuilder();
                        // Shorter input is uppercased and right-padded with 'F' to 20 characters.
                        // For example "1234" has length 4, so 16 'F' characters are appended,
                        // giving "1234FFFFFFFFFFFFFFFF", which goes into the config and back into
                        // the box.
                        tbxPhoneNumberSecondary.Text = tbxPhoneNumberSecondary.Text.ToUpper();
                        char[] TextCharArray = tbxPhoneNumberSecondary.Text.Trim().ToCharArray();
                        if (tbxPhoneNumberSecondary.Text.Trim().Length < 20)
                        {
                            int intLength = (tbxPhoneNumberSecondary.Text.Trim().Length);
                            sbr.Append(TextCharArray);
                            int intLoopCounter = 20 - intLength;

                            for (int intCount = 0; intCount < intLoopCounter; intCount++)
                            {
                                sbr.Append('F');
                            }

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = sbr.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValueDesc = sbr.ToString();
                            tbxPhoneNumberSecondary.Text = sbr.ToString();
                        }
                    }
                    else
                    {
                        // Input of 20 or more characters is stored trimmed as typed, without
                        // uppercasing or truncation.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = tbxPhoneNumberSecondary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValueDesc = tbxPhoneNumberSecondary.Text.Trim();
                    }
                    // lblConte is cleared only on this path; the reject return and an exception
                    // both skip it.
                    lblConte.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Normalises the secondary 24-hour test time to HHMM digits. An empty box first becomes
        /// "0200" and is then validated like typed input. Text that ValidateNumeric rejects, or a
        /// number above 2359 or with a minutes part above 59, resets the box to "0200" and returns
        /// before the config is written, so the stored value stays as it was. Any exception, such
        /// as one from int.Parse, is swallowed, and finally clears lblConte on every path.
        /// </summary>
        private void tbx24HourTestTimeSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbx24HourTestTimeSecondary.Text != null)
                    {
                        if (tbx24HourTestTimeSecondary.Text.Trim().Length == 0)
                        {
                            tbx24HourTestTimeSecondary.Text = "0200";
                        }
                    }
                    if (tbx24HourTestTimeSecondary.Text != null)
                    {
                        string strToBeChecked = tbx24HourTestTimeSecondary.Text.Trim();
                        char[] chrmtchar = strToBeChecked.ToCharArray();
                        bool boolCheck = ValidateNumeric(chrmtchar);
                        if (boolCheck == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value betweeen 0000 to 2359.", "Secondary 24 Hour Test Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolCheck = true;
                            tbx24HourTestTimeSecondary.Text = "0200";
                            return;
                        }
                    }
                    int intCheckLessThan2359 = int.Parse(tbx24HourTestTimeSecondary.Text.Trim());
                    // Example: "1275" parses to 1275, and 1275 % 100 is 75, so the box is reset;
                    // "2359" passes both tests.
                    if (intCheckLessThan2359 > 2359 || intCheckLessThan2359 % 100 > 59)
                    {
                        tbx24HourTestTimeSecondary.Text = "0200";
                        return;
                    }
                    StringBuilder sbr = new StringBuilder();
                    char[] TextCharArray = tbx24HourTestTimeSecondary.Text.Trim().ToCharArray();
                    // Shorter values are left-padded with zeros, so "930" becomes "0930" and "5"
                    // becomes "0005".
                    if (tbx24HourTestTimeSecondary.Text.Trim().Length < 4)
                    {
                        int intLength = (tbx24HourTestTimeSecondary.Text.Trim().Length);
                        int intLoopCounter = 4 - intLength;
                        for (int intCount = 0; intCount < intLoopCounter; intCount++)
                        {
                            sbr.Append("0");
                        }
                        sbr.Append(TextCharArray);
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = sbr.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValueDesc = sbr.ToString();
                        tbx24HourTestTimeSecondary.Text = sbr.ToString();
                    }
                    else
                    {
                        // Values of four or more characters are stored trimmed, as entered.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = tbx24HourTestTimeSecondary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValueDesc = tbx24HourTestTimeSecondary.Text.Trim();
                    }
                }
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
        /// Maps the secondary test interval text to its stored code: "24 Hours" is "0", "12 Hours"
        /// is "1", "8 Hours" is "2" and "6 Hours" is "3". Text outside these four leaves the config
        /// unchanged but still sets boolValueUpdated. lblConte is cleared even when
        /// boolForFirstTimeLoading is false.
        /// </summary>
        private void cbxTextTimeSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxTextTimeSecondary.Text == "6 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "6 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "3";
                }
                else if (cbxTextTimeSecondary.Text == "24 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "24 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "0";
                }
                else if (cbxTextTimeSecondary.Text == "12 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "12 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "1";
                }
                else if (cbxTextTimeSecondary.Text == "8 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "8 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "2";
                }
            }
            lblConte.Text = "";

        }

        /// <summary>
        /// Normalises the secondary account code by left-padding the trimmed text with '0' to four
        /// characters, so "7A" becomes "007A", and stores it as both value and description. Text
        /// rejected by ValidateInput resets the box to "0000" and returns without writing the
        /// config. Longer text is stored trimmed and, unlike the phone number, is never uppercased.
        /// Exceptions are swallowed, and finally clears lblConte.
        /// </summary>
        private void tbxAccountCodeSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbxAccountCodeSecondary.Text != null)
                    {
                        string strToBeChecked = tbxAccountCodeSecondary.Text.Trim();
                        char[] chrmtchar = strToBeChecked.ToCharArray();
                        bool boolCheck = ValidateInput(strToBeChecked);
                        if (boolCheck == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0000 to FFFF.", "Secondary Account Code", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            boolCheck = true;
                            tbxAccountCodeSecondary.Text = "0000";
                            return;
                        }
                    }
                    StringBuilder sbr = new StringBuilder();
                    char[] TextCharArray = tbxAccountCodeSecondary.Text.Trim().ToCharArray();
                    if (tbxAccountCodeSecondary.Text.Trim().Length < 4)
                    {
                        int intLength = (tbxAccountCodeSecondary.Text.Trim().Length);
                        int intLoopCounter = 4 - intLength;

                        for (int intCount = 0; intCount < intLoopCounter; intCount++)
                        {
                            sbr.Append("0");
                        }

                        sbr.Append(TextCharArray);
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = sbr.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValueDesc = sbr.ToString();
                        tbxAccountCodeSecondary.Text = sbr.ToString();
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = tbxAccountCodeSecondary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValueDesc = tbxAccountCodeSecondary.Text.Trim();
                    }

                }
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
        /// Primary-line counterpart of gbxPhoneLine2_Leave, using the same codes: touch tone "2",
        /// rotary "1" with make/break "4" for 67/33 or "1" for 60/40. It does not write the
        /// centralStation line supervision value, which gbxPhoneLine2_Leave writes.
        /// </summary>
        private void gbxPhoneLine1Central_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radTouch1Central.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc = "Touch Tone";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc = "Rotary";
                    if (rad67_33_1_Central.Checked)
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = "4";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 67/33";
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 60/40";
                    }
                }
            }
        }
    }
}
