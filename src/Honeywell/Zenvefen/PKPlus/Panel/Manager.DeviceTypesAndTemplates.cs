/*
 * Loads panel catalog data from the fixed database through dataAccessFixed, copies it into a panel
 * object or result lists, and writes factory-default templates and configurations to the configure
 * database. Device type rows for a panel revision fill the detector, module and user-defined type
 * arrays on the panel's deviceConfigData in DeviceTypeCode order. The download-difference methods
 * compare the panel's configured detectors and modules, or stored feature rows, against
 * "downloaded" values and report what differs. The shared DataSet fields are replaced on each
 * call, and the ANN bus path refills arlFeatureValueListDiffUploadDownload before
 * FillArraysConfiguredDownloaded is called. Most public methods turn exceptions into return codes
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Public  methods

        /// <summary>
        /// Fills the panel's detector, module and user-defined type arrays from DeviceTypes rows
        /// for the revision. It returns 0 when the query and copy finish and 1 on any exception.
        /// Entries written before an exception stay in the arrays. The arrays are written in place
        /// and never resized, so slots beyond the rows read keep whatever they held before.
        /// </summary>
        public int getDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp)
        {
            try
            {
                // The dsDeviceTypes field is shared with the other overload and with
                // getDeviceTypeDiffFromDB; each call replaces it.
                dsDeviceTypes = new DataSet();
                int nDetectorsCount = 0;
                int nModulesCount = 0;
                int nUserDefinedDevicesCount = 0;
                string strDeviceTypesSql = null;
                // For an uploaded configuration only rows marked IsExists are read. The bool
                // concatenates into the SQL text as "True".
                if (objFacp.systemConfigData.boolUploadedConfig)
                    strDeviceTypesSql = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + true + " order by DeviceTypeCode";
                else
                    strDeviceTypesSql = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " order by DeviceTypeCode";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strDeviceTypesSql, CommandType.Text);
                // With no rows the arrays are left untouched and the method still returns 0.
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        // A DeviceType of 0 goes to the detector array and 1 goes to the module
                        // array. Any other value is placed in neither, but it can still be picked
                        // up by the CustomType check below.
                        switch (Convert.ToInt32(dr["DeviceType"]))
                        {
                            case 0:
                                // Caps detectors at the array size. For example, with room for 3
                                // entries, a fourth detector row has nDetectorsCount 3 > 2. The
                                // continue then skips that row entirely, including the CustomType
                                // block, because it moves straight to the next foreach iteration.
                                if (nDetectorsCount > objFacp.deviceConfigData.udtDetectorTypes.Length - 1)
                                {
                                    continue;
                                }
                                else
                                {
                                    // Each entry pairs the row's description as strDesc with its
                                    // DeviceTypeCode as strVal.
                                    objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount] = new Default();
                                    objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount].strDesc = dr["DeviceTypeDescription"].ToString();
                                    objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount].strVal = dr["DeviceTypeCode"].ToString();
                                    nDetectorsCount++;
                                }
                                break;
                            case 1:
                                // Module slots have no size check. A module row past the array end
                                // throws, and the catch turns that into a return of 1.
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount] = new Default();
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount].strDesc = dr["DeviceTypeDescription"].ToString();
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount].strVal = dr["DeviceTypeCode"].ToString();
                                nModulesCount++;
                                break;
                        }
                        // This test runs independently of the switch, so a custom detector or
                        // module row lands in two arrays: its own array and udtUserdefinedTypes.
                        if (Convert.ToInt32(dr["CustomType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount] = new DefaultUserType();
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].strVal = dr["DeviceTypeCode"].ToString();

                            // The boxed column value is compared with false. Any other value,
                            // including DBNull, marks the user type as present.
                            if (dr["IsExists"].Equals(false))
                                objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].bIsPresent = false;
                            else
                                objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].bIsPresent = true;

                            nUserDefinedDevicesCount++;
                        }

                    }
                }

                // The counts are not returned, so callers cannot tell from the result how many
                // slots were filled.
                return 0;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// A variant that always restricts rows to IsExists = True, whatever boolUploadedConfig
        /// says. It places no cap on detectors and does not set bIsPresent on user-defined entries.
        /// It uses the same return codes: 0 on completion, 1 on exception.
        /// </summary>
        public int getDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp, bool bCommFlag)
        {
            try
            {
                dsDeviceTypes = new DataSet();
                int nDetectorsCount = 0;
                int nModulesCount = 0;
                int nUserDefinedDevicesCount = 0;
                string strDeviceTypesSql = null;
                strDeviceTypesSql = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + true + " order by DeviceTypeCode";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strDeviceTypesSql, CommandType.Text);
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        switch (Convert.ToInt32(dr["DeviceType"]))
                        {
                            case 0:
                                // With no size check here, a detector row beyond the array length
                                // throws and the method returns 1.
                                objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount] = new Default();
                                objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount].strDesc = dr["DeviceTypeDescription"].ToString();
                                objFacp.deviceConfigData.udtDetectorTypes[nDetectorsCount].strVal = dr["DeviceTypeCode"].ToString();
                                nDetectorsCount++;
                                break;
                            case 1:
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount] = new Default();
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount].strDesc = dr["DeviceTypeDescription"].ToString();
                                objFacp.deviceConfigData.udtModuleTypes[nModulesCount].strVal = dr["DeviceTypeCode"].ToString();
                                nModulesCount++;
                                break;
                        }
                        if (Convert.ToInt32(dr["CustomType"]) == 1)
                        {
                            // User-defined entries get only a description and a code. bIsPresent
                            // keeps whatever the DefaultUserType constructor gives it.
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount] = new DefaultUserType();
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtUserdefinedTypes[nUserDefinedDevicesCount].strVal = dr["DeviceTypeCode"].ToString();
                            nUserDefinedDevicesCount++;
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Clears the result list, then fills it through getDeviceTypeDiffFromDB for firmware IDs
        /// 1–3 and 5–7. It returns 0, or -1 if the helper throws.
        /// </summary>
        public int getDeviceTypeDifferencesForDownload(int nPanelFirmwareID, ref System.Collections.ArrayList arrDeviceTypeDownloaded, FACP objFACP)
        {
            try
            {
                arrDeviceTypeDownloaded.Clear();
                switch (nPanelFirmwareID)
                {
                    case 1:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;
                    case 2:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;
                    case 3:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;

                    // Firmware ID 4 and any ID not listed fall through with the list left empty,
                    // and the method still returns 0.
                    case 4:
                        break;
                    case 5:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;
                    case 6:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;
                    case 7:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);
                        break;

                }
                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }
        }


        /// <summary>
        /// Builds one ModulesDetectorsDiff per configured detector or module whose type code
        /// appears in DeviceTypeDiffDownloaded for this firmware. Each entry records the address,
        /// the loop, the configured description and the description the panel would show after
        /// download. Detectors come first in the list, then modules.
        /// </summary>
        private void getDeviceTypeDiffFromDB(int nPanelFirmwareID, ref System.Collections.ArrayList arrDeviceTypeDownloaded, FACP objFACP)
        {
            try
            {
                arrDeviceTypeDownloaded.Clear();
                int nIndex = 0;
                // These three lists are filled in step, one element per row, so the same index
                // refers to the same diff row in each.
                ArrayList arOldDevice = new ArrayList();
                ArrayList arNewDevice = new ArrayList();
                ArrayList arNewDivceDesc = new ArrayList();
                dsDeviceTypes = new DataSet();
                string strDeviceTypesSql = null;
                strDeviceTypesSql = "SELECT * FROM DeviceTypeDiffDownloaded WHERE PanelFirmwareID = " + nPanelFirmwareID + " order by DeviceTypeCode";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strDeviceTypesSql, CommandType.Text);
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        arOldDevice.Add(dr["DeviceTypeCode"].ToString());
                        arNewDevice.Add(dr["DeviceTypeDescription"].ToString());
                        arNewDivceDesc.Add(dr["ValDownloadedDesc"].ToString());
                    }
                }
                else
                {
                    // With no diff rows for the firmware, the list stays empty after the Clear
                    // above.
                    return;
                }
                int k = 0;
                ModulesDetectorsDiff objModDetDiff;
                for (k = 0; k < objFACP.deviceConfigData.detector.Length; k++)
                {
                    // Slots with a null address are skipped as unused entries.
                    if ((objFACP.deviceConfigData.detector[k].DeviceAddress.strFeatureValue != null))
                    {
                        // The match compares the detector's type code with the DeviceTypeCode
                        // column. For example, with codes A and B loaded and a detector typed B,
                        // IndexOf gives 1, and strTypeDownloaded takes element 1 of the
                        // downloaded-description list.
                        if (arOldDevice.Contains(objFACP.deviceConfigData.detector[k].DeviceTypeDescription.strFeatureValue))
                        {
                            objModDetDiff = new ModulesDetectorsDiff();
                            objModDetDiff.strAddress = objFACP.deviceConfigData.detector[k].DeviceAddress.strFeatureValue;
                            objModDetDiff.strLoop = objFACP.deviceConfigData.detector[k].LoopId.strFeatureValue;
                            objModDetDiff.strModorDet = "Detector";
                            objModDetDiff.strTypeConfigured = objFACP.deviceConfigData.detector[k].DeviceTypeDescription.strFeatureValueDesc;
                            // IndexOf returns the first match, so if a code appears in two diff
                            // rows, the first row in DeviceTypeCode order wins.
                            nIndex = arOldDevice.IndexOf(objFACP.deviceConfigData.detector[k].DeviceTypeDescription.strFeatureValue);
                            objModDetDiff.strTypeDownloaded = arNewDivceDesc[nIndex].ToString();
                            arrDeviceTypeDownloaded.Add(objModDetDiff);
                        }
                    }
                }
                k = 0;
                // This is the same matching as the detector loop, applied to the module array and
                // labeled "Module".
                for (k = 0; k < objFACP.deviceConfigData.module.Length; k++)
                {
                    if ((objFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue != null))
                    {
                        if (arOldDevice.Contains(objFACP.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValue))
                        {
                            objModDetDiff = new ModulesDetectorsDiff();
                            objModDetDiff.strAddress = objFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue;
                            objModDetDiff.strLoop = objFACP.deviceConfigData.module[k].LoopId.strFeatureValue;
                            objModDetDiff.strModorDet = "Module";
                            objModDetDiff.strTypeConfigured = objFACP.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc;
                            nIndex = arOldDevice.IndexOf(objFACP.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValue);
                            objModDetDiff.strTypeDownloaded = arNewDivceDesc[nIndex].ToString();
                            arrDeviceTypeDownloaded.Add(objModDetDiff);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The bare throw rethrows with the original stack.
                // getDeviceTypeDifferencesForDownload maps it to -1.
                throw;
            }
        }

        /// <summary>
        /// Reads ZoneTypesDescription rows for the revision into the dsZoneTypeDescriptions field
        /// and returns true once the query runs. Exceptions propagate to the caller.
        /// </summary>
        public bool getZoneTypeDescription(int intPanelRevisionId, string strConfigType, FACP objFacp)
        {
            try
            {
                dsZoneTypeDescriptions = new DataSet();
                string strZoneTypesSql = "SELECT * FROM ZoneTypesDescription WHERE PanelRevisionId = " + intPanelRevisionId;
                dsZoneTypeDescriptions = dataAccessFixed.ExecuteDataSet(strZoneTypesSql, CommandType.Text);
                if (dsZoneTypeDescriptions.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsZoneTypeDescriptions.Tables[0].Rows)
                    {
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion


        #region Public methods added for load configuration

        /// <summary>
        /// Returns the revision data of the last PanelRevisionInfo row whose joined PanelType
        /// equals strPanelType. The query has no ORDER BY, so "last" means last in the order the
        /// provider returns the rows. If no row matches, the freshly constructed object comes back
        /// with its default field values.
        /// </summary>
        public PanelRevisionAddr getLatestPanelRevision(string strPanelType)
        {
            try
            {
                PanelRevisionAddr objTemPanelRevi = new PanelRevisionAddr();
                dsPanelRevision = new DataSet();
                //get the latest panelrevision id
                string strFeatureValueMapSql = "SELECT PanelRevisionInfo.*, PanelInfo.PanelType FROM PanelRevisionInfo, PanelInfo WHERE PanelRevisionInfo.PanelId = PanelInfo.PanelId";
                dsPanelRevision = dataAccessFixed.ExecuteDataSet(strFeatureValueMapSql, CommandType.Text);
                if (dsPanelRevision.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsPanelRevision.Tables[0].Rows)
                    {
                        // The comparison is exact and case-sensitive string equality.
                        if (dr["PanelType"].ToString() != strPanelType)
                            continue;
                        // Each matching row overwrites the previous one's values, so only the
                        // final match survives.
                        objTemPanelRevi.lngPanelRevisionID = int.Parse(dr["PanelRevisionId"].ToString());
                        objTemPanelRevi.strAssemblyName = dr["AssemblyName"].ToString();
                        objTemPanelRevi.strpanelRevisiontext = dr["RevisionText"].ToString();
                    }
                }

                return objTemPanelRevi;

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Reports whether the revision already has a template with FactoryDefault 'Yes'. It opens
        /// its own OLE DB data access object on the configure connection string. Any exception, for
        /// example a failed connection, also yields true, so InsertDefaultTemplate then takes the
        /// UPDATE path.
        /// </summary>
        public bool DefaultTemplateExists(int iPanelRevisionId)
        {
            try
            {
                string strQuery = "SELECT Count(*) FROM Template WHERE PanelRevisionId = " + iPanelRevisionId + " and FactoryDefault = 'Yes' ";
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OLEDB, strConnectionStringConfigureDB);
                int count = int.Parse(objDataAccessLayer.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (count > 0)
                {
                    return true;
                }

            }
            catch (Exception exp)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serializes the panel's four configuration parts with objBlob and stores them as the
        /// revision's factory-default template. It updates the existing 'Yes' row if
        /// DefaultTemplateExists reports one, and inserts a new row otherwise. It returns 0 on
        /// success. On failure it writes the message to the console and rethrows.
        /// </summary>
        public int InsertDefaultTemplate(int iPanelRevisionId, string strTemplateName, string strFactoryYesorNo, ref FACP objPanelObject)
        {
            int intResult = 0;
            string strQuery = "";
            try
            {
                // Serialization runs before any database access, so a serialization failure leaves
                // the Template table unchanged.
                byte[] blobsystemInfo = objBlob.SerializeObject(objPanelObject.systemConfigData);
                byte[] blobDeviceConfig = objBlob.SerializeObject(objPanelObject.deviceConfigData);
                byte[] RecordOfCompletion = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] InspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                if (DefaultTemplateExists(iPanelRevisionId))
                {
                    // The UPDATE also overwrites FactoryDefault. Passing anything other than 'Yes'
                    // removes the row from the default set, so the next call inserts a new row
                    // instead of updating.
                    strQuery = "UPDATE Template SET FactoryDefault = @strFactoryYesorNo, TemplateName = @strTemplateName, TemplateSystemData = @blobsystemConfig, TemplateDeviceInfo = @blobDeviceConfig, TemplateRecordOfCompletion = @RecordOfCompletion, TemplateInspectionTesting = @InspectionTesting WHERE PanelRevisionId = " + iPanelRevisionId + " and FactoryDefault = 'Yes' ";
                }
                else
                {
                    strQuery = "insert into Template(PanelRevisionId,FactoryDefault,TemplateName,TemplateSystemData,TemplateDeviceInfo,TemplateRecordOfCompletion,TemplateInspectionTesting)  values (" + iPanelRevisionId + ",@strFactoryYesorNo,@strTemplateName,@blobsystemConfig,@blobDeviceConfig,@RecordOfCompletion,@InspectionTesting)";
                }
                // OLE DB binds these parameters by position, not by name. The array order (factory
                // flag, name, system, device, record of completion, inspection testing) therefore
                // has to match the placeholder order, which is the same in both statements.
                IDataParameter[] prams = new IDataParameter[6];

                OleDbParameter pram4 = new OleDbParameter("@strFactoryYesorNo", OleDbType.VarChar);
                pram4.Value = strFactoryYesorNo;
                prams[0] = pram4;

                OleDbParameter pram5 = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                pram5.Value = strTemplateName;
                prams[1] = pram5;

                OleDbParameter pram6 = new OleDbParameter("@blobsystemConfig", OleDbType.VarBinary);
                pram6.Value = blobsystemInfo;
                prams[2] = pram6;

                OleDbParameter pram7 = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                pram7.Value = blobDeviceConfig;
                prams[3] = pram7;
                OleDbParameter pram8 = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                pram8.Value = RecordOfCompletion;
                prams[4] = pram8;
                OleDbParameter pram9 = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                pram9.Value = InspectionTesting;
                prams[5] = pram9;

                // The statement runs through dataAccessConfigure rather than the data access
                // object created in DefaultTemplateExists.
                int intInsRecords = dataAccessConfigure.ExecuteQuery(strQuery, prams);
            }
            catch (Exception err)
            {
                intResult = -1;
                Console.Write("\n" + err.Message);
                throw err;
            }
            return intResult;
        }


        /// <summary>
        /// Returns 3 when ConfigDetails already holds a row with the same customer, panel revision
        /// and config type. Otherwise it returns insertDataToDB's result, or -1 on any exception.
        /// The config type is embedded in the SQL with single quotes doubled, and a null config
        /// type is compared as an empty string.
        /// </summary>
        public int insertConfigurationData(int intCustomerID, string strConfigType, FACPType enmFacpType, string strFactoryYesorNo, ref FACP objPanelObject)
        {
            try
            {

                //Duplicate data checking for a particular project. We dont want to create a duplicate project with all similarities
                string strQuery = "SELECT Count(*) FROM ConfigDetails WHERE CustomerID = " + intCustomerID + " AND PanelRevisionID = " + objPanelObject.intRevisionID + " AND ConfigType = '" + (strConfigType ?? "").Replace("'", "''") + "' ";
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OLEDB, strConnectionStringConfigureDB);
                int count = int.Parse(objDataAccessLayer.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (count > 0)
                {
                    return 3;
                }
                
                return insertDataToDB(intCustomerID, enmFacpType, strConfigType, strFactoryYesorNo, ref objPanelObject);
            }
            catch (Exception err)
            {
                return -1;
            }
        }
        #endregion


        #region Get Diff Configured and Downloaded Features

        /// <summary>
        /// Flags whether the panel is a Facp9200 or a subclass of it, since the is test matches
        /// both. It passes that flag with the firmware ID and the DACT flag to
        /// getFeaturesDiffDownload, then calls FillArraysConfiguredDownloaded. The helpers' return
        /// values are not read: the method returns 0 unless an exception occurs, in which case it
        /// returns -1.
        /// </summary>
        public int getFeatureDifferencesForDownload(int nPanelFirmwareID, ref System.Collections.ArrayList udtArrayConfiguredDownloadedFeatures, ref FACP objFACP, bool bIsDACT)
        {
            try
            {
                bool bIs9200 = false;
                if (objFACP is Facp9200) { bIs9200 = true; }
                else { bIs9200 = false; }

                getFeaturesDiffDownload(nPanelFirmwareID, bIsDACT, bIs9200);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
            }
            catch (Exception err)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// This variant uses the single-argument getFeaturesDiffDownload. On success it returns 1
        /// rather than the 0 used above, and it returns -1 on exception.
        /// </summary>
        public int getOptiondataDifferencesForDownload(int nPanelFirmwareID, ref System.Collections.ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                getFeaturesDiffDownload(nPanelFirmwareID);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception err)
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs the ANN bus feature diff and then fills the configured/downloaded array. It returns
        /// 1 whatever code getANNBusFeaturesDiffDownload produced, because that helper catches its
        /// own exceptions. Only an exception from FillArraysConfiguredDownloaded leads to -1.
        /// </summary>
        public int getANNBusDifferencesForDownload(int nPanelFirmwareID, ref System.Collections.ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                getANNBusFeaturesDiffDownload(nPanelFirmwareID);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception err)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loads the feature-category-17 rows from FeaturesDiffDownload into
        /// arlFeatureValueListDiffUploadDownload. Each row is parsed into its option list, its
        /// current value and its downloaded value. It returns 0 on success, -2 for a firmware ID of
        /// zero or less (checked before any query), and -3 when no rows are found or any exception
        /// occurs.
        /// </summary>
        private int getANNBusFeaturesDiffDownload(int nPanelFirmwareID)
        {
            char[] delimiterChars = { ';' };
            string strOldFeatureValues = "";
            string strNewFeatureValues = "";
            if (nPanelFirmwareID <= 0)
                return -2;
            try
            {
                dsFeatureValueMap = new DataSet();
                string strFeatureValueMapSql = "";
                strFeatureValueMapSql = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + "and f.FeatureCategoryId=17 order by f.FeatureID";
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueMapSql, CommandType.Text);
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // The shared list is cleared only when rows exist. On the empty path it keeps
                    // the entries from the previous call.
                    arlFeatureValueListDiffUploadDownload.Clear();
                    foreach (DataRow dr in dsFeatureValueMap.Tables[0].Rows)
                    {
                        FeatureMapDiffDownload objFeatureMap = new FeatureMapDiffDownload();
                        objFeatureMap.intFeatureID = int.Parse(dr["FeatureID"].ToString());
                        objFeatureMap.strFeatureName = dr["FeatureName"].ToString();
                        objFeatureMap.strGroupDesc = dr["FeatureCategoryName"].ToString();

                        // Value holds semicolon-separated entries, each written either as
                        // "desc:val" or as a bare value. For example, "Off:0;On:1" yields two
                        // Default entries, (Off, 0) and (On, 1).
                        strOldFeatureValues = dr["Value"].ToString();
                        string[] strOldFeatures = strOldFeatureValues.Split(delimiterChars);
                        Default[] objOldDefault = new Default[strOldFeatures.Length];
                        for (int j = 0; j < strOldFeatures.Length; j++)
                        {
                            objOldDefault[j] = new Default();
                        }
                        for (int j = 0; j < strOldFeatures.Length; j++)
                        {
                            if (strOldFeatures[j].Contains(":"))
                            {
                                // The split happens at the first colon, so "A:B:C" gives strDesc
                                // "A" and strVal "B:C".
                                objOldDefault[j].strDesc = strOldFeatures[j].Substring(0, strOldFeatures[j].IndexOf(':'));
                                objOldDefault[j].strVal = strOldFeatures[j].Substring(strOldFeatures[j].IndexOf(':') + 1, strOldFeatures[j].Length - (strOldFeatures[j].IndexOf(':') + 1));
                            }
                            else
                            {
                                // Split always returns at least one element, so a bare entry is
                                // stored as both its value and its description.
                                if (strOldFeatures.Length > 0)
                                {
                                    objOldDefault[j].strVal = strOldFeatures[j];
                                    objOldDefault[j].strDesc = strOldFeatures[j];
                                }
                            }
                        }
                        objFeatureMap.udtDefault = objOldDefault;
                        // Every entry receives a strDesc in the loop above, so the first entry
                        // becomes the feature's current value and description.
                        if (objFeatureMap.udtDefault[0].strDesc != null)
                        {
                            objFeatureMap.strFeatureValue = objFeatureMap.udtDefault[0].strVal;
                            objFeatureMap.strFeatureValueDesc = objFeatureMap.udtDefault[0].strDesc;
                        }

                        // ValueDownloaded uses the same format, but each entry overwrites the
                        // previous one, so only the last entry is kept. For "Off:0;On:1" the
                        // downloaded description is "On" and the downloaded value is "1".
                        strNewFeatureValues = dr["ValueDownloaded"].ToString();
                        string[] strNewFeatures = strNewFeatureValues.Split(delimiterChars);

                        for (int j = 0; j < strNewFeatures.Length; j++)
                        {
                            if (strNewFeatures[j].Contains(":"))
                            {
                                objFeatureMap.strFeatureValueDownloadedDesc = strNewFeatures[j].Substring(0, strNewFeatures[j].IndexOf(':'));
                                objFeatureMap.strFeatureValueDownloaded = strNewFeatures[j].Substring(strNewFeatures[j].IndexOf(':') + 1, strNewFeatures[j].Length - (strNewFeatures[j].IndexOf(':') + 1));
                            }
                            else
                            {
                                if (strNewFeatures.Length > 0)
                                {
                                    objFeatureMap.strFeatureValueDownloadedDesc = strNewFeatures[j];
                                    objFeatureMap.strFeatureValueDownloaded = strNewFeatures[j];
                                }
                            }
                        }
                        arlFeatureValueListDiffUploadDownload.Add(objFeatureMap);
                    }
                }
                else
                {
                    // An empty result returns -3, the same code as an exception, so callers cannot
                    // tell the two apart by the return value.
                    return -3;
                }

                return 0;
            }
            catch (Exception err)
            {
                return -3;  
            }
        }

        #endregion
    }

}
