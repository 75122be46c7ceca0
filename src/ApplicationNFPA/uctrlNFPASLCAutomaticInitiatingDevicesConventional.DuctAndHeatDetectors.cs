/*
 * Keeps the duct smoke detector and heat detector sections of the record of completion in step
 * with this control's text boxes and check boxes. Every event handler first raises a data-changed
 * flag and then writes the control's value into one of two record objects:
 * SystemInformation.objFacp when bIsAddressable is true, or
 * PanelConfigutaion.udtFACPForDataPopulation otherwise. Each flag is raised only when its matching
 * loading flag is false, so filling the controls during a load does not count as a user edit.
 * Count boxes are checked on Leave through inputCheckerQuantity before their text is stored. The
 * not-applicable check boxes clear and lock their sibling boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Resources;

using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        /// <summary>
        /// Runs when focus leaves the duct detector count box. It validates the text, passes it
        /// through fnNumOfDevicesAllowed and stores the result as ductSmokeDetectors.numOfDevices.
        /// On invalid text it returns early, so the record keeps the count it held before.
        /// </summary>
        private void txtNumOfDuctDetectors_Leave(object sender, EventArgs e)
        {
            // Holds the result of inputCheckerQuantity: 0 when all characters passed and -1 when
            // the text was rejected.
            int iInputChar = 0;

            // The same bIsAddressable switch that picks the target record also picks which dirty
            // flag to raise. The loading checks keep values set in code during a load from marking
            // the data as changed. Every handler below opens with this block.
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

            if (txtNumOfDuctDetectors.Text != null)
            {
                // Empty text, or text of only spaces, skips the check. Trimming first means " 12 "
                // is validated as "12".
                if (txtNumOfDuctDetectors.Text.Trim().Length > 0)
                {
                    iInputChar = this.inputCheckerQuantity(txtNumOfDuctDetectors.Text.Trim());

                    if (iInputChar == -1)
                    {
                        // Select puts focus back in the box so the user can correct the text after
                        // the message from inputCheckerQuantity. The return skips both the
                        // normalising step and the store.
                        txtNumOfDuctDetectors.Select();
                        return;
                    }
                }
            }
            // This test uses the untrimmed text. Text of only spaces skips the character check
            // above but still reaches fnNumOfDevicesAllowed here.
            if (txtNumOfDuctDetectors.Text != "")
            {
                // The box text is replaced with what fnNumOfDevicesAllowed returns. The value
                // stored below is therefore that returned text, which need not match what was
                // typed.
                txtNumOfDuctDetectors.Text = fnNumOfDevicesAllowed(txtNumOfDuctDetectors.Text);
            }

            // The count is stored untrimmed, unlike the coverage type, which is trimmed before it
            // is stored. Empty text is stored as well, which clears the count in the record.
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
        /// Filters keys typed into the coverage type box. Letters, digits, whitespace and control
        /// keys such as Backspace pass. Any other key, for example '-' or '/', is dropped by
        /// setting e.Handled, so it never reaches the box.
        /// </summary>
        private void txtCoverageType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is raised before the filter runs, so even a dropped key marks the data as
            // changed.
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

            if ((!Char.IsLetterOrDigit(e.KeyChar)) && (!Char.IsControl(e.KeyChar)) && (!Char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On leaving the coverage type box, the trimmed text is checked with inputChecker. Unless
        /// that returns -1, the trimmed text becomes the duct detectors' coverageType value, which
        /// is free text rather than a set of flags.
        /// </summary>
        private void txtCoverageType_Leave(object sender, EventArgs e)
        {
            int iInputChar = 0;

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

            if (txtCoverageType.Text != null)
            {
                if (txtCoverageType.Text.Trim().Length > 0)
                {
                    iInputChar = inputChecker(txtCoverageType.Text.Trim());

                    // A result of -1 from inputChecker returns focus to the box and leaves the
                    // stored coverage type unchanged.
                    if (iInputChar == -1)
                    {
                        txtCoverageType.Select();
                        return;
                    }
                }
            }

            // Empty or all-space text is never passed to inputChecker, but it still reaches this
            // store as an empty string, which clears the coverage type.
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
        /// Mirrors the addressable duct detector box into deviceType.addressable as strTrue or
        /// strFalse. It runs on user clicks and on changes made in code, including the clearing
        /// done by chkNotApplbleDuctSmokeDet_CheckedChanged.
        /// </summary>
        private void chkAddrDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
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

            // The checked state picks the string and bIsAddressable picks the record, giving four
            // possible writes.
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
        /// Same pattern for deviceType.conventional. These device type handlers do not clear one
        /// another, so several device types can be strTrue at once.
        /// </summary>
        private void chkConvDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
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
        /// Same pattern for deviceType.coded.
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
        /// Same pattern for deviceType.transmitter.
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
        /// Records not_Applicable for the duct detector device type. When checked, it also clears
        /// and disables the four device type boxes so that no device type stays recorded next to
        /// it. This runs whatever sets Checked, so a check made in code during a load clears and
        /// locks them too.
        /// </summary>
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
                // Setting Checked to false fires CheckedChanged only on boxes that were checked.
                // Each of those handlers then writes strFalse to its deviceType field and raises
                // the dirty flag again unless loading is in progress.
                chkAddrDuctSmokeDet.Checked = false;
                chkConvDuctSmokeDet.Checked = false;
                chkCodedDuctSmokeDet.Checked = false;
                chkTransmitterDuctSmokeDet.Checked = false;

                // Disabling the boxes keeps the user from checking them again while not-applicable
                // is set.
                chkAddrDuctSmokeDet.Enabled = false;
                chkConvDuctSmokeDet.Enabled = false;
                chkCodedDuctSmokeDet.Enabled = false;
                chkTransmitterDuctSmokeDet.Enabled = false;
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
                // Unchecking only re-enables the boxes. Their earlier checked state is not
                // restored, so their fields stay strFalse until the user checks them again.
                chkAddrDuctSmokeDet.Enabled = true;
                chkConvDuctSmokeDet.Enabled = true;
                chkCodedDuctSmokeDet.Enabled = true;
                chkTransmitterDuctSmokeDet.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the ionization box into detSensingTech.ionization. The not-applicable box does
        /// not touch the sensing technology boxes, and ionization and photoelectric can both be
        /// strTrue.
        /// </summary>
        private void chkIonizationDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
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
        /// Same pattern for detSensingTech.photoelectric.
        /// </summary>
        private void chkPhotoelectricDuctSmokeDet_CheckedChanged(object sender, EventArgs e)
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
        /// Lets only numeric and control keys into the heat detector count box. Char.IsNumber also
        /// accepts numeric characters outside '0' to '9', such as digits from other scripts, and
        /// pasted text skips KeyPress entirely. The inputCheckerQuantity call in the Leave handler
        /// is what limits the box to ASCII digits.
        /// </summary>
        private void txtlNumHeatDetectors_KeyPress(object sender, KeyPressEventArgs e)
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

            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is an ASCII digit or a control character. Otherwise it
        /// shows strMessageInvChar and returns -1 at the first bad character. For example, "12a"
        /// passes '1' and '2' and fails on 'a' at index 2, returning -1. "007" returns 0, and an
        /// empty string skips the loop and returns 0.
        /// </summary>
        private int inputCheckerQuantity(string strCheck)
        {
            int i = 0;
            try
            {
                char[] strCheckChar = strCheck.ToCharArray();
                int iLength = strCheckChar.Length;
                for (i = 0; i < iLength; i++)
                {
                    // Compares character codes directly, so only '0' through '9' count as digits.
                    // Control characters are let through; spaces are not, so "1 2" fails.
                    if ((strCheckChar[i] < '0' || strCheckChar[i] > '9') && !Char.IsControl(strCheckChar[i]))	
                    {
                        MessageBox.Show(strMessageInvChar,
                                        "PS-Tools", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return(-1);
                    }		
                }	
            }
            catch (Exception)
            {
                // Any exception here also yields -1, for example a null argument failing in
                // ToCharArray, but no message is shown in that case. Both callers trim the text
                // and check its length first.
                return (-1);
            }
            return(0);
        }

        /// <summary>
        /// Uses the same sequence as the duct detector count (validate, normalise through
        /// fnNumOfDevicesAllowed, store), writing to heatDetectors.numOfDevices instead.
        /// </summary>
        private void txtlNumHeatDetectors_Leave(object sender, EventArgs e)
        {
            int iInputChar = 0;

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
                    iInputChar = this.inputCheckerQuantity(txtlNumHeatDetectors.Text.Trim());

                    if (iInputChar == -1)
                    {
                        // On rejected text, focus returns to the box and the heat detector count
                        // in the record is left as it was.
                        txtlNumHeatDetectors.Select();
                        return;
                    }
                }
            }
            // Only-space text reaches fnNumOfDevicesAllowed here without having been checked, as
            // in the duct detector handler.
            if (txtlNumHeatDetectors.Text != "")
            {
                txtlNumHeatDetectors.Text = fnNumOfDevicesAllowed(txtlNumHeatDetectors.Text);
            }

            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = this.txtlNumHeatDetectors.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = this.txtlNumHeatDetectors.Text;
            }
        }

        /// <summary>
        /// Mirrors the complete-area box into heatDetectors.coverageType.complete_Area. Heat
        /// detector coverage is a set of separate flags, unlike the duct detectors' single
        /// free-text coverageType.
        /// </summary>
        private void chkCompleteAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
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

            if (chkCompleteAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for coverageType.partial_Area. Nothing here clears complete_Area, so
        /// complete and partial coverage can both be strTrue.
        /// </summary>
        private void chkPartialAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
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

            if (chkPartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for coverageType.nonrequired_partial_area, which is also independent of the
        /// other two coverage flags.
        /// </summary>
        private void chkNonReqpartialAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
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

            if (chkNonReqpartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }

            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }

            }
        }

        /// <summary>
        /// Records not_Applicable for heat detector coverage and, when checked, clears and disables
        /// the three coverage boxes. It works the same way as the duct detector not-applicable box.
        /// </summary>
        private void chkNotApplbleCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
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

            if (chkNotApplbleCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }

                // Each box that was checked fires its own handler. That writes strFalse to
                // complete_Area, partial_Area or nonrequired_partial_area, so the record and the
                // screen agree.
                chkCompleteAreaCoverageHeatDet.Checked = false;
                chkPartialAreaCoverageHeatDet.Checked = false;
                chkNonReqpartialAreaCoverageHeatDet.Checked = false;

                chkCompleteAreaCoverageHeatDet.Enabled = false;
                chkPartialAreaCoverageHeatDet.Enabled = false;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = false;

            }
            else
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }

                // Re-enabling leaves the three coverage boxes unchecked and their fields at
                // strFalse until the user sets them again.
                chkCompleteAreaCoverageHeatDet.Enabled = true;
                chkPartialAreaCoverageHeatDet.Enabled = true;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = true;
            }
        }
    }
}
