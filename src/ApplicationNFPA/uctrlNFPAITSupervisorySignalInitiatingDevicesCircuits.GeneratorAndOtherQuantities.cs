/*
 * Handles edits to the installed and tested device counts for generator in auto position,
 * generator controller trouble, switch transfer, generator engine running and other supervisory
 * signal initiating devices. Each KeyPress handler marks the data dirty and drops keys that are
 * neither numeric nor control characters. Each Leave handler marks the data dirty, refocuses and
 * stops when inputChecker returns -1, blanks counts above the panel cap through
 * fnNumOfDevicesAllowed, and writes the text into the inspection-testing model. It then compares
 * the installed count with the tested count. bIsAddressable chooses which shared static state is
 * read and written: SystemInformation with objFacp, or PanelConfigutaion with
 * udtFACPForDataPopulation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : System.Windows.Forms.UserControl
    {        
        /// <summary>
        /// Leave handler for the installed count of generator-in-auto-position devices. The steps
        /// run in a fixed order: dirty flag, input check, cap, store in the model, then the
        /// installed-versus-tested check. Any exception ends in the empty catch, which skips the
        /// remaining steps and shows no message. That includes a FormatException or
        /// OverflowException from Convert.ToInt32 inside fnNumOfDevicesAllowed and an
        /// InvalidCastException from the non-addressable cast.
        /// </summary>
        private void txtQuantityGeneratorInAutoPositionInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;
                #region checkForDataChange
                // The dirty flag is raised on every leave, even when the text did not change.
                // While the matching loading flag is set (bFirstTimeLoading on the addressable
                // path, bIsPanelLoading on the other), the flag is left as it is, so values set
                // during loading don't count as user changes.
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                // Pasted text does not raise KeyPress, so this is the first check that sees it.
                // inputChecker receives the trimmed text, and text that is empty or
                // whitespace-only skips the check.
                if (txtQuantityGeneratorInAutoPositionInstalled.Text != null)
                    if (txtQuantityGeneratorInAutoPositionInstalled.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantityGeneratorInAutoPositionInstalled.Text.Trim());
                        // A -1 result puts focus back in this box and returns before the cap and
                        // the store. The model keeps the value it held before this edit, while the
                        // dirty flag set above stays raised.
                        if (InputValue == -1)
                        {
                            txtQuantityGeneratorInAutoPositionInstalled.Select();
                            return;
                        }
                    }
                #endregion
                // Empty text is not passed to the cap, since Convert.ToInt32 would throw on it,
                // and is stored as an empty string. Any other text is replaced with the cap
                // result: the same text, or "" when the count is over the limit. For example,
                // "400" on a non-addressable panel becomes "".
                if (txtQuantityGeneratorInAutoPositionInstalled.Text != "")
                {
                    txtQuantityGeneratorInAutoPositionInstalled.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorInAutoPositionInstalled.Text);
                }

                // The store runs before the installed-versus-tested check. A count that then fails
                // that check is already in the model, and the message below only warns and
                // refocuses.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue = txtQuantityGeneratorInAutoPositionInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue = txtQuantityGeneratorInAutoPositionInstalled.Text;
                }
                // The installed text goes first and the tested text second. Both are read from
                // their text boxes, not from the model.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantityGeneratorInAutoPositionInstalled.Text, txtQuantityGeneratorInAutoPositionTested.Text);
                if (isValidationFailed == true)
                {
                    // Shows strMsgTestInstallNotEql with only an OK button, then moves focus back
                    // to this box. The entered value stays as it is.
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityGeneratorInAutoPositionInstalled.Select();
                }
            }
            catch (Exception)
            {
            }
        }
                

        /// <summary>
        /// Raises the dirty flag on every keystroke made outside loading, including keys that are
        /// then rejected. Only characters accepted by Char.IsNumber or Char.IsControl get through,
        /// so Backspace and other control keys still work. Setting e.Handled keeps a rejected
        /// character out of the box.
        /// </summary>
        private void txtGeneratorControllerTroubleInstalld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            // Example: '7' and Backspace pass, while 'a', '-', '.' and space are suppressed, so
            // negative or fractional counts can't be typed. Char.IsNumber also accepts Unicode
            // number characters outside 0-9, and on leave those reach inputChecker.
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }
             
        /// <summary>
        /// Caps a device count by panel type. It returns the input unchanged, or "" when the count
        /// is over the cap, and never lowers a value to the cap. On addressable panels the caps are
        /// 318 for Facp9600, 99 for Facp9200 and 50 for Facp9050; any other objFacp type has no cap
        /// here. Non-addressable panels allow up to 200. Every caller in this class passes
        /// non-empty text, and Convert.ToInt32 throws back to the caller on text that is not an
        /// integer or is outside Int32 range.
        /// </summary>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            if (bIsAddressable == true)
            {
                // The type tests run in this order and the first match decides the cap. Each cap
                // is inclusive: "318" on a Facp9600 is returned unchanged, and "319" becomes "".
                if (SystemInformation.objFacp is Facp9600)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                        strNumOfDevicesEntered = "";
                }
                else if (SystemInformation.objFacp is Facp9200)
                {
                    // Example for a Facp9200: "99" stays and "100" becomes "".
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 99)
                        strNumOfDevicesEntered = "";
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    // Example for a Facp9050: "50" stays and "51" becomes "".
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                        strNumOfDevicesEntered = "";
                }
            }
            else
            {
                // Non-addressable panels use a single cap of 200 regardless of panel object.
                // Example: "200" stays and "201" becomes "".
                if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                    strNumOfDevicesEntered = "";
            }

            // Text within the cap is returned exactly as passed in, so leading zeros survive:
            // "007" is compared as 7 but returned and stored as "007".
            return strNumOfDevicesEntered;

        }
                      
        /// <summary>
        /// Leave handler for the installed count of generator controller trouble devices. It
        /// follows the same sequence as the other Leave handlers and stores into
        /// generatorControllerTrouble.quantityDevInstlld.
        /// </summary>
        private void txtGeneratorControllerTroubleInstalld_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;
                #region checkForDataChange
                // Marks the data changed outside loading, before validation, so text rejected
                // below still leaves the flag raised.
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtGeneratorControllerTroubleInstalld.Text != null)
                    if (txtGeneratorControllerTroubleInstalld.Text.Trim().Length > 0)
                    {
                        // inputChecker sees the trimmed text, but the cap and the store below use
                        // Text as it stands, untrimmed.
                        InputValue = inputChecker(txtGeneratorControllerTroubleInstalld.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtGeneratorControllerTroubleInstalld.Select();
                            return;
                        }
                    }
                #endregion
                if (txtGeneratorControllerTroubleInstalld.Text != "")
                {
                    // When the count is over the cap, the box is emptied here, and that empty
                    // string is what gets stored next.
                    txtGeneratorControllerTroubleInstalld.Text = fnNumOfDevicesAllowed(txtGeneratorControllerTroubleInstalld.Text);
                }
                if (bIsAddressable == true)
                {
                    // The addressable path writes straight into the shared
                    // SystemInformation.objFacp, so every other reader of that object sees the new
                    // text at once.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue = txtGeneratorControllerTroubleInstalld.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue = txtGeneratorControllerTroubleInstalld.Text;
                }
                // The tested value comes from txtGeneratorControllerTroubleTested. Leaving that
                // box runs the same check with the same argument order, so both boxes of the pair
                // agree on what counts as a failure.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtGeneratorControllerTroubleInstalld.Text, txtGeneratorControllerTroubleTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtGeneratorControllerTroubleInstalld.Select();
                }
            }
            catch (Exception)
            {
            }
        }
                
        /// <summary>
        /// KeyPress handler for the switch transfer installed count. It marks the data dirty
        /// outside loading and suppresses every key that is neither numeric nor a control
        /// character.
        /// </summary>
        private void txtQuantitySwitchTransferInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the installed count of switch transfer devices. It stores into
        /// switchTransfer.quantityDevInstlld and checks against txtQuantitySwitchTransferTested.
        /// </summary>
        private void txtQuantitySwitchTransferInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;
                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtQuantitySwitchTransferInstalled.Text != null)
                    if (txtQuantitySwitchTransferInstalled.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantitySwitchTransferInstalled.Text.Trim());
                        // Returning here also skips the installed-versus-tested check, so rejected
                        // text never produces the mismatch message.
                        if (InputValue == -1)
                        {
                            txtQuantitySwitchTransferInstalled.Select();
                            return;
                        }
                    }
                #endregion
                if (txtQuantitySwitchTransferInstalled.Text != "")
                {
                    // Example on a non-addressable panel: "150" is kept and stored, while "250"
                    // empties the box and stores "".
                    txtQuantitySwitchTransferInstalled.Text = fnNumOfDevicesAllowed(txtQuantitySwitchTransferInstalled.Text);
                }
                // Non-addressable panels reach the model by casting
                // udtFACPForDataPopulation.inspectionTesting to InspectionTesting. If that object
                // is of another type, the cast throws and the catch ends the handler with nothing
                // stored.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue = txtQuantitySwitchTransferInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue = txtQuantitySwitchTransferInstalled.Text;
                }
                // The comparison uses the text after capping, so an installed count just blanked
                // by the cap is compared as an empty string.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantitySwitchTransferInstalled.Text, txtQuantitySwitchTransferTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySwitchTransferInstalled.Select();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// KeyPress handler for the generator engine running installed count. It raises the dirty
        /// flag outside loading and suppresses keys that are not numeric or control characters.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }
     
        /// <summary>
        /// Leave handler for the installed count of generator engine running devices. It stores
        /// into generatorEngineRunning.quantityDevInstlld and compares with
        /// txtQuantityGeneratorEngineRunningTested.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                // SystemInformation.boolDataChange and PanelConfigutaion.boolValueUpdated are
                // static, so this sets a flag shared beyond this control.
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtQuantityGeneratorEngineRunningInstalled.Text != null)
                    if (txtQuantityGeneratorEngineRunningInstalled.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantityGeneratorEngineRunningInstalled.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtQuantityGeneratorEngineRunningInstalled.Select();
                            return;
                        }
                    }
                #endregion
                // Only non-empty text is capped, so an empty box leaves here unchanged and an
                // empty value is written to the model.
                if (txtQuantityGeneratorEngineRunningInstalled.Text != "")
                {
                    txtQuantityGeneratorEngineRunningInstalled.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorEngineRunningInstalled.Text);
                }
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue = txtQuantityGeneratorEngineRunningInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue = txtQuantityGeneratorEngineRunningInstalled.Text;
                }
                // On a mismatch, focus returns to this installed box, and the value stored above
                // stays in the model.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantityGeneratorEngineRunningInstalled.Text, txtQuantityGeneratorEngineRunningTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityGeneratorEngineRunningInstalled.Select();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// KeyPress handler for the other-devices installed count. It uses the same dirty-flag and
        /// key filter as the other boxes.
        /// </summary>
        private void txtQuantityOtherDevicesInstalled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the installed count of other supervisory signal initiating devices. It
        /// stores into otherSupervisorySignalInitiatingDevice.quantityDevInstlld.
        /// </summary>
        private void txtQuantityOtherDevicesInstalled_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    // Non-addressable panels mark PanelConfigutaion.boolValueUpdated instead of
                    // SystemInformation.boolDataChange, unless bIsPanelLoading is set.
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtQuantityOtherDevicesInstalled.Text != null)
                    if (txtQuantityOtherDevicesInstalled.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantityOtherDevicesInstalled.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtQuantityOtherDevicesInstalled.Select();
                            return;
                        }
                    }
                #endregion
                if (txtQuantityOtherDevicesInstalled.Text != "")
                {
                    // The cap depends only on the panel type and not on the device kind, so this
                    // box has the same limit as every other quantity box here.
                    txtQuantityOtherDevicesInstalled.Text = fnNumOfDevicesAllowed(txtQuantityOtherDevicesInstalled.Text);
                }
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue = txtQuantityOtherDevicesInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue = txtQuantityOtherDevicesInstalled.Text;
                }
                // Installed first, tested second; the tested text is read from
                // txtQuantityOtherDevicesTested as it stands now, which may not yet match the
                // stored model value.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantityOtherDevicesInstalled.Text, txtQuantityOtherDevicesTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityOtherDevicesInstalled.Select();
                }
            }
            catch (Exception)
            {
            }
        }
     
        /// <summary>
        /// KeyPress handler for the other-devices tested count. Each keystroke outside loading
        /// marks the data dirty, and keys other than numeric or control characters are dropped.
        /// </summary>
        private void txtQuantityOtherDevicesTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Leave handler for the tested count of other devices. It writes quantityDevTested instead
        /// of quantityDevInstlld and applies the same cap, so a tested count is limited by the same
        /// panel cap as an installed one.
        /// </summary>
        private void txtQuantityOtherDevicesTested_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                // The same input check as the installed boxes; a -1 result returns with focus kept
                // here and leaves the stored tested value unchanged.
                if (txtQuantityOtherDevicesTested.Text != null)
                    if (txtQuantityOtherDevicesTested.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantityOtherDevicesTested.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtQuantityOtherDevicesTested.Select();
                            return;
                        }
                    }
                #endregion
                if (txtQuantityOtherDevicesTested.Text != "")
                {
                    txtQuantityOtherDevicesTested.Text = fnNumOfDevicesAllowed(txtQuantityOtherDevicesTested.Text);
                }
                if (bIsAddressable == true)
                {
                    // Writes the tested field of the same device object that
                    // txtQuantityOtherDevicesInstalled_Leave fills with the installed count.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                // The arguments stay in installed, tested order even in the tested box's handler,
                // so both boxes of the pair apply the same comparison. On failure, focus goes to
                // this tested box.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantityOtherDevicesInstalled.Text, txtQuantityOtherDevicesTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityOtherDevicesTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }                 
        /// <summary>
        /// KeyPress handler for the generator engine running tested count. It applies the same
        /// dirty-flag and numeric-only key filter.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the tested count of generator engine running devices. It stores into
        /// generatorEngineRunning.quantityDevTested after capping.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningTested_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtQuantityGeneratorEngineRunningTested.Text != null)
                    if (txtQuantityGeneratorEngineRunningTested.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantityGeneratorEngineRunningTested.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtQuantityGeneratorEngineRunningTested.Select();
                            return;
                        }
                    }
                #endregion
                if (txtQuantityGeneratorEngineRunningTested.Text != "")
                {
                    // Example on a Facp9050: "50" is kept, and "60" empties the box before the
                    // store.
                    txtQuantityGeneratorEngineRunningTested.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorEngineRunningTested.Text);
                }
                if (bIsAddressable == true)
                {
                    // The value is stored before the comparison below, so a tested count that
                    // fails the comparison still stays in the model.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue = txtQuantityGeneratorEngineRunningTested.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue = txtQuantityGeneratorEngineRunningTested.Text;
                }
                // Compares with the text of txtQuantityGeneratorEngineRunningInstalled, the box
                // whose Leave handler runs the mirror of this check.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantityGeneratorEngineRunningInstalled.Text, txtQuantityGeneratorEngineRunningTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityGeneratorEngineRunningTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// KeyPress handler for the switch transfer tested count. It marks the data dirty outside
        /// loading and drops any key that is not numeric or a control character.
        /// </summary>
        private void txtQuantitySwitchTransferTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the tested count of switch transfer devices. It stores into
        /// switchTransfer.quantityDevTested and compares with txtQuantitySwitchTransferInstalled.
        /// </summary>
        private void txtQuantitySwitchTransferTested_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtQuantitySwitchTransferTested.Text != null)
                    if (txtQuantitySwitchTransferTested.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtQuantitySwitchTransferTested.Text.Trim());
                        // A -1 result refocuses this box and returns, which skips the cap, the
                        // store and the comparison.
                        if (InputValue == -1)
                        {
                            txtQuantitySwitchTransferTested.Select();
                            return;
                        }
                    }
                #endregion
                if (txtQuantitySwitchTransferTested.Text != "")
                {
                    txtQuantitySwitchTransferTested.Text = fnNumOfDevicesAllowed(txtQuantitySwitchTransferTested.Text);
                }
                if (bIsAddressable == true)
                {
                    // Writes the tested field of the same switchTransfer object that
                    // txtQuantitySwitchTransferInstalled_Leave fills with the installed count.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue = txtQuantitySwitchTransferTested.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue = txtQuantitySwitchTransferTested.Text;
                }
                // The installed text is passed first even though this is the tested box, matching
                // the order used in txtQuantitySwitchTransferInstalled_Leave.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtQuantitySwitchTransferInstalled.Text, txtQuantitySwitchTransferTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySwitchTransferTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
      
        /// <summary>
        /// KeyPress handler for the generator controller trouble tested count. It raises the dirty
        /// flag outside loading and lets through only numeric and control characters.
        /// </summary>
        private void txtGeneratorControllerTroubleTested_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region DataChange
            if (bIsAddressable == true)
            {

                if (SystemInformation.bFirstTimeLoading != true)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading != true)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            #endregion
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for the tested count of generator controller trouble devices. It stores
        /// into generatorControllerTrouble.quantityDevTested and compares with
        /// txtGeneratorControllerTroubleInstalld.
        /// </summary>
        private void txtGeneratorControllerTroubleTested_Leave(object sender, System.EventArgs e)
        {
            try
            {
                bool isValidationFailed = false;
                int InputValue;

                #region checkForDataChange
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading != true)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading != true)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                #endregion
                #region varifyInput
                if (txtGeneratorControllerTroubleTested.Text != null)
                    if (txtGeneratorControllerTroubleTested.Text.Trim().Length > 0)
                    {
                        InputValue = inputChecker(txtGeneratorControllerTroubleTested.Text.Trim());
                        if (InputValue == -1)
                        {
                            txtGeneratorControllerTroubleTested.Select();
                            return;
                        }
                    }
                #endregion
                if (txtGeneratorControllerTroubleTested.Text != "")
                {
                    // Example on a Facp9600: "318" is kept and "319" becomes "". Text such as "½",
                    // which Char.IsNumber lets through and which would also have to pass
                    // inputChecker, makes Convert.ToInt32 throw, so the catch ends the handler
                    // with nothing stored.
                    txtGeneratorControllerTroubleTested.Text = fnNumOfDevicesAllowed(txtGeneratorControllerTroubleTested.Text);
                }
                if (bIsAddressable == true)
                {
                    // On the addressable path, the tested count goes into the shared objFacp,
                    // alongside the installed count set by
                    // txtGeneratorControllerTroubleInstalld_Leave.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue = txtGeneratorControllerTroubleTested.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue = txtGeneratorControllerTroubleTested.Text;
                }

                // Installed text first, tested text second, both read from the boxes after any
                // capping in this handler.
                isValidationFailed = IsQuantityTestedMoreInstalled(txtGeneratorControllerTroubleInstalld.Text, txtGeneratorControllerTroubleTested.Text);
                if (isValidationFailed == true)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, "PS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Focus returns to the tested box after the message, and the value already
                    // stored in the model is left in place.
                    txtGeneratorControllerTroubleTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
