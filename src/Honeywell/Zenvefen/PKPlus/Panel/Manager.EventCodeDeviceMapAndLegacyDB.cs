/*
 * Produces a device event-code mapping report as an XML file and provides the database helpers
 * around it. The report path loads a customer's contact fields into a FACP panel object, then
 * loads its saved configuration and mapping data. It then rebuilds the static
 * FACP.arrEventCdDevPriCS and FACP.arrEventCdDevSecCS lists from this class's static mapping
 * lists, giving each entry a central-station address worked out per panel type, and serializes the
 * panel object with XmlSerializer. Other methods store device configuration blobs, read custom
 * adjective and noun lists and SIA event codes, and read and write the stored communication mode.
 * The legacy checks probe Access databases and treat an unexpected version, or any failed query,
 * as legacy.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;
using System.Data;
using System.Data.OleDb;
using FACPNFPA;
using System.IO;
using System.Collections;
using System.Configuration;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region "Global Objects"

        public static ArrayList arrVerifyData = new ArrayList();
        /// <summary>
        /// Compared with the first character of a database's Version value; the addressable legacy
        /// checks report legacy whenever the two differ.
        /// </summary>
        private static string strVersionNum = "";

        /// <summary>
        /// Static mapping lists that the report method reads after getCustInfoEvtCodeDeviceTypeMap
        /// runs; being static, their contents are shared by every Manager instance and persist
        /// between calls.
        /// </summary>
        public static ArrayList arrEventCodeDevMapPriCS = new ArrayList();
        public static ArrayList arrEventCodeDevMapSecCS = new ArrayList();
        #endregion "End of Global Objects"
        /// <summary>
        /// This function will get data chunk necessary for creating XML Report and generate the XML file for the same
        /// </summary> 
        ///     
        /// 
        ///  1 - Panel 9600
        ///  2 - Panel 9200
        ///  3 - Panel 9050
        /// 

        public int getCustomerInfoAndGenerateXmlEventCodeDevTypeMap(int iCustomerId, FACP objFacpForEventCodeDevMap, ref string strXMLFileName, ref bool bIsDataPresent)
        {


            // Returns 0 after the XML file is written, 2 when no saved configuration exists for
            // the customer, and -1 when any step inside the try block throws. The customer lookup
            // and folder setup run before the try block, so exceptions there propagate to the
            // caller instead. getCustomer fills the object passed by ref for the given id.
            Customer objTempCustomer = new Customer();
            objTempCustomer.getCustomer(ref objTempCustomer, iCustomerId);
            // A null LastName gives just FirstName; otherwise the two are joined with one space,
            // e.g. "Ann" and "Lee" give "Ann Lee".
            if (objTempCustomer.LastName != null)
            {
                objFacpForEventCodeDevMap.strCustomerName = objTempCustomer.FirstName + " " + objTempCustomer.LastName;
            }
            else
            {
                objFacpForEventCodeDevMap.strCustomerName = objTempCustomer.FirstName;
            }

            // A single space stands in for a missing phone number, so the field is never null when
            // the panel object is serialized.
            if (objTempCustomer.PhoneNumber != null)
            {
                objFacpForEventCodeDevMap.strCustomerPhoneNumber = objTempCustomer.PhoneNumber;
            }
            else
            {
                objFacpForEventCodeDevMap.strCustomerPhoneNumber = " ";
            }

            // Non-null parts are appended in the order Street1, Street2, State, City, ZipCode,
            // each followed by a space, so the result ends with a space, e.g. Street1 "Main St"
            // and City "Springfield" give "Main St Springfield ".
            StringBuilder strAddressGetValue = new StringBuilder();

            if (objTempCustomer.Street1 != null)
            {
                strAddressGetValue.Append(objTempCustomer.Street1 + " ");
            }
            if (objTempCustomer.Street2 != null)
            {
                strAddressGetValue.Append(objTempCustomer.Street2 + " ");
            }
            if (objTempCustomer.State != null)
            {
                strAddressGetValue.Append(objTempCustomer.State + " ");
            }
            if (objTempCustomer.City != null)
            {
                strAddressGetValue.Append(objTempCustomer.City + " ");
            }
            if (objTempCustomer.ZipCode != null)
            {
                strAddressGetValue.Append(objTempCustomer.ZipCode + " ");
            }

            // When all five parts are null the builder is empty, and a single space is stored
            // instead.
            if (strAddressGetValue.Length > 0)
            {
                objFacpForEventCodeDevMap.strAddress = strAddressGetValue.ToString();
            }
            else
            {
                objFacpForEventCodeDevMap.strAddress = " ";
            }
            // A panel object of any other FACP subtype keeps its existing intPanelType.
            if (objFacpForEventCodeDevMap is Facp9200)
            {
                objFacpForEventCodeDevMap.intPanelType = 2;
            }
            else if (objFacpForEventCodeDevMap is Facp9600)
            {
                objFacpForEventCodeDevMap.intPanelType = 1;
            }
            else if (objFacpForEventCodeDevMap is Facp9050)
            {
                objFacpForEventCodeDevMap.intPanelType = 3;
            }
            // The output folder is created when missing; the XML file is written into it below.
            DirectoryInfo objDirInfoToGetXMLOutputPath = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            if (!(objDirInfoToGetXMLOutputPath.Exists))
            {
                DirectoryInfo objDirInfo = Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\PS-ToolsReportsInput");
            }
            // Refresh reloads the cached directory state after a possible CreateDirectory;
            // assigning Attributes replaces the whole attribute set with Hidden.
            objDirInfoToGetXMLOutputPath.Refresh();
            objDirInfoToGetXMLOutputPath.Attributes = FileAttributes.Hidden;

            // Convert.ToString formats the current time with the current culture; replacing '/'
            // and ':' with '_' makes it usable in a file name, e.g. a time part 10:05:07 becomes
            // 10_05_07.
            DateTime objGetNow = System.DateTime.Now;
            string strGetTime = System.Convert.ToString(objGetNow);
            string strGetDateTime = strGetTime.Replace("/", "_");
            string strEnableToWriteToXml = strGetDateTime.Replace(":", "_");

            try
            {
                // The static report lists are emptied here and again after the loading calls
                // below, so they end up holding only the entries rebuilt from
                // arrEventCodeDevMapPriCS and arrEventCodeDevMapSecCS.
                FACP.arrEventCdDevPriCS.Clear();
                FACP.arrEventCdDevSecCS.Clear();

                string strConfigVersion = "Saved";

                #region" Start of TO : Get configuration data from DB"

                // Missing saved configuration ends the method with 2 before any data is loaded;
                // the static lists are already empty at that point.
                if (configFilesExists(iCustomerId, strConfigVersion) == false)
                {    
                    return 2;
                   
                }

                // The panel object is passed by ref, so the type checks in
                // UpdateCentralStationAddressToReport apply to whatever object this call leaves in
                // it.
                getConfigurationDataFromDB(iCustomerId, FACPType.Configuration, strConfigVersion, ref objFacpForEventCodeDevMap);

                #endregion 

                #region" Start of TO : Get Event code device mapping data for standard devices"

                //...............TO : Get Event code device mapping data for standard devices....................
                getCustInfoEvtCodeDeviceTypeMap(iCustomerId, ref objFacpForEventCodeDevMap,ref bIsDataPresent);
                #endregion


                FACP.arrEventCdDevPriCS.Clear();
                FACP.arrEventCdDevSecCS.Clear();

                // Each primary entry is copied field by field into a new FACP.EventCdDeviceMap, a
                // type distinct from the EventCdDeviceMap in the source list. Convert.ToInt32
                // turns a null address into 0 and throws on a non-numeric one, which makes the
                // method return -1.
                foreach (EventCdDeviceMap objEvtCdDev in arrEventCodeDevMapPriCS)
                {
                    FACP.EventCdDeviceMap objEvtCdDevs = new FACP.EventCdDeviceMap();

                    objEvtCdDevs.strLoop = objEvtCdDev.strLoop;
                    objEvtCdDevs.strAddress = objEvtCdDev.strAddress;
                    objEvtCdDevs.strCustomLbl = objEvtCdDev.strCustomLbl;
                    objEvtCdDevs.strDeviceType = objEvtCdDev.strDeviceType;
                    objEvtCdDevs.strActive = objEvtCdDev.strActive;
                    objEvtCdDevs.strRestoral = objEvtCdDev.strRestoral;
                    objEvtCdDevs.strDetMod = objEvtCdDev.strDetMod;

                    int deviceaddress;
                    deviceaddress = Convert.ToInt32(objEvtCdDevs.strAddress);
                    objEvtCdDevs = UpdateCentralStationAddressToReport(objFacpForEventCodeDevMap, objEvtCdDevs, deviceaddress);


                    FACP.arrEventCdDevPriCS.Add(objEvtCdDevs);

                }
                // The secondary list goes through the same copy and address calculation and ends
                // up in FACP.arrEventCdDevSecCS.
                foreach (EventCdDeviceMap objEvtCdDev in arrEventCodeDevMapSecCS)
                {
                    FACP.EventCdDeviceMap objEvtCdDevs = new FACP.EventCdDeviceMap();

                    objEvtCdDevs.strLoop = objEvtCdDev.strLoop;
                    objEvtCdDevs.strAddress = objEvtCdDev.strAddress;
                    objEvtCdDevs.strCustomLbl = objEvtCdDev.strCustomLbl;
                    objEvtCdDevs.strDeviceType = objEvtCdDev.strDeviceType;
                    objEvtCdDevs.strActive = objEvtCdDev.strActive;
                    objEvtCdDevs.strRestoral = objEvtCdDev.strRestoral;
                    objEvtCdDevs.strDetMod = objEvtCdDev.strDetMod;

                    int deviceaddress;
                    deviceaddress = Convert.ToInt32(objEvtCdDevs.strAddress);
                    objEvtCdDevs = UpdateCentralStationAddressToReport(objFacpForEventCodeDevMap, objEvtCdDevs, deviceaddress);


                    FACP.arrEventCdDevSecCS.Add(objEvtCdDevs);

                }

                #region "Report XML Generation"

                //8 - Device Event Mapping Report
                FACP.iReportType = 8;

                // Create an instance of the XmlSerializer class;
                // specify the type of object to serialize.
                XmlSerializer serializer = new XmlSerializer(typeof(FACP));
                // The file name is the output folder, FirstName, an underscore, the timestamp and
                // ".xml"; strXMLFileName below rebuilds the same string, so both expressions must
                // change together. File.Create overwrites an existing file of the same name.
                using (FileStream writer = File.Create(objDirInfoToGetXMLOutputPath.FullName + "\\" + objTempCustomer.FirstName + "_" + strEnableToWriteToXml + ".xml"))
                {
                // Serialize the panel object, and close the stream.

                serializer.Serialize(writer, objFacpForEventCodeDevMap);
                writer.Close();
                }

                // strXMLFileName is set only after serialization succeeds; on any failure the
                // caller's value is left as it was.
                strXMLFileName = objDirInfoToGetXMLOutputPath.FullName + "\\" + objTempCustomer.FirstName + "_" + strEnableToWriteToXml + ".xml";
                #endregion

            }
            catch (Exception excpTionObject)
            {
                string strExceptionMsg = excpTionObject.Message;
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Sets strCSAddress on the entry and returns the same instance. For Facp9600 on loop "1",
        /// a detector at address 5 gives "5", and an entry whose strDetMod lacks "Detector" gives
        /// 5+159 = "164". On loop "2" the same entries give 318+5 = "323" and 477+5 = "482".
        /// Addresses above 159, or other loops, leave strCSAddress untouched. The Facp9200 branch
        /// applies the loop-1 rule to addresses up to 99 whatever the loop, e.g. module 20 gives
        /// "179". Facp9050 copies the address unchanged. A null strDetMod throws once a Contains
        /// check is reached.
        /// </summary>
        private static FACP.EventCdDeviceMap UpdateCentralStationAddressToReport(FACP objFacpForEventCodeDevMap, FACP.EventCdDeviceMap objEvtCdDev, int deviceaddress)
        {
            if (objFacpForEventCodeDevMap is Facp9600)
            {
                if (objEvtCdDev.strLoop == "1" && deviceaddress <= 159)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = deviceaddress.ToString();
                    }
                    else
                    {
                        objEvtCdDev.strCSAddress = (deviceaddress + 159).ToString();
                    }
                }
                else if (objEvtCdDev.strLoop == "2" && deviceaddress <= 159)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = (318 + deviceaddress).ToString();
                    }
                    else
                    {
                        objEvtCdDev.strCSAddress = (477 + deviceaddress).ToString();
                    }
                }
            }
            else if (objFacpForEventCodeDevMap is Facp9200)
            {
                if (deviceaddress <= 99)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = deviceaddress.ToString();
                    }
                    else
                    {
                        objEvtCdDev.strCSAddress = (deviceaddress + 159).ToString();
                    }
                }
            }
            else if (objFacpForEventCodeDevMap is Facp9050)
            {
                objEvtCdDev.strCSAddress = deviceaddress.ToString();
            }
            return objEvtCdDev;
        }

        /// <summary>
        /// Serializes detector entries 0 to 317 one at a time with BlobManager and inserts each as
        /// a DeviceConfigDetails row. It returns the elapsed time in whole seconds; the cast
        /// truncates, so 2.9 seconds gives 2. The detector array must hold at least 318 entries.
        /// Exceptions are written to the console and rethrown.
        /// </summary>
        public int Insert(int iPanelRevisionId, string strTemplateName, string strFactoryYesorNo, ref FACP objPanelObject)
        {
            int iRetVal = 0;


            try
            {
                BlobManager blobManager = new BlobManager();
                int intSecondsTimeGet = Convert.ToInt32(DateTime.Now.Second.ToString());
                DateTime dtStartTime = DateTime.Now;

                #region "Device Configuration Data - Detectors,Input Modules, Output Modules"

                for (int i = 0; i < 318; i++)
                {
                    //Device configuration details inserting
                    byte[] strBlobOfDevConfigDetails = blobManager.SerializeObject(objPanelObject.deviceConfigData.detector[i]);

                    // OleDb binds parameters by position, not by name, so the ConfigId parameter
                    // must stay first and the blob second to match the placeholders in the
                    // statement.
                    string insertBlobDevSEverityQuery = "insert into DeviceConfigDetails(ConfigId,DeviceInfo) values (@iConfigId,@blob)";
                    IDataParameter[] m_ArgumentsBlobDevSEverity = new IDataParameter[2];
                    OleDbParameter sqlParamBlobDevSEverity;
                    OleDbParameter sqlParamBlobDevSeverity1;

                    sqlParamBlobDevSEverity = new OleDbParameter("@ConfigId", OleDbType.Integer);
                    sqlParamBlobDevSEverity.Value = 101;
                    m_ArgumentsBlobDevSEverity[0] = sqlParamBlobDevSEverity;

                    sqlParamBlobDevSeverity1 = new OleDbParameter("@blob", OleDbType.VarBinary);
                    sqlParamBlobDevSeverity1.Value = strBlobOfDevConfigDetails;
                    m_ArgumentsBlobDevSEverity[1] = sqlParamBlobDevSeverity1;

                    int imRetValDevSEverity = dataAccessConfigure.ExecuteQuery(insertBlobDevSEverityQuery, m_ArgumentsBlobDevSEverity);

                }
                #endregion

                int intSecondsTimeGetAfterSection2 = Convert.ToInt32(DateTime.Now.Second.ToString());

                int iFinalSeconds = (int)(DateTime.Now - dtStartTime).TotalSeconds;

                return iFinalSeconds;

            }
            catch (Exception exception)
            {
                iRetVal = -1;

                Console.Write("\n" + exception.Message);

                throw exception;
            }
        }

        /// <summary>
        /// Reads the "Adjectives" and then the "Nouns" feature rows for the panel revision and
        /// splits each Value on ';' into deviceConfigData.adjectives and nouns, clearing each list
        /// first. Returns 0, or -1 on any exception; after a failure in the nouns step the
        /// adjectives may already be replaced while the nouns are not.
        /// </summary>
        public int getCustomAdjectivesAndNouns(ref FACP udtFACP, int intPanelRevisionId)
        {
            try
            {
                char[] charValueSep = { ';' };
                string[] customFeatureNames;
                dsDeviceTypes = new DataSet();
                string strGetStatementCustomFeatures = null;
                string strFeatureName = "Adjectives";

                strGetStatementCustomFeatures = "SELECT * FROM Features WHERE RevisionId =" + intPanelRevisionId + " AND FeatureName = '" + strFeatureName + "' ";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strGetStatementCustomFeatures, System.Data.CommandType.Text);
                string strCustomAdjectives = "";

                // With several matching rows this loop keeps the last row's Value; the nouns loop
                // below stops at the first row instead.
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dtrAdjectives in dsDeviceTypes.Tables[0].Rows)
                    {
                        strCustomAdjectives = dtrAdjectives["Value"].ToString();
                    }
                }
                // Split keeps empty pieces: "red;blue;" gives "red", "blue" and "". When no row
                // matches, the list gets one empty string.
                customFeatureNames = strCustomAdjectives.Split(charValueSep);
                udtFACP.deviceConfigData.adjectives.Clear();

                for (int i = 0; i < customFeatureNames.Length; i++)
                {
                    udtFACP.deviceConfigData.adjectives.Add(customFeatureNames[i]);
                }
                strFeatureName = "Nouns";

                strGetStatementCustomFeatures = "SELECT * FROM Features WHERE RevisionId =" + intPanelRevisionId + " AND FeatureName = '" + strFeatureName + "' ";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strGetStatementCustomFeatures, System.Data.CommandType.Text);
                string strCustomNouns = "";

                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dtrNouns in dsDeviceTypes.Tables[0].Rows)
                    {
                        strCustomNouns = dtrNouns["Value"].ToString();
                        break;
                    }
                }
                customFeatureNames = strCustomNouns.Split(charValueSep);
                udtFACP.deviceConfigData.nouns.Clear();

                for (int i = 0; i < customFeatureNames.Length; i++)
                {
                    udtFACP.deviceConfigData.nouns.Add(customFeatureNames[i]);
                }
            }
            catch (Exception)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Copies CommMode from the first AppSettings row into strComMode. With no rows, the ref
        /// value is left as it was and 0 is still returned; -1 means the query threw.
        /// </summary>
        public int getCommunicationSettings(ref string strComMode)
        {
            try
            {
                DataSet dsCommSettings = new DataSet();

                string strGetCommMode = "SELECT CommMode FROM AppSettings";

                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringConfigureDB);
                dsCommSettings = dataAccessConfigure.ExecuteDataSet(strGetCommMode, System.Data.CommandType.Text);
                if (dsCommSettings.Tables[0].Rows.Count > 0)
                {
                    strComMode = dsCommSettings.Tables[0].Rows[0]["CommMode"].ToString();
                }
            }
            catch (Exception)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Updates CommMode on every AppSettings row, storing "" for a null argument. Returns 0
        /// when at least one row changed, -2 when none did (for example, an empty table), and -1 on
        /// an exception.
        /// </summary>
        public int setCommunicationSettings(string strCommMode)
        {
            try
            {
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringConfigureDB);
                string strQuery = "UPDATE AppSettings SET CommMode = @CommMode";
                IDataParameter[] arrCommModeArguments = new IDataParameter[1];
                OleDbParameter sqlParamCommMode = new OleDbParameter("@CommMode", OleDbType.VarWChar);
                sqlParamCommMode.Value = strCommMode ?? "";
                arrCommModeArguments[0] = sqlParamCommMode;
                int iResult = dataAccessConfigure.ExecuteQuery(strQuery, arrCommModeArguments);
                if (iResult > 0)
                    return 0;
                else
                    return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends each row's SIA_ACTIVE and SIA_RESTORAL values to the two caller lists. The lists
        /// are not cleared, so repeated calls accumulate entries. Both values come from the same
        /// row, which keeps the two lists aligned index by index. Returns true even when no rows
        /// match; returns false only when the query throws.
        /// </summary>
        public bool getEventTypeCodesFromDBSIACodes(ref ArrayList udtActiveEventcodes, ref ArrayList udtRestoralEventCodes, int intPanelRevisionId)
        {

            string strSelectSql = null;
            string strFirstColumnOfTable = null;

            strFirstColumnOfTable = "Description,SIA_ACTIVE,SIA_RESTORAL";

            strSelectSql = "SELECT " + strFirstColumnOfTable + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;

            try
            {
                dsEventCodes = new DataSet();

                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSelectSql, System.Data.CommandType.Text);
                int i = 0;

                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drNews in dsEventCodes.Tables[0].Rows)
                    {
                        // Columns are read by position, so indexes 1 and 2 depend on the column
                        // order given in strFirstColumnOfTable.
                        udtActiveEventcodes.Add(drNews[1].ToString());
                        udtRestoralEventCodes.Add(drNews[2].ToString());


                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }


        /// <summary>
        /// checks whether the database provided by user is legacy or not.
        /// </summary>
        /// <returns></returns>
        public bool IsLegacyDatabase(string strIPMachine)
        {
            // Opens the addressable configuration database in a PSTools-Database folder under
            // strIPMachine, placing the Data Source between the configured ConnectionString and
            // Credentials settings. Returns true (legacy) when the first character of
            // VersionInfoAddr's first Version value differs from strVersionNum, or when any query
            // throws, such as on a missing ConfigDetails table or column. Returns false when the
            // versions match or VersionInfoAddr has no rows.
            try
            {
                string strVersionNumber = "";

                string strDatabasePath = @"Data Source="+strIPMachine+@"\PSTools-Database\ConfigureDB_Addressable.mdb;";
                string strSqlStmtConfig = "";
                string sConnString = ConfigurationManager.AppSettings["ConnectionString"] + strDatabasePath + ConfigurationManager.AppSettings["Credentials"];
                

                //Get the Active DataAccessLayer from DataAccessLayerFactory without specifying the Configuration file name
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, sConnString);
                // The rows of this query are not inspected; its only effect on the outcome is that
                // a failure sends control to the catch, which returns true.
                strSqlStmtConfig = "select dtmLastModified from ConfigDetails";
                DataSet dsResult = new DataSet();
                dsResult = dataAccessConfigure.ExecuteDataSet(strSqlStmtConfig, System.Data.CommandType.Text);
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                }


                //fetch the version information from the database and compare it with the current software version
                dsResult.Clear();
                strSqlStmtConfig = "select * from VersionInfoAddr";
                dsResult = dataAccessConfigure.ExecuteDataSet(strSqlStmtConfig, System.Data.CommandType.Text);
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    strVersionNumber = dsResult.Tables[0].Rows[0]["Version"].ToString();
                    // Substring(0, 1) keeps only the first character, e.g. "4.1" gives "4"; an
                    // empty Version throws, which yields true.
                    strVersionNumber = strVersionNumber.Substring(0, 1);
                    if (strVersionNumber==Manager.strVersionNum)
                    {
                    }
                    else
                        return true;
                }


                return false;
            }
            catch (Exception ex)
            {
               
                
                return true;
            }

           
        }

        /// <summary>
        /// Checks the database file at strDatabasePath. In addressable mode, the first character of
        /// VersionInfoAddr's Version is compared with strVersionNum. Otherwise, the first character
        /// of VersionInfoConv's Version is parsed and values below 6 count as legacy, e.g. "5.2"
        /// gives true and "6.0" gives false. An empty version table gives false; any exception,
        /// including a non-digit first character, gives true.
        /// </summary>
        public bool IsLegacyDatabaseRestore(string strDatabasePath, bool bIsAddressable, bool bIsRestoreBkup)
        {
            try
            {
                string strVersionNumber = "";
                string strSqlStmtConfig = "";
                string strSqlStmtConventional = "";

                strDatabasePath = "Data Source="+strDatabasePath+";";

                DataSet dsResult = new DataSet();
                DataSet dsResultConventional = new DataSet();               

                string sConnString = ConfigurationManager.AppSettings["ConnectionString"] + strDatabasePath + ConfigurationManager.AppSettings["Credentials"];

                //Get the Active DataAccessLayer from DataAccessLayerFactory without specifying the Configuration file name
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, sConnString);

                if (bIsAddressable)
                {
                    dsResult.Clear();
                    strSqlStmtConfig = "select * from VersionInfoAddr";
                    dsResult = dataAccessConfigure.ExecuteDataSet(strSqlStmtConfig, System.Data.CommandType.Text);
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        strVersionNumber = dsResult.Tables[0].Rows[0]["Version"].ToString();
                        strVersionNumber = strVersionNumber.Substring(0, 1);
                        if (strVersionNumber == Manager.strVersionNum)
                        {
                        }
                        else
                            return true;
                    }
                }
                else
                {
                    dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, sConnString);

                    strSqlStmtConventional = "select * from VersionInfoConv";
                    dsResultConventional = dataAccessConfigure.ExecuteDataSet(strSqlStmtConventional, System.Data.CommandType.Text);
                    if (dsResultConventional.Tables[0].Rows.Count > 0)
                    {
                        strVersionNumber = dsResultConventional.Tables[0].Rows[0]["Version"].ToString();
                        strVersionNumber = strVersionNumber.Substring(0, 1);
                        if(Convert.ToInt32(strVersionNumber)>=6)
                        {
                        }
                        else
                            return true;
                    }
                }                

                return false;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Probes only whether a timestamp column can be read: ConfigDetails.dtmLastModified for
        /// addressable databases, AppEventLog.dtmDateTimeModified otherwise. A successful query
        /// returns false whatever the rows hold; a failing one returns true.
        /// </summary>
        public bool IsLegacyDBImportAll(string strDatabasePath, bool bIsAddressable, bool bIsRestoreBkup)
        {
            try
            {
                string strSqlStmtConfig = "";
                strDatabasePath = "Data Source=" + strDatabasePath + ";";
                string sConnString = ConfigurationManager.AppSettings["ConnectionString"] + strDatabasePath + ConfigurationManager.AppSettings["Credentials"];

                //Get the Active DataAccessLayer from DataAccessLayerFactory without specifying the Configuration file name
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, sConnString);

                if (bIsAddressable)
                {
                    strSqlStmtConfig = "select dtmLastModified from ConfigDetails";
                }
                else
                {
                    strSqlStmtConfig = "select dtmDateTimeModified from AppEventLog";
                }

                DataSet dsResult = new DataSet();
                dsResult = dataAccessConfigure.ExecuteDataSet(strSqlStmtConfig, System.Data.CommandType.Text);
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                }
                return false;
            }
            catch (Exception ex)
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Plain data holder for a panel revision record, with public fields and no behavior of its
    /// own.
    /// </summary>
    public class PanelRevisionAddr
    {
        /// <summary>
        /// ‘@lngPanelRevisionID
        /// </summary>
        public int lngPanelRevisionID;

        /// <summary>
        /// ‘@strAssemblyName
        /// </summary>
        public string strAssemblyName;

        /// <summary>
        /// ‘@strpanelRevisiontext
        /// </summary>
        public string strpanelRevisiontext;

        /// <summary>
        /// intPanelType
        /// </summary>
        public int intPanelType;

        /// <summary>
        /// ‘@strFirmwareVersionID
        /// </summary>
        public string strFirmwareVersionID;

    }

    #region "Backup/Restore sample class"

    /// <summary>
    /// Its field initializers give each new instance the same fixed values.
    /// </summary>
    [Serializable]
    class MyObject
    {
        public int n1 = 10;
        public int n2 = 20;
        public String str = "Zenvefen";
    }
    #endregion
}
