/*
 * Keeps a completion-record model in step with the checkboxes, radio buttons and seconds box for
 * sprinkler waterflow, area smoke detectors and alarm verification. Every handler first uses
 * bIsAddressable to pick one of two shared static stores: SystemInformation.objFacp when it is
 * true, PanelConfigutaion.udtFACPForDataPopulation when it is false. It then raises that side's
 * change flag, unless that side's loading flag is set. Next it writes strTrue or strFalse into the
 * strFeatureValue of the field that matches the control. The not-applicable boxes also clear and
 * lock their sibling boxes, and clearing a sibling raises that sibling's CheckedChanged event.
 * txtSeconds only filters keystrokes and writes nothing to the model.
 */
namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices
    {
        #region Event Handlers

        /// <summary>
        /// Handles the not-applicable box for the sprinkler waterflow device type. The flag step
        /// and the write step both test the same bIsAddressable, so the flag raised and the record
        /// written always belong to the same side.
        /// </summary>
        private void chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            // This change-flag step opens every handler. The addressable side uses boolDataChange,
            // guarded by bFirstTimeLoading. The other side uses boolValueUpdated, guarded by
            // bIsPanelLoading. A Checked change made while the matching loading flag is true does
            // not raise the change flag, but the model write further down still happens.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Checking this box forces all four sprinkler device-type boxes off and locks them.
            // The screen therefore cannot show not-applicable together with a device type.
            if (chkNotApplbleDeviceSprinklerWaterflow.Checked)
            {
                // Only the root differs between the two branches, objFacp or
                // udtFACPForDataPopulation. The path from recordOfCompletion onward is the same,
                // so a field added on one side must also exist on the other.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Setting Checked to false raises CheckedChanged only on boxes that were checked.
                // A box that is already clear raises nothing, so any handler attached to these
                // four runs only for the boxes that actually change.
                chkAddrDeviceSprinklerWaterflow.Checked = false;
                chkConvDeviceSprinklerWaterflow.Checked = false;
                chkCodedDeviceSprinklerWaterflow.Checked = false;
                chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                // Enabled is cleared after the unchecks. The four boxes stay clear and cannot be
                // clicked until not-applicable is unchecked again.
                chkAddrDeviceSprinklerWaterflow.Enabled = false;
                chkConvDeviceSprinklerWaterflow.Enabled = false;
                chkCodedDeviceSprinklerWaterflow.Enabled = false;
                chkTransmitterDeviceSprinklerWaterflow.Enabled = false;

            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Unchecking not-applicable only re-enables the four boxes. It does not restore
                // the checks it cleared, so the user must pick the device types again.
                chkAddrDeviceSprinklerWaterflow.Enabled = true;
                chkConvDeviceSprinklerWaterflow.Enabled = true;
                chkCodedDeviceSprinklerWaterflow.Enabled = true;
                chkTransmitterDeviceSprinklerWaterflow.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the complete-area coverage box into coverageType.complete_Area. Nothing here
        /// clears partial_Area or nonrequired_partial_area, so several coverage types can be true
        /// at once. Only the not-applicable coverage box clears the others.
        /// </summary>
        private void chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Checked maps to strTrue and unchecked to strFalse. Those are the only two values
            // this handler writes, for either side.
            if (chkCompleteAreaCoverageAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for coverageType.partial_Area. If this handler is attached to the box, it
        /// also runs when the not-applicable coverage handler clears the box, and then it takes the
        /// unchecked branch and writes strFalse.
        /// </summary>
        private void chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkPartialAreaCoverageAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes coverageType.nonrequired_partial_area. Its member name is cased differently from
        /// complete_Area and partial_Area, so a line copied from a neighbouring handler needs the
        /// exact name.
        /// </summary>
        private void chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Coverage-type counterpart of the sprinkler not-applicable handler. It acts on three
        /// coverage boxes instead of four device boxes.
        /// </summary>
        private void chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNotApplbleCoverageAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                // Clearing runs before disabling. Each of the three boxes that was checked raises
                // CheckedChanged. If the coverage handlers above are attached, they write strFalse
                // to their own field on the same side, because they test the same bIsAddressable,
                // and they raise the same change flag again. Example: with only Complete Area
                // checked, checking not-applicable leaves not_Applicable = strTrue and
                // complete_Area = strFalse. The other two raise no event and keep their current
                // values.
                chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = false;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = false;
                chkPartialAreaCoverageAreaSmokeDetectors.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabling leaves the three boxes clear. Their fields keep whatever value was
                // last written, which is strFalse for any box cleared above.
                chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = true;
                chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = true;
                chkPartialAreaCoverageAreaSmokeDetectors.Enabled = true;
            }
        }
        
        /// <summary>
        /// Mirrors the addressable device-type box into areaSmokeDetectors.deviceType.addressable.
        /// The four device types do not exclude one another, and only the device not-applicable box
        /// clears them.
        /// </summary>
        private void chkAddrDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkAddrDeviceAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for deviceType.conventional. It is independent of the addressable, coded
        /// and transmitter boxes.
        /// </summary>
        private void chkConvDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkConvDeviceAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for deviceType.coded. It runs on a user click and also when the device
        /// not-applicable box clears this box while it is checked.
        /// </summary>
        private void chkCodedDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkCodedDeviceAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for deviceType.transmitter, the last of the four device-type boxes locked
        /// by the device not-applicable box.
        /// </summary>
        private void chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkTransmitterDeviceAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Device-type counterpart for area smoke detectors. The four boxes it clears are the ones
        /// whose handlers are just above. Where those handlers are attached, each box that was
        /// checked writes strFalse to its deviceType field on the same side.
        /// </summary>
        private void chkNotApplDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNotApplDeviceAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Example: Conventional and Transmitter are checked and the user checks
                // not-applicable. The result is not_Applicable = strTrue, conventional = strFalse
                // and transmitter = strFalse. Addressable and Coded were already clear, so they
                // raise no event and their fields are untouched.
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
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabling does not re-check anything. In the example above, all four device
                // types stay false until the user chooses them again.
                chkAddrDeviceAreaSmokeDetectors.Enabled = true;
                chkConvDeviceAreaSmokeDetectors.Enabled = true;
                chkCodedDeviceAreaSmokeDetectors.Enabled = true;
                chkTransmitterDeviceAreaSmokeDetectors.Enabled = true;
            }
        }

        /// <summary>
        /// Sensing-technology boxes have no not-applicable partner in this file and do not clear
        /// each other. Ionization and photoelectric can both be true, or both be false.
        /// </summary>
        private void chkIonizationAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkIonizationAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern for detSensingTech.photoelectric. It is independent of the ionization box.
        /// </summary>
        private void chkPhotoelectricAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkPhotoelectricAreaSmokeDetectors.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes alarmVerification.alrmEnabled from the Enabled radio button. The model keeps
        /// enabled and disabled as two separate fields, and each is written only by its own radio's
        /// handler.
        /// </summary>
        private void radEnabledAlarmVerification_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // When two radio buttons share a container, WinForms raises CheckedChanged on the
            // button losing the check as well as on the one gaining it. A switch then runs both
            // handlers, and the two fields end up opposite.
            if (radEnabledAlarmVerification.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Writes alarmVerification.alrmDisabled. Example with both radios in one container and
        /// Enabled selected: clicking Disabled runs this handler with Checked true, giving
        /// alrmDisabled = strTrue. It also runs the Enabled handler with Checked false, giving
        /// alrmEnabled = strFalse.
        /// </summary>
        private void radDisabledAlarmVerification_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (radDisabledAlarmVerification.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Filters the keys typed into txtSeconds. The seconds value itself is not written to the
        /// model anywhere in this handler.
        /// </summary>
        private void txtSeconds_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised before the filter runs. Outside loading, every key press
            // marks the data as changed, even when the key is rejected below.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // A key is kept when char.IsNumber or char.IsControl returns true for it. Control
            // characters such as Backspace pass, so the text can still be edited. Example: '7'
            // passes, while '-' and '.' are rejected, so a minus sign or decimal point cannot be
            // typed.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                // Setting Handled to true stops the TextBox from inserting the rejected character.
                e.Handled = true; 
            }
        }
        #endregion

    }
}
