/*
 * Loads a saved completion record into the conventional initiating-device page. The page has a
 * ten-row zone grid, a loop-style combo box, count and timing text boxes, an alarm-verification
 * radio pair and groups of device-type, coverage and sensing-technology check boxes.
 * fillControlsConv reads values from objFacp.recordOfCompletion. It takes the zone-type choices
 * from the first zone's function defaults in objFacp.ConfigData. Each zone row is guarded on its
 * own, so one bad entry leaves the other rows filled, while any other failure stops the fill where
 * it happened and is swallowed. bIsAddressable is set false at the start and set false again on
 * the way out.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        //To fill all controls.
        public void fillControlsConv(ref FACP objFacp)
        {
            // The method only reads objFacp and never reassigns it. The work runs in a fixed
            // order: the grid and zone-type list first, then the text boxes and combo, then the
            // radio pair, then each check-box group. The outer catch is empty, so an exception
            // midway ends the fill with no message. Controls updated before the failure keep their
            // new values, and controls after it keep whatever they showed before.
            try
            {
                // The flag is cleared before any control is touched and again in the finally
                // block, so it reads false during the fill and afterwards, whether the fill
                // succeeds or throws.
                bIsAddressable = false;
                // The old rows are dropped first so that values from an earlier record never carry
                // into this one; each call rebuilds the grid from scratch.
                gridZoneInfn.Rows.Clear();
                // This adds ten blank rows in one call, so the grid is sized for Zone 1 to Zone 10
                // however many zone entries the record holds.
                gridZoneInfn.Rows.Add(10);

                // counter is the zero-based index into lstZoneInfn and count is the one-based
                // number in the label. They move together: the third row has counter 2 and count
                // 3, reads lstZoneInfn[2] and is labelled Zone 3.
                int counter = 0, count = 1;
                // The column's choice list is emptied before refilling so that repeated calls do
                // not stack duplicate entries. It is loaded before the rows are filled so the
                // zone-type values written below have entries to match.
                ColumnZoneType.Items.Clear();
                // Only zone[0]'s defaults are read, and the same choice list serves every row. The
                // first entry added here is also the fallback type shown when a zone has no stored
                // type.
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; i++)
                    ColumnZoneType.Items.Add(objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[i].strDesc);
                // Rows are visited in grid order, so row position and list index stay paired
                // through counter.
                foreach (DataGridViewRow row in gridZoneInfn.Rows)
                {
                    // Each row has its own try, so a failure on one zone, such as indexing past
                    // the end of lstZoneInfn, is confined to that row and the loop moves on to the
                    // next.
                    try
                    {
                        // The label is written before the record is indexed. A row whose lookup
                        // fails still shows its zone number, with its type and quantity cells left
                        // as they were when the row was added.
                        row.Cells["ColumnZoneNumber"].Value = "Zone " + count.ToString();

                        // A null stored type goes to the else branch below, which shows the first
                        // default description instead of leaving the cell blank.
                        if (objFacp.recordOfCompletion.lstZoneInfn[counter].zoneType.strFeatureValue != null)
                        {
                            // The comparison is exact, trailing space included. A stored value of
                            // "AR Supervisory " is shown as "Supervisory AR ", and any other
                            // non-null value is shown as stored.
                            if (objFacp.recordOfCompletion.lstZoneInfn[counter].zoneType.strFeatureValue.ToString() == "AR Supervisory ")
                            {
                                row.Cells["ColumnZoneType"].Value = "Supervisory AR ";
                            }
                            else
                                row.Cells["ColumnZoneType"].Value = objFacp.recordOfCompletion.lstZoneInfn[counter].zoneType.strFeatureValue.ToString();    
                        }

                        else
                            row.Cells["ColumnZoneType"].Value = objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[0].strDesc;
                        
                        // The quantity is copied as it stands, null included. It is written after
                        // the type, so an exception in the type step leaves this row's quantity
                        // unset.
                        row.Cells["ColumnQuantity"].Value = objFacp.recordOfCompletion.lstZoneInfn[counter].quantity.strFeatureValue;                 

                        // Advancing both counters at the end of the try makes the next row read
                        // the next list entry.
                        count = count + 1;
                        counter = counter + 1;
                    }
                    catch
                    {
                        // The catch advances the counters the same way, so a failed row still uses
                        // up its list index. Without this, the next row would repeat the failed
                        // row's zone number and read the same entry again.
                        count = count + 1;
                        counter = counter + 1;
                    }
                }
                // From here on nothing is caught locally, so a failure ends the whole fill. Text
                // boxes take the stored strings directly; a null value leaves the box empty,
                // because a WinForms Text setter stores null as an empty string.
                txtQuantityAlarmInitiating.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue;
                // A stored style selects the matching item. With no style stored, the first item
                // is selected rather than leaving an earlier record's choice in place.
                if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue != null)
                {
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue;
                }
                else
                {
                    // This needs at least one item in the combo. On an empty list, setting index 0
                    // throws, and the outer catch then abandons every control after this one.
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                }
                // The class, the device counts and, later, the verification seconds are plain
                // strings copied without parsing or range checks, so a non-numeric count is shown
                // just as stored.
                txtClassAlrmInitiatingLoop1.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue;
                txtNumManualPullStation.Text = objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue;
                txtNumOfDuctDetectors.Text = objFacp.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue;
                txtlNumHeatDetectors.Text = objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue;
                txtNumOfWaterflowDetectors.Text = objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue;
                txtNumAreaSmokeDetect.Text = objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue;
                txtNumOfDevicesAlarmVerification.Text = objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue;
                // Unlike the check boxes below, the radio pair is left alone when the stored value
                // is null, so whichever button was checked before stays checked.
                if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue != null)
                {
                    // Any non-null value other than strTrue, an empty string included, selects
                    // Disabled. The match uses string equality, so it is exact and case-sensitive.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue == strTrue )
                    {
                        radEnabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        radDisabledAlarmVerification.Checked = true;
                    }
                }
                
                // The seconds box is filled whether verification is enabled, disabled or unset.
                txtSeconds.Text = objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue;
                // Every check box from here to the end follows one rule: it is checked only when
                // the stored value is non-null, non-empty and exactly equal to strTrue, and
                // unchecked otherwise. Both outcomes are written, so a null or empty entry clears
                // a box that an earlier record had ticked.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != "" )
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkAddrManualPullStation.Checked = false;
                    }
                }
                else
                    chkAddrManualPullStation.Checked = false;

                // Each device-type option is read on its own, so several manual pull station
                // boxes, such as addressable and conventional, can end up checked together.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != "" )
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkConvManualPullStation.Checked = false;
                    }
                }
                else
                    chkConvManualPullStation.Checked = false;

                // This is the transmitter option for manual pull stations. A value such as "false"
                // or "0" unchecks it just as a missing value does.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkTransmitterManualPullStation.Checked = false;
                    }
                }
                else
                    chkTransmitterManualPullStation.Checked = false;

                // This is the coded option for manual pull stations, under the same exact-match
                // rule.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkCodedManualPullStation.Checked = false;
                    }
                }
                else
                    chkCodedManualPullStation.Checked = false;

                // When not applicable is set, it does not clear the other manual pull station
                // boxes; each box reflects only its own stored flag.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleManualPullStation.Checked = false;
                    }
                }
                else
                    chkNotApplbleManualPullStation.Checked = false;

                // Duct smoke coverage is a single free-text value. The heat and area smoke groups
                // further down store coverage as separate check-box flags instead.
                txtCoverageType.Text = objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue;

                // Duct smoke device types use the same five options as manual pull stations, read
                // in the same order.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkAddrDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkAddrDuctSmokeDet.Checked = false;

                // The conventional option for duct smoke detectors is read independently of the
                // addressable one above.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkConvDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkConvDuctSmokeDet.Checked = false;

                // This is the transmitter option for duct smoke detectors.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkTransmitterDuctSmokeDet.Checked = false;

                // This is the coded option for duct smoke detectors.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkCodedDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkCodedDuctSmokeDet.Checked = false;

                // The not-applicable option for duct smoke detectors is checked only on an exact
                // strTrue match and leaves the other duct device boxes untouched.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkNotApplbleDuctSmokeDet.Checked = false;

                // Ionization and photoelectric are independent flags, so both, one or neither may
                // end up checked for duct detectors.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                    {
                        chkIonizationDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkIonizationDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkIonizationDuctSmokeDet.Checked = false;

                // Photoelectric sensing for duct detectors; a null here unchecks the box, the same
                // as an empty string.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                    {
                        chkPhotoelectricDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkPhotoelectricDuctSmokeDet.Checked = false;
                    }
                }
                else
                    chkPhotoelectricDuctSmokeDet.Checked = false;

                // Heat detector coverage is held as four separate flags: complete, partial,
                // non-required partial and not applicable. Each flag drives its own box.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        chkCompleteAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                    chkCompleteAreaCoverageHeatDet.Checked = false;

                // The partial-area flag is independent of complete-area, so a record holding both
                // shows both ticked.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                    chkPartialAreaCoverageHeatDet.Checked = false;

                // The non-required partial area flag for heat detectors is read from the
                // lower-case nonrequired_partial_area field.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                    chkNonReqpartialAreaCoverageHeatDet.Checked = false;

                // Not applicable for heat coverage does not clear the three coverage boxes above.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageHeatDet.Checked = false;
                    }
                }
                else
                    chkNotApplbleCoverageHeatDet.Checked = false;

                // Heat detector device types: here coded is read before transmitter, the reverse
                // of the duct smoke order. Each box still depends only on its own field.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDevicesHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkAddrDevicesHeatDetector.Checked = false;
                    }
                }
                else
                    chkAddrDevicesHeatDetector.Checked = false;

                // This is the conventional option for heat detectors.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDevicesHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkConvDevicesHeatDetector.Checked = false;
                    }
                }
                else
                    chkConvDevicesHeatDetector.Checked = false;

                // This is the coded option for heat detectors, read ahead of transmitter.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkCodedHeatDetector.Checked = false;
                    }
                }
                else
                    chkCodedHeatDetector.Checked = false;
                // This is the transmitter option for heat detectors.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkTransmitterHeatDetector.Checked = false;
                    }
                }
                else
                    chkTransmitterHeatDetector.Checked = false;

                // This is the not-applicable device option for heat detectors.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleHeatDetector.Checked = false;
                    }
                }
                else
                    chkNotApplbleHeatDetector.Checked = false;

                // Sprinkler waterflow has device-type flags only; its device count was already
                // copied into the text box above.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkAddrDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                    chkAddrDeviceSprinklerWaterflow.Checked = false;

                // This is the conventional option for sprinkler waterflow devices.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkConvDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                    chkConvDeviceSprinklerWaterflow.Checked = false;

                // This is the coded option for sprinkler waterflow devices, again read before
                // transmitter.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkCodedDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                    chkCodedDeviceSprinklerWaterflow.Checked = false;
                // This is the transmitter option for sprinkler waterflow devices.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                    chkTransmitterDeviceSprinklerWaterflow.Checked = false;

                // This is the not-applicable option for sprinkler waterflow devices.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                    chkNotApplbleDeviceSprinklerWaterflow.Checked = false;

                // Area smoke coverage uses the same four flags as heat detector coverage, each
                // driving its own box.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                // This is the partial-area coverage flag for area smoke detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                // The non-required partial coverage flag for area smoke detectors comes from the
                // same lower-case field name as its heat detector counterpart.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                // Not applicable for area smoke coverage is independent of the three coverage
                // flags above.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                // Area smoke device types follow the heat detector order: addressable,
                // conventional, coded, transmitter, not applicable.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkAddrDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkAddrDeviceAreaSmokeDetectors.Checked = false;
                // This is the conventional option for area smoke detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkConvDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkConvDeviceAreaSmokeDetectors.Checked = false;
                // This is the coded option for area smoke detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkCodedDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkCodedDeviceAreaSmokeDetectors.Checked = false;
                // This is the transmitter option for area smoke detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                // This is the not-applicable device option for area smoke detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                // Area smoke sensing technology is read as two independent flags, the same as for
                // duct detectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                    {
                        chkIonizationAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkIonizationAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkIonizationAreaSmokeDetectors.Checked = false;
                // This is the last group. If the fill reaches the end without throwing, every
                // control on the page has been rewritten from the record, except the radio pair
                // when its stored value was null.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                    {
                        chkPhotoelectricAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkPhotoelectricAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                    chkPhotoelectricAreaSmokeDetectors.Checked = false;
            }
            catch (Exception Ex)
            {
            }
            finally
            {
                // This runs after both a complete fill and a swallowed exception, so the flag ends
                // false either way.
                bIsAddressable = false;
            }
        }
    }

    
}
