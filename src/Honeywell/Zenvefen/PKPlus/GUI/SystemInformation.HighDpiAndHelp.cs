/*
 * Adapts the configuration form to a 120-DPI display and supplies its context help and help-file
 * links. On a 120-DPI display, checkDPI first scales every top-level control by the ratio of the
 * screen size to 1024x768. It then applies a second ratio taken from two font sizes, resizes each
 * report page to match uctrlCentralStation1, and lets the child controls run their own DPI
 * routines. fnNFPAITAlignment then nudges single fields, fonts and label wraps on the inspection
 * and testing pages; it takes the high-DPI button font built in checkDPI. The help handlers use
 * the selected tree node or the panel type held in objFacp to fill txtContextHelp, fill the
 * verification grid or open the matching help file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using FACPNFPA;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;



namespace Honeywell.Zenvefen.PKPlus.GUI
    {
    /// <summary> Summary description for SystemInformation</summary>
    public partial class SystemInformation : System.Windows.Forms.Form
        {
        #region Check ScreenResolution
        /// <summary> check DPI setting and execute scale changes </summary>
        private void checkDPI()
            {
            // The DPI is read from a Graphics bound to this form, so the result is the DPI of the
            // display the form is created on.
            Graphics g = this.CreateGraphics();
            float x = g.DpiX;
            float y = g.DpiY;
            g.Dispose();

            // Only an exact vertical DPI of 120 runs the adjustments; 96, 144 or any other value
            // leaves the form as the designer laid it out.
            if (y == 120)
                {
                foreach (Control ctrl in this.Controls)
                    { Control c = (Control)ctrl; }

                // The flag is set before any scaling starts, so it stays true even if a later step
                // throws.
                boolCheckDpi = true;

                //Desired size is 1024,768
                SizeF size = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1024), Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / Convert.ToSingle(768));

                // Set the font name and size that you actually want to use in the target environment.
                Font doubleDpiFont = new Font("Tahoma", 6.5F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1024)));

                // Each direct child of the form is stretched by the screen-to-1024x768 ratio; for
                // example, a 1280x1024 screen gives factors 1.25 and 1.333, so a 100x30 control at
                // (40,60) becomes 125x40 at (50,80).
                foreach (Control ctrl in this.Controls)
                    {
                    Control c = (Control)ctrl;
                    c.Scale(size);

                    // Buttons get Tahoma scaled by width alone, so at 1280 pixels wide they get
                    // 6.5 * 1.25 = 8.125 points, whatever the screen height.
                    if (c is Button)  // Use programmatic guidance to rescale the button fonts.
                        { c.Font = doubleDpiFont; }
                    }

                //Scaling the objects in the initial screen
                Font fnt1 = new Font("Microsoft Sans Serif", 8.75F);
                // GetAutoScaleSize returns the average character size of a font, so old and new1
                // give a ratio between the form's own Font and an 8.75-point Microsoft Sans Serif;
                // if the form's font is the same size, this step changes nothing.
                SizeF old = Form.GetAutoScaleSize(fnt1);

                SizeF new1 = Form.GetAutoScaleSize(Font);
                // This second pass multiplies onto the screen-ratio pass above; with a width ratio
                // of, say, 7/6, a control already made 125 wide becomes about 146.
                foreach (Control ctrl in this.Controls)
                    {
                    ctrl.Scale(new1.Width / old.Width, new1.Height / old.Height);
                    }

                // Control.Scale on the form scales the form and also its child controls by the
                // same font ratio.
                this.Scale(new1.Width / old.Width, new1.Height / old.Height);

                //nfpa - start                
                fnUserControlScale(uctrlNFPAProtectedSiteInfn1);
                // Each report page takes its size from uctrlCentralStation1 after the form scale
                // above and before uctrlCentralStation1.checkDpi runs further down, so moving
                // these calls below that line would give the pages a different size.
                fnUserControlScale(uctrlNFPAFireAlarmSystemInfn1);
                fnUserControlScale(uctrlNFPASystemSoftware1);
                fnUserControlScale(uctrlNFPASLCAutomaticInitiatingDevices1);
                fnUserControlScale(uctrlNFPASupervisorySignalInitiating1);
                fnUserControlScale(uctrlNFPAAnnunciators1);
                fnUserControlScale(uctrlNFPAAlarmNotificationDevicesandCircuits1);
                fnUserControlScale(uctrlNFPASystemPowerSupply1);
                fnUserControlScale(uctrlNFPARecordOfSystemInstllnOprn1);
                fnUserControlScale(uctrlNFPACertificationApprovals1);
                fnUserControlScale(uctrlNFPATypeOfFireAlarmSystemService1);
                // The font passed here is the same 6.5-point-based Tahoma that the buttons
                // received.
                fnNFPAROCAlignment(doubleDpiFont);

                //it
                fnUserControlScale(uctrlNFPAITGeneralDetails1);
                fnUserControlScale(uctrlNFPAITTypeTransmission1);
                fnUserControlScale(uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1);
                fnUserControlScale(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1);
                fnUserControlScale(uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1);
                fnUserControlScale(uctrlNFPAITSystemPowerSupplies1);
                fnUserControlScale(uctrlNFPAITSystemTestsInspection1);
                fnUserControlScale(uctrlNFPAITNotificationPriorToAnyTesting1);
                fnUserControlScale(uctrlNFPAITNotificationsApprovals1);
                fnUserControlScale(uctrlNFPAITSecondaryPower1);
                fnUserControlScale(uctrlNFPAITCombinationSystems1);
                fnUserControlScale(uctrlNFPAITEmergencyCommnSystem1);
                fnUserControlScale(uctrlNFPAITSupervisingStstionMonitoring1);


                fnUserControlScale(uctrlNFAPITUploadInformation1);
                // fnNFPAITAlignment sets the maintenance grid to horizontal scroll bars at its
                // end, and the next line then sets it to both; the later assignment is the one
                // that stays.
                fnNFPAITAlignment(doubleDpiFont);

                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Both;
                // The grid is narrowed by a fixed 150 pixels after its page was resized by
                // fnUserControlScale, so the cut comes off the scaled width.
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.Width = uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.Width - 150;
                //nfpa - end

                btnSaveasTemplate.AutoSize = true;
                // From here the child controls run their own DPI routines, after the form-level
                // scaling has already been applied to them.
                uctrlCentralStation1.checkDPI();
                uctrlPrimaryCentralStation1.checkDPI();
                uctrlSecondaryCentralStation1.checkDPI();

                uctrlNAC11.checkDPI();
                uctrlNAC21.checkDPI();
                uctrlNAC31.checkDPI();
                uctrlNAC41.checkDPI();

                uctrlSystemSettings1.checkDPI();
                uctrlOptionalModules1.checkDPI();

                uctrlAnnBusCap1.checkDPI();
                // The annunciator control switches to DPI auto-scaling only after its own CheckDPI
                // has run.
                uctrlAnnBusCap1.AutoScaleMode = AutoScaleMode.Dpi;

                uctrlDetectors1.checkDPI();
                uctrlModules1.checkDPI();
                uctrlSimulationGraphical1.checkDPI();
                uctrlSimulationTabular1.checkDPI();

                // Calling SetBounds with the current width and height only moves the button; Next
                // and Previous shift 50 pixels left of where the scaling passes placed them.
                btnNext.SetBounds(btnNext.Location.X - 50, btnNext.Location.Y, btnNext.Width, btnNext.Height);
                btnPrev.SetBounds(btnPrev.Location.X - 50, btnPrev.Location.Y, btnPrev.Width, btnPrev.Height);

                // This slightly smaller Tahoma (6.3 points times the width ratio, about 7.9 points
                // at 1280 wide) is used only for the three action buttons below.
                Font doubleDpiFont1 = new Font("Tahoma", 6.3F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / Convert.ToSingle(1024)));

                btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X - 50, btnSaveasTemplate.Location.Y, btnSaveasTemplate.Width, btnSaveasTemplate.Height);
                btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X - 50, btnSaveToDatabase.Location.Y, btnSaveToDatabase.Width, btnSaveToDatabase.Height);
                // The return button shifts 40 pixels, not 50 like the two save buttons.
                ReturntoMainScreen.SetBounds(ReturntoMainScreen.Location.X - 40, ReturntoMainScreen.Location.Y, ReturntoMainScreen.Width, ReturntoMainScreen.Height);

                btnSaveasTemplate.Font = doubleDpiFont1;
                btnSaveToDatabase.Font = doubleDpiFont1;
                ReturntoMainScreen.Font = doubleDpiFont1;
                }
            }



        /// <summary>
        /// Fine-tunes the inspection and testing pages after fnUserControlScale has resized them.
        /// The common pattern moves a text box right by N and narrows it by N, so its right edge
        /// stays put: X=100, Width=200 with N=15 becomes X=115, Width=185, still ending at 300.
        /// Date pickers grow wider with a fixed left edge, labels are split over lines with
        /// Environment.NewLine so they wrap in the space left, and several labels get the font fi.
        /// All steps run inside one try whose catch is empty, so the first exception silently skips
        /// every adjustment after it.
        /// </summary>
        private void fnNFPAITAlignment(Font fi)
            {
            try
                {
                uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X + 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);
                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);
                uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25, uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y, uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25, uctrlNFPAITGeneralDetails1.txtOtherService.Height);

                // Splitting the label text over two lines keeps its width within the shifted
                // layout; the other NewLine labels below work the same way.
                uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner" + System.Environment.NewLine + "Contact :";
                // Date and time pickers keep their left edge and only grow, here by 35 and 15
                // pixels, so the whole date and time text can show.
                uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);
                uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height);
                uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);
                uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(uctrlNFPAITTypeTransmission1.groupBox2.Location.X, uctrlNFPAITTypeTransmission1.groupBox2.Location.Y, uctrlNFPAITTypeTransmission1.groupBox2.Width + 70, uctrlNFPAITTypeTransmission1.groupBox2.Height);
                uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y, uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);
                uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);
                uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);
                uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" + Environment.NewLine + "Had Any Service" + Environment.NewLine + "Performed :";
                // Unlike the text boxes, this picker moves 40 pixels right without narrowing, so
                // its right edge also moves 40 pixels.
                uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X + 40, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height);
                // These labels take the font that checkDPI built for high-DPI buttons and that it
                // also passes to fnNFPAROCAlignment.
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = fi;
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = fi;
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = fi;
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = fi;
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = fi;
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = fi;
                // The label moves 4 pixels left; its size stays the same.
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + System.Environment.NewLine + "Controller Trouble";
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = fi;
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = fi;
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = fi;
                uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.Height);
                uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.Height);
                uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.X + 15, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Width - 15, uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.Height);
                uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.X + 15, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Width - 15, uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.Height);

                // Only direct children of the group box are visited, and only TextBox instances
                // change: each moves 25 pixels right and loses 25 in width, keeping its right
                // edge.
                foreach (Control ctrl in uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is TextBox)
                        { c.SetBounds(c.Location.X + 25, c.Location.Y, c.Width - 25, c.Height); }
                    }

                // This label moves 40 pixels left so the label text gains room before the fields
                // to its right.
                uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);
                uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + System.Environment.NewLine + "also meets the performance requirements of Article 700 or 701";
                uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);
                uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);
                uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height);

                // The group box widens by 50 before its date pickers widen by 20 each in the loop
                // below, which leaves room inside the box for the wider pickers.
                uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);

                foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is DateTimePicker)
                        { c.SetBounds(c.Location.X, c.Location.Y, c.Width + 20, c.Height); }
                    }

                uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + System.Environment.NewLine + "Impairments";
                uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" + System.Environment.NewLine + "Monitoring";
                uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height);
                uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);
                uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height);
                uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);
                // The left edge moves 11 pixels right and the width shrinks by 118, so the right
                // edge moves 107 pixels left; for example, X=50, Width=400 becomes X=61,
                // Width=282, ending at 343 instead of 450.
                uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height);

                uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + System.Environment.NewLine + "Restoration";

                foreach (Control ctrl in uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is DateTimePicker)
                        { c.SetBounds(c.Location.X, c.Location.Y, c.Width + 20, c.Height); }
                    }

                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is DateTimePicker)
                        { c.SetBounds(c.Location.X, c.Location.Y, c.Width + 20, c.Height); }
                    }

                // In this group box both kinds of field change in one pass: date pickers widen by
                // 20, and text boxes move 20 right and lose 20 in width.
                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is DateTimePicker)
                        { c.SetBounds(c.Location.X, c.Location.Y, c.Width + 20, c.Height); }
                    if (c is TextBox)
                        { c.SetBounds(c.Location.X + 20, c.Location.Y, c.Width - 20, c.Height); }
                    }

                // These stand-alone pickers sit outside the looped group boxes and so widen by
                // their own 30 pixels.
                uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDate.Location.X, uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDate.Height);

                // Text boxes in this group get the larger 25-pixel shift, while date pickers get
                // the same 20-pixel widening as in the other groups.
                foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                    {
                    Control c = (Control)ctrl;
                    if (c is DateTimePicker)
                        { c.SetBounds(c.Location.X, c.Location.Y, c.Width + 20, c.Height); }
                    if (c is TextBox)
                        { c.SetBounds(c.Location.X + 25, c.Location.Y, c.Width - 25, c.Height); }
                    }

                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);
                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height);

                // When called from checkDPI, this value is replaced at once by ScrollBars.Both.
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Horizontal;
                }
            catch (Exception)
                { }
            }

        /// <summary>
        /// Sizes a report page from uctrlCentralStation1: 10 pixels shorter and 307 narrower, so a
        /// 900x600 central station control gives a 593x590 page. Both scroll bars are enabled and
        /// shown, so content that no longer fits after scaling can still be reached.
        /// uctrlCentralStation1 must already have its final form-scaled size when this runs.
        /// </summary>
        private void fnUserControlScale(UserControl uctr)
            {
            uctr.Height = uctrlCentralStation1.Height - 10;
            uctr.Width = uctrlCentralStation1.Width - 307;
            uctr.HorizontalScroll.Enabled = true;
            uctr.VerticalScroll.Enabled = true;
            uctr.HorizontalScroll.Visible = true;
            uctr.VerticalScroll.Visible = true;
            uctr.HorizontalScroll.Visible = true;
            uctr.VerticalScroll.Visible = true;
            }
        #endregion

        #region help
        /// <summary>
        /// String.Equals matches the node text exactly and case-sensitively, so a node labelled
        /// with different case or spacing gets no help and no grid fill.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
            {
            if (e.Node.Text.Equals("Central Station"))
                { HelpForCentralStation(); }
            if (e.Node.Text.Equals("Verify Setup"))
                {
                // The verification grid is filled with 0 only when boolUploadedFilesExist is
                // false; otherwise clicking the node leaves the grid as it is.
                if (!boolUploadedFilesExist)
                    { uctrlVerifySetUp1.fillGrid(0); }
                }
            }

        private void SystemInformation_DoubleClick(object sender, EventArgs e)
            {
            }
        #region helpforcentralstation
        private void HelpForCentralStation()
            {
            // "The call-back (CB) tel.no., Central Station Account no. and the 
            // call-back (CB) tel.no., account no. fields are user editable. 
            // For 9200 these values must meet the limitation stated in the help 
            // file and For 9600 no limitations apply.";
            string strTempHelpMessage = "";
            // The text is built from messages 136, 138, 140, 141, 142 and 143, skipping 137 and
            // 139. Each is followed by two spaces, so the final text also ends with two spaces.
            // Every one of these indexes must exist in CustomerDetail.arlMessages when the node is
            // clicked.
            strTempHelpMessage = CustomerDetail.arlMessages[136].ToString() + "  ";
            strTempHelpMessage = strTempHelpMessage + CustomerDetail.arlMessages[138].ToString() + "  ";
            strTempHelpMessage = strTempHelpMessage + CustomerDetail.arlMessages[140].ToString() + "  ";
            strTempHelpMessage = strTempHelpMessage + CustomerDetail.arlMessages[141].ToString() + "  ";
            strTempHelpMessage = strTempHelpMessage + CustomerDetail.arlMessages[142].ToString() + "  ";
            strTempHelpMessage = strTempHelpMessage + CustomerDetail.arlMessages[143].ToString() + "  ";
            txtContextHelp.Text = strTempHelpMessage;
            }
        #endregion

        #region helpforCentralStation
        private void HelpForPrimaryCentralStation()
            {
            }
        #endregion

        #region helpforCentralStation
        private void HelpForSecondaryCentralStation()
            {
            }
        #endregion

        #region help to display help message in HTML for some buttons
        /// <summary>Checks whether a file exists</summary> 
        /// <param name="strFileName">Path of the file to check</param> 
        /// <returns>0 if the file exists, otherwise -1</returns>
        private int fileExists(string strFileName)
            {
            // FileInfo.Exists is false both for a missing path and for a path that names a
            // directory. The FileInfo constructor itself throws on an empty path or one with
            // invalid characters, so callers must be ready to catch that.
            FileInfo fi = new FileInfo(strFileName);
            if (fi.Exists)
                { return 0; }
            else
                { return -1; }
            }

        /// <summary>Displays help for zenvefen panel for button SaveToDatabase</summary> 
        /// <param name="sender">Button object for which help to be shown</param> 
        /// <param name="hlpevent">HelpEvent for the help</param>                  
        /// <remarks></remarks>
        private void btnSaveToDatabase_HelpRequested(object sender, HelpEventArgs hlpevent)
            {
            // The panel type is chosen by the runtime type of objFacp; if it is none of the three
            // types, or is null, the help request does nothing.
            try
                {
                int intResult;
                if (objFacp is Facp9200)
                    {
                    // The form is repainted before the file check, so a warning box or help window
                    // opens over a fully drawn form.
                    Refresh();
                    intResult = fileExists(CustomerDetail.strStaticHelpFile9200);
                    // A missing help file shows the strMessage warning under the strPS_Tools title
                    // and stops before Help.ShowHelp is called.
                    if (-1 == intResult)
                        {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                        }
                    // The enum value is converted to an int and then to a string because
                    // HelpNavigator.TopicId takes the topic id as its parameter object; the 9200
                    // panel opens its ViewingDevices topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.ViewingDevices).ToString()));
                    }
                else if (objFacp is Facp9600)
                    {
                    Refresh();
                    intResult = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (-1 == intResult)
                        {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                        }
                    // The 9600 and 9050 panels both open their own Detectors topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.Detectors).ToString()));
                    }
                else if (objFacp is Facp9050)
                    {
                    Refresh();
                    intResult = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (-1 == intResult)
                        {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                        }
                    // Any exception from the file check or the help call is caught and ignored, so
                    // a failure leaves no message for the user.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Detectors).ToString()));
                    }
                }
            catch (Exception)
                { }
            }
        #endregion 
        #endregion
        }
    }
