/*
 * Implements the configuration form's actions for saving, reporting and screen switching. The save
 * handler claims the customer's configuration only if no other machine holds it, copies zone
 * descriptions into udtFACPForDataPopulation, and inserts or overwrites it in the database. The
 * print handlers set the static FACP.iReportType. GenerateXmlData then copies the form's print
 * lists into FACP's static lists for that report type and serializes a FACP object to a
 * timestamped XML file. Menu handlers move between the fire panel, record-of-completion and
 * inspection-and-testing screens, saving first while boolValueUpdated is set. Only the current
 * screen's menu item is disabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Text;

using Honeywell.Zenvefen.PKPackage.Panel;
using static Honeywell.Zenvefen.PKPackage.Panel.FACP;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the customer name, phone and address fields of objFacpForUploadFiles and
        /// serializes that object to a new XML file in a fixed input folder. The full path goes
        /// back through strXMLFileName. Returns 0 on success. On any exception it returns -1 and
        /// leaves strXMLFileName unchanged. The print lists are chosen by the static
        /// FACP.iReportType, not by nReportType, so that static must be set before this runs.
        /// </summary>
        int GenerateXmlData(string strType, int nReportType, FACP objFacpForUploadFiles, ref Customer udtCustomer, ref string strXMLFileName, int p)
        {
            try
            {
                // Reloads the customer record for CustomerDetail.intCustId into udtCustomer, which
                // is passed by ref so the caller sees the loaded values.
                udtCustomer.getCustomer(ref udtCustomer, CustomerDetail.intCustId);
                // A missing last name gives just the first name, with no trailing space.
                if (udtCustomer.LastName != null)
                {
                    objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                }
                else
                {
                    objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName;
                }
                if (udtCustomer.PhoneNumber != null)
                {
                    objFacpForUploadFiles.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    // A single space is stored rather than null when no phone number is set.
                    objFacpForUploadFiles.strCustomerPhoneNumber = " ";
                }

                // Appends the address parts in the order Street1, Street2, State, City, each
                // followed by a space and skipping nulls. With only Street1 and City set, the
                // result is Street1, a space, City and a trailing space.
                StringBuilder stbAddressId = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    stbAddressId.Append(udtCustomer.Street1 + " ");
                }

                if (udtCustomer.Street2 != null)
                {
                    stbAddressId.Append(udtCustomer.Street2 + " ");
                }

                if (udtCustomer.State != null)
                {
                    stbAddressId.Append(udtCustomer.State + " ");
                }

                if (udtCustomer.City != null)
                {
                    stbAddressId.Append(udtCustomer.City + " ");
                }

                // If every part is null, the builder is empty and a single space is stored, as for
                // the phone number.
                if (stbAddressId.Length > 0)
                {
                    objFacpForUploadFiles.strAddress = stbAddressId.ToString();
                }
                else
                {
                    objFacpForUploadFiles.strAddress = " ";
                }

                DirectoryInfo di = new DirectoryInfo(@"C:\PS-Tools\ConventionalReports\PS-ToolsReportsInput");
                // Creates the folder on first use. The hidden attribute is then set on every call,
                // whether or not the folder already existed.
                if (!di.Exists)
                {
                    System.IO.Directory.CreateDirectory(@"C:\PS-Tools\ConventionalReports\PS-ToolsReportsInput");
                }
                di.Refresh();
                di.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                // The current-culture date/time string contains '/' and ':', which are not allowed
                // in Windows file names. Both are replaced with '_', so a time of 2:07:09 becomes
                // 2_07_09. Any spaces remain in the name.
                string strNewdate = Convert.ToString(dt);

                string strNewdate1 = strNewdate.Replace("/", "_");
                string strFinaldate = strNewdate1.Replace(":", "_");

                // Refreshes FACP's static print lists for the active report type before the object
                // is serialized.
                FillArrayListforPrint(FACP.iReportType);

                XmlSerializer serializer = new XmlSerializer(typeof(FACP));

                // The file name is the customer's first name followed directly by strType and the
                // timestamp, with no separators. File.Create overwrites any file that already has
                // the same name.
                using (FileStream fs = File.Create(di.FullName + @"\" + udtCustomer.FirstName +
                    strType + strFinaldate + ".xml"))
                {
                    serializer.Serialize(fs, objFacpForUploadFiles);
                }

                // Rebuilds the same path used for File.Create, so the caller receives the name of
                // the file just written.
                strXMLFileName = di.FullName + @"\" + udtCustomer.FirstName +
                    strType + strFinaldate + ".xml";
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies the form's print rows into the matching static FACP lists, converting each
        /// form-side struct into FACP's nested type of the same shape. Each target list is cleared
        /// first, so printing again does not add duplicate rows. A report type not listed here
        /// changes nothing. Any exception is swallowed, which can leave a list only partly filled.
        /// </summary>
        void FillArrayListforPrint(int nReportType)
        {
            try
            {
                switch (nReportType)
                {
                    // History copies every row, including event type. Walk test copies every row
                    // as well, but its struct has no event type.
                    case (int)FACP.REPORT_TYPE.HISTORY:
                        FACP.arrHistoryData.Clear();
                        foreach (FACP.SHistoryPrnt s in arrHistoryPrnt)
                        {
                            FACP.SHistoryPrnt objHistoryPrnt = new FACP.SHistoryPrnt();
                            objHistoryPrnt.strEventNum = s.strEventNum;
                            objHistoryPrnt.strEventDesc = s.strEventDesc;
                            objHistoryPrnt.strEventType = s.strEventType;
                            objHistoryPrnt.strZone = s.strZone;
                            objHistoryPrnt.strTime = s.strTime;
                            objHistoryPrnt.strDate = s.strDate;

                            FACP.arrHistoryData.Add(objHistoryPrnt);
                        }
                        break;
                    case (int)FACP.REPORT_TYPE.WALK_TEST:
                        FACP.arrWalktestPrnt.Clear();
                        foreach (FACP.SWalktestPrnt swalkTestPrnt in arrWalktestPrnt)
                        {
                            FACP.SWalktestPrnt objWalkTestPrnt = new FACP.SWalktestPrnt();
                            objWalkTestPrnt.strEventNum = swalkTestPrnt.strEventNum;
                            objWalkTestPrnt.strEventDesc = swalkTestPrnt.strEventDesc;
                            objWalkTestPrnt.strZone = swalkTestPrnt.strZone;
                            objWalkTestPrnt.strTime = swalkTestPrnt.strTime;
                            objWalkTestPrnt.strDate = swalkTestPrnt.strDate;

                            FACP.arrWalktestPrnt.Add(objWalkTestPrnt);
                        }
                        break;

                    case (int)FACP.REPORT_TYPE.SYSTEM_STATUS:

                        // The panel-fault, zone-status and other-status sources hold arrays of
                        // rows. The break after each inner loop means only the first array in each
                        // list is flattened into the FACP list.
                        FACP.arrPanelFaultPrnt.Clear();
                        foreach (FACP.SPanelFaultsPrnt[] strPanelFaults in arrPanelFaultPrnt)
                        {
                            for (int inT = 0; inT < strPanelFaults.Length; inT++)
                            {
                                FACP.SPanelFaultsPrnt objPanelFaultPrnt = new FACP.SPanelFaultsPrnt();
                                objPanelFaultPrnt.strFault = strPanelFaults[inT].strFault;
                                objPanelFaultPrnt.strAckedEvent = strPanelFaults[inT].strAckedEvent;
                                objPanelFaultPrnt.strACtiveEvent = strPanelFaults[inT].strACtiveEvent;
                                objPanelFaultPrnt.strRestoreEvent = strPanelFaults[inT].strRestoreEvent;

                                FACP.arrPanelFaultPrnt.Add(objPanelFaultPrnt);
                            }
                            break;
                        }

                        FACP.arrZoneStatusPrnt.Clear();
                        foreach (FACP.SZoneStatusPrnt[] strZonestatusPrnt in arrZoneStatusPrnt)
                        {
                            for (int inT = 0; inT < strZonestatusPrnt.Length; inT++)
                            {
                                FACP.SZoneStatusPrnt objzoneStatusPrnt = new FACP.SZoneStatusPrnt();
                                objzoneStatusPrnt.strZone = strZonestatusPrnt[inT].strZone;
                                objzoneStatusPrnt.strEabled = strZonestatusPrnt[inT].strEabled;
                                objzoneStatusPrnt.strStatus = strZonestatusPrnt[inT].strStatus;

                                FACP.arrZoneStatusPrnt.Add(objzoneStatusPrnt);
                            }
                            break;
                        }

                        FACP.arrOthersStatusPrnt.Clear();
                        foreach (FACP.SOthersStatusPrnt[] objOtherStatusPrnt in arrOthersStatusPrnt)
                        {
                            for (int inT = 0; inT < objOtherStatusPrnt.Length; inT++)
                            {
                                FACP.SOthersStatusPrnt obOthersStatusPrnt = new FACP.SOthersStatusPrnt();
                                obOthersStatusPrnt.strOther = objOtherStatusPrnt[inT].strOther;
                                obOthersStatusPrnt.strStatus = objOtherStatusPrnt[inT].strStatus;

                                FACP.arrOthersStatusPrnt.Add(obOthersStatusPrnt);
                            }
                            break;
                        }

                        // The NAC status source holds single rows rather than arrays, so every
                        // entry is copied.
                        FACP.arrNACStatusPrnt.Clear();
                        foreach (FACP.SNACStatusPrnt objNACStatusPrnt in arrNACStatusPrnt)
                        {
                            FACP.SNACStatusPrnt obNACStatusPrnt = new FACP.SNACStatusPrnt();
                            obNACStatusPrnt.strNAC = objNACStatusPrnt.strNAC;
                            obNACStatusPrnt.strStatus = objNACStatusPrnt.strStatus;
                            obNACStatusPrnt.strSilenced = objNACStatusPrnt.strSilenced;
                            obNACStatusPrnt.strSilencedInhibit = objNACStatusPrnt.strSilencedInhibit;

                            FACP.arrNACStatusPrnt.Add(obNACStatusPrnt);
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marks the report as system status in the static FACP.iReportType before generation,
        /// because the list copying reads that static. The wait cursor is restored in finally even
        /// if generation throws.
        /// </summary>
        void btnPrint_SystemStatus_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FACP.iReportType = (int)FACP.REPORT_TYPE.SYSTEM_STATUS;
                GenerateCustomerData("System Status", FACP.iReportType);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the system-status print, with the walk-test report type and title.
        /// </summary>
        void btnPrint_Walktest_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FACP.iReportType = (int)FACP.REPORT_TYPE.WALK_TEST;
                GenerateCustomerData("Walktest", FACP.iReportType);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the current configuration for CustomerDetail.intCustomerIdForConfigure after
        /// confirmation. A first save inserts it. An existing record is overwritten only if the
        /// user agrees. The ANN-bus description is written before the lock check and the prompt, so
        /// it is stored on every click, even when the save is refused or cancelled.
        /// </summary>
        private void btnSaveToDatabase_Click_1(object sender, System.EventArgs e)
        {
            Customer udtCustomer = new Customer();
            ArrayList arlCurrentInUse = new ArrayList();
            fillAnnBusDescription();
            udtManagerForFillingFACP.setAnnBusDescription(CustomerDetail.intCustId, strANNBUSdescription);
            // A positive configure id means an existing customer. The first entry of its in-use
            // data is the machine name holding write access. If that name differs from this
            // machine, the save stops with a warning.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                udtCustomer.GetInUseData(CustomerDetail.intCustomerIdForConfigure, ref arlCurrentInUse);
                if (arlCurrentInUse.Count > 0)
                {
                    if (arlCurrentInUse[0].ToString() != Environment.MachineName)
                    {
                        MessageBox.Show("You have no write permission for current configuration details." + '\n' + "Because some other machine in network already has the write access.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (MessageBox.Show("Do you want to save configuration data in database?", "Save Configuration Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int lMaxIterationCount;
                //save the zone description
                try
                {
                    // Non-null descriptions fill zones in order, and only they advance the index.
                    // A null entry therefore shifts later descriptions up one zone: if entry 1 is
                    // null, entry 2 goes to zone 1. An exception, such as more descriptions than
                    // zones, ends the copy silently and keeps what was already written.
                    lMaxIterationCount = 0;
                    loadArrayZoneDescription();
                    foreach (string strZoneDescription in udtZoneDescriptionContent)
                    {
                        if (strZoneDescription != null)
                        {
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[lMaxIterationCount].zoneDescription.strFeatureValue = strZoneDescription;
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[lMaxIterationCount].zoneDescription.strFeatureValueDesc = strZoneDescription;
                            lMaxIterationCount++;
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Repaints the form before the database work, then fills the fire-code common data
                // so it is saved with the configuration.
                this.Refresh();
                FillNFPACommonData();

                // addConfigurationData returns 0 after inserting a new record, ID_ALREADY_EXIST
                // when the customer already has a saved configuration, and -1 on failure.
                switch (udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref udtFACPForDataPopulation))
                {
                    case 0:
                        MessageBox.Show("Configuration data saved successfully in database.", "Save configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                        // Clearing the unsaved-changes flag stops the menu handlers from saving
                        // again on the next screen switch. It is cleared only after a successful
                        // save.
                        if (boolValueUpdated == true)
                        {
                            boolValueUpdated = false;
                        }
                        break;

                    case (int)Manager.ERROR_CODES.ID_ALREADY_EXIST:
                        if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Refresh();
                            Manager udtManager = new Manager();
                            // The common data is filled again before the overwrite. Flag 1 passed
                            // to saveConfigurationData selects replacing the stored record.
                            FillNFPACommonData();
                            int nReturn = udtManager.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved", ref udtFACPForDataPopulation);
                            // The "Saved" message is written whatever the overwrite returns.
                            // boolValueUpdated is cleared only on 0, so after a failure the next
                            // screen switch tries to save again.
                            writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                            this.Enabled = true;
                            switch (nReturn)
                            {
                                case 0:
                                    if (boolValueUpdated == true)
                                    {
                                        boolValueUpdated = false;
                                    }
                                    break;
                                case -1:
                                    MessageBox.Show("Error generated while saving configuration in database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        break;
                    case -1:
                        // On a network database, -1 is reported as the database not being found,
                        // with the caption taken from the second entry of the message list.
                        // Otherwise it is reported as a save error.
                        if (CustomerDetail.boolNetworkDB == true)
                        {
                            MessageBox.Show("Application could not find database for loading configuration.", CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        else
                        {
                            MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the template dialog modally, so this form waits until the dialog closes.
        /// </summary>
        private void btnSaveAsTemplate_Click_1(object sender, System.EventArgs e)
        {
            SaveAsTemplate obj_SaveAsTemplate = new SaveAsTemplate();
            obj_SaveAsTemplate.ShowDialog();
        }

        /// <summary>
        /// The exit menu item also routes through this button, so both ways out close the form the
        /// same way.
        /// </summary>
        private void btnReturnToMainScreen_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If fileExists reports -1 for the help file, a warning is shown instead. Otherwise help
        /// opens at the ServiceTerminal topic id, passed as the enum's number in text form.
        /// </summary>
        private void btnServiceTerminal_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int i32FileExists = fileExists(CustomerDetail.strStaticHelpFile);
                if (i32FileExists == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, ((int)HelpIds.HelpID.ServiceTerminal).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the service-terminal help, but opens the ANN-bus configuration topic.
        /// </summary>
        private void btnANNBus_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int i32FileExists = fileExists(CustomerDetail.strStaticHelpFile);
                if (i32FileExists == -1)
                {
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, ((int)HelpIds.HelpID.ConfiguringANNBUS).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        private void lblCustomerOninformationPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The tooltip is reset only when the label text differs from it, so it is not set
                // again on every mouse move over the label.
                if (string.Compare(toolTip2.GetToolTip(lblCustomerOninformationPanel), lblCustomerOninformationPanel.Text) != 0)
                {
                    toolTip2.SetToolTip(lblCustomerOninformationPanel,
                        lblCustomerOninformationPanel.Text);
                }
            }
            catch (Exception)
            {
            }
        }

        private void tbxBannerText2_TextChanged(object sender, System.EventArgs e)
        {
            // Edits count as unsaved changes only while boolForFirstTimeLoading is true.
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires when this radio is checked and also when it is unchecked. This one
        /// handler therefore writes both states into the config: "1"/Enable and "0"/Disable. The
        /// config is updated only while boolForFirstTimeLoading is true.
        /// </summary>
        private void radYesSecAnnEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
                if (radYesSecAnnEnable.Checked == true)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = "Enable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = "Disable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "0";
                }

            }
            gridANNBUS.Focus();
            // The grid is enabled unless both "No" radios, secondary and primary ANN, are checked.
            // This is the counterpart of the disable rule in radNoSecAnnEnable_CheckedChanged.
            if (radNoSecAnnEnable.Checked == false || radANNEnableNo.Checked == false)
            {
                gridANNBUS.Enabled=true;
                try
                {
                    // Rows 8 to 31 have their module column locked and greyed. If the grid has
                    // fewer rows, the index error is swallowed after the rows that exist have been
                    // handled.
                    for (int inti = 8; inti < 32; inti++)
                    {
                        gridANNBUS.Rows[inti].Cells["ColumnModule"].ReadOnly = true;
                        gridANNBUS.Rows[inti].Cells["ColumnModule"].Style.ForeColor = Color.Gray;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void radNoSecAnnEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Disables the grid only when both secondary and primary ANN are set to No.
            // Re-enabling is left to radYesSecAnnEnable_CheckedChanged.
            if (radNoSecAnnEnable.Checked == true && radANNEnableNo.Checked == true)
            {
                gridANNBUS.Enabled = false;
            }
        }

        /// <summary>
        /// Each record-of-completion page's Next and Previous buttons select the page after or
        /// before it in treeViewRecordofCompletion, whose AfterSelect brings that page forward.
        /// </summary>
        private void createEventHandlersNextPrevROC()
        {
            Button[] btnNext = { uctrlNFPAProtectedSiteInfn1.btnNextProtectedSiteInfn, uctrlNFPAFireAlarmSystemInfn1.btnFireAlarmSystemInfn, uctrlNFPATypeOfFireAlarmSystemService1.btnNextTypeOfFireAlarmSystem, uctrlNFPASystemSoftware1.btnNextSystemSoftware, uctrlNFPASLCAutomaticInitiatingDevicesConventional1.btnNextNFPASLCAutomaticInitiatingDevices, uctrlNFPASupervisorySignalInitiating1.btnNextSupervisorySignalInitiatingDevices, uctrlNFPAAnnunciators1.btnNextAnnunciators, uctrlNFPAAlarmNotificationDevicesandCircuits1.btnNextAlarmNotificationDevicesandCircuits, uctrlNFPASystemPowerSupply1.btnNextSystemPowerSupply, uctrlNFPARecordOfSystemInstllnOprn1.btnNextRecordOfSystemInstllnOprn };
            Button[] btnPrev = { uctrlNFPAFireAlarmSystemInfn1.btnPrevFireAlarm, uctrlNFPATypeOfFireAlarmSystemService1.btnPrevTypeOfFireAlarmSystem, uctrlNFPASystemSoftware1.btnPrevSystemSoftware, uctrlNFPASLCAutomaticInitiatingDevicesConventional1.btnPrevNFPASLCAutomaticInitiatingDevices, uctrlNFPASupervisorySignalInitiating1.btnPrevSupervisorySignalInitiatingDevices, uctrlNFPAAnnunciators1.btnPrevAnnunciators, uctrlNFPAAlarmNotificationDevicesandCircuits1.btnPrevAlarmNotificationDevicesandCircuits, uctrlNFPASystemPowerSupply1.btnPrevSystemPowerSupply, uctrlNFPARecordOfSystemInstllnOprn1.btnPrevRecordOfSystemInstllnOprn, uctrlNFPACertificationApprovals1.btnPrevCertificationApprovals };
            foreach (Button btn in btnNext)
                btn.Click += delegate { selectNodeBeside(treeViewRecordofCompletion, 1); };
            foreach (Button btn in btnPrev)
                btn.Click += delegate { selectNodeBeside(treeViewRecordofCompletion, -1); };
        }

        /// <summary>
        /// The same for the inspection-and-testing pages and treeViewInspectionAndTesting.
        /// </summary>
        private void createEventHandlersNextPrevIT()
        {
            Button[] btnNext = { uctrlNFPAITGeneralDetails1.btnNextITGeneralInformation, uctrlNFPAITTypeTransmission1.btnNextTypeTransmission, uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.btnNextAlarmInitiatingDevicesAndCircuits, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnNextITAlarmNotificationDevices, uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnNextSupervisorySignalInitiatingDevices, uctrlNFPAITSystemPowerSupplies1.btnNextSystemPowerSupplies, uctrlNFPAITNotificationPriorToAnyTesting1.btnNextNotificationPriorToTesting, uctrlNFPAITSystemTestsInspection1.btnNextSystemTestsInspections, uctrlNFPAITSecondaryPower1.btnNextSecondaryPower, uctrlNFPAITCombinationSystems1.btnNextCombinationSystems, uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment, uctrlNFPAITSupervisingStstionMonitoring1.btnNextSupervisingStationMonitoring };
            Button[] btnPrev = { uctrlNFPAITTypeTransmission1.btnPrevTypeTransmission, uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.btnPrevAlarmInitiatingDevicesAndCircuits, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnPrevITAlarmNotificationDevices, uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnPrevSupervisorySignalInitiatingDevices, uctrlNFPAITSystemPowerSupplies1.btnPrevSystemPowerSupplies, uctrlNFPAITNotificationPriorToAnyTesting1.btnPrevNotificationPriorToTesting, uctrlNFPAITSystemTestsInspection1.btnPrevSystemTestsInspections, uctrlNFPAITSecondaryPower1.btnPrevSecondaryPower, uctrlNFPAITCombinationSystems1.btnPrevCombinationSystems, uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment, uctrlNFPAITSupervisingStstionMonitoring1.btnPrevSupervisingStationMonitoring, uctrlNFPAITNotificationsApprovals1.btnPrevNotificationApprovals };
            foreach (Button btn in btnNext)
                btn.Click += delegate { selectNodeBeside(treeViewInspectionAndTesting, 1); };
            foreach (Button btn in btnPrev)
                btn.Click += delegate { selectNodeBeside(treeViewInspectionAndTesting, -1); };
        }

        /// <summary>
        /// Selects the page node intStep places after the selected one, counting the tree's
        /// pages (the nodes without children) in order.
        /// </summary>
        private void selectNodeBeside(TreeView treeView, int intStep)
        {
            ArrayList arlPages = new ArrayList();
            Stack stkNodes = new Stack();
            for (int i = treeView.Nodes.Count - 1; i >= 0; i--) stkNodes.Push(treeView.Nodes[i]);
            while (stkNodes.Count > 0)
            {
                TreeNode node = (TreeNode)stkNodes.Pop();
                if (node.Nodes.Count == 0) arlPages.Add(node);
                for (int i = node.Nodes.Count - 1; i >= 0; i--) stkNodes.Push(node.Nodes[i]);
            }
            int intIndex = arlPages.IndexOf(treeView.SelectedNode) + intStep;
            if (intIndex >= 0 && intIndex < arlPages.Count)
            {
                treeView.Focus();
                treeView.SelectedNode = (TreeNode)arlPages[intIndex];
            }
        }

        private void recordOfCompletionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // bIsPanelLoading stays true while the screen is built and the save-first step
                // runs. It is reset in finally.
                bIsPanelLoading = true;
                if (boolValueUpdated)
                {
                    // Unsaved changes go through the save button, so the same lock check and
                    // confirmation prompts apply before the screen changes.
                    btnSaveToDatabase.PerformClick();
                }
                panRecordOfCompletion.BringToFront();
                treeViewRecordofCompletion.BringToFront();
                treeViewRecordofCompletion.ExpandAll();
                uctrlNFPAProtectedSiteInfn1.BringToFront();
                uctrlNFPAProtectedSiteInfn1.BringToFront();
                // Loads every record-of-completion control from udtFACPForDataPopulation after the
                // panel is in front.
                fillRecordOfCompletionControls();
                try
                {
                    treeViewRecordofCompletion.Focus();
                    // The child is found by key. If either key is missing, the indexer yields
                    // null, and the resulting exception is caught here without affecting the rest
                    // of the switch.
                    treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"];
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsPanelLoading = false;
                // Exactly one screen flag is left true. The current screen's menu item is disabled
                // so it cannot be chosen again.
                bIsROCScreen = true;
                bIsITScreen = false;
                bIsFirePanelScreen = false;
                firePanelToolStripMenuItem.Enabled = true;
                inspectionAndTestingToolStripMenuItem.Enabled = true;
                recordOfCompletionToolStripMenuItem.Enabled = false;
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Each control reads its part of the form data from the shared udtFACPForDataPopulation.
        /// The calls run in sequence, so an exception in one leaves the controls after it unfilled.
        /// </summary>
        void fillRecordOfCompletionControls()
        {
            try
            {
                uctrlNFPAProtectedSiteInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAFireAlarmSystemInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPATypeOfFireAlarmSystemService1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPASystemSoftware1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPASLCAutomaticInitiatingDevicesConventional1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPASupervisorySignalInitiating1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAAnnunciators1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAAlarmNotificationDevicesandCircuits1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPASystemPowerSupply1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPARecordOfSystemInstllnOprn1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPACertificationApprovals1.fillControlsConv(ref udtFACPForDataPopulation);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the record-of-completion switch, but for the inspection-and-testing tree
        /// and controls, starting at the general-details page.
        /// </summary>
        private void inspectionAndTestingToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                bIsPanelLoading = true;
                if (boolValueUpdated)
                {
                    btnSaveToDatabase.PerformClick();
                }
                panRecordOfCompletion.BringToFront();
                treeViewInspectionAndTesting.BringToFront();
                treeViewInspectionAndTesting.ExpandAll();
                uctrlNFPAITGeneralDetails1.BringToFront();
                fillInspectionandTestingControls();
                try
                {
                    treeViewInspectionAndTesting.Focus();
                    // A missing "Inspection and Testing" or "Node13" key leads to an exception
                    // that is caught here, and only the initial selection is skipped.
                    treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"];
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsPanelLoading = false;
                bIsITScreen = true;
                bIsROCScreen = false;
                bIsFirePanelScreen = false;
                firePanelToolStripMenuItem.Enabled = true;
                inspectionAndTestingToolStripMenuItem.Enabled = false;
                recordOfCompletionToolStripMenuItem.Enabled = true;
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Fills the inspection-and-testing controls from udtFACPForDataPopulation in order. An
        /// exception stops the remaining controls from being filled.
        /// </summary>
        void fillInspectionandTestingControls()
        {
            try
            {
                uctrlNFPAITGeneralDetails1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITTypeTransmission1.fillCOntrolsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITSupervisingStstionMonitoring1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITNotificationPriorToAnyTesting1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITSystemPowerSupplies1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITSystemTestsInspection1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITCombinationSystems1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITEmergencyCommnSystem1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITNotificationsApprovals1.fillControlsConv(ref udtFACPForDataPopulation);
                uctrlNFPAITSecondaryPower1.fillControlsConv(ref udtFACPForDataPopulation);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Brings forward the control whose page matches the node text exactly. "Zones" and
        /// "Alarm-Initiating Devices" share one control. Text with no match leaves the current page
        /// in front.
        /// </summary>
        private void treeViewInspectionAndTesting_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("General Information"))
            {
                uctrlNFPAITGeneralDetails1.BringToFront();
            }
            else if (e.Node.Text.Equals("Type Transmission"))
            {
                uctrlNFPAITTypeTransmission1.BringToFront();
            }
            else if (e.Node.Text.Equals("Zones"))
            {
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm-Initiating Devices"))
            {
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm Notification Appliances"))
            {
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
            {
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Power Supplies"))
            {
                uctrlNFPAITSystemPowerSupplies1.BringToFront();
            }
            else if (e.Node.Text.Equals("Notifications Prior to Testing"))
            {
                uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Tests and Inspections"))
            {
                uctrlNFPAITSystemTestsInspection1.BringToFront();
            }
            else if (e.Node.Text.Equals("Secondary Power"))
            {
                uctrlNFPAITSecondaryPower1.BringToFront();
            }


            else if (e.Node.Text.Equals("Combination Systems"))
            {
                uctrlNFPAITCombinationSystems1.BringToFront();
            }
            else if (e.Node.Text.Equals("Emergency Communications Equipment"))
            {
                uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervising Station Monitoring"))
            {
                uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            }
            else if (e.Node.Text.Equals("Notifications and Approvals"))
            {
                uctrlNFPAITNotificationsApprovals1.BringToFront();
            }

        }

        /// <summary>
        /// Record-of-completion counterpart of the inspection-and-testing selector. Here "Zones"
        /// and "Manual and Automatic Initiating Devices" share the conventional initiating-devices
        /// control.
        /// </summary>
        private void treeViewRecordofCompletion_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("Protected Site Information"))
            {
                uctrlNFPAProtectedSiteInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Fire Alarm System Information"))
            {
                uctrlNFPAFireAlarmSystemInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Type Of Fire Alarm System"))
            {
                uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Software"))
            {
                uctrlNFPASystemSoftware1.BringToFront();
            }
            else if (e.Node.Text.Equals("Zones"))
            {
                uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            }
            else if (e.Node.Text.Equals("Manual and Automatic Initiating Devices"))
            {
                uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
            {
                uctrlNFPASupervisorySignalInitiating1.BringToFront();
            }
            else if (e.Node.Text.Equals("Annunciators"))
            {
                uctrlNFPAAnnunciators1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm Notification Devices and Circuits"))
            {
                uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Power Supply"))
            {
                uctrlNFPASystemPowerSupply1.BringToFront();
            }
            else if (e.Node.Text.Equals("Record Of System Installation and Operation"))
            {
                uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Certifications and Approvals"))
            {
                uctrlNFPACertificationApprovals1.BringToFront();
            }
        }

        private void firePanelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Saves pending changes first, as the other screen switches do, before leaving the
                // form screens.
                if (boolValueUpdated)
                {
                    btnSaveToDatabase.PerformClick();
                }
                bIsFirePanelScreen = true;
                bIsITScreen = false;
                bIsROCScreen = false;
                PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                panRecordOfCompletion.SendToBack();
                // Clicking the input/output button shows the fire panel's input/output page. The
                // form trees are then sent behind it.
                btnInputOutput.PerformClick();
                treeViewInspectionAndTesting.SendToBack();
                treeViewRecordofCompletion.SendToBack();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a failure, so the window is always maximized and the menu state
                // always matches the fire panel screen.
                WindowState = FormWindowState.Maximized;
                bIsPanelLoading = false;
                firePanelToolStripMenuItem.Enabled = false;
                inspectionAndTestingToolStripMenuItem.Enabled = true;
                recordOfCompletionToolStripMenuItem.Enabled = true;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            // Reuses the return button's handler so exiting and returning both close the form.
            btnReturnToMainScreen.PerformClick();
        }

          protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
