/*
 * Fills uploaded panel configurations (FACP and its subclasses) with database details, exports and
 * imports them, and produces XML report input from them. Upload filling runs a chain of lookups in
 * a fixed order, stops at the first failing step and reports which step failed through a distinct
 * negative code. The report methods copy customer details onto the FACP, choose a panel-type
 * number from the object's runtime class and serialize it to a timestamped XML file in a fixed
 * hidden folder; the file path comes back by reference. The event-code mapping fills two list
 * fields on this Manager, one per central station, and clears them at the start of each call. Most
 * methods return 0 on success and a negative status on failure, turning exceptions into -1 or -11.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Returns true when strValue exactly equals, case-sensitively, the strVal of any non-null
        /// entry in the panel's user-defined type array. An empty array, or one holding only nulls,
        /// gives false. A null array itself would throw, since Length is read without a check.
        /// </summary>
        private bool isUserDefinedType(string strValue, FACP objFacp)
        {
            ////if system configuration form is uploaded from 3.16 application we dont have these UDT code.
            ////therefore we need to do this checking
            for (int i = 0; i < objFacp.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                // Slots in the array can be null, so each one is checked before its strVal is
                // read.
                if (objFacp.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    // The first match ends the scan at once; duplicates further on are never
                    // examined.
                    if (strValue == objFacp.deviceConfigData.udtUserdefinedTypes[i].strVal)
                        return true;
                }
            }
            return false;
        }
        // Get all sub components need to load the form
        public int FillFACPForUpload(ref FACP objFacp)
        {
            // Fill th Facp 
            int iStatus = FillUploadedFacpWithDescription(ref objFacp);
            // Each step must succeed before the next runs: the description fill fails with -5, the
            // two central-station lookups and the device-type lookup share -6, and the
            // user-defined type step fails with -7. Because objFacp is passed by reference, steps
            // that ran before a failure may already have changed it, so a negative result can
            // leave it partly filled.
            if (iStatus < 0)
                return -5;
            //////Finds all the CS1 and CS2 for thr enetered system configuration revision id and fills those details to strartup object
            iStatus = getEventCodesDescription(objFacp.intRevisionID, "PrimaryCentralStation", ref objFacp);
            // The primary station's codes are fetched before the secondary's, and both lookups are
            // keyed by objFacp.intRevisionID as it stands after the description fill.
            if (iStatus < 0)
                return -6;
            //// Query the evnt codes for secondary central station and fill it to the facp startup object
            iStatus = getEventCodesDescription(objFacp.intRevisionID, "SecondaryCentralStation", ref objFacp);
            if (iStatus < 0)
                return -6;
            /////Get a list of unique device types iunstalled in the uploaded system 
            //////coifiguratoion
            iStatus = getDeviceTypesFromDB(objFacp.intRevisionID, ref objFacp);
            if (iStatus < 0)
                return -6;

            // User-defined device types are handled last, once the device types for the revision
            // have been loaded.
            iStatus = handleUploadedUserdefinedDeviceTypes(ref objFacp);
            if (iStatus < 0)
                return -7;

            // Reached only when all five calls returned non-negative statuses.
            return 0;
        }
        /// <summary>
        /// Writes only the first element of strSerialPortSettings into the Port column of the
        /// ConnectionSettings row whose Id is 1; other elements are ignored. Returns 0 when
        /// ExecuteQuery gives a positive result and -1 otherwise, including for an empty array or
        /// any exception.
        /// </summary>
        public int updateConnectionSettings(ref string[] strSerialPortSettings)
        {
            try
            {
                // A null port is written as an empty string, and each single quote is doubled so
                // the value stays inside the SQL string literal; for example O'Port becomes
                // O''Port.
                string strSQLStmtForUpdateConnectionSettings = "UPDATE ConnectionSettings SET Port = '" + (strSerialPortSettings[0] ?? string.Empty).Replace("'", "''") + "' WHERE Id = 1";

                // Create an new instance of dataaccess layer
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
                int iStatus = objDataAccessLayer.ExecuteQuery(strSQLStmtForUpdateConnectionSettings);
                // A result of zero or less is treated as no row having been updated.
                if (iStatus > 0)
                {
                    return 0;
                }
                else
                {
                    // No connection settings found
                    return -1;
                }
            }
            catch (Exception)
            {
                // Errors from the factory, the connection or the query also end as -1, the same
                // code as a missing row, so callers cannot tell the two apart.
                return -1;
            }
        }
        /// <summary>
        /// Passes the panel and customer objects straight to the export helper and returns its
        /// status unchanged; only an exception thrown along the way is turned into -1.
        /// </summary>
        public int exportToBinaryFile(FACP facpObjectToExport,Customer custObjectToExport,string strFileName)
        {
            try
            {
                IO.Export objIOExport = new IO.Export(2);// 2 is for CChex protocol
                int iStatus = objIOExport.ExportToBinaryFile(facpObjectToExport, custObjectToExport,  strFileName);
                return iStatus;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Reads the named file through the same helper, handing udtImportedList to it by
        /// reference; the helper's status is returned as is, or -1 when an exception is thrown.
        /// </summary>
        public int importFromBinaryFile(string fileNameForImport,ref ArrayList udtImportedList)
        {
            try
            {
                IO.Export objIOExport = new IO.Export(2);// 2 is for CChex protocol
                int iStatus = objIOExport.ImportFromBinaryFile(fileNameForImport, ref udtImportedList);
                return iStatus;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Panel types 1, 2 and 3 all take the same path: a default Export writes the configuration
        /// to an Excel file at strPath. Any other panel type makes no export call and returns 0,
        /// the same value a successful export can return.
        /// </summary>
        public int export(int iCustomerId, int iPanelType, string strPath, ref FACP objFacp)
        {
            int iStatus = 0;
            try
            {
                IO.Export objIOExport;
                if (iPanelType == 1)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 2)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 3)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportToExcel(strPath, ref objFacp);
                }
            }
            catch (Exception)
            {
                // Any exception during the export, including one from the helper, becomes -11
                // instead of reaching the caller.
                iStatus = -11;
            }
            return iStatus;
        }
        /// <summary>
        /// Mirrors export but writes through ExportCSToExcel; panel types other than 1, 2 and 3
        /// again return 0 without writing anything.
        /// </summary>
        public int exportCSRpt(int iCustomerId, int iPanelType, string strPath, ref FACP objFacp)
        {
            int iStatus = 0;
            try
            {
                IO.Export objIOExport;
                if (iPanelType == 1)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 2)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 3)
                {
                    objIOExport = new IO.Export();
                    iStatus = objIOExport.ExportCSToExcel(strPath, ref objFacp);
                }
            }
            catch (Exception)
            {
                // Exceptions map to -11 here as well, so both export methods share one failure
                // code.
                iStatus = -11;
            }
            return iStatus;
        }
        /// <summary>
        /// Computes fUpperLimit from intChamber and intSensitivity, with boolFlag choosing the base
        /// constant: 405 when true, 600 when false. The method always returns 0; the result travels
        /// only through the ref parameter.
        /// </summary>
        public int calcUpperLimit(int intChamber, int intSensitivity, bool boolFlag, ref float fUpperLimit)
        {
            int intAir;
            if (boolFlag)
                intAir = 405;
            else
                intAir = 600;

            // A sensitivity of 0 would make the divisor below zero, so the limit is set to 0
            // instead of dividing.
            if (intSensitivity == 0)
            {
                fUpperLimit = 0;
                return 0;
            }
            // Dividing as float keeps fractions: a sensitivity of 150 gives 1.5, not 1.
            float fClimit = (float)intSensitivity / 100;
            // Worked example with boolFlag true, intChamber 500 and intSensitivity 200: fClimit is
            // 2.0, (500 - 405) / 2.0 = 47.5, and adding 405 - 100 = 305 gives 352.5. A chamber
            // value below the base makes the first term negative.
            fUpperLimit = (intChamber - intAir) / fClimit + (intAir - 100);
            return 0;
        }

        /// <summary>
        /// Loads the customer into udtCustomer, copies name, phone and address onto the FACP, sets
        /// its panel type from its runtime class, then serializes the whole FACP to an XML file and
        /// returns that path in strXMLFileName. Returns 0 on success and -1 only when creating or
        /// writing the file fails; errors from the customer lookup or the folder setup are not
        /// caught here and reach the caller.
        /// </summary>
        public int getCustomerInfoAndGenerateXml(string strType,int iCustomerId, FACP objFacpForUploadFiles, ref string strXMLFileName, ref Customer udtCustomer)
        {
            // getCustomer is called on the passed-in object with a reference to itself, so
            // udtCustomer must already be an instance; every customer field read below comes from
            // it after this call.
            udtCustomer.getCustomer(ref udtCustomer, iCustomerId);

            // Without a last name only the first name is used, so no trailing space is added.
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
                // A missing phone number becomes a single space rather than null.
                objFacpForUploadFiles.strCustomerPhoneNumber = " ";
            }

            // Address parts are joined in the order street 1, street 2, state, city, zip, each
            // followed by one space, so the result ends with a space; for example Street1 "A" and
            // ZipCode "B" alone give "A B ". A part that is empty but not null still adds a lone
            // space.
            StringBuilder sbAddress = new StringBuilder();
            if (udtCustomer.Street1 != null)
            {
                sbAddress.Append(udtCustomer.Street1 + " ");
            }
            if (udtCustomer.Street2 != null)
            {
                sbAddress.Append(udtCustomer.Street2 + " ");
            }
            if (udtCustomer.State != null)
            {
                sbAddress.Append(udtCustomer.State + " ");
            }
            if (udtCustomer.City != null)
            {
                sbAddress.Append(udtCustomer.City + " ");
            }
            if (udtCustomer.ZipCode != null)
            {
                sbAddress.Append(udtCustomer.ZipCode + " ");
            }

            // When every address part is null the address becomes a single space, like the phone
            // fallback.
            if (sbAddress.Length > 0)
            {
                objFacpForUploadFiles.strAddress = sbAddress.ToString();
            }
            else
            {
                objFacpForUploadFiles.strAddress = " ";
            }
            // The type tests run in this order and the first match wins, so an object matching
            // none of the three classes keeps whatever intPanelType it already had.
            if (objFacpForUploadFiles is Facp9200)
            {
                objFacpForUploadFiles.intPanelType = 2;
            }
            else if (objFacpForUploadFiles is Facp9600)
            {
                objFacpForUploadFiles.intPanelType = 1;
            }
            else if (objFacpForUploadFiles is Facp9050)
            {
                objFacpForUploadFiles.intPanelType = 3;
            }
            // The report input folder is a fixed absolute path and is created when absent.
            DirectoryInfo dominusInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            if (!dominusInputDir.Exists)
            {
                Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            }
            // Refresh reloads the cached directory state after a possible creation; the attributes
            // are then set to Hidden alone, which replaces any other attributes the folder had.
            dominusInputDir.Refresh();
            dominusInputDir.Attributes = FileAttributes.Hidden;
            
            // The current local time is formatted by the current culture, then its slashes and
            // colons are replaced by underscores so it can sit in a file name; spaces and any
            // other separators the culture uses stay as they are. Two calls for the same customer
            // and strType that format to the same time string produce the same name, and
            // File.Create then overwrites the earlier file.
            DateTime objDateTime = DateTime.Now;
            string strDateTime = Convert.ToString(objDateTime);
            string strTODAY = strDateTime.Replace("/", "_");
            string strTODAY1 = strTODAY.Replace(":", "_");
            try
            {
                // The serializer is built for the base FACP type, so serializing a subclass
                // instance works only if that subclass is known to it, for example through
                // XmlInclude on FACP; otherwise Serialize throws and -1 is returned.
                XmlSerializer xmlSer = new XmlSerializer(typeof(FACP));
                // The name joins the folder, the customer's first name, strType and the timestamp
                // with no separators between them; the using block closes the stream even when
                // Serialize throws.
                using (FileStream fileStreamXml = File.Create(dominusInputDir.FullName + "\\" + udtCustomer.FirstName + strType + strTODAY1 + ".xml"))
                {
                    xmlSer.Serialize(fileStreamXml, objFacpForUploadFiles);
                }
                // The path is returned only after the file has been written, so after a failure
                // strXMLFileName keeps its previous value.
                strXMLFileName = dominusInputDir.FullName + "\\" + udtCustomer.FirstName + strType + strTODAY1 + ".xml";
            }
            catch(Exception exc)
            {
                string s = exc.Message;
                // Any file or serialization error ends the method with -1; the exception itself
                // does not reach the caller.
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Builds one row per configured detector and input module, pairing its loop, address, type
        /// text and custom label with its Active and Restoral event codes from each central
        /// station. Rows go to arrEventCodeDevMapPriCS and arrEventCodeDevMapSecCS, which are
        /// emptied first so each call replaces the previous result. bDataPresent tells whether any
        /// device had a type value. Returns 0, or -1 if anything throws, in which case the lists
        /// hold only the rows added before the failure.
        /// </summary>
        public int getCustInfoEvtCodeDeviceTypeMap(int iCustomerId, ref FACP objFacpEvntCdDevType, ref bool bDataPresent)
        {
            try
            {
                // The flag and both lists are reset before any device is read, so a run that finds
                // no devices reports nothing left over from an earlier call.
                bDataPresent = false;
                arrEventCodeDevMapPriCS.Clear();
                arrEventCodeDevMapSecCS.Clear();
                // intEvnetCdId is the index into each station's eventCodes array; for a detector
                // it is the device's type value itself.
                int intEvnetCdId = -1;
                for (int iDetectorIndex = 0; iDetectorIndex < objFacpEvntCdDevType.deviceConfigData.detector.Length; iDetectorIndex++)
                {
                    // Only detectors whose type value is non-null and non-empty are mapped; empty
                    // slots are passed over.
                    if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].DeviceTypeDescription.strFeatureValue != null && objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        bDataPresent = true;
                        EventCdDeviceMap udtEventCdDeviceMapData = new EventCdDeviceMap();
                        // The type value must parse as an integer; for example type "12" reads
                        // eventCodes[12]. A non-numeric value, or one outside the eventCodes
                        // array, throws and ends the whole call with -1.
                        intEvnetCdId = Convert.ToInt32(objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].DeviceTypeDescription.strFeatureValue);
                        udtEventCdDeviceMapData.strLoop = udtEventCdDeviceMapData.strLoop = objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].LoopId.strFeatureValue;
                        udtEventCdDeviceMapData.strAddress = objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].DeviceAddress.strFeatureValue;
                        udtEventCdDeviceMapData.strDeviceType = objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].DeviceTypeDescription.strFeatureValueDesc;
                        udtEventCdDeviceMapData.strCustomLbl = objFacpEvntCdDevType.deviceConfigData.detector[iDetectorIndex].CustomLabel.strFeatureValue;
                        udtEventCdDeviceMapData.strDetMod = "Detector";
                        // The primary station's format value is parsed and passed to
                        // IsOneCharFormat; when it returns true, Remove(1) keeps only the first
                        // character of each code, so "3A" becomes "3". Otherwise the full Active
                        // and Restoral strings are used. An empty code string under a
                        // one-character format makes Remove(1) throw, ending the call with -1.
                        if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                        }
                        else
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                        }
                        // The primary row is stored before the secondary station's codes are
                        // written into the same udtEventCdDeviceMapData variable.
                        arrEventCodeDevMapPriCS.Add(udtEventCdDeviceMapData);
                        // The secondary station is checked against its own format value, so the
                        // same device can carry codes of different length in the two lists.
                        if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                        }
                        else
                        {
                            udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                            udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                        }
                        arrEventCodeDevMapSecCS.Add(udtEventCdDeviceMapData);
                    }
                }
                // Modules follow the detector pattern, but which type values are skipped or
                // remapped depends on whether the panel revision is P1Flex.
                for (int iModuleIndex = 0; iModuleIndex < objFacpEvntCdDevType.deviceConfigData.module.Length; iModuleIndex++)
                {
                    if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue != null && objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        // bDataPresent is set before the skip tests, so a module that is passed
                        // over below still counts as data being present.
                        bDataPresent = true;
                        if (objFacpEvntCdDevType.intRevisionID != PanelRevision.P1Flex)
                        {
                            // For revisions other than P1Flex, modules with these type values get
                            // no row in either list.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "65" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "76" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "77" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "78" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "79" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "80" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "81" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "82" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "83")
                                continue;

                            EventCdDeviceMap udtEventCdDeviceMapData = new EventCdDeviceMap();
                            // Some type values read a different event-code index: 71 reads index
                            // 68, and 63 reads 108 on a Facp9200 or 111 on a Facp9600. Any other
                            // value, including 63 on other panel classes, is used directly as the
                            // index.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "71")
                            {
                                intEvnetCdId = 68;
                            }
                            else if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacpEvntCdDevType is Facp9200)
                            {
                                intEvnetCdId = 108;
                            }
                            else if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacpEvntCdDevType is Facp9600)
                            {
                                intEvnetCdId = 111;
                            }
                            else
                            {
                                intEvnetCdId = Convert.ToInt32(objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue);
                            }
                            udtEventCdDeviceMapData.strLoop = udtEventCdDeviceMapData.strLoop = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].LoopId.strFeatureValue;
                            udtEventCdDeviceMapData.strAddress = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceAddress.strFeatureValue;
                            udtEventCdDeviceMapData.strDeviceType = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValueDesc;
                            udtEventCdDeviceMapData.strCustomLbl = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].CustomLabel.strFeatureValue;
                            // Every mapped module is labelled as an input module, whatever its
                            // type value.
                            udtEventCdDeviceMapData.strDetMod = "Module(Input)";
                            if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                            }
                            else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            else
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            arrEventCodeDevMapPriCS.Add(udtEventCdDeviceMapData);
                            if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                            }
                            else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            else
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            arrEventCodeDevMapSecCS.Add(udtEventCdDeviceMapData);
                        }
                        else
                        {
                            // On P1Flex a different set of type values is skipped; 71, which is
                            // remapped on other revisions, is among them.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "55" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "56" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "57" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "59" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "60" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "68" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "71" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "72" ||
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "73")
                                continue;

                            EventCdDeviceMap udtEventCdDeviceMapData = new EventCdDeviceMap();
                            // On P1Flex, 61 is the only remapped value, reading index 58; the rest
                            // are used directly as the index.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue == "61")
                            {
                                intEvnetCdId = 58;
                            }
                            else
                            {
                                intEvnetCdId = Convert.ToInt32(objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValue);
                            }
                            udtEventCdDeviceMapData.strLoop = udtEventCdDeviceMapData.strLoop = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].LoopId.strFeatureValue;
                            udtEventCdDeviceMapData.strAddress = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceAddress.strFeatureValue;
                            udtEventCdDeviceMapData.strDeviceType = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].DeviceTypeDescription.strFeatureValueDesc;
                            udtEventCdDeviceMapData.strCustomLbl = objFacpEvntCdDevType.deviceConfigData.module[iModuleIndex].CustomLabel.strFeatureValue;
                            udtEventCdDeviceMapData.strDetMod = "Module(Input)";
                            if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                            }
                            else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            else
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            arrEventCodeDevMapPriCS.Add(udtEventCdDeviceMapData);
                            if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue.Remove(1).ToString();
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue.Remove(1).ToString();
                            }
                            else if (IsOneCharFormat(Convert.ToInt32(objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            else
                            {
                                udtEventCdDeviceMapData.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Active.strFeatureValue;
                                udtEventCdDeviceMapData.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEvnetCdId].Restoral.strFeatureValue;
                            }
                            arrEventCodeDevMapSecCS.Add(udtEventCdDeviceMapData);
                        }
                    }
                }
                // Reached only when every detector and module was processed without an exception.
                return 0;
            }
            catch(Exception exc)
            {
                string s = exc.Message;
                return -1;
            }
            
            
        }

        /// <summary>
        /// Works like getCustomerInfoAndGenerateXml, but before serializing it copies the serial
        /// number and warning text of each entry in the static Manager.arrVerifyData into the
        /// static FACP.arrVerfyData list and sets FACP.iReportType to 7. These FACP members belong
        /// to the type, so every FACP shares them and they keep their values after this call
        /// returns.
        /// </summary>
        public int getCustomerInfoAndGenerateXmlVerifySetup(string strType,int iCustomerId, FACP objFacpForVerify, ref ArrayList arrVerifyData, ref string strXMLFileName, ref Customer udtCustomer)
        {
            // The customer loading and the name, phone, address and panel-type steps match the XML
            // report method above, with the same fallbacks and the same uncaught errors.
            udtCustomer.getCustomer(ref udtCustomer, iCustomerId);

            if (udtCustomer.LastName != null)
            {
                objFacpForVerify.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
            }
            else
            {
                objFacpForVerify.strCustomerName = udtCustomer.FirstName;
            }

            if (udtCustomer.PhoneNumber != null)
            {
                objFacpForVerify.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
            }
            else
            {
                objFacpForVerify.strCustomerPhoneNumber = " ";
            }

            StringBuilder sbAddress = new StringBuilder();
            if (udtCustomer.Street1 != null)
            {
                sbAddress.Append(udtCustomer.Street1 + " ");
            }
            if (udtCustomer.Street2 != null)
            {
                sbAddress.Append(udtCustomer.Street2 + " ");
            }
            if (udtCustomer.State != null)
            {
                sbAddress.Append(udtCustomer.State + " ");
            }
            if (udtCustomer.City != null)
            {
                sbAddress.Append(udtCustomer.City + " ");
            }
            if (udtCustomer.ZipCode != null)
            {
                sbAddress.Append(udtCustomer.ZipCode + " ");
            }

            if (sbAddress.Length > 0)
            {
                objFacpForVerify.strAddress = sbAddress.ToString();
            }
            else
            {
                objFacpForVerify.strAddress = " ";
            }
            if (objFacpForVerify is Facp9200)
            {
                objFacpForVerify.intPanelType = 2;
            }
            else if (objFacpForVerify is Facp9600)
            {
                objFacpForVerify.intPanelType = 1;
            }
            else if (objFacpForVerify is Facp9050)
            {
                objFacpForVerify.intPanelType = 3;
            }
            // Both report methods share the same fixed hidden folder, so their files are told
            // apart in the name only by strType and the timestamp.
            DirectoryInfo dominusInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            if (!dominusInputDir.Exists)
            {
                Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            }
            dominusInputDir.Refresh();
            dominusInputDir.Attributes = FileAttributes.Hidden;
            DateTime objDateTime = DateTime.Now;
            // The timestamp is built the same way as in the other report method, so names can
            // collide within the same formatted time.
            string strDateTime = Convert.ToString(objDateTime);
            string strTODAY = strDateTime.Replace("/", "_");
            string strTODAY1 = strTODAY.Replace(":", "_");
            try
            {
                // The static list is cleared first so entries from an earlier verify report are
                // not carried into this one.
                FACP.arrVerfyData.Clear();
                // Each source entry gives one new FACP.SVerifySetUpData, and only strSerialNum and
                // strFrmWarningString are set on it; order follows the source list.
                foreach (SVerifySetUpData udt in Manager.arrVerifyData)
                {
                    FACP.SVerifySetUpData udtVerifyData = new FACP.SVerifySetUpData();
                    udtVerifyData.strSerialNum = udt.strSerialNum;
                    udtVerifyData.strFrmWarningString = udt.strFrmWarningString;
                    FACP.arrVerfyData.Add(udtVerifyData);
                }
                // The report type is set after the list is filled and before Serialize runs, so
                // both are in place by the time the file is written.
                FACP.iReportType = 7;
                XmlSerializer xmlSer = new XmlSerializer(typeof(FACP));
                using (FileStream fileStreamXml = File.Create(dominusInputDir.FullName + "\\" + udtCustomer.FirstName + strType + strTODAY1 + ".xml"))
                {
                    xmlSer.Serialize(fileStreamXml, objFacpForVerify);
                }
                // As in the other report method, the path is returned only after a successful
                // write; on failure strXMLFileName is left unchanged and -1 is returned.
                strXMLFileName = dominusInputDir.FullName + "\\" + udtCustomer.FirstName + strType + strTODAY1 + ".xml";
            }
            catch (Exception exc)
            {
                string s = exc.Message;
                return -1;
            }
            return 0;
        }
    }
}
