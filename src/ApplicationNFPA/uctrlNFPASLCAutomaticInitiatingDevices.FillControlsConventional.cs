/*
 * Loads a conventional-panel record of completion from an FACP object into this user control. Each
 * strFeatureValue string is either copied straight into a TextBox or, for yes/no features, turned
 * into a CheckBox or RadioButton state by comparing it with strTrue. Before loading, the method
 * hides the second-loop SLC and alarm-initiating controls and moves seven group boxes up by 108
 * pixels to fill the space they leave. Style values pick a ComboBox entry by comparing with
 * strStyle4, falling back to strStyle6 or to an index. The whole run sits in a try block whose
 * catch discards any exception, so a failure part-way leaves earlier controls filled and later
 * ones untouched. bIsAddressable ends false in every case.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.NFPA;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Fills the controls from objFacp, which is passed by ref but only read here; the method
        /// never reassigns it or writes into its record. Every value is reached through a chain
        /// such as recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue, so a null
        /// link anywhere in a chain throws, is caught at the end, and stops the fill at that point.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            // Everything runs inside one try. A missing sub-record therefore never reaches the
            // caller as an error: the empty catch swallows it and the finally block still runs.
            try
            {
                // Holds the flag false for the whole fill. The finally block writes the same value
                // again, so it also holds after an exception.
                bIsAddressable = false;

                //****************************SLC*********************************
                gpxSLC.Visible = false;
                // Hides the loop-2 labels and inputs of the SLC section, after the SLC group box
                // itself, so the loop-2 SLC fields can be neither seen nor edited in this layout.
                label2.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                label4.Visible = false;
                label3.Visible = false;
                txtLoop2QuantitySLC.Visible = false;
                cmbStyleLoop2SLC.Visible = false;
                txtClassLoop2SLC.Visible = false;

                // The loop-2 class box of the alarm-initiating section is hidden here too, leaving
                // only loop 1 of that section on screen.
                txtClassAlrmInitiatingLoop2.Visible = false;

                //************************FEATURES******************************
                gpxAlrmInitiating.SetBounds(gpxAlrmInitiating.Location.X, gpxAlrmInitiating.Location.Y - 108, gpxAlrmInitiating.Width, gpxAlrmInitiating.Height);
                // Each SetBounds call keeps X, width and height and sets Y to the current Y minus
                // 108. This applies to the alarm-initiating group just before this line and to the
                // groups after it. Because the shift is relative, running this method twice on the
                // same instance moves the groups 216 pixels in total. For example, a group at
                // Y=400 ends at 292 after one call and at 184 after two.
                gpxManualInitiatingDevices.SetBounds(gpxManualInitiatingDevices.Location.X, gpxManualInitiatingDevices.Location.Y - 108, gpxManualInitiatingDevices.Width, gpxManualInitiatingDevices.Height);
                gpxAutomaticInitiatingDevices.SetBounds(gpxAutomaticInitiatingDevices.Location.X, gpxAutomaticInitiatingDevices.Location.Y - 108, gpxAutomaticInitiatingDevices.Width, gpxAutomaticInitiatingDevices.Height);
                gpxHeatDetectors.SetBounds(gpxHeatDetectors.Location.X, gpxHeatDetectors.Location.Y - 108, gpxHeatDetectors.Width, gpxHeatDetectors.Height);
                gpxAutomaticInitiatingDeviceSprinklerWaterflow.SetBounds(gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location.X, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location.Y - 108, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Width, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Height);
                gpxAreaSmokeDetectors.SetBounds(gpxAreaSmokeDetectors.Location.X, gpxAreaSmokeDetectors.Location.Y - 108, gpxAreaSmokeDetectors.Width, gpxAreaSmokeDetectors.Height);
                // groupBox14 gets the same 108-pixel shift, so its spacing to the other moved
                // groups stays the same.
                groupBox14.SetBounds(groupBox14.Location.X, groupBox14.Location.Y - 108, groupBox14.Width, groupBox14.Height);

                //************************SLC**************************************
                txtQuantity.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue;
                // Chooses the loop-1 SLC style. A null value selects index 0, a value equal to
                // strStyle4 selects that string as the item, and any other non-null value selects
                // strStyle6. The quantity copied just before goes in as raw text; a null
                // strFeatureValue assigned to TextBox.Text leaves the box empty.
                if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue != null)
                {
                    // This is plain ordinal string equality, so a stored value that differs from
                    // strStyle4 only in case or spacing falls through to the strStyle6 branch.
                    if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue == strStyle4)
                    {
                        // The stored string itself becomes the selected item, so the combo box
                        // shows it only if one of its items equals strStyle4.
                        cmbStyleLoop1SLC.SelectedItem = strStyle4;
                    }
                    else
                    {
                        // Any non-null style other than strStyle4 ends here. An empty string "" is
                        // not null, so it also selects strStyle6 rather than the default index.
                        cmbStyleLoop1SLC.SelectedItem = strStyle6;
                    }
                }
                else
                {
                    // With no stored style, the first entry in the list is chosen, whatever item
                    // that is.
                    cmbStyleLoop1SLC.SelectedIndex = 0;
                }
                // The SLC class is copied as text with no check on its content.
                txtClass.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureValue;
                // The alarm-initiating loop-1 class is filled here, ahead of that section's
                // quantity and style, from alarmInitiatingCircuitsLoop1.
                txtClassAlrmInitiatingLoop1.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue;
                {
                    // This bare block has no condition and always runs; the braces only group the
                    // statements. It hides the SLC loop-2 controls again after the loop-1 values
                    // have been loaded.
                    label2.Visible = false;
                    label5.Visible = false;
                    label4.Visible = false;
                    label3.Visible = false;
                    txtLoop2QuantitySLC.Visible = false;
                    cmbStyleLoop2SLC.Visible = false;
                    txtClassLoop2SLC.Visible = false;

                    txtClassAlrmInitiatingLoop2.Visible = false;
                }
                //************************Loop SLC**********************
                txtQuantityAlarmInitiating.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue;
                // The loop-1 alarm-initiating style is set by position rather than by item. Null
                // or strStyle4 give index 0, and any other value gives index 1. The combo box must
                // therefore hold at least two entries; otherwise the index-1 assignment throws
                // ArgumentOutOfRangeException, which the catch swallows, and the rest of the fill
                // is skipped.
                if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue == strStyle4)
                    {
                        // The stored value is only compared, never written to the control; only
                        // whether it matches decides the index.
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                    }
                    else
                    {
                        // For example, an empty string "" is neither null nor strStyle4, so it
                        // selects index 1.
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 1;
                    }
                }
                else
                {
                    // A null style gets the same index 0 as the strStyle4 case, so on screen a
                    // record with no style cannot be told apart from one holding strStyle4.
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                }
                {
                    // Another unconditional block. It hides the loop-2 labels, quantity and style
                    // of the alarm-initiating section.
                    label7.Visible = false;
                    label10.Visible = false;
                    label9.Visible = false;
                    label8.Visible = false;
                    txtLoop2QuantityAlarmInitiatingDevices.Visible = false;
                    cmbStyleLoop2AlarmInitiatingDevices.Visible = false;
                    // The control hidden here is txtClassLoop2SLC from the SLC section;
                    // txtClassAlrmInitiatingLoop2 was already hidden near the top of the method.
                    txtClassLoop2SLC.Visible = false;
                }
                //**************************Manual Pull Stations**********************
                txtNumManualPullStation.Text = objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue;
                //**************************Duct Smoke Detectors**********************
                txtNumOfDuctDetectors.Text = objFacp.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue;
                //**************************Heat Detectors**********************
                txtlNumHeatDetectors.Text = objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue;
                //********************Automatic Initiating Devices Sprinkler Waterflows***********
                txtNumOfWaterflowDetectors.Text = objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue;
                //**********************Area Smoke Detectors*****************
                txtNumAreaSmokeDetect.Text = objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue;
                //*********************Alarm Verification*********************
                txtNumOfDevicesAlarmVerification.Text = objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue;
                // Alarm verification is stored as two separate fields, alrmEnabled and
                // alrmDisabled, and both are read in turn. When both are non-null, the second
                // check runs last and decides which radio button ends up set. For example,
                // alrmEnabled = strTrue together with alrmDisabled = strTrue leaves the disabled
                // button checked.
                if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue != null)
                {
                    // Only an exact match with strTrue counts as enabled, and any other non-null
                    // text, including "", checks the disabled button. Unlike the checkbox blocks
                    // below, an empty string is not treated like null here.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue == strTrue)
                    {
                        radEnabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        radDisabledAlarmVerification.Checked = true;
                    }
                }
                // When both fields are null, this method sets neither radio button, and whatever
                // state they had before the call stays on screen.
                if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue == strTrue)
                    {
                        // With AutoCheck on, setting Checked on a RadioButton clears the other
                        // radio buttons in the same container. The later assignment therefore
                        // replaces the earlier one instead of leaving both checked.
                        radDisabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        radEnabledAlarmVerification.Checked = true;
                    }
                }
                // The verification time is copied as text; nothing checks that it is a number.
                txtSeconds.Text = objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue;
                //**************************Manual Pull Stations******************
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != "")
                {
                    // Every checkbox block from here on follows one rule: null or "" leaves the
                    // box unchecked, a value equal to strTrue checks it, and anything else
                    // unchecks it. The net effect is Checked = (value == strTrue). Because each
                    // box is assigned on every path, state left from an earlier fill is always
                    // overwritten.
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
                {
                    // null and "" end here, with the same false result that the inner else gives
                    // for text other than strTrue.
                    chkAddrManualPullStation.Checked = false;
                }
                // Pull-station device types are set independently of each other. Addressable,
                // conventional, transmitter, coded and not applicable can all be checked together
                // if the record holds strTrue in more than one field, because nothing here makes
                // them exclusive.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != "")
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
                {
                    chkConvManualPullStation.Checked = false;
                }
                // Assigning Checked raises CheckedChanged whenever the value actually changes. Any
                // handlers wired to these boxes therefore run during the fill, while
                // bIsAddressable is already false.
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
                {
                    chkTransmitterManualPullStation.Checked = false;
                }
                // For example, coded = strTrue checks chkCodedManualPullStation, while any other
                // text or a null value leaves it unchecked.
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
                {
                    chkCodedManualPullStation.Checked = false;
                }
                // Checking the not-applicable box here does not clear the other pull-station
                // boxes; each box reflects only its own field.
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
                {
                    chkNotApplbleManualPullStation.Checked = false;
                }

                //***********************Automatic Ititiating Devices: Duct Smoke Detectors*******************
                txtCoverageType.Text = objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue;
                // The duct smoke coverage type, copied just above, is free text. Heat and area
                // smoke detectors instead keep their coverage in separate checkbox fields further
                // down. The five duct device-type flags follow the same strTrue rule as the pull
                // stations.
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
                {
                    chkAddrDuctSmokeDet.Checked = false;
                }
                // For example, conventional = strTrue checks the box, any other text unchecks it
                // through the inner else, and null or "" unchecks it through the outer else.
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
                {
                    chkConvDuctSmokeDet.Checked = false;
                }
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
                {
                    chkTransmitterDuctSmokeDet.Checked = false;
                }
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
                {
                    chkCodedDuctSmokeDet.Checked = false;
                }
                // As with pull stations, the not-applicable duct box is independent of the four
                // device-type boxes before it.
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
                {
                    chkNotApplbleDuctSmokeDet.Checked = false;
                }


                // Sensing technology has two independent flags, ionization and photoelectric. Both
                // can end up checked, and both stay unchecked when the record leaves them null or
                // empty.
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
                {
                    chkIonizationDuctSmokeDet.Checked = false;
                }
                // Photoelectric is read from ductSmokeDetectors.detSensingTech, the same
                // sub-record as ionization, so a null detSensingTech throws before either box is
                // set.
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
                {
                    chkPhotoelectricDuctSmokeDet.Checked = false;
                }


                //***************************Automatic Ititiating Devices: Heat Detectors********************
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Heat-detector coverage is four separate flags (complete, partial,
                    // non-required partial and not applicable), each mapped on its own by the
                    // strTrue rule.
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
                {
                    chkCompleteAreaCoverageHeatDet.Checked = false;
                }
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
                {
                    chkPartialAreaCoverageHeatDet.Checked = false;
                }
                // The model field nonrequired_partial_area feeds
                // chkNonReqpartialAreaCoverageHeatDet. The two names are spelled differently, so a
                // text search for one does not find the other.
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
                {
                    chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                }
                // The heat coverage not-applicable flag comes from coverageType, while a second
                // not-applicable flag further down comes from deviceType; the two are separate
                // fields with separate boxes.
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
                {
                    chkNotApplbleCoverageHeatDet.Checked = false;
                }

                // Heat-detector device types load in the order addressable, conventional, coded,
                // transmitter, not applicable. The order does not change the result, since each
                // box is written once from its own field.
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
                {
                    chkAddrDevicesHeatDetector.Checked = false;
                }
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
                {
                    chkConvDevicesHeatDetector.Checked = false;
                }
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
                {
                    chkCodedHeatDetector.Checked = false;
                }
                // For example, transmitter = strTrue checks chkTransmitterHeatDetector whatever
                // the conventional and coded flags hold.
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
                {
                    chkTransmitterHeatDetector.Checked = false;
                }
                // If heatDetectors.deviceType or its not_Applicable member is null, the exception
                // is caught here. The sprinkler waterflow and area smoke boxes below then keep
                // whatever state they had before the call.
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
                {
                    chkNotApplbleHeatDetector.Checked = false;
                }

                //***************************Automatic Ititiating Devices: Sprinkler Waterflows********************
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != "")
                {
                    // Sprinkler waterflow has device-type flags only. Its count was copied as text
                    // earlier, and no coverage or sensing fields are read for it.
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
                {
                    chkAddrDeviceSprinklerWaterflow.Checked = false;
                }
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
                {
                    chkConvDeviceSprinklerWaterflow.Checked = false;
                }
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
                {
                    chkCodedDeviceSprinklerWaterflow.Checked = false;
                }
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
                {
                    chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                }
                // The last waterflow flag follows the same rule, so a record with only
                // not_Applicable = strTrue shows that box checked and the other four unchecked.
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
                {
                    chkNotApplbleDeviceSprinklerWaterflow.Checked = false;
                }

                //****************************Automatic Ititiating Devices: Area Smoke Detectors********************

                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Area smoke detectors read the most fields: four coverage flags, five
                    // device-type flags and two sensing flags, all by the same strTrue rule.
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
                {
                    chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                }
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
                {
                    chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                }
                // Like the heat section, nonrequired_partial_area here feeds a box whose name is
                // spelled differently, chkNonRequiredPartialCoverageAreaSmokeDetectors.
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
                {
                    chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                }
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
                {
                    chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                }

                // Area smoke device types are read from areaSmokeDetectors.deviceType. A null
                // there stops the fill before the sensing-technology boxes are reached.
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
                {
                    chkAddrDeviceAreaSmokeDetectors.Checked = false;
                }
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
                {
                    chkConvDeviceAreaSmokeDetectors.Checked = false;
                }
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
                {
                    chkCodedDeviceAreaSmokeDetectors.Checked = false;
                }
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
                {
                    chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                }
                // chkNotApplDeviceAreaSmokeDetectors uses a shorter name prefix than the other
                // not-applicable boxes, but it is driven by
                // areaSmokeDetectors.deviceType.not_Applicable in the same way.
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
                {
                    chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                }

                // Area smoke sensing flags mirror the duct smoke ones; both boxes can be checked
                // together, or both left unchecked.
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
                {
                    chkIonizationAreaSmokeDetectors.Checked = false;
                }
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
                {
                    // This is the last control written. If the method gets this far without an
                    // exception, every text box and check box named in it has been assigned.
                    chkPhotoelectricAreaSmokeDetectors.Checked = false;
                }



            }
            catch (Exception) { }
            finally
            {
                // This runs after success and after a caught exception alike, so bIsAddressable is
                // false whenever the method returns. Because the catch is empty, the caller gets
                // no sign that the fill stopped early.
                bIsAddressable = false;
            }
        }
    }
}
