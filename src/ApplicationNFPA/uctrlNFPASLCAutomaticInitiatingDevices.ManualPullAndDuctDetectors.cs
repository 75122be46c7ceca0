/*
 * Event handlers for one page of a user control that copy manual pull station, duct smoke detector
 * and heat detector answers from check boxes and text boxes into the recordOfCompletion of a FACP
 * object. The bIsAddressable field picks the target on every write: SystemInformation.objFacp when
 * true, PanelConfigutaion.udtFACPForDataPopulation when false. Every handler first raises that
 * side's dirty flag unless its loading flag is set, so values pushed into the controls while data
 * loads are not treated as user edits. Check boxes store strTrue or strFalse, and each Not
 * Applicable box also clears and disables its group's device-type boxes. Count and coverage text
 * boxes filter keystrokes on KeyPress and are validated, normalised and stored on Leave.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        #region Private methods

        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkConvManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            // Raises the dirty flag of whichever model bIsAddressable selects, but only when that
            // side is not loading. The addressable side is gated by
            // SystemInformation.bFirstTimeLoading and the panel side by
            // PanelConfigutaion.bIsPanelLoading, so boxes ticked while the form is filled from
            // saved data do not set either flag here. Once loading is over, the flag is set on any
            // change, including a change back to the saved value.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The checked state is stored as the shared strTrue or strFalse string rather than a
            // bool. The write uses the same field path in both models, so
            // recordOfCompletion.manualPullStations.deviceType is reached the same way whichever
            // model is the target.
            if (chkConvManualPullStation.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Records the coded manual pull station choice in the model that bIsAddressable selects,
        /// after the usual dirty-flag step. Nothing here reads the Not Applicable box, so keeping
        /// the two apart relies on chkNotApplbleManualPullStation disabling this box while it is
        /// checked.
        /// </summary>
        private void chkCodedManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkCodedManualPullStation.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Records the transmitter device-type entry the same way. When this handler is attached to
        /// CheckedChanged, the programmatic clear done by the Not Applicable handler also reaches
        /// it and writes strFalse, so the model follows the cleared box.
        /// </summary>
        private void chkTransmitterManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkTransmitterManualPullStation.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            // During loading, neither dirty flag is raised here. The same gating applies in the
            // device-type handlers that the clearing below sets off, so loading a saved Not
            // Applicable answer does not mark the data changed.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checking Not Applicable stores strTrue for it, then forces the four device-type
            // boxes off and locks them. Unchecking stores strFalse and only unlocks them.
            if (chkNotApplbleManualPullStation.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Setting Checked to false raises CheckedChanged only for a box that was checked,
                // so each handler attached to such a box records strFalse for its own device type,
                // and boxes that are already clear trigger nothing. The Not Applicable value has
                // already been written, so until these events finish the model briefly holds Not
                // Applicable and the old device types as true together.
                this.chkAddrManualPullStation.Checked = false;
                this.chkConvManualPullStation.Checked = false;
                this.chkCodedManualPullStation.Checked = false;
                this.chkTransmitterManualPullStation.Checked = false;
                // Disabling comes after clearing, so the user cannot re-select a device type while
                // Not Applicable is on. Changing Enabled does not raise CheckedChanged, so no
                // model write happens in these four lines.
                this.chkAddrManualPullStation.Enabled = false;
                this.chkConvManualPullStation.Enabled = false;
                this.chkCodedManualPullStation.Enabled = false;
                this.chkTransmitterManualPullStation.Enabled = false;
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Unchecking only re-enables the four boxes and does not restore the choices
                // cleared earlier. Those choices stay strFalse in the model until the user ticks
                // them again.
                this.chkAddrManualPullStation.Enabled = true;
                this.chkConvManualPullStation.Enabled = true;
                this.chkCodedManualPullStation.Enabled = true;
                this.chkTransmitterManualPullStation.Enabled = true;
            }
        }

        /// <summary>
        /// Event occurs when user enters in a key and checks for proper data.Only numbers are allowed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">KeyPressEventArgs : Provides data for the KeyPress event.</param>
        private void txtNumOfDuctDetectors_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dirty flag is raised on every key press that reaches this handler, before the
            // filter runs. Even a character that is then rejected, such as a letter, marks the
            // data as changed.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Setting Handled to true drops the character before it reaches the text box, and
            // control characters such as Backspace pass. char.IsNumber accepts every character
            // that Unicode classes as numeric, not only 0 to 9, so the quantity check on Leave is
            // the later gate. Pasted text does not pass through this per-character filter at all.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event occurs when the focus has left the textbox 
        /// and the values needs to be filled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumOfDuctDetectors_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // On Leave the value is checked before anything is stored. Text that is empty, or only
            // spaces, after trimming skips inputCheckerQuantity.
            if (txtNumOfDuctDetectors.Text != null)
            {
                if (txtNumOfDuctDetectors.Text.Trim().Length > 0)
                {
                    int iRetVal = inputCheckerQuantity(txtNumOfDuctDetectors.Text.Trim());
                    // A return of -1 puts the focus back in the box and exits before any write.
                    // The model keeps its previous count and the entered text stays on screen
                    // until it is corrected, even though the dirty flag has already been raised.
                    if (iRetVal == -1)
                    {
                        txtNumOfDuctDetectors.Select();
                        return;
                    }
                }
            }
            // Any non-empty text, including a string of spaces, is replaced by whatever
            // fnNumOfDevicesAllowed returns. The box then shows that returned value.
            if (txtNumOfDuctDetectors.Text != "")
            {
                txtNumOfDuctDetectors.Text = fnNumOfDevicesAllowed(txtNumOfDuctDetectors.Text);
            }
            // The stored value is the box text after that replacement, with no trimming here. When
            // the box is empty, the empty string is written, so clearing the box also clears the
            // stored count.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = this.txtNumOfDuctDetectors.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = this.txtNumOfDuctDetectors.Text;
            }
        }

        /// <summary>
        /// Filters coverage type keystrokes after raising the dirty flag, the same way as the count
        /// boxes, but with a wider set of allowed characters.
        /// </summary>
        private void txtCoverageType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A character is dropped only when it is not a letter, digit or control character and
            // also not whitespace. For example, 'A', '7', a space and Backspace get through, while
            // '-', '/' and '.' are rejected.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar)) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event occurs when the focus has left the textbox 
        /// and the values needs to be filled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCoverageType_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Uses the same two-step validation as the count boxes, but with inputChecker. Text
            // that is empty after trimming skips the check and is stored as an empty string.
            if (txtCoverageType.Text != null)
            {
                if (txtCoverageType.Text.Trim().Length > 0)
                {
                    int iRetVal = inputChecker(txtCoverageType.Text.Trim());
                    // A return of -1 keeps the focus here and skips the write, so the model keeps
                    // the last accepted coverage type.
                    if (iRetVal == -1)
                    {
                        txtCoverageType.Select();
                        return;
                    }
                }
            }
            // The model receives the trimmed text while the box keeps any spaces the user typed.
            // For example, '  Full ' stays on screen as typed but is stored as 'Full'. Unlike the
            // count boxes, no replacement step runs before storing.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue = this.txtCoverageType.Text.Trim();
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue = this.txtCoverageType.Text.Trim();
            }
        }

        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAddrDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            // Records the addressable duct smoke detector device type. This handler and the next
            // three serve the boxes that chkNotApplbleDuctSmokeDet clears and disables.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkAddrDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkConvDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the conventional entry of ductSmokeDetectors.deviceType. The manual pull
            // station group has its own conventional field, so ticking one group's box never
            // changes the other's value.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkConvDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Stores the coded duct smoke detector choice. Like the other device types, it writes
        /// strTrue or strFalse on every change, after the loading-gated dirty flag.
        /// </summary>
        private void chkCodedDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkCodedDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Stores the transmitter duct smoke detector choice. It is one of the four boxes that the
        /// duct Not Applicable handler forces off and locks.
        /// </summary>
        private void chkTransmitterDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkTransmitterDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Mirrors the manual pull station Not Applicable handler for the duct smoke group.
            // Checked stores strTrue and clears and locks the four device-type boxes; unchecked
            // stores strFalse and unlocks them without restoring earlier choices.
            if (chkNotApplbleDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Clearing happens while the boxes are still enabled. A box that was checked
                // raises CheckedChanged here, so an attached handler marks the data changed and
                // writes strFalse for that type.
                this.chkAddrDuctSmokeDet.Checked = false;
                this.chkConvDuctSmokeDet.Checked = false;
                this.chkCodedDuctSmokeDet.Checked = false;
                this.chkTransmitterDuctSmokeDet.Checked = false;
                // The sensing technology boxes are not touched here, so the ionization and
                // photoelectric choices stay as they were when the duct group is marked Not
                // Applicable.
                this.chkAddrDuctSmokeDet.Enabled = false;
                this.chkConvDuctSmokeDet.Enabled = false;
                this.chkCodedDuctSmokeDet.Enabled = false;
                this.chkTransmitterDuctSmokeDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Only Enabled is restored here, so a device type cleared earlier stays false in
                // both the box and the model.
                this.chkAddrDuctSmokeDet.Enabled = true;
                this.chkConvDuctSmokeDet.Enabled = true;
                this.chkCodedDuctSmokeDet.Enabled = true;
                this.chkTransmitterDuctSmokeDet.Enabled = true;
            }
        }

        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIonizationDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            // Stores ionization under detSensingTech. It is independent of the photoelectric box,
            // so both can be strTrue at once, and nothing in this handler checks the device-type
            // or Not Applicable boxes.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkIonizationDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event occurs when the check state changes
        /// to fill the values in the FACP object of the project.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPhotoelectricDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
        {
            // Stores photoelectric under detSensingTech with the same strTrue or strFalse mapping
            // and the same model choice by bIsAddressable as the ionization handler.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkPhotoelectricDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Event occurs when user enters in a key and checks for proper data.Only numbers are allowed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">KeyPressEventArgs : Provides data for the KeyPress event.</param>
        private void txtlNumHeatDetectors_KeyPress(object sender, KeyPressEventArgs e)
         {
            // Uses the same filter as the duct detector count. The dirty flag is raised first,
            // then only numeric and control characters are let through.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
             {
                e.Handled = true;
             }
         }

        /// <summary>
        /// Event occurs when the focus has left the textbox 
        /// and the values needs to be filled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtlNumHeatDetectors_Leave(object sender, EventArgs e)
        {
            // Validates, normalises and stores the heat detector count with the same steps as
            // txtNumOfDuctDetectors_Leave, writing to heatDetectors.numOfDevices instead.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtlNumHeatDetectors.Text != null)
            {
                if (txtlNumHeatDetectors.Text.Trim().Length > 0)
                {
                    // A -1 from inputCheckerQuantity returns early with the focus kept here, so
                    // heatDetectors.numOfDevices keeps its earlier value.
                    int iRetVal = inputCheckerQuantity(txtlNumHeatDetectors.Text.Trim());
                    if (iRetVal == -1)
                    {
                        txtlNumHeatDetectors.Select();
                        return;
                    }
                }
            }
            if (txtlNumHeatDetectors.Text != "")
            {
                // The box shows the result of fnNumOfDevicesAllowed, and the write below copies
                // the box as it then reads, so the screen and the model hold the same string.
                txtlNumHeatDetectors.Text = fnNumOfDevicesAllowed(txtlNumHeatDetectors.Text);
            }
            // An empty box reaches this point with no check or replacement and is stored as an
            // empty string in whichever model bIsAddressable selects.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = this.txtlNumHeatDetectors.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = this.txtlNumHeatDetectors.Text;
            }
        }
         #endregion
    }
}
