/*
 * Event handlers that copy check-box, radio-button and text-box states into a record-of-completion
 * structure for area smoke detectors, alarm verification and manual pull stations. bIsAddressable
 * picks the target, SystemInformation.objFacp when true and
 * PanelConfigutaion.udtFACPForDataPopulation when false, and it also picks which global dirty flag
 * is raised. Each handler first raises that dirty flag unless the chosen source is loading, then
 * writes strTrue, strFalse or the box text into a single strFeatureValue. The Not Applicable boxes
 * clear and lock their sibling boxes, and the numeric boxes filter keystrokes and check the whole
 * text again when focus leaves.
 */
namespace ApplicationNFPA
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.NFPA;
    using Honeywell.Zenvefen.PKPlus.GUI;
    using Honeywell.Zenvefen.PKPackage.GUI;
    using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

    partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional
    {
        /// <summary>
        /// Toggles the coverage-type not-applicable field. While it is checked, the three
        /// coverage-type boxes are cleared and disabled, so none of them can be chosen alongside
        /// it.
        /// </summary>
        private void chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
        {
            // Dirty-flag step shared by every handler here. A change made while bFirstTimeLoading
            // or bIsPanelLoading is true doesn't mark the record as edited, so filling the form
            // from stored data leaves it unmarked.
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
           
            if (chkNotApplbleCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                
                // The boxes are cleared before they are disabled. Their own record fields change
                // only through whatever handlers are attached to their CheckedChanged events.
                chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = false;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = false;
                chkPartialAreaCoverageAreaSmokeDetectors.Enabled = false;
            }
            else
            {                
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }

                // Unchecking only re-enables the boxes. The checks cleared earlier are not
                // restored, so a coverage has to be picked again.
                chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = true;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = true;
                chkPartialAreaCoverageAreaSmokeDetectors.Enabled = true;
            }
         
        }

        /// <summary>
        /// Mirrors the addressable device-type box into deviceType.addressable: checked writes
        /// strTrue and unchecked writes strFalse. The conventional, coded and transmitter handlers
        /// below follow the same pattern for their own fields.
        /// </summary>
        private void chkAddrDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            // This also runs when the Not Applicable handler clears the box in code, so that clear
            // raises the dirty flag too unless loading is in progress.
            if (chkAddrDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {                   
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern as the addressable handler, writing deviceType.conventional.
        /// </summary>
        private void chkConvDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            if (chkConvDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing deviceType.coded.
        /// </summary>
        private void chkCodedDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            if (chkCodedDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing deviceType.transmitter.
        /// </summary>
        private void chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            
            if (chkTransmitterDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Device-type counterpart of the coverage Not Applicable handler. When checked it stores
        /// strTrue in deviceType.not_Applicable and clears and disables the four device-type boxes.
        /// </summary>
        private void chkNotApplDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            if ( chkNotApplDeviceAreaSmokeDetectors.Checked == true ) 
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                
                // Setting Checked to false raises CheckedChanged only on a box that was checked.
                // Where these boxes are wired to the handlers above, each one that was checked
                // also writes strFalse to its own deviceType field.
                chkAddrDeviceAreaSmokeDetectors.Checked = false;
                chkConvDeviceAreaSmokeDetectors.Checked = false;
                chkCodedDeviceAreaSmokeDetectors.Checked = false;
                chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                chkAddrDeviceAreaSmokeDetectors.Enabled = false;
                chkConvDeviceAreaSmokeDetectors.Enabled = false;
                chkCodedDeviceAreaSmokeDetectors.Enabled = false;
                chkTransmitterDeviceAreaSmokeDetectors.Enabled = false;                
            }
            else
            {                
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabled boxes stay unchecked, and their stored values keep what was last
                // written until the user checks one again.
                chkAddrDeviceAreaSmokeDetectors.Enabled = true;
                chkConvDeviceAreaSmokeDetectors.Enabled = true;
                chkCodedDeviceAreaSmokeDetectors.Enabled = true;
                chkTransmitterDeviceAreaSmokeDetectors.Enabled = true;
            }
           
        }

        /// <summary>
        /// Writes the ionization sensing-technology state. It doesn't touch the photoelectric
        /// field, so both can be stored as strTrue at the same time.
        /// </summary>
        private void chkIonizationAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            if (chkIonizationAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for detSensingTech.photoelectric, independent of the ionization box.
        /// </summary>
        private void chkPhotoelectricAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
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
            if (chkPhotoelectricAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Stores only alrmEnabled. If both radio buttons share a container and are wired to these
        /// handlers, moving from Disabled to Enabled raises CheckedChanged on both. That leaves
        /// alrmEnabled as strTrue and alrmDisabled as strFalse.
        /// </summary>
        private void radEnabledAlarmVerification_CheckedChanged(object sender, EventArgs e)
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
            if (radEnabledAlarmVerification.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Counterpart of the Enabled handler, storing only alrmDisabled.
        /// </summary>
        private void radDisabledAlarmVerification_CheckedChanged(object sender, EventArgs e)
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
            if (radDisabledAlarmVerification.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Keystroke filter for the seconds box. The dirty flag is raised on every key, including
        /// keys that are then rejected.
        /// </summary>
        private void txtSeconds_KeyPress(object sender, KeyPressEventArgs e)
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
            // Lets through characters that char.IsNumber accepts, plus control keys. For example
            // '7' and Backspace pass, while 'a' or '-' is swallowed by setting Handled.
            if (!(char.IsNumber(e.KeyChar)) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the whole seconds text when focus leaves the box, then stores it.
        /// </summary>
        private void txtSeconds_Leave(object sender, EventArgs e)
        {
            int nBadChar = 0;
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
            // Blank or whitespace-only text skips the check and is stored as it is.
            if (txtSeconds.Text != null)
            {
                if (txtSeconds.Text.Trim().Length > 0)
                {
                    // A result of -1 from inputCheckerQuantity rejects the text. Focus goes back
                    // to the box and nothing is written, so the record keeps its previous value.
                    nBadChar = inputCheckerQuantity(txtSeconds.Text.Trim());
                    if (nBadChar == -1)
                    {
                        // After Select the same Leave handler runs again the next time focus moves
                        // away.
                        txtSeconds.Select();
                        return;
                    }
                }
            }

            // The untrimmed text is stored, so " 30 " passes the trimmed check and is saved with
            // its spaces.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
        }

        /// <summary>
        /// Same numeric keystroke filter as the seconds box, here for the manual pull station
        /// count.
        /// </summary>
        private void txtNumManualPullStation_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!(char.IsNumber(e.KeyChar)) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Follows the seconds handler, but accepted text first passes through
        /// fnNumOfDevicesAllowed and then gets stored.
        /// </summary>
        private void txtNumManualPullStation_Leave(object sender, EventArgs e)
        {
            int nBadChar = 0;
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
            if (txtNumManualPullStation.Text != null)
            {
                if (txtNumManualPullStation.Text.Trim().Length > 0)
                {
                    nBadChar = inputCheckerQuantity(txtNumManualPullStation.Text.Trim());
                    if (nBadChar == -1)
                    {
                        txtNumManualPullStation.Select();
                        return;
                    }
                }
            }
            // Empty text skips fnNumOfDevicesAllowed and is stored as an empty string.
            // Whitespace-only text is not equal to "", so it does go through that call.
            if (txtNumManualPullStation.Text != "")
            {
                // The returned string replaces the box text, so the value shown matches the value
                // stored below.
                txtNumManualPullStation.Text = fnNumOfDevicesAllowed(txtNumManualPullStation.Text);
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;
            }

        }

        /// <summary>
        /// Numeric keystroke filter for the area smoke detector count.
        /// </summary>
        private void txtNumAreaSmokeDetect_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!(char.IsNumber(e.KeyChar)) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same order as the pull station handler: check, pass through fnNumOfDevicesAllowed, then
        /// store. The target here is areaSmokeDetectors.numOfDevices.
        /// </summary>
        private void txtNumAreaSmokeDetect_Leave(object sender, EventArgs e)
        {
            int nBadChar = 0;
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
            if (txtNumAreaSmokeDetect.Text != null)
            {
                if (txtNumAreaSmokeDetect.Text.Trim().Length > 0)
                {
                    nBadChar = inputCheckerQuantity(txtNumAreaSmokeDetect.Text.Trim());
                    if (nBadChar == -1)
                    {
                        txtNumAreaSmokeDetect.Select();
                        return;
                    }
                }
            }
            // The count is adjusted only when the box is not empty.
            if (txtNumAreaSmokeDetect.Text != "")
            {
                txtNumAreaSmokeDetect.Text = fnNumOfDevicesAllowed(txtNumAreaSmokeDetect.Text);
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
            }
        }

        /// <summary>
        /// Numeric keystroke filter for the alarm verification device count. It only raises the
        /// dirty flag and blocks non-numeric keys, and it stores nothing.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_KeyPress(object sender, KeyPressEventArgs e)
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
            // Same rule as the other filters: number characters and control keys pass, and
            // everything else is swallowed.
            if (!(char.IsNumber(e.KeyChar)) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
