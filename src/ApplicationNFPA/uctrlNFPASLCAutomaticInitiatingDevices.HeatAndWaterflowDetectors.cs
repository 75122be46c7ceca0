/*
 * Keeps the heat detector and sprinkler waterflow sections of a record-of-completion model in step
 * with this user control's check boxes and its count text box. The control's bIsAddressable flag
 * picks the target on every event. When it is true, writes go to the recordOfCompletion of
 * SystemInformation.objFacp. When it is false, they go to the recordOfCompletion of
 * PanelConfigutaion.udtFACPForDataPopulation, cast to NFPA.RecordOfCompletion. Each handler first
 * raises that side's unsaved-change flag unless that side reports it is still loading, and then
 * stores strTrue, strFalse or the count text in one feature value. The count passes a key filter,
 * then inputCheckerQuantity, then a per-panel upper limit from fnNumOfDevicesAllowed before it is
 * stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NFPA = Honeywell.Zenvefen.NFPA;

namespace ApplicationNFPA
{
    /// <summary>
    /// This is the user control that displays the automatic initiating devices of the FACP.
    /// </summary>
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Checks whether the number of devices entered by the user is valid number of devices in the selected panel
        /// </summary>
        /// <param name="strNumOfDevicesEntered">The value entered in the textbox</param>
        /// <returns>The value in the textbox</returns>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            // Only an upper bound is checked. The text is parsed with Convert.ToInt32 and compared
            // against a limit chosen by mode and panel type. A value above the limit becomes an
            // empty string, and any other value comes back unchanged, surrounding spaces included.
            // A parse failure lands in the catch and also yields an empty string, so callers see
            // "" both for too many devices and for text that is not a number.
            try
            {
                // In addressable mode the limit depends on the runtime type of objFacp. The
                // is-tests run in order, so the first matching type wins, and any panel that is
                // neither type falls to the limit of 50.
                if (bIsAddressable == true)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        // Example: with a Facp9600 panel, "318" is returned as is and "319"
                        // becomes "".
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                            strNumOfDevicesEntered = "";
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Example: with a Facp9200 panel, "99" passes and "150" becomes "",
                        // whereas the same "150" passes on a Facp9600.
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 99)
                            strNumOfDevicesEntered = "";
                    }
                    else
                    {
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                            strNumOfDevicesEntered = "";
                    }
                }
                else
                {
                    // Outside addressable mode the panel type is not consulted and one limit of
                    // 200 applies, so "200" passes and "250" becomes "".
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                        strNumOfDevicesEntered = "";
                }
                return strNumOfDevicesEntered;


            }
            catch (Exception)
            {
                // Reached when Convert.ToInt32 throws: "" or "   " raise FormatException, and
                // "99999999999" raises OverflowException. Convert.ToInt32 returns 0 for a null
                // string instead of throwing, so a null argument comes back as null from the try
                // block rather than from here.
                return string.Empty;
            }
        }


        /// <summary>
        /// Checks whether the number of devices entered by the user is valid number of devices 
        /// in the loop of the selected panel
        /// </summary>
        /// <param name="strNumOfDevicesEntered">The value entered in the textbox</param>
        /// <returns>The value in the textbox</returns>
        private string fnNumOfDevicesAllowedInALoop(string strNumOfDevicesEntered)
        {
            // Uses the same parse-and-limit scheme as fnNumOfDevicesAllowed, with the same
            // empty-string result for over-limit and unparsable text. The two differ only in the
            // limit for a Facp9200 panel.
            try
            {
                if (bIsAddressable == true)
                {
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                            strNumOfDevicesEntered = "";
                    }
                    else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Example: on a Facp9200 panel, "150" passes here although
                        // fnNumOfDevicesAllowed would clear it, and "199" is cleared.
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 198)
                            strNumOfDevicesEntered = "";
                    }
                    else
                    {
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                            strNumOfDevicesEntered = "";
                    }
                }
                else
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                        strNumOfDevicesEntered = "";
                }
                return strNumOfDevicesEntered;
            }

            catch (Exception)
            {
                // As in fnNumOfDevicesAllowed, a FormatException or OverflowException from the
                // parse ends here with an empty result, so the caller cannot tell it apart from an
                // over-limit count.
                return string.Empty;
            }
        }


        #region Heat Detector Control
        /// <summary>
        /// Every check box handler in this region follows one pattern. It marks the data as changed
        /// unless loading is in progress, then writes strTrue or strFalse to one feature value of
        /// the heat detector section to match the box's new state. CheckedChanged also fires when
        /// code sets Checked, so the loading flags keep the filling of the form from counting as a
        /// user edit. The model write itself happens either way.
        /// </summary>
        private void chkCompleteAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                // bFirstTimeLoading and bIsPanelLoading are read on every event. Whatever fills
                // the form must keep them true until all controls are set, or the load itself
                // raises boolDataChange or boolValueUpdated.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Checked maps to the shared strTrue and strFalse strings rather than to a bool, so
            // after this event the feature holds one of those two values.
            if (chkCompleteAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Partial-area coverage is independent of complete-area coverage. Checking one does not
        /// clear the other, so both can be true at once; only the not-applicable box clears the
        /// group.
        /// </summary>
        private void chkPartialAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkPartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Non-required partial coverage is likewise independent of the other two coverage boxes
        /// and is set or cleared only by its own box or by the not-applicable box.
        /// </summary>
        private void chkNonReqpartialAreaCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNonReqpartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Works as an exclusive choice for the coverage group. Checking it clears and locks the
        /// three coverage boxes, and unchecking it unlocks them.
        /// </summary>
        private void chkNotApplbleCoverageHeatDet_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNotApplbleCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    // not_Applicable is written before the other boxes are cleared below, so the
                    // model never briefly shows every coverage value false while this box is
                    // checked.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                // Setting Checked to false on each coverage box raises that box's own
                // CheckedChanged. Its handler then writes strFalse to complete_Area, partial_Area
                // or nonrequired_partial_area and sets the changed flag again unless loading. A
                // box that is already unchecked raises no event, and its model value is left as it
                // was.
                chkCompleteAreaCoverageHeatDet.Checked = false;
                chkPartialAreaCoverageHeatDet.Checked = false;
                chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                // Disabling comes after unchecking, so the user cannot tick a coverage type again
                // while not applicable stays checked. Code that sets Checked on a disabled box
                // still fires its handler.
                chkCompleteAreaCoverageHeatDet.Enabled = false;
                chkPartialAreaCoverageHeatDet.Enabled = false;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                // Clearing not applicable only re-enables the three boxes. Their earlier checks
                // are not restored, so each stays unchecked until the user ticks it again.
                chkCompleteAreaCoverageHeatDet.Enabled = true;
                chkPartialAreaCoverageHeatDet.Enabled = true;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = true;
            }
        }

        /// <summary>
        /// The device-type boxes write under heatDetectors.deviceType. In both modes heatDetectors
        /// is cast to NFPA.InitiatingDevices to reach deviceType, so the stored object must be of
        /// that type or derive from it, or the cast throws InvalidCastException inside the event.
        /// </summary>
        private void chkAddrDevicesHeatDetector_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Addressable, conventional, coded and transmitter are not exclusive. Several can be
            // true together, and only the not-applicable box clears them as a group.
            if (chkAddrDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        private void chkConvDevicesHeatDetector_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkConvDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Coded follows the same mark-then-write pattern and, like its siblings, is cleared and
        /// disabled when the device-type not-applicable box is checked.
        /// </summary>
        private void chkCodedHeatDetector_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkCodedHeatDetector.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Transmitter is the last of the four device types that the not-applicable handler below
        /// clears one by one.
        /// </summary>
        private void chkTransmitterHeatDetector_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkTransmitterHeatDetector.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Works for the device-type group the way the coverage not-applicable box works for
        /// coverage: it writes its own value first, then clears and locks the four device-type
        /// boxes.
        /// </summary>
        private void chkNotApplbleHeatDetector_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkNotApplbleHeatDetector.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Each of these four assignments runs that box's handler, which writes strFalse to
                // addressable, conventional, coded or transmitter in the same record chosen by
                // bIsAddressable.
                chkAddrDevicesHeatDetector.Checked = false;
                chkConvDevicesHeatDetector.Checked = false;
                chkCodedHeatDetector.Checked = false;
                chkTransmitterHeatDetector.Checked = false;
                // Disabling follows the unchecking, so none of the four can be ticked by the user
                // until not applicable is cleared.
                chkAddrDevicesHeatDetector.Enabled = false;
                chkConvDevicesHeatDetector.Enabled = false;
                chkCodedHeatDetector.Enabled = false;
                chkTransmitterHeatDetector.Enabled = false;
            }
            else
            {
                if (bIsAddressable == true)
                {
                    ((NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.InitiatingDevices)((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabling does not restore the device types that were checked before, so the
                // model keeps them false until the user ticks them again.
                chkAddrDevicesHeatDetector.Enabled = true;
                chkConvDevicesHeatDetector.Enabled = true;
                chkCodedHeatDetector.Enabled = true;
                chkTransmitterHeatDetector.Enabled = true;
            }
        }
        #endregion Heat Detector Control

        #region Sprinkler Waterflow Detector Control

        /// <summary>
        /// Every key press raises the changed flag, including a key the filter below rejects, so
        /// typing a letter marks the data changed even though the text stays the same.
        /// </summary>
        private void txtNumOfWaterflowDetectors_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Only characters that char.IsNumber accepts and control characters such as Backspace
            // get through. IsNumber also accepts Unicode numeric characters beyond 0 to 9. Text
            // pasted in does not pass through KeyPress, so the checks in the Leave handler are
            // what screen it.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box and stores the count in the model. The text is checked in
        /// two steps, and whatever survives, possibly an empty string, is written as numOfDevices.
        /// </summary>
        private void txtNumOfWaterflowDetectors_Leave(object sender, EventArgs e)
        {
            int i;

            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            //This is a special case function for this form. This will check the value in the textbox
            // to verify whether the input is valid (whether it contains only numbers) and whether the range of
            //the number (or quantity) is within the range that is supported by the selected panel
            if (txtNumOfWaterflowDetectors.Text != null)
            {
                // Whitespace-only text skips inputCheckerQuantity because its trimmed length is 0.
                // It still reaches fnNumOfDevicesAllowed untrimmed, where the parse fails and the
                // box is cleared.
                if (txtNumOfWaterflowDetectors.Text.Trim().Length > 0)
                {
                    i = inputCheckerQuantity(txtNumOfWaterflowDetectors.Text.Trim());
                    // A result of -1 from inputCheckerQuantity puts focus back into the box and
                    // returns before the limit check and the model write, so the model keeps its
                    // previous count.
                    if (i == -1)
                    {
                        txtNumOfWaterflowDetectors.Select();
                        return;
                    }
                }
            }
            //if the maximum number that can be stored in the panel is exceeded, then the value entered gets erased
            //else the value entered is assigned to the object of this form.
            if (txtNumOfWaterflowDetectors.Text != "")
            {
                // The untrimmed text is passed here, and Convert.ToInt32 accepts surrounding
                // spaces, so " 12 " is kept as " 12 ". Example: in addressable mode with a
                // Facp9200 panel, "150" comes back as "", and the box is cleared.
                txtNumOfWaterflowDetectors.Text = fnNumOfDevicesAllowed(txtNumOfWaterflowDetectors.Text);
            }

            // The model receives the box text after any clearing. An over-limit or unparsable
            // entry is therefore stored as an empty string, and an empty box also stores "".
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = txtNumOfWaterflowDetectors.Text;
            }
            else
            {
                ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.numOfDevices.strFeatureValue = txtNumOfWaterflowDetectors.Text;
            }
            //End of the special case function
        }

        /// <summary>
        /// The sprinkler waterflow device types follow the heat detector pattern, but deviceType is
        /// reached directly on sprinklerWaterflow with no cast to NFPA.InitiatingDevices. No
        /// not-applicable box in this region clears or disables them.
        /// </summary>
        private void chkAddrDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // These four boxes are independent of one another and of the count text box, so
            // checking one changes no other feature value.
            if (chkAddrDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        private void chkConvDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkConvDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Coded waterflow devices use the same mark-then-write pattern, touching only
        /// deviceType.coded of the record chosen by bIsAddressable.
        /// </summary>
        private void chkCodedDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (chkCodedDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }

        private void chkTransmitterDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // This handler writes only to the record that bIsAddressable selects. The record used
            // by the other mode is not written here.
            if (chkTransmitterDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable == true)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    ((NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }
        #endregion Sprinkler Waterflow Detector Control
    }
}
