/*
 * Handles keystrokes and focus loss for the installed-quantity text boxes of supervisory signal
 * initiating devices, with separate handlers for each device. Each KeyPress handler marks the
 * shared data as changed and drops any key that is neither numeric nor a control key. Each Leave
 * handler marks the change and checks the trimmed text with inputChecker. It then passes the text
 * through fnNumOfDevicesAllowed, writes the result into that device's
 * quantityDevInstlld.strFeatureValue, and warns when the matching tested box holds a larger count.
 * bIsAddressable decides which shared static model is written and which change flag is set:
 * SystemInformation.objFacp with boolDataChange, or PanelConfigutaion.udtFACPForDataPopulation
 * with boolValueUpdated.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Linq;
using Honeywell.Zenvefen.NFPA;


#endregion

namespace ApplicationNFPA
{
    #region uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits class

    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : System.Windows.Forms.UserControl
    {
        #region Leave Events
        /// <summary>
        /// Leave handler for the building-temperature installed box; it writes to
        /// buildingTemp.quantityDevInstlld and compares against txtQuantityBuildingTempTested.
        /// Example: with "4" typed here and "6" in the tested box, "4" passes inputChecker, goes
        /// through fnNumOfDevicesAllowed and is stored, and then 6 &gt; 4 shows
        /// strMsgTestInstallNotEql and puts focus back here.
        /// </summary>
        private void txtQuantityBuildingTempInstalled_Leave(object sender, System.EventArgs e)
        {
            // Any exception from the steps below ends the handler with no message. This includes
            // exceptions from the static model chain, the cast or the helper calls. Whatever step
            // was next, such as the store or the tested-versus-installed warning, then does not
            // run.
            try
            {
                bool bIsTestMoreInstalled = false;
                // Follows inputChecker's return convention: 0 means every character was accepted,
                // -1 means one was rejected and the user was already told.
                int inputCheckResult = 0;
                // bIsAddressable picks one of two separate shared models and its own change flag.
                // The same test is repeated at the store step, so the flag that is set and the
                // model that is written always belong together.
                if (bIsAddressable)
                {
                    // The change marker is set only while bFirstTimeLoading is false. Leaving the
                    // box sets it whether or not the text was actually edited.
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    // Non-addressable counterpart: PanelConfigutaion.boolValueUpdated is set only
                    // while bIsPanelLoading is false.
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                // Text is checked for null before Trim because Trim on null would throw into the
                // catch below. An empty or all-space box skips validation and goes straight on to
                // the normalise and store steps.
                if (txtQuantityBuildingTempInstalled.Text != null)
                {
                    if (txtQuantityBuildingTempInstalled.Text.Trim().Length > 0)
                    {
                        // inputChecker gets the trimmed copy, so spaces around the number are not
                        // reported as bad characters. For example, " 12 " passes, while "1a" is
                        // rejected at 'a'.
                        inputCheckResult = this.inputChecker(txtQuantityBuildingTempInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            // inputChecker has already shown strMessageInvChar. Select() returns
                            // focus to this box, and the early return skips the store, so the
                            // model keeps the value it had before this edit.
                            txtQuantityBuildingTempInstalled.Select();
                            return;
                        }
                    }

                }

                // Compared against "" and not the trimmed text, so a box holding only spaces still
                // goes to fnNumOfDevicesAllowed. Its returned string replaces the box text and is
                // the value stored next.
                if (txtQuantityBuildingTempInstalled.Text != "")
                {
                    txtQuantityBuildingTempInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantityBuildingTempInstalled.Text);
                }
                // Stores the box text as it stands after normalisation. An empty box stores an
                // empty string, which IsQuantityTestedMoreInstalled later reads as 0.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = this.txtQuantityBuildingTempInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = this.txtQuantityBuildingTempInstalled.Text;
                }
                // The comparison comes after the store, so the installed value stays saved even
                // when the warning below sends the user back to correct it. Arguments are
                // installed first, tested second; swapping them would invert the check.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityBuildingTempInstalled.Text, txtQuantityBuildingTempTested.Text);

                if (bIsTestMoreInstalled)
                {
                    // After the message, Select() puts focus back on the installed box. The whole
                    // check runs again the next time focus leaves it, so the warning repeats until
                    // tested no longer exceeds installed.
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityBuildingTempInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Returns true only when the tested count is strictly greater than the installed count. A
        /// null or "" string counts as 0. Examples: installed "3", tested "5" gives 5 &gt; 3, so
        /// true; "5" and "5" give false; installed "" with tested "2" gives 2 &gt; 0, so true;
        /// tested "" gives 0, which never exceeds a non-negative installed count.
        /// </summary>
        private bool IsQuantityTestedMoreInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
            // for values outside the int range, such as "3000000000". The catch turns either into
            // false, so such input never raises the tested-versus-installed warning.
            try
            {

                int intQuntityTested = 0;
                int intQuantityInstalled = 0;

                // Only null and exactly "" are mapped to 0. A string of spaces reaches
                // Convert.ToInt32, which throws a FormatException for it, so the method returns
                // false through the catch.
                if (strQuantityTested != null && strQuantityTested != "")
                {
                    intQuntityTested = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    intQuantityInstalled = Convert.ToInt32(strQuantityInstalled);
                }
                // Strictly greater: an equal tested and installed count is accepted without a
                // warning.
                if (intQuntityTested > intQuantityInstalled)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }


        }

        /// <summary>
        /// Same scan as inputChecker, but it accepts any character for which Char.IsLetterOrDigit
        /// holds, including letters and digits outside ASCII, plus control characters. It returns 0
        /// when all are accepted. On the first other character it shows strMessageInvChar and
        /// returns -1. For example, "AB12" gives 0, while "AB-1" stops at '-'. An empty string
        /// gives 0.
        /// </summary>
        private int inputCheckerAlphaNumeric(string strCheck)
        {
            try
            {
                char[] checkChars = strCheck.ToCharArray();
                int numChars = checkChars.Length;
                for (int i = 0; i < numChars; i++)
                {
                    if (!Char.IsLetterOrDigit(checkChars[i]) && !Char.IsControl(checkChars[i]))
                    {
                        MessageBox.Show(strMessageInvChar,
                              "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;

            }
            catch (Exception ex)
            {
                // A null argument makes ToCharArray throw, which lands here and returns -1 without
                // showing strMessageInvChar.
                return -1;
            }


        }
        /// <summary>
        /// Accepts only the characters '0' through '9' and control characters. It stops at the
        /// first other character, so strMessageInvChar is shown at most once per call. Signs such
        /// as '-' or '+', decimal points and digits from other scripts are rejected; for example,
        /// "-5" fails at '-'. An empty string returns 0.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] checkChars = strCheck.ToCharArray();
                int numChars = checkChars.Length;
                for (int i = 0; i < numChars; i++)
                {
                    // Comparing char code values against the '0'..'9' range limits acceptance to
                    // ASCII digits, which is narrower than the Char.IsNumber test used by the
                    // KeyPress handlers.
                    if ((checkChars[i] < '0' || checkChars[i] > '9') && !Char.IsControl(checkChars[i]))
                    {
                        MessageBox.Show(strMessageInvChar,
                              "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;

            }
            catch (Exception ex)
            {
                // A null strCheck reaches this catch and returns -1 silently. The Leave handlers
                // here check Text for null and pass a trimmed string, so they never take this
                // path.
                return -1;
            }


        }

        /// <summary>
        /// Filters keys typed into the site-water-temperature installed box. The change marker is
        /// set before the key is inspected, so even a rejected key marks the data as changed unless
        /// loading is in progress.
        /// </summary>
        private void txtQuantitySiteWaterTempInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Char.IsNumber also admits Unicode numeric characters beyond ASCII digits, such as
            // '²' or '½', which inputChecker then rejects on Leave. Control keys such as Backspace
            // pass so that editing still works. Text pasted with Ctrl+V is not filtered here,
            // because Ctrl+V arrives as a control character; the Leave check is what catches such
            // text.
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                // Setting Handled stops the TextBox from inserting the character. No message is
                // shown for a rejected key, unlike the Leave check.
                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for site water temperature. It stores into
        /// siteWaterTemp.quantityDevInstlld and compares against txtQuantitySiteWaterTempTested, in
        /// the same order as the building-temperature handler.
        /// </summary>
        private void txtQuantitySiteWaterTempInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantitySiteWaterTempInstalled.Text != null)
                {
                    if (txtQuantitySiteWaterTempInstalled.Text.Trim().Length > 0)
                    {
                        // Validation sees trimmed text, while the later steps use the box text as
                        // typed.
                        inputCheckResult = this.inputChecker(txtQuantitySiteWaterTempInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            // Focus goes back to the box, and nothing after this point runs for
                            // the rejected entry.
                            txtQuantitySiteWaterTempInstalled.Select();
                            return;
                        }
                    }

                }

                if (txtQuantitySiteWaterTempInstalled.Text != "")
                {
                    // The box text is overwritten with the string fnNumOfDevicesAllowed returns,
                    // so what the user sees after leaving matches what gets stored.
                    txtQuantitySiteWaterTempInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantitySiteWaterTempInstalled.Text);
                }

                if (bIsAddressable)
                {

                    // Addressable path: writes into SystemInformation.objFacp, the model whose
                    // change flag is boolDataChange.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue = this.txtQuantitySiteWaterTempInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue = this.txtQuantitySiteWaterTempInstalled.Text;
                }
                // The site-water-temperature tested box is read straight from its control, so the
                // warning reflects whatever text it currently holds, even if that text is not
                // numeric (in which case no warning appears).
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantitySiteWaterTempInstalled.Text, txtQuantitySiteWaterTempTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantitySiteWaterTempInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Key filter for the site-water-level installed box; identical rules to the other KeyPress
        /// handlers: mark the change unless loading, then drop keys that are neither numeric nor
        /// control.
        /// </summary>
        private void txtQuantitySiteWaterLevelInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for site water level. It stores into siteWaterLevel.quantityDevInstlld and
        /// compares against txtQuantitySiteWaterLevelTested.
        /// </summary>
        private void txtQuantitySiteWaterLevelInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantitySiteWaterLevelInstalled.Text != null)
                {
                    if (txtQuantitySiteWaterLevelInstalled.Text.Trim().Length > 0)
                    {
                        // A rejection here leaves siteWaterLevel's stored value untouched, because
                        // the return comes before the store.
                        inputCheckResult = this.inputChecker(txtQuantitySiteWaterLevelInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantitySiteWaterLevelInstalled.Select();
                            return;
                        }
                    }

                }

                if (txtQuantitySiteWaterLevelInstalled.Text != "")
                {
                    txtQuantitySiteWaterLevelInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantitySiteWaterLevelInstalled.Text);
                }

                if (bIsAddressable)
                {

                    // The written member path differs between the handlers only in the device
                    // segment, here siteWaterLevel.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue = this.txtQuantitySiteWaterLevelInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue = this.txtQuantitySiteWaterLevelInstalled.Text;
                }
                // Warns when the site-water-level tested count exceeds the installed count just
                // stored; for example, installed "2" and tested "3" trigger the message.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantitySiteWaterLevelInstalled.Text, txtQuantitySiteWaterLevelTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantitySiteWaterLevelInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Key filter for the fire-pump-power installed box, with the same change marker and
        /// numeric-or-control rule.
        /// </summary>
        private void txtQuantityFirePumpPowerInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for fire pump power. It stores into firePumpPower.quantityDevInstlld and
        /// compares against txtQuantityFirePumpPowerTested.
        /// </summary>
        private void txtQuantityFirePumpPowerInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantityFirePumpPowerInstalled.Text != null)
                {
                    if (txtQuantityFirePumpPowerInstalled.Text.Trim().Length > 0)
                    {
                        inputCheckResult = this.inputChecker(txtQuantityFirePumpPowerInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantityFirePumpPowerInstalled.Select();
                            return;
                        }
                    }

                }

                if (txtQuantityFirePumpPowerInstalled.Text != "")
                {
                    // Runs only for non-empty text, so an empty box skips fnNumOfDevicesAllowed
                    // and stores "" unchanged.
                    txtQuantityFirePumpPowerInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantityFirePumpPowerInstalled.Text);
                }
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpPowerInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpPowerInstalled.Text;
                }
                // An empty installed box with any positive tested count warns, since the empty
                // installed text is read as 0.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityFirePumpPowerInstalled.Text, txtQuantityFirePumpPowerTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityFirePumpPowerInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Key filter for the fire-pump-running installed box.
        /// </summary>
        private void txtQuantityFirePumpRunningInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for fire pump running. It stores into firePumpRunning.quantityDevInstlld
        /// and compares against txtQuantityFirePumpRunningTested.
        /// </summary>
        private void txtQuantityFirePumpRunningInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantityFirePumpRunningInstalled.Text != null)
                {
                    if (txtQuantityFirePumpRunningInstalled.Text.Trim().Length > 0)
                    {
                        inputCheckResult = this.inputChecker(txtQuantityFirePumpRunningInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantityFirePumpRunningInstalled.Select();
                            return;
                        }
                    }

                }

                if (txtQuantityFirePumpRunningInstalled.Text != "")
                {
                    txtQuantityFirePumpRunningInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantityFirePumpRunningInstalled.Text);
                }
                if (bIsAddressable)
                {
                    // Written before the tested check, so the stored firePumpRunning value can be
                    // smaller than its tested count after the warning.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpRunningInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpRunningInstalled.Text;
                }
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunningInstalled.Text, txtQuantityFirePumpRunningTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityFirePumpRunningInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }



        #endregion

        #region Leave Events

        #region FirePumpAutoPosition
        /// <summary>
        /// Key filter for the fire-pump-auto-position installed box.
        /// </summary>
        private void txtQuantityFirePumpAutoPositionInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for fire pump auto position. It stores into
        /// firePumpAutoPosition.quantityDevInstlld and compares against
        /// txtQuantityFirePumpAutoPositionTested.
        /// </summary>
        private void txtQuantityFirePumpAutoPositionInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantityFirePumpAutoPositionInstalled.Text != null)
                {
                    if (txtQuantityFirePumpAutoPositionInstalled.Text.Trim().Length > 0)
                    {
                        inputCheckResult = this.inputChecker(txtQuantityFirePumpAutoPositionInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantityFirePumpAutoPositionInstalled.Select();
                            return;
                        }
                    }

                }

                if (txtQuantityFirePumpAutoPositionInstalled.Text != "")
                {
                    txtQuantityFirePumpAutoPositionInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantityFirePumpAutoPositionInstalled.Text);
                }
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpAutoPositionInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpAutoPositionInstalled.Text;
                }
                // Equal counts, such as "4" and "4", pass without a warning, because only a
                // strictly larger tested count warns.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityFirePumpAutoPositionInstalled.Text, txtQuantityFirePumpAutoPositionTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityFirePumpAutoPositionInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }




        #endregion



            #region FirePumpControllerTrouble



        /// <summary>
        /// Key filter for the fire-pump-controller-trouble installed box, whose control name is
        /// spelled Controler.
        /// </summary>
        private void txtQuantityFirePumpControlerTroubleInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for fire pump controller trouble. It stores into
        /// firePumpControlTrouble.quantityDevInstlld, where the model member's name differs from
        /// the control's name, and compares against txtQuantityFirePumpControlerTroubleTested.
        /// </summary>
        private void txtQuantityFirePumpControlerTroubleInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantityFirePumpControlerTroubleInstalled.Text != null)
                {
                    if (txtQuantityFirePumpControlerTroubleInstalled.Text.Trim().Length > 0)
                    {
                        inputCheckResult = this.inputChecker(txtQuantityFirePumpControlerTroubleInstalled.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantityFirePumpControlerTroubleInstalled.Select();
                            return;
                        }
                    }
                }


                if (txtQuantityFirePumpControlerTroubleInstalled.Text != "")
                {
                    txtQuantityFirePumpControlerTroubleInstalled.Text = this.fnNumOfDevicesAllowed(txtQuantityFirePumpControlerTroubleInstalled.Text);
                }

                if (bIsAddressable)
                {
                    // The model member is firePumpControlTrouble, not a name matching the text
                    // box; renaming either side means updating both store branches.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpControlerTroubleInstalled.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpControlerTroubleInstalled.Text;
                }
                // An out-of-range tested value such as "99999999999" makes the comparison return
                // false, so no warning appears for it.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityFirePumpControlerTroubleInstalled.Text, txtQuantityFirePumpControlerTroubleTested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityFirePumpControlerTroubleInstalled.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }



        #endregion

        #region FirePumpRunning2
        /// <summary>
        /// Key filter for the second fire-pump-running installed box.
        /// </summary>
        private void txtQuantityFirePumpRunning2Installed_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Leave handler for the second fire-pump-running device. It stores into
        /// firePumpRunning2.quantityDevInstlld and compares against
        /// txtQuantityFirePumpRunning2Tested, kept separate from firePumpRunning.
        /// </summary>
        private void txtQuantityFirePumpRunning2Installed_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsTestMoreInstalled = false;
                int inputCheckResult = 0;
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }

                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                if (txtQuantityFirePumpRunning2Installed.Text != null)
                {
                    if (txtQuantityFirePumpRunning2Installed.Text.Trim().Length > 0)
                    {
                        inputCheckResult = this.inputChecker(txtQuantityFirePumpRunning2Installed.Text.Trim());

                        if (inputCheckResult == -1)
                        {
                            txtQuantityFirePumpRunning2Installed.Select();
                            return;
                        }
                    }

                }

                if (txtQuantityFirePumpRunning2Installed.Text != "")
                {
                    txtQuantityFirePumpRunning2Installed.Text = this.fnNumOfDevicesAllowed(txtQuantityFirePumpRunning2Installed.Text);
                }
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpRunning2Installed.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue = this.txtQuantityFirePumpRunning2Installed.Text;
                }
                // Compares only against this device's own tested box,
                // txtQuantityFirePumpRunning2Tested; the first fire-pump-running pair is checked
                // independently.
                bIsTestMoreInstalled = this.IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunning2Installed.Text, txtQuantityFirePumpRunning2Tested.Text);

                if (bIsTestMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQuantityFirePumpRunning2Installed.Select();
                }

            }
            catch (Exception ex)
            {

            }
        }



        #endregion

       
            #region GeneratorInAutoPosition



        /// <summary>
        /// Key filter for the generator-in-auto-position installed box. It applies the same change
        /// marker and numeric-or-control rule as the other KeyPress handlers.
        /// </summary>
        private void txtQuantityGeneratorInAutoPositionInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }

            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Keys such as letters, '-' or '.' are dropped here, while digits and control keys
            // like Backspace reach the box.
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
            {

                e.Handled = true;

            }
        }


        #endregion
        #endregion

    }
    #endregion
}
