/*
 * Fits the SystemInformation form's layout to the primary screen's size, measured against a
 * 1024x768 reference. ResolutionHelper picks at most one of three cases from the width and height
 * ratios: smaller in both directions, wider but shorter, or exactly 1024x768. It then applies
 * proportional Control.Scale factors and fonts, calls each embedded user control's own
 * ResolutionHelper, and moves or resizes individual fields by fixed pixel amounts. A separate
 * final check narrows the NFPA panels on screens slightly larger than the reference. Every
 * SetBounds offset is taken from the control's current bounds, so running the method a second time
 * applies all scales and offsets again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {

        #region Screen Resolution Chanage

        /// <summary>
        /// Only the primary screen's bounds are read, whichever screen the form is shown on. Some
        /// sizes match none of the three cases and get no change from the first chain. For example,
        /// 1024x600 has a width ratio of exactly 1, which is neither below nor above 1, and 800x900
        /// fails every height test.
        /// </summary>
        private void ResolutionHelper()
        {//This Function is used to adjust the scale according to screen resolution changes
            // Case 1 needs both dimensions below the reference. For example, 800x600 gives a width
            // ratio of 0.78 and a height ratio of 0.78.
            if (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024 < 1 &&
               Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768 < 1)
            {
                // The height factor divides by 772, while the test above divides by 768. At
                // 800x600 this gives size = (0.781, 0.777).
                SizeF size = new SizeF((float)(Screen.PrimaryScreen.Bounds.Width) / 1024,
                             ((float)(Screen.PrimaryScreen.Bounds.Height) / 772));

                // The font size follows the width ratio only: 8.25 × 800/1024 ≈ 6.45 pt at
                // 800x600. One Font object is shared by every control that is given f below.
                Font f = new System.Drawing.Font("Microsoft Sans Serif", 8.25F * ((float)(Screen.PrimaryScreen.Bounds.Width) / 1024));

                // Control.Scale also rescales each control's children, so this loop resizes the
                // whole tree under the form's direct children. Fonts, however, are assigned only
                // to those direct children; deeper controls pick up the new font only where they
                // do not set a font of their own.
                foreach (Control cntrl in this.Controls)
                {
                    cntrl.Scale(size);

                    cntrl.Font = f;
                }

                // The panel's children are scaled and given f directly. If pnlCustomerInfo is
                // itself one of this.Controls, its children were already scaled once through the
                // loop above, so the two factors multiply for them.
                foreach (Control cntrl in pnlCustomerInfo.Controls)
                {
                    cntrl.Scale(size);
                    cntrl.Font = f;
                }

                // Each embedded control adjusts its own contents. Some calls pass only the shared
                // font, while uctrlDetectors1 and uctrlAnnBusCap1 also receive the scale factor.
                uctrlPrimaryCentralStation1.ResolutionHelper();

                uctrlSecondaryCentralStation1.ResolutionHelper(f);

                uctrlCentralStation1.ResolutionHelper();

                uctrlRelaysZones1.ResolutionHelper();

                uctrlNAC11.ResolutionHelper();

                uctrlNAC21.ResolutionHelper();

                uctrlNAC31.ResolutionHelper();

                uctrlNAC41.ResolutionHelper();

                uctrlSystemSettings1.ResolutionHelper();

                uctrlDetectors1.ResolutionHelper(f, size);

                uctrlModules1.ResolutionHelper();

                uctrlAnnBusCap1.ResolutionHelper(f, size);

                // This case also adjusts uctrlprimaryANNBUSCap1 and uctrlSecondaryANNBusCap1. The
                // wider-but-shorter case below leaves these two alone.
                uctrlprimaryANNBUSCap1.ResolutionHelper();

                uctrlSecondaryANNBusCap1.ResolutionHelper();

                uctrlTroubleshootData1.ResolutionHelper(f);

                uctrlSimulationTabular1.ResolutionHelper(f);

                uctrlSimulationGraphical1.ResolutionHelper(f);

                uctrlHistory1.ResolutionHelper();

                // The three bottom buttons move up 5 px. The amount is fixed and does not follow
                // the scale factor applied above.
                btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X, btnSaveasTemplate.Location.Y - 5,
                    btnSaveasTemplate.Width, btnSaveasTemplate.Height);

                btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X, btnSaveToDatabase.Location.Y - 5,
                    btnSaveToDatabase.Width, btnSaveToDatabase.Height);

                ReturntoMainScreen.SetBounds(ReturntoMainScreen.Location.X, ReturntoMainScreen.Location.Y - 5,
                    ReturntoMainScreen.Width, ReturntoMainScreen.Height);
                // Lets the tree view scroll its nodes within the scaled-down bounds.
                treeView1.Scrollable = true;

                // button3 and txtContextHelp move down 25 px, and the help box then loses 33 px of
                // height. Its bottom edge therefore ends 8 px higher than before (25 − 33 = −8).
                button3.SetBounds(button3.Location.X, button3.Location.Y + 25,
                    button3.Width, button3.Height);

                txtContextHelp.SetBounds(txtContextHelp.Location.X, txtContextHelp.Location.Y + 25,
                    txtContextHelp.Width, txtContextHelp.Height);

                txtContextHelp.Height = txtContextHelp.Height - 33;

                // The NFPA panels use their own factors: width/1030 and height/600. At 800x600,
                // size1 is about (0.777, 1.0), so these panels narrow but keep their full height.
                SizeF size1 = new SizeF((float)(Screen.PrimaryScreen.Bounds.Width) / 1030,
                    ((float)(Screen.PrimaryScreen.Bounds.Height) / 600));

                // Each NFPA panel is scaled as a whole, children included. Unlike the form's
                // direct children, no font is assigned to them here.
                uctrlNFPAProtectedSiteInfn1.Scale(size1);

                uctrlNFPAFireAlarmSystemInfn1.Scale(size1);

                uctrlNFPATypeOfFireAlarmSystemService1.Scale(size1);

                uctrlNFPASystemSoftware1.Scale(size1);

                uctrlNFPASLCAutomaticInitiatingDevices1.Scale(size1);

                uctrlNFPASupervisorySignalInitiating1.Scale(size1);

                uctrlNFPAAnnunciators1.Scale(size1);

                uctrlNFPAAlarmNotificationDevicesandCircuits1.Scale(size1);

                uctrlNFPASystemPowerSupply1.Scale(size1);

                uctrlNFPARecordOfSystemInstllnOprn1.Scale(size1);

                uctrlNFPACertificationApprovals1.Scale(size1);

                // Runs after the eleven panels above are scaled, so it works on their scaled
                // bounds. It also receives the reduced font f.
                fnNFPAROCAlignment(f);

                // The second set of NFPA panels, whose names carry "IT", gets the same size1
                // factor. fnNFPAITAlignment follows only after all fourteen of them are scaled.
                uctrlNFPAITGeneralDetails1.Scale(size1);

                uctrlNFPAITTypeTransmission1.Scale(size1);

                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Scale(size1);

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Scale(size1);

                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Scale(size1);

                uctrlNFPAITSystemPowerSupplies1.Scale(size1);

                uctrlNFPAITSystemTestsInspection1.Scale(size1);

                uctrlNFPAITNotificationPriorToAnyTesting1.Scale(size1);

                uctrlNFPAITNotificationsApprovals1.Scale(size1);

                uctrlNFPAITSecondaryPower1.Scale(size1);

                uctrlNFPAITCombinationSystems1.Scale(size1);

                uctrlNFPAITEmergencyCommnSystem1.Scale(size1);

                uctrlNFPAITSupervisingStstionMonitoring1.Scale(size1);

                uctrlNFAPITUploadInformation1.Scale(size1);

                fnNFPAITAlignment(f);
            }

            else if (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024 > 1 &&
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768 < 1)
            {
                // Case 2 covers screens wider than 1024 but shorter than 768, such as 1280x720.
                // Its factors divide by 1480 and 900, giving size = (0.865, 0.8) at 1280x720, so
                // the form shrinks in both directions.
                SizeF size = new SizeF((float)(Screen.PrimaryScreen.Bounds.Width) / 1480,
                             ((float)(Screen.PrimaryScreen.Bounds.Height) / 900));

                // The font scales by the width factor: 8.25 × 1280/1480 ≈ 7.14 pt at 1280x720.
                Font f = new System.Drawing.Font("Microsoft Sans Serif", 8.25F * ((float)(Screen.PrimaryScreen.Bounds.Width) / 1480));

                // Same two-level scaling as case 1. Control.Scale reaches nested children, and
                // fonts go only to the direct children.
                foreach (Control cntrl in this.Controls)
                {
                    cntrl.Scale(size);

                    cntrl.Font = f;
                }

                foreach (Control cntrl in pnlCustomerInfo.Controls)
                {
                    cntrl.Scale(size);
                    cntrl.Font = f;
                }

                // The customer panel gets a smaller font, 6.8 × width/1480, which is about 5.88 pt
                // at 1280x720.
                Font fontCustomerInfo = new System.Drawing.Font("Microsoft Sans Serif", 6.8F * ((float)(Screen.PrimaryScreen.Bounds.Width) / 1480));

                pnlCustomerInfo.Font = fontCustomerInfo;

                // This loop runs after the one above, so it replaces f with the smaller font on
                // every child of pnlCustomerInfo. Swapping the two loops would leave the panel's
                // children at the larger size.
                foreach (Control cntrl in pnlCustomerInfo.Controls)
                {
                    cntrl.Font = fontCustomerInfo;
                }

                // button3 grows by 3 px in height here, and it is also moved down 25 px further
                // on.
                button3.Height = button3.Height + 3;

                // Same user-control calls as case 1, except that the two ANN-BUS capability
                // controls are not called in this case.
                uctrlPrimaryCentralStation1.ResolutionHelper();

                uctrlSecondaryCentralStation1.ResolutionHelper(f);

                uctrlCentralStation1.ResolutionHelper();

                uctrlRelaysZones1.ResolutionHelper();

                uctrlNAC11.ResolutionHelper();

                uctrlNAC21.ResolutionHelper();

                uctrlNAC31.ResolutionHelper();

                uctrlNAC41.ResolutionHelper();

                uctrlSystemSettings1.ResolutionHelper();

                uctrlDetectors1.ResolutionHelper(f, size);

                uctrlModules1.ResolutionHelper();

                uctrlAnnBusCap1.ResolutionHelper(f, size);

                uctrlTroubleshootData1.ResolutionHelper(f);

                uctrlSimulationTabular1.ResolutionHelper(f);

                uctrlSimulationGraphical1.ResolutionHelper(f);

                uctrlHistory1.ResolutionHelper();

                // Same fixed moves as case 1: the three buttons go up 5 px, button3 and the help
                // box go down 25 px, and the help box loses 33 px of height.
                btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X, btnSaveasTemplate.Location.Y - 5,
                               btnSaveasTemplate.Width, btnSaveasTemplate.Height);

                btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X, btnSaveToDatabase.Location.Y - 5,
                               btnSaveToDatabase.Width, btnSaveToDatabase.Height);

                ReturntoMainScreen.SetBounds(ReturntoMainScreen.Location.X, ReturntoMainScreen.Location.Y - 5,
                               ReturntoMainScreen.Width, ReturntoMainScreen.Height);

                treeView1.Scrollable = true;

                button3.SetBounds(button3.Location.X, button3.Location.Y + 25,
                  button3.Width, button3.Height);

                txtContextHelp.SetBounds(txtContextHelp.Location.X, txtContextHelp.Location.Y + 25,
                    txtContextHelp.Width, txtContextHelp.Height);

                txtContextHelp.Height = txtContextHelp.Height - 33;

                // Same NFPA factors as case 1. At 1280x720, size1 = (1.243, 1.2), so these panels
                // grow while the rest of the form shrinks.
                SizeF size1 = new SizeF((float)(Screen.PrimaryScreen.Bounds.Width) / 1030, ((float)(Screen.PrimaryScreen.Bounds.Height) / 600));

                uctrlNFPAProtectedSiteInfn1.Scale(size1);

                uctrlNFPAFireAlarmSystemInfn1.Scale(size1);

                uctrlNFPATypeOfFireAlarmSystemService1.Scale(size1);

                uctrlNFPASystemSoftware1.Scale(size1);

                uctrlNFPASLCAutomaticInitiatingDevices1.Scale(size1);

                uctrlNFPASupervisorySignalInitiating1.Scale(size1);

                uctrlNFPAAnnunciators1.Scale(size1);

                uctrlNFPAAlarmNotificationDevicesandCircuits1.Scale(size1);

                uctrlNFPASystemPowerSupply1.Scale(size1);

                uctrlNFPARecordOfSystemInstllnOprn1.Scale(size1);

                uctrlNFPACertificationApprovals1.Scale(size1);

                // From here on, single fields are nudged by fixed pixels on top of the scale. In
                // the common pattern of X + n with Width − n, the left edge moves right and the
                // right edge stays put. For example, X 100 and W 200 become X 104 and W 196, with
                // the right edge still at 300.
                uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.SetBounds(uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.X + 4,
                    uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.Y,
                    uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Width - 4,
                    uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Height);

                // The representative's name box starts 20 px further right and ends at the same
                // right edge.
                uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 20,
                    uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y,
                    uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 20,
                     uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);

                // The two drawing and report location boxes move their left edge in by 20 px, and
                // the manuals box below by 24 px. All three keep their right edge.
                uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.X + 20,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.Y,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Width - 20,
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Height);

                uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.X + 20,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.Y,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Width - 20,
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Height);

                uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.X + 24,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.Y,
                   uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Width - 24,
                    uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Height);

                // Replaces the designer text with a two-line version. The other Text assignments
                // in this case also rewrap text with Environment.NewLine.
                uctrlNFPAFireAlarmSystemInfn1.label4.Text = "A contract for test and inspection in accordance with NFPA " + Environment.NewLine + "standards is in effect as of :";

                // The picker drops 7 px and widens by 35 px. Its left edge stays fixed, so its
                // right edge moves 35 px right.
                uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.SetBounds(uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.X,
                 uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.Y + 7,
                 uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Width + 35,
                 uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Height);

                // The contract number and routine inspection boxes both move their left edge in 15
                // px and keep their right edge.
                uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.X + 15,
                 uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.Y,
                 uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Width - 15,
                  uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Height);

                uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.X + 15,
                 uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.Y,
                 uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Width - 15,
                  uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Height);

                // The retransmission box moves 4 px right and 4 px down and loses 4 px of width,
                // so its right edge is unchanged.
                uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.X + 4,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.Y + 4,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Width - 4,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Height);

                uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Text = "Digital alarm" + Environment.NewLine + "communicator";

                uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.X,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.Y,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Width,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Height);

                // chkMultiplex shifts 4 px left, and txtSupervisoryOrg below shifts 3 px right.
                // Both keep their width, so their right edges move by the same amounts.
                uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.X - 4,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.Y,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Width,
                    uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Height);

                uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.X + 3,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.Y,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Width,
                    uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Height);

                // The OS revision box and the completed-by box shift 45 px right with unchanged
                // width. The revision date picker also shifts 45 px and widens by 45, so its right
                // edge ends 90 px further right.
                uctrlNFPASystemSoftware1.txtOSRevisionLevel.SetBounds(uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.X + 45,
                    uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.Y,
                    uctrlNFPASystemSoftware1.txtOSRevisionLevel.Width,
                    uctrlNFPASystemSoftware1.txtOSRevisionLevel.Height);

                // Only this one label inside the software panel is given the case-2 font directly.
                uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = f;

                uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.SetBounds(uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.X + 45,
                    uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.Y,
                    uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Width + 45,
                    uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Height);

                uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.SetBounds(uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.X + 45,
                    uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.Y,
                    uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Width,
                    uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Height);

                // Only the Label children of this group box move left 8 px. Text boxes and other
                // control types are skipped.
                foreach (Control ctrl in uctrlNFPASLCAutomaticInitiatingDevices1.gpxSLC.Controls)
                {
                    if (ctrl is Label)
                    {
                        ctrl.SetBounds(ctrl.Location.X - 8,
                            ctrl.Location.Y,
                            ctrl.Width,
                            ctrl.Height);
                    }
                }

                // Same 8 px left shift for the labels in the alarm-initiating group box.
                foreach (Control ctrl in uctrlNFPASLCAutomaticInitiatingDevices1.gpxAlrmInitiating.Controls)
                {
                    if (ctrl is Label)
                    {
                        ctrl.SetBounds(ctrl.Location.X - 8,
                            ctrl.Location.Y,
                            ctrl.Width,
                            ctrl.Height);
                    }
                }

                // The count fields shift right by different fixed amounts: 27 px here, then 10 and
                // 28 px. Their widths stay the same, so each whole box moves.
                uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.X + 27,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.Y,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Width,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Height);

                uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.X + 10,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.Y,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Width,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Height);

                uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.X + 28,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.Y,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Width,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Height);

                // txtSeconds moves 6 px right but loses 7 px of width, so its right edge ends 1 px
                // left of where it was.
                uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.X + 6,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.Y,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Width - 7,
                    uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Height);

                // Three supervisory check boxes and text boxes shift right by 12, 24 and 15 px
                // with unchanged widths.
                uctrlNFPASupervisorySignalInitiating1.chkLowFuel.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.X + 12,
                    uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.Y,
                    uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Width,
                    uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Height);

                uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.SetBounds(uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.X + 24,
                    uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.Y,
                    uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Width,
                    uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Height);

                // Changes only the caption. The check box's bounds are left as they were.
                uctrlNFPASupervisorySignalInitiating1.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control" + Environment.NewLine + "panel trouble";

                uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.X + 15,
                    uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.Y,
                    uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Width,
                    uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Height);

                // In the voice-alarm and telephone-jack group boxes, every TextBox shifts 45 px
                // right with unchanged width.
                foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxEmergencyVoiceAlarmService.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 45,
                            ctrl.Location.Y,
                            ctrl.Width,
                            ctrl.Height);
                    }
                }

                foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxTelephoneJacks.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 45,
                            ctrl.Location.Y,
                            ctrl.Width,
                            ctrl.Height);
                    }
                }
                // Text boxes in gbxNNAI move their left edge in by 25 px and keep their right
                // edge.
                foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxNNAI.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 25,
                            ctrl.Location.Y,
                            ctrl.Width - 25,
                            ctrl.Height);
                    }
                }

                // intPlusMinus drops by 3 for every child, check box or not, so the shift grows
                // along the Controls order. A check box at index 0 moves −15, at index 1 −18, and
                // at index k −(15 + 3k). Adding or reordering children in this group box changes
                // every later shift.
                int intPlusMinus = 0;
                foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gpxTypeOfTelephoneSysInstalled.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X - 15 + intPlusMinus,
                            ctrl.Location.Y,
                            ctrl.Width,
                            ctrl.Height);
                    }
                    intPlusMinus = intPlusMinus - 3;
                }


                // The smoke-control check box shifts 30 px right and the door-unlocking one 65 px
                // right, both with unchanged width.
                uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.X + 30,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.Y,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Width,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Height);

                uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Location.X + 65,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Location.Y,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Width,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Height);

                // chkElevatorRecall takes its X from chkHoldOpenDoorReleasingDevices and drops 20
                // px, which puts the two into one column.
                uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkHoldOpenDoorReleasingDevices.Location.X,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Location.Y + 20,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Width,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Height);

                // chkOtherECFA takes its X from chkSmokeMgmtSmokeControl after that box was moved
                // 30 px right above. This line must stay after that move, or the two would no
                // longer line up.
                uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.X,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Location.Y + 20,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Width,
                    uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Height);

                // The voltage and overcurrent boxes move their left edge in 20 px, and the two
                // location boxes below move theirs in 35 px. All four keep their right edge.
                uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20,
                    uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y,
                    uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20,
                    uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);

                uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20,
                    uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y,
                    uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20,
                    uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);

                uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 35,
                    uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y,
                    uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 35,
                    uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);

                uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 35,
                    uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y,
                    uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 35,
                    uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);

                // Secondary-power text boxes move 20 px right but lose 25 px of width, so each
                // right edge ends 5 px further left.
                foreach (Control ctrl in uctrlNFPASystemPowerSupply1.gbxSecondaryPwr.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 20,
                            ctrl.Location.Y,
                            ctrl.Width - 25,
                            ctrl.Height);
                    }
                }

                // The generator location box and the alarm-mode box move their left edge in by 15
                // and 8 px and keep their right edge.
                uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.X + 15,
                   uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.Y,
                   uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Width - 15,
                   uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Height);

                uctrlNFPASystemPowerSupply1.txtAlarmMode.SetBounds(uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.X + 8,
                    uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.Y,
                    uctrlNFPASystemPowerSupply1.txtAlarmMode.Width - 8,
                    uctrlNFPASystemPowerSupply1.txtAlarmMode.Height);

                // Both record group boxes widen by 50 px and keep their position.
                uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.X,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.Y,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Width + 50,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Height);

                // The long instruction label is replaced by a three-line text.
                uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Text = "Fill out after all installation is complete and wiring has been checked for opens, shorts, ground faults, and improper branching, but before " +
                    Environment.NewLine + "conducting operational acceptance tests." + Environment.NewLine +
                    "The system has been installed in accordance with the following NFPA standards: (Note any or all that apply.)";

                // In both record groups, the manufacturer check boxes shift 23 px right and the
                // "other" check boxes 82 px right, all with unchanged width.
                uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.X + 23,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.Y,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Width,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Height);

                uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.X + 82,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.Y,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Width,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Height);

                uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.X,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.Y,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Width + 50,
                    uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Height);

                uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.X + 23,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.Y,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Width,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Height);

                uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.X + 82,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.Y,
                  uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Width,
                   uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Height);

                // Text boxes in this group box move their left edge in 11 px and keep their right
                // edge. The same 11 px pattern is then repeated for the operation group and each
                // certification group box.
                foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                // txtSystemDeviation moves its left edge in 45 px and keeps its right edge.
                uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.X + 45,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.Y,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Width - 45,
                  uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Height);

                // The two "other" text boxes move their left edge 100 px right but lose only 50 px
                // of width, so their right edges move 50 px right. If they sit inside the record
                // group boxes, the 11 px loops there shift them again.
                uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.X + 100,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.Y,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Width - 50,
                  uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Height);

                uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.X + 100,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.Y,
                 uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Width - 50,
                  uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Height);

                foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                // Certification groups: the installation contractor, service contractor, central
                // station, property representative and AHJ text boxes all move their left edge in
                // 11 px and keep their right edge.
                foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysServiceContractor.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsCentralStation.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalPropertyRepresentative.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 11,
                           ctrl.Location.Y,
                           ctrl.Width - 11,
                           ctrl.Height);
                    }
                }

                // The operation label gets a two-line text.
                uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown " +
                    Environment.NewLine + "below, on the date shown below, and were found to be operating properly in accordance with the requirements of :";

                // The AHJ group moves up 17 px and widens by 10 px. The label inside then moves up
                // 1 px, and the printed-name and signature fields move down 5 px within the group.
                uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.X,
                    uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.Y - 17,
                    uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Width + 10,
                   uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Height);

                uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance " +
                    Environment.NewLine + "with its approved plans and specifications,its approved sequence of operations and with all NFPA standards cited herein";

                uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.X,
                   uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.Y - 1,
                   uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Width,
                   uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Height);

                uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.X,
                  uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.Y + 5,
                  uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Width,
                  uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Height);

                uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.X,
                  uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.Y + 5,
                  uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Width,
                  uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Height);

                uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.X,
                 uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.Y + 5,
                 uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Width,
                 uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Height);

                uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.X,
                uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.Y + 5,
                uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Width,
                uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Height);

                // The IT panels are scaled only after the first panel set's nudges are done. Their
                // own nudges follow, so those work on the scaled bounds.
                uctrlNFPAITGeneralDetails1.Scale(size1);

                uctrlNFPAITTypeTransmission1.Scale(size1);

                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Scale(size1);

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Scale(size1);

                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Scale(size1);

                uctrlNFPAITSystemPowerSupplies1.Scale(size1);

                uctrlNFPAITSystemTestsInspection1.Scale(size1);

                uctrlNFPAITNotificationPriorToAnyTesting1.Scale(size1);

                uctrlNFPAITNotificationsApprovals1.Scale(size1);

                uctrlNFPAITSecondaryPower1.Scale(size1);

                uctrlNFPAITCombinationSystems1.Scale(size1);

                uctrlNFPAITEmergencyCommnSystem1.Scale(size1);

                uctrlNFPAITSupervisingStstionMonitoring1.Scale(size1);

                uctrlNFAPITUploadInformation1.Scale(size1);

                // The service-organization box moves its left edge in by 15 px, and the account
                // and other-service boxes by 25 px. All three keep their right edge.
                uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X + 15,
                 uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y,
                 uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15,
                  uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);

                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25,
                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y,
                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25,
                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);

                uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25,
               uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y,
               uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25,
               uctrlNFPAITGeneralDetails1.txtOtherService.Height);

                // The owner-contact label is split over two lines.
                uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner" + Environment.NewLine + "Contact :";

                // The inspection date picker widens by 35 px and the time picker by 15 px, both
                // keeping their left edge.
                uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X,
              uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y,
              uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35,
              uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);

                uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X,
              uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y,
              uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15,
              uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height);

                // The other-transmission box moves its left edge in 20 px and keeps its right
                // edge.
                uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20,
                  uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y,
                  uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20,
                  uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);

                // groupBox2 widens by 70 px. The circuit-count, circuit-style and
                // software-revision boxes then move their left edge in 10 px and keep their right
                // edge.
                uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(uctrlNFPAITTypeTransmission1.groupBox2.Location.X,
                    uctrlNFPAITTypeTransmission1.groupBox2.Location.Y,
                    uctrlNFPAITTypeTransmission1.groupBox2.Width + 70,
                    uctrlNFPAITTypeTransmission1.groupBox2.Height);

                uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10,
                    uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y,
                    uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10,
                    uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);

                uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10,
                   uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y,
                   uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10,
                   uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);

                uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10,
                  uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y,
                  uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10,
                  uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);

                // The service-date label is split over three lines, and the configured-date picker
                // shifts 40 px right with unchanged width.
                uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" +
                    Environment.NewLine + "Had Any Service" + Environment.NewLine + "Performed :";

                uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X + 40,
                    uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y,
                    uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width,
                    uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height);

                // These quantity and circuit-style labels are given f directly. Other children of
                // the same panels keep the font they already had.
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = f;

                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = f;

                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = f;

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = f;

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = f;

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = f;

                // lblOthers moves 4 px left with unchanged width.
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4,
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y,
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width,
                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);

                // The generator-trouble label is split over two lines, and three labels in the
                // same panel are given f.
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + Environment.NewLine + "Controller Trouble";

                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = f;

                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = f;

                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = f;

                // The voltage and overcurrent boxes move their left edge in 20 px, and the two
                // location boxes that follow move theirs in 15 px. All keep their right edge.
                uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.X + 20,
                    uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.Y,
                    uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Width - 20,
                    uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Height);

                uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.X + 20,
                  uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.Y,
                  uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Width - 20,
                  uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Height);

                uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.X + 15,
                    uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.Y,
                    uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Width - 15,
                    uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Height);

                uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.X + 15,
                   uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.Y,
                   uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Width - 15,
                   uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Height);

                // Here secondary-power text boxes move in 25 px and lose 25 px, so their right
                // edge stays put, unlike the +20/−25 change in the other power panel.
                foreach (Control ctrl in uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 25,
                            ctrl.Location.Y,
                            ctrl.Width - 25,
                            ctrl.Height);
                    }
                }

                // The backup-supply label moves 40 px left with unchanged width.
                uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40,
                    uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y,
                    uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width,
                    uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);

                // The optional-standby label is split over two lines.
                uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + Environment.NewLine + "also meets the performance requirements of Article 700 or 701";

                // Three power fields shift right by 3, 10 and 5 px. Only the last one also loses 5
                // px of width, so it alone keeps its right edge.
                uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3,
                  uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y,
                  uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width,
                  uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);

                uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10,
                  uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y,
                  uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width,
                 uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);

                uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5,
                   uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y,
                  uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5,
                  uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height);

                // The prior-to-testing group widens by 50 px, and then every DateTimePicker inside
                // it widens by 20 px from a fixed left edge.
                uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X,
                  uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y,
                  uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50,
                  uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);

                foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                {
                    if (ctrl is DateTimePicker)
                    {
                        ctrl.SetBounds(ctrl.Location.X,
                            ctrl.Location.Y,
                            ctrl.Width + 20,
                            ctrl.Height);
                    }
                }

                // Two labels are rewrapped onto two lines, and the ground-fault check box then
                // moves 5 px right.
                uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + Environment.NewLine + "Impairments";

                uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" + Environment.NewLine + "Monitoring";

                uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5,
                   uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y,
                   uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width,
                   uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height);

                // Two visual-inspection check boxes shift 5 px right with unchanged width.
                uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5,
                 uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y,
                 uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width,
                 uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);

                uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5,
                 uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y,
                 uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width,
                 uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height);

                // The combination-systems group widens by 25 px. txtSpecialProcedure then moves 11
                // px right and loses 118 px, so its right edge ends 107 px further left.
                uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X,
                    uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y,
                    uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25,
                    uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);

                uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11,
                   uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y,
                   uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118,
                   uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height);

                // The restoration label is split over two lines, and the pickers in the monitoring
                // group below widen by 20 px.
                uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + Environment.NewLine + "Restoration";

                foreach (Control ctrl in uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
                {
                    if (ctrl is DateTimePicker)
                    {
                        ctrl.SetBounds(ctrl.Location.X,
                            ctrl.Location.Y,
                            ctrl.Width + 20,
                            ctrl.Height);
                    }
                }

                // Date pickers in the testing-complete notification group widen by 20 px.
                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
                {
                    if (ctrl is DateTimePicker)
                    {
                        ctrl.SetBounds(ctrl.Location.X,
                            ctrl.Location.Y,
                            ctrl.Width + 20,
                            ctrl.Height);
                    }
                }

                // This group box changes two kinds of children. Pickers widen by 20 px, text boxes
                // move their left edge in 20 px while keeping their right edge, and any other
                // child is left alone.
                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
                {
                    if (ctrl is DateTimePicker)
                    {
                        ctrl.SetBounds(ctrl.Location.X,
                            ctrl.Location.Y,
                            ctrl.Width + 20,
                            ctrl.Height);
                    }
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 20,
                            ctrl.Location.Y,
                            ctrl.Width - 20,
                            ctrl.Height);
                    }
                }

                // The notification date picker widens by 30 px from a fixed left edge.
                uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDate.Location.X,
                  uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y,
                  uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30,
                  uctrlNFPAITNotificationsApprovals1.dtDate.Height);

                // In the contractor group, pickers widen by 20 px, and text boxes move their left
                // edge in 25 px while keeping their right edge.
                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                {
                    if (ctrl is DateTimePicker)
                    {
                        ctrl.SetBounds(ctrl.Location.X,
                            ctrl.Location.Y,
                            ctrl.Width + 20,
                            ctrl.Height);
                    }
                    if (ctrl is TextBox)
                    {
                        ctrl.SetBounds(ctrl.Location.X + 25,
                            ctrl.Location.Y,
                            ctrl.Width - 25,
                            ctrl.Height);
                    }
                }

                // The two approval date pickers widen by 30 px each.
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);

                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height);

                // The maintenance grid shows only a horizontal scroll bar.
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Horizontal;
            }

            else if (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024 == 1 &&
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768 == 1)
            {
                // Case 3 matches exactly 1024x768, the only size where both float ratios equal
                // exactly 1. boolCheckDpi chooses between two layouts for that size.
                if (boolCheckDpi)
                {
                    // Only direct UserControl children are resized. Other children of the form are
                    // not touched.
                    foreach (Control cntrl in this.Controls)
                    {
                        if (cntrl is UserControl)
                        {
                            UserControl uc = (UserControl)cntrl;
                            // Every user control takes uctrlCentralStation1's current size. If
                            // that control is itself in the loop, assigning its own size leaves it
                            // unchanged.
                            uc.Height = uctrlCentralStation1.Height;
                            uc.Width = uctrlCentralStation1.Width;
                            // Both scroll bars are enabled and shown, so content larger than the
                            // shared size can be scrolled.
                            uc.HorizontalScroll.Enabled = true;
                            uc.VerticalScroll.Enabled = true;
                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                            uc.HorizontalScroll.Visible = true;
                            uc.VerticalScroll.Visible = true;
                        }
                    }
                }
                else
                {
                    // At 1024x768 the font works out to 8.25 × 1 = 8.25 pt.
                    Font f = new System.Drawing.Font("Microsoft Sans Serif", 8.25F * ((float)(Screen.PrimaryScreen.Bounds.Width) / 1024));


                    // size1 = (1024/840 ≈ 1.219, 768/768 = 1), so the NFPA panels are widened
                    // about 22% and keep their height.
                    SizeF size1 = new SizeF((float)(Screen.PrimaryScreen.Bounds.Width) / 840, ((float)(Screen.PrimaryScreen.Bounds.Height) / 768));

                    // In this case each NFPA panel applies f and size1 through its own
                    // ResolutionHelper, rather than being scaled here by Control.Scale.
                    uctrlNFPAProtectedSiteInfn1.ResolutionHelper(f, size1);

                    uctrlNFPAFireAlarmSystemInfn1.ResolutionHelper(f, size1);

                    uctrlNFPATypeOfFireAlarmSystemService1.ResolutionHelper(f, size1);

                    uctrlNFPASystemSoftware1.ResolutionHelper(f, size1);

                    uctrlNFPASLCAutomaticInitiatingDevices1.ResolutionHelper(f, size1);

                    uctrlNFPASupervisorySignalInitiating1.ResolutionHelper(f, size1);

                    uctrlNFPAAnnunciators1.ResolutionHelper(f, size1);

                    uctrlNFPAAlarmNotificationDevicesandCircuits1.ResolutionHelper(f, size1);

                    uctrlNFPASystemPowerSupply1.ResolutionHelper(f, size1);

                    uctrlNFPARecordOfSystemInstllnOprn1.ResolutionHelper(f, size1);

                    uctrlNFPACertificationApprovals1.ResolutionHelper(f, size1);

                    uctrlNFPAITGeneralDetails1.ResolutionHelper(f, size1);

                    uctrlNFPAITTypeTransmission1.ResolutionHelper(f, size1);

                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.ResolutionHelper(f, size1);

                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.ResolutionHelper(f, size1);

                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.ResolutionHelper(f, size1);

                    uctrlNFPAITSystemPowerSupplies1.ResolutionHelper(f, size1);

                    uctrlNFPAITSystemTestsInspection1.ResolutionHelper(f, size1);

                    uctrlNFPAITNotificationPriorToAnyTesting1.ResolutionHelper(f, size1);

                    uctrlNFPAITNotificationsApprovals1.ResolutionHelper(f, size1);

                    uctrlNFPAITSecondaryPower1.ResolutionHelper(f, size1);

                    uctrlNFPAITCombinationSystems1.ResolutionHelper(f, size1);

                    uctrlNFPAITEmergencyCommnSystem1.ResolutionHelper(f, size1);

                    uctrlNFPAITSupervisingStstionMonitoring1.ResolutionHelper(f, size1);

                    uctrlNFAPITUploadInformation1.ResolutionHelper(f, size1);

                    // Date pickers in the prior-to-testing group widen by 6 px.
                    foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                    {
                        if (ctrl is DateTimePicker)
                        {
                            ctrl.SetBounds(ctrl.Location.X ,
                                ctrl.Location.Y,
                                ctrl.Width + 6,
                                ctrl.Height);
                        }
                    }

                    // Three IT group boxes are narrowed, by 20, 24 and 40 px.
                    uctrlNFPAITSystemTestsInspection1.gpxSystemInspectionTest.Width -= 20;

                    uctrlNFPAITEmergencyCommnSystem1.gbxEmergencyCommnEquipment.Width -= 24;
                    // The Next and Prev buttons shift 15 px left, following the 24 px narrower
                    // equipment group box.
                    uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.SetBounds(uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Location.X - 15,
                    uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Location.Y,
                    uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Width,
                    uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Height);
                    uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.SetBounds(uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Location.X - 15,
                    uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Location.Y,
                    uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Width,
                    uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Height);
                    uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Width -= 40;
                }
            }


            // This block runs apart from the chain above and needs both ratios above 1. Cases 1–3
            // all need a height of at most 768 and this block needs more, so it never runs
            // together with any of them.
            if (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024 > 1 &&
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768 > 1)
            {
                // Inside the outer test the height ratio is already above 1, so this passes when
                // the width is at most 1.125 × 1024 = 1152. At 1152x864 it runs. At 1280x1024 the
                // width ratio is 1.25, so that size gets no layout change anywhere in the method.
                if ((Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024) <= 1.125f ||
                    (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768) <= 1)
                {
                    // Each of the 25 NFPA panels loses 106 px of width with its position
                    // unchanged, so its right edge moves 106 px left.
                    uctrlNFPAProtectedSiteInfn1.SetBounds(uctrlNFPAProtectedSiteInfn1.Location.X,
                        uctrlNFPAProtectedSiteInfn1.Location.Y,
                        uctrlNFPAProtectedSiteInfn1.Width - 106,
                        uctrlNFPAProtectedSiteInfn1.Height);

                    uctrlNFPAFireAlarmSystemInfn1.SetBounds(uctrlNFPAFireAlarmSystemInfn1.Location.X,
                        uctrlNFPAFireAlarmSystemInfn1.Location.Y,
                        uctrlNFPAFireAlarmSystemInfn1.Width - 106,
                        uctrlNFPAFireAlarmSystemInfn1.Height);

                    uctrlNFPATypeOfFireAlarmSystemService1.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.Location.X,
                        uctrlNFPATypeOfFireAlarmSystemService1.Location.Y,
                        uctrlNFPATypeOfFireAlarmSystemService1.Width - 106,
                        uctrlNFPATypeOfFireAlarmSystemService1.Height);

                    uctrlNFPASystemSoftware1.SetBounds(uctrlNFPASystemSoftware1.Location.X,
                        uctrlNFPASystemSoftware1.Location.Y,
                        uctrlNFPASystemSoftware1.Width - 106,
                        uctrlNFPASystemSoftware1.Height);

                    uctrlNFPASLCAutomaticInitiatingDevices1.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.Location.X,
                        uctrlNFPASLCAutomaticInitiatingDevices1.Location.Y,
                        uctrlNFPASLCAutomaticInitiatingDevices1.Width - 106,
                        uctrlNFPASLCAutomaticInitiatingDevices1.Height);

                    uctrlNFPASupervisorySignalInitiating1.SetBounds(uctrlNFPASupervisorySignalInitiating1.Location.X,
                        uctrlNFPASupervisorySignalInitiating1.Location.Y,
                        uctrlNFPASupervisorySignalInitiating1.Width - 106,
                        uctrlNFPASupervisorySignalInitiating1.Height);

                    uctrlNFPAAnnunciators1.SetBounds(uctrlNFPAAnnunciators1.Location.X,
                        uctrlNFPAAnnunciators1.Location.Y,
                        uctrlNFPAAnnunciators1.Width - 106,
                        uctrlNFPAAnnunciators1.Height);

                    uctrlNFPAAlarmNotificationDevicesandCircuits1.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.Location.X,
                       uctrlNFPAAlarmNotificationDevicesandCircuits1.Location.Y,
                       uctrlNFPAAlarmNotificationDevicesandCircuits1.Width - 106,
                       uctrlNFPAAlarmNotificationDevicesandCircuits1.Height);

                    uctrlNFPASystemPowerSupply1.SetBounds(uctrlNFPASystemPowerSupply1.Location.X,
                        uctrlNFPASystemPowerSupply1.Location.Y,
                        uctrlNFPASystemPowerSupply1.Width - 106,
                        uctrlNFPASystemPowerSupply1.Height);

                    uctrlNFPARecordOfSystemInstllnOprn1.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.Location.X,
                        uctrlNFPARecordOfSystemInstllnOprn1.Location.Y,
                        uctrlNFPARecordOfSystemInstllnOprn1.Width - 106,
                        uctrlNFPARecordOfSystemInstllnOprn1.Height);

                    uctrlNFPACertificationApprovals1.SetBounds(uctrlNFPACertificationApprovals1.Location.X,
                       uctrlNFPACertificationApprovals1.Location.Y,
                       uctrlNFPACertificationApprovals1.Width - 106,
                       uctrlNFPACertificationApprovals1.Height);

                    uctrlNFPAITGeneralDetails1.SetBounds(uctrlNFPAITGeneralDetails1.Location.X,
                       uctrlNFPAITGeneralDetails1.Location.Y,
                       uctrlNFPAITGeneralDetails1.Width - 106,
                       uctrlNFPAITGeneralDetails1.Height);

                    uctrlNFPAITTypeTransmission1.SetBounds(uctrlNFPAITTypeTransmission1.Location.X,
                      uctrlNFPAITTypeTransmission1.Location.Y,
                      uctrlNFPAITTypeTransmission1.Width - 106,
                      uctrlNFPAITTypeTransmission1.Height);

                    uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.SetBounds(uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Location.X,
                      uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Location.Y,
                      uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Width - 106,
                      uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Height);

                    uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Location.X,
                      uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Location.Y,
                      uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Width - 106,
                      uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Height);

                    uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.SetBounds(uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Location.X,
                     uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Location.Y,
                     uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Width - 106,
                     uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Height);

                    uctrlNFPAITSystemPowerSupplies1.SetBounds(uctrlNFPAITSystemPowerSupplies1.Location.X,
                     uctrlNFPAITSystemPowerSupplies1.Location.Y,
                     uctrlNFPAITSystemPowerSupplies1.Width - 106,
                     uctrlNFPAITSystemPowerSupplies1.Height);

                    uctrlNFPAITSystemTestsInspection1.SetBounds(uctrlNFPAITSystemTestsInspection1.Location.X,
                     uctrlNFPAITSystemTestsInspection1.Location.Y,
                     uctrlNFPAITSystemTestsInspection1.Width - 106,
                     uctrlNFPAITSystemTestsInspection1.Height);

                    uctrlNFPAITNotificationPriorToAnyTesting1.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.Location.X,
                     uctrlNFPAITNotificationPriorToAnyTesting1.Location.Y,
                     uctrlNFPAITNotificationPriorToAnyTesting1.Width - 106,
                     uctrlNFPAITNotificationPriorToAnyTesting1.Height);

                    uctrlNFPAITNotificationsApprovals1.SetBounds(uctrlNFPAITNotificationsApprovals1.Location.X,
                        uctrlNFPAITNotificationsApprovals1.Location.Y,
                        uctrlNFPAITNotificationsApprovals1.Width - 106,
                        uctrlNFPAITNotificationsApprovals1.Height);

                    uctrlNFPAITSecondaryPower1.SetBounds(uctrlNFPAITSecondaryPower1.Location.X,
                        uctrlNFPAITSecondaryPower1.Location.Y,
                        uctrlNFPAITSecondaryPower1.Width - 106,
                        uctrlNFPAITSecondaryPower1.Height);

                    uctrlNFPAITCombinationSystems1.SetBounds(uctrlNFPAITCombinationSystems1.Location.X,
                        uctrlNFPAITCombinationSystems1.Location.Y,
                        uctrlNFPAITCombinationSystems1.Width - 106,
                        uctrlNFPAITCombinationSystems1.Height);

                    uctrlNFPAITEmergencyCommnSystem1.SetBounds(uctrlNFPAITEmergencyCommnSystem1.Location.X,
                        uctrlNFPAITEmergencyCommnSystem1.Location.Y,
                        uctrlNFPAITEmergencyCommnSystem1.Width - 106,
                        uctrlNFPAITEmergencyCommnSystem1.Height);

                    uctrlNFPAITSupervisingStstionMonitoring1.SetBounds(uctrlNFPAITSupervisingStstionMonitoring1.Location.X,
                       uctrlNFPAITSupervisingStstionMonitoring1.Location.Y,
                       uctrlNFPAITSupervisingStstionMonitoring1.Width - 106,
                       uctrlNFPAITSupervisingStstionMonitoring1.Height);

                    uctrlNFAPITUploadInformation1.SetBounds(uctrlNFAPITUploadInformation1.Location.X,
                       uctrlNFAPITUploadInformation1.Location.Y,
                       uctrlNFAPITUploadInformation1.Width - 106,
                       uctrlNFAPITUploadInformation1.Height);
                }
            }
        }

        #endregion
    }
}
