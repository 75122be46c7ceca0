using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;
using System.Configuration;
using System.Data;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Private Functions

        /// <summary>
        /// Fills Zone Type object in FACP with correct data
        /// </summary>
        /// <param name="objPanelObject">FACP object whose Zone Type Code is to be fixed</param>
        private void FillCorrectZoneTypeCodes(ref FACP objPanelObject)
        {
            try
            {
                int zoneTypeNum = 0;

                for (int i = 0; i < objPanelObject.systemConfigData.inputOutput.zone.Length; i++)
                {
                    zoneTypeNum = FillCorrectZoneTypeLiteConnect(objPanelObject.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                    objPanelObject.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = zoneTypeNum.ToString();
                }
            }
            catch (Exception)
            {
                // no point logging error for now..FACPManager will anyway catch later
            }

        }
        private void FillAnnLedOptions(ref FACP objFacp)
        {
            objFacp.systemConfigData.annBus.annLedOptions = new ANNLedOptions();
        }

        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal.
        /// </summary>
        /// <param name="strValue">value to escape</param>
        /// <returns>escaped value, or null if the value is null</returns>
        private static string EscapeSqlLiteral(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// function to get the Configuration for a given customer name and panel version.
        /// </summary>
        /// <param name="intCustomerID">Customer ID.</param>
        /// <param name="intPanelRevisionID">Panel Revision ID.</param>
        /// <returns>Return the Configuration Type List.</returns>
        public string[] getConfigurationType(int intCustomerID, int intPanelRevisionID)
        {
            try
            {
                // Strings to hold the sql query
                string strSqlQuery;
                DataSet dsConfigTypes = new DataSet();
                string[] strConfigTypes = new string[3];
                int x = 0;

                //check for null customer name
                if (intCustomerID == 0)
                    return null;

                //check for null panel version
                if (intPanelRevisionID == 0)
                    return null;

                // Form the query
                strSqlQuery = "SELECT ConfigType FROM ConfigDetails WHERE CustomerId = " + intCustomerID + " AND PanelRevisionId = " + intPanelRevisionID;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                dsConfigTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsConfigTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow rw in dsConfigTypes.Tables[0].Rows)
                    {
                        strConfigTypes[x++] = rw["ConfigType"].ToString();
                    }
                }

                return strConfigTypes;

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// function to get the Template for a given panel version.
        /// </summary>
        /// <param name="intPanelRevisionID">Panel Revision ID.</param>
        /// <returns>Count of Templates.</returns>
        public int getTemplateCount(int intPanelRevisionID)
        {
            int iCount = 0;
            try
            {
                DataSet dsTemplates = new DataSet();
                string strSqlQuery = null;

                // Form the query
                if (intPanelRevisionID != 0)
                    strSqlQuery = "SELECT * FROM Template WHERE PanelRevisionId= " + intPanelRevisionID;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                dsTemplates = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsTemplates.Tables[0].Rows.Count > 0)
                {
                    iCount = dsTemplates.Tables[0].Rows.Count;
                }

                return iCount;

            }
            catch (Exception)
            {
                iCount = -1;
                return iCount;
            }
        }

        /// <summary>
        /// function to obtain the template names from template table
        /// </summary>
        /// <param name="strNames">List of template names.</param>
        /// <param name="iPanelVersionId">Panel Revision ID.</param>
        /// <returns>Returns 0, if successful.</returns>
        public int getTemplateNames(ref string[] strNames, int iPanelVersionId)
        {

            DataSet dsTemplateNames = new DataSet();

            try
            {

                // get the template names from Template which have panel version given
                string strSqlQuery = "SELECT TemplateName FROM Template WHERE PanelRevisionId= " + iPanelVersionId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                dsTemplateNames = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsTemplateNames.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }

                for (int i = 0; i < dsTemplateNames.Tables[0].Rows.Count; i++)
                {
                    strNames[i] = dsTemplateNames.Tables[0].Rows[i][0].ToString();
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }


        }

        /// <summary>
        /// function to check whether configs are already saved for a given customer 
        /// </summary>
        /// <param name="iCustomerId">Customer ID.</param>
        /// <param name="iPanelVersionId">Panel Revision ID.</param>
        /// <returns>true, if configs are there.false if not.</returns>
        public bool ConfigurationExists(int iCustomerId, int iPanelVersionId)
        {

            try
            {
                string strSqlQuery = "SELECT * FROM ConfigDetails WHERE PanelRevisionId= " + iPanelVersionId + " and CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                DataSet dsConfigDetails = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsConfigDetails.Tables[0].Rows.Count == 0)
                {
                    return false;
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// function to get the panel revisions 
        /// </summary>
        /// <param name="arlPanelTypes">panel types array list.</param>
        /// <returns>0, if successful.</returns>
        public int getPanelTypes(ref ArrayList arlPanelTypes)
        {
            DataSet dsPanelTypes = new DataSet();

            try
            {

                string strSqlQuery = "SELECT RevisionText FROM PanelRevisionInfo";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringFixedDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }
                else
                {
                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        arlPanelTypes.Add(dsPanelTypes.Tables[0].Rows[i][0].ToString());
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to get the panel revision 
        /// </summary>
        /// <param name="strPanelType">strPanelType of the type string.</param>
        /// <param name="objFacp">FACP object which receives the panel revision ID.</param>
        /// <returns>0, if successful.</returns>
        public int getPanelRevisionAndFirmwareVersion(string strPanelType, ref FACP objFacp)
        {
            DataSet dsPanelTypes = new DataSet();

            try
            {
                //Fetch all the panel revision and firmware versions for this given type.
                string strSqlQuery = "SELECT PanelRevisionId , FirmwareVersion FROM PanelRevisionInfo where RevisionText = '" + EscapeSqlLiteral(strPanelType) + "'";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringFixedDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }

                for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                {
                    objFacp.intRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to know if the given panel type is addressable 
        /// </summary>
        /// <param name="strPanelType">strPanelType of the type string.</param>
        /// <returns>true, if successful.</returns>
        public bool isAddressablePanel(string strPanelType)
        {
            try
            {

                // Strings to hold the sql query
                string strSqlQuery;
                DataSet dsPanelTypes = new DataSet();

                strSqlQuery = "SELECT * FROM PanelRevisionInfo where RevisionText = '" + EscapeSqlLiteral(strPanelType) + "'";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringFixedDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                if (dsPanelTypes.Tables[0].Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// function to get the panel information 
        /// </summary>
        /// <param name="strPanelRevisionText">panel revision text.</param>
        /// <param name="objPanelRevision">panel revision object to fill.</param>
        /// <returns>0, if successful.</returns>
        public int getPanelInformation(string strPanelRevisionText, ref PanelRevisionAddr objPanelRevision)
        {
            objPanelRevision.strpanelRevisiontext = strPanelRevisionText;
            try
            {
                // Strings to hold the sql query
                string strSqlQuery;
                DataSet dsPanelTypes = new DataSet();

                strSqlQuery = "SELECT p1.PanelRevisionId , p1.FirmwareVersion, p1.PanelId, p2.PanelType  FROM PanelRevisionInfo p1, panelInfo p2  where  p1.PanelId=p2.PanelId and  p1.RevisionText = '" + EscapeSqlLiteral(strPanelRevisionText) + "'";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringFixedDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }

                for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                {
                    objPanelRevision.lngPanelRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);
                    objPanelRevision.strFirmwareVersionID = dsPanelTypes.Tables[0].Rows[i][1].ToString();
                    objPanelRevision.intPanelType = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][2]);
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to get the last modified date of the configuration
        /// </summary>
        /// <param name="intCustomerId">Customer Id</param>
        /// <param name="strConfigurationType">Configuraion type.</param>
        /// <returns>0, if successful.-1 if there is an exception.1 if the configuration type is null. 2 if no date was found</returns>
        public int getLastModifiedDate(int intCustomerId, string strConfigurationType, ref string stringDateTime)
        {
            DataSet dsPanelTypes = new DataSet();

            try
            {
                //if the configuration does not exist
                if (strConfigurationType == null)
                {
                    return 1;
                }

                //check whether the configuration is present in the DB
                string strSqlQuery = "SELECT dtmLastModified FROM ConfigDetails WHERE ConfigType='" + EscapeSqlLiteral(strConfigurationType) + "' And CustomerId = " + intCustomerId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                foreach (DataRow rw in dsPanelTypes.Tables[0].Rows)
                {
                    if (dsPanelTypes.Tables[0].Rows.Count > 0)
                    {
                        stringDateTime = rw[0].ToString();
                        return 0;
                    }
                    else
                    {
                        return 2;
                    }
                }
                return 2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to get the panel information 
        /// </summary>
        /// <param name="strPanelType">panel type.</param>
        /// <param name="strFirmwareVersion">The firmware version to use for the request.</param>
        /// <param name="objPanelRevision">panel revision object to fill.</param>
        /// <returns>0, if successful.</returns>
        public int getPanelInformation(string strPanelType, string strFirmwareVersion,
                                        ref PanelRevisionAddr objPanelRevision)
        {
            try
            {

                // Strings to hold the sql query
                string strSqlQuery;
                DataSet dsPanelTypes = new DataSet();

                strSqlQuery = "SELECT p1.PanelRevisionId , p1.FirmwareVersion, p1.PanelId, p2.PanelType,p1.RevisionText  FROM PanelRevisionInfo p1, panelInfo p2  where  p1.PanelId=p2.PanelId and  p2.PanelType = '" + EscapeSqlLiteral(strPanelType) + "' and p1.FirmwareVersion = '" + EscapeSqlLiteral(strFirmwareVersion) + "'";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringFixedDB);

                dsPanelTypes = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }

                for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                {
                    objPanelRevision.lngPanelRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);
                    objPanelRevision.strFirmwareVersionID = dsPanelTypes.Tables[0].Rows[i][1].ToString();
                    objPanelRevision.intPanelType = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][2]);
                    objPanelRevision.strpanelRevisiontext = dsPanelTypes.Tables[0].Rows[i]["RevisionText"].ToString();
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to save the budget details to template DB. 
        /// </summary>
        /// <param name="intCustomerID">Customer ID.</param>
        /// <param name="intRevisionID">Panel Revision ID.</param>
        /// <param name="strTemplateName">Template name.</param>
        /// <param name="objPanelObject">The panel data.</param>
        /// <returns>0, if successful.</returns>
        public int addTemplateData(int intCustomerID, int intRevisionID, string strTemplateName, ref FACP objPanelObject)
        {
            try
            {
                // query the templates to check whether the budget name already exists
                string strSqlQuery = "Select COUNT(*) from Template where TemplateName = '" + EscapeSqlLiteral(strTemplateName) + "' AND PanelRevisionId= " + intRevisionID;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                int intRecordCount = int.Parse(objDataAccess.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount > 0)
                {
                    return 1;
                }

                return insertDataToDB(intCustomerID, FACPType.Template, strTemplateName, "No", ref objPanelObject);

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to delete the template info based on the template's budget name. 
        /// </summary>
        /// <param name="strTemplateName">Template name.</param>
        /// <returns>0 if successful, 1 if no template exists, 2 if nothing was deleted, -1 on failure.</returns>
        public int deleteTemplateData(string strTemplateName, int iRevisionId)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                // query the templates to check whether the budget name already exists
                string strSqlQuery = "Select * from Template WHERE PanelRevisionId = " + iRevisionId + " And  TemplateName = '" + EscapeSqlLiteral(strTemplateName.Trim()) + "'";

                DataSet dsFetchRecords = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsFetchRecords.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }

                // delete the template record
                strSqlQuery = "DELETE FROM Template WHERE PanelRevisionID = " + iRevisionId + " And ";
                strSqlQuery = strSqlQuery + " TemplateName = '" + EscapeSqlLiteral(strTemplateName.Trim()) + "'";

                int intRecordCount = objDataAccess.ExecuteQuery(strSqlQuery);

                if (intRecordCount > 0)
                {
                    return 0;
                }

                return 2;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }

        }

        /// <summary>
        /// gets Input output Device Types for a given panel revision
        /// </summary>        
        /// <param name="intPanelRevisionId">Panel Revision ID</param>
        /// <param name="objFacp" >Facp Object which stores device type info</param>
        /// <param name="arlIOType" >Array containing zone and device id pair</param>
        /// <param name="arlDeviceTypeVal" >Array containing device type values for device id</param>
        /// <returns>FS_SUCCESS, if successful.FS_FAILURE if failure.</returns>
        public int getInputOutputDeviceTypesFromDB(int intPanelRevisionId, ref ArrayList arlIOType, ref ArrayList arlDeviceTypeVal, ref FACP objFacp)
        {
            try
            {
                dsDeviceTypes = new DataSet();

                //get device type code from dbo.DeviceTypes
                string strSqlQuery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId;

                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow rw in dsDeviceTypes.Tables[0].Rows)
                    {
                        //store device ID and device type val in separate arrays
                        arlIOType.Add(Convert.ToInt32(rw["InputOrOutputType"]));
                        arlDeviceTypeVal.Add(Convert.ToInt32(rw["DeviceTypeCode"]));
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return 1;
            }

        }

        public int getConnectionSettings(ref string[] strConnectionSettings)
        {
            try
            {
                DataSet dsConnectionSettings = new DataSet();

                //get connection settings from dbo.ConnectionSettings
                string strSqlQuery = "SELECT * FROM ConnectionSettings WHERE Id = 1";

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                dsConnectionSettings = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsConnectionSettings.Tables[0].Rows.Count > 0)
                {
                    strConnectionSettings[0] = dsConnectionSettings.Tables[0].Rows[0]["Port"].ToString();
                    strConnectionSettings[1] = dsConnectionSettings.Tables[0].Rows[0]["PrefixDisableCallWait"].ToString();
                    strConnectionSettings[2] = dsConnectionSettings.Tables[0].Rows[0]["PrefixOutsideLine"].ToString();
                    strConnectionSettings[3] = dsConnectionSettings.Tables[0].Rows[0]["InitializationString"].ToString();
                    strConnectionSettings[4] = dsConnectionSettings.Tables[0].Rows[0]["HangupString"].ToString();
                    strConnectionSettings[5] = dsConnectionSettings.Tables[0].Rows[0]["DialNumber"].ToString();
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// fetch messages from Messages Table
        /// </summary>
        /// <param name="udtMessages" >ArrayList to store messages</param>
        /// <returns>FS_SUCCESS, if successful.FS_FAILURE if failiure.</returns>
        public int fetchMessages(ref ArrayList udtMessages)
        {
            try
            {
                DataSet dsMessages = new DataSet();

                //get messages from dbo.Messages
                string strSqlQuery = "SELECT * FROM Messages ORDER BY MessageId ASC";

                dsMessages = dataAccessFixed.ExecuteDataSet(strSqlQuery, CommandType.Text);                

                foreach (DataRow rw in dsMessages.Tables[0].Rows)
                {
                    udtMessages.Add(rw["Message_English"].ToString());
                }                
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// function to get upload type id from upload type desc
        /// </summary>
        /// <param name="UploadTypeDesc">Upload type desc</param>
        /// <returns>Upload type ID if successful, else -1</returns>
        public int getUploadTypeId(string UploadTypeDesc)
        {
            int intUploadTypeId = 0;
            try
            {
                DataSet dsUploadTypeId = new DataSet();

                //get upload type id from dbo.UploadTypeMaster
                string strSqlQuery = "SELECT UploadTypeId FROM UploadTypeMaster where UploadTypeDescription = '" + EscapeSqlLiteral(UploadTypeDesc) + "'";

                dsUploadTypeId = dataAccessConfigure.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsUploadTypeId.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow rw in dsUploadTypeId.Tables[0].Rows)
                    {
                        intUploadTypeId = Convert.ToInt32(rw["UploadTypeId"]);
                    }
                }

                return intUploadTypeId;
            }
            catch (Exception)
            {
                intUploadTypeId = -1;
                return intUploadTypeId;
            }
        }

        /// <summary>
        /// function to get upload files for a given customer ID and Upload type ID
        /// </summary>
        /// <param name="iCustomerID">Customer ID</param>
        /// <param name="iUploadTypeId">Upload type ID</param>
        /// <param name="objFacp">Facp object which receives the upload data</param>
        /// <returns>0 if successful</returns>
        public int getUploadInfo(int iCustomerID, int iUploadTypeId, ref FACP objFacp)
        {
            string strSqlQuery;
            IDataReader bfr = null;
            BlobManager objBlob;
            int iRetVal = 0;

            try
            {

                strSqlQuery = "Select * from UploadInfo where CustomerId = " + iCustomerID + " and UploadTypeId = " + iUploadTypeId;

                bfr = dataAccessConfigure.ExecuteDataReader(strSqlQuery, CommandType.Text);

                objBlob = new BlobManager();

                while (bfr.Read())
                {
                    byte[] byteUploadInfo = (byte[])bfr["UploadInfo"];

                    if (iUploadTypeId == 1)
                    {
                        objFacp.historyData = (History)objBlob.deserialize(byteUploadInfo);
                    }
                    else if (iUploadTypeId == 2)
                    {
                        objFacp.walktestData = (WalkTest)objBlob.deserialize(byteUploadInfo);
                    }

                    if (iUploadTypeId == 3)
                    {
                        objFacp.systemStatusData = (SystemStatus)objBlob.deserialize(byteUploadInfo);
                    }

                    if (iUploadTypeId == 4)
                    {
                        objFacp.deviceStatus = (DeviceStatus)objBlob.deserialize(byteUploadInfo);
                    }

                    if (iUploadTypeId == 5)
                    {
                        objFacp.detectorSensitivity = (DetectorSensitivity)objBlob.deserialize(byteUploadInfo);
                    }
                }

            }
            catch (Exception ex)
            {
                iRetVal = -1;
                throw ex;
            }
            finally
            {
                if (bfr != null)
                {
                    bfr.Close();
                    bfr = null;
                }
            }
            return iRetVal;
        }

        /// <summary>
        /// function to check whether the upload files exists for the given customer
        /// </summary>
        /// <param name="iCustomerId">CustomerID </param>
        /// <returns>false no configs are present</returns>
        public bool UploadFilesExists(int iCustomerId)
        {
            try
            {


                string strSqlQuery = "SELECT Count(*) FROM UploadInfo WHERE CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                int intRecordCount = int.Parse(objDataAccess.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount > 0)
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// function to check whether the configuration file exists for the given customer
        /// </summary>
        /// <param name="iCustomerId">CustomerID </param>
        /// <returns>false if no configs are present</returns>
        public bool ConfigurationExists(int iCustomerId)
        {
            try
            {


                string strSqlQuery = "SELECT Count(*) FROM ConfigDetails WHERE CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                int intRecordCount = int.Parse(objDataAccess.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount > 0)
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// function to check whether the upload files exists for the given customer and upload type ID
        /// </summary>
        /// <param name="iCustomerId">Customer ID.</param>
        /// <param name="iUploadTypeId">Upload type ID</param>
        /// <returns>false no configs are present</returns>
        public bool UploadFilesExists(int iCustomerId, int iUploadTypeId)
        {
            try
            {


                string strSqlQuery = "SELECT Count(*) FROM UploadInfo WHERE CustomerId = " + iCustomerId + " AND UploadTypeId = " + iUploadTypeId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                int intRecordCount = int.Parse(objDataAccess.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount > 0)
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// function to insert or update the upload files into database
        /// </summary>
        /// <param name="iCustomerId">Customer Id</param>
        /// <param name="iUploadTypeId">Upload type ID</param>
        /// <param name="objFacp">Facp object containing data</param>
        /// <returns>-1 if Exception</returns>
        public int insertUploadinfo(int iCustomerId, int iUploadTypeId, FACP objFacp)
        {
            string strQuery = null;
            int intRetVal = 0;
            byte[] serializedData = null;
            IDataParameter[] parameters = null;


            try
            {
                if (iUploadTypeId == 1) // 1 for history
                {
                    serializedData = objBlob.SerializeObject(objFacp.historyData);
                }
                else if (iUploadTypeId == 2) // for walktest
                {
                    serializedData = objBlob.SerializeObject(objFacp.walktestData);
                }
                else if (iUploadTypeId == 3) // for System Status
                {
                    serializedData = objBlob.SerializeObject(objFacp.systemStatusData);
                }
                else if (iUploadTypeId == 4) // for device Status
                {
                    serializedData = objBlob.SerializeObject(objFacp.deviceStatus);
                }
                else if (iUploadTypeId == 5) // for detector sensitivity
                {
                    serializedData = objBlob.SerializeObject(objFacp.detectorSensitivity);
                }

                if (UploadFilesExists(iCustomerId, iUploadTypeId))
                {
                    strQuery = "update UploadInfo set UploadInfo = @blobUploadInfo where CustomerId = " + iCustomerId + " and UploadTypeId = " + iUploadTypeId;
                }
                else
                {
                    strQuery = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + iCustomerId + "," + iUploadTypeId + ",@blobUploadInfo)";
                }

                parameters = new IDataParameter[1];

                OleDbParameter objParam = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                objParam.Value = serializedData;
                parameters[0] = objParam;

                intRetVal = dataAccessConfigure.ExecuteQuery(strQuery, parameters);
            }
            catch (Exception)
            {
                intRetVal = -1;
            }

            return intRetVal;
        }

        /// <summary>
        /// gets Event Codes Description for a given panel revision
        /// </summary>        
        /// <param name="intPanelRevisionId">Panel Revision ID</param>
        /// <param name="objFacp" >Facp Object which stores event code description</param>
        /// <returns>FS_SUCCESS, if successful.FS_FAILURE if failure.</returns>
        public int getEventCodesDescription(int intPanelRevisionId, string strSource, ref FACP objFacp)
        {
            string strSqlQuery = null;

            //get description from dbo.EventCodes
            if (intPanelRevisionId == PanelRevision.P2NL || intPanelRevisionId == PanelRevision.P2UL)
            {
                strSqlQuery = "SELECT Description FROM EventCodes WHERE PanelRevisionId = " + intPanelRevisionId;
            }
            else
            {
                strSqlQuery = "SELECT Description FROM EventCodes WHERE PanelRevisionId = " + intPanelRevisionId;
            }

            try
            {
                dsEventCodes = new DataSet();

                dsEventCodes = dataAccessFixed.ExecuteDataSet(strSqlQuery, CommandType.Text);

                int i = 0;

                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsEventCodes.Tables[0].Rows)
                    {
                        if (strSource.Equals("PrimaryCentralStation"))
                        {
                            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = row["Description"].ToString();
                        }
                        else if (strSource.Equals("SecondaryCentralStation"))
                        {
                            objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = row["Description"].ToString();
                        }
                        
                        i++;
                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// gets faults description for a given panel revision and fills FACP Object
        /// </summary>        
        /// <param name="intPanelRevisionId">Panel Revision ID</param>
        /// <param name="objFacp" >Facp Object which stores Fault description</param>
        /// <returns>True on Success, False On Failure</returns>
        public bool fillFacpWithFaultDescription(int intPanelRevisionId, ref FACP objFacp)
        {
            string strSqlQuery = null;

            //get List of all Faults from dbo.Faults
            strSqlQuery = "SELECT FaultName FROM Faults WHERE PanelRevisionId = " + intPanelRevisionId +
                            " ORDER BY FaultNumber ASC";

            try
            {
                DataSet dsFaults = new DataSet();

                dsFaults = dataAccessFixed.ExecuteDataSet(strSqlQuery, CommandType.Text);

                int i = 0;

                if (dsFaults.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsFaults.Tables[0].Rows)
                    {
                        objFacp.systemStatusData.panelStatus.panelFault[i].strFaultName = row["FaultName"].ToString();
                        i++;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// function to delete upload files for a given customer ID and Upload type ID
        /// </summary>
        /// <param name="intCustomerId">Customer ID.</param>
        /// <param name="iUploadTypeId">Upload type ID</param>
        /// <returns>0 if successful.</returns>
        public int DeleteUploadFiles(int intCustomerId, int iUploadTypeId)
        {


            try
            {

                // check whether upload records exist
                string strSqlQuery = "Select COUNT(*) from UploadInfo where CustomerId = " + intCustomerId + "and UploadTypeId =" + iUploadTypeId;

                int intRecordCount = int.Parse(dataAccessConfigure.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount == 0)
                {
                    return 1;
                }

                // Delete the required record
                strSqlQuery = "DELETE * FROM UploadInfo where CustomerId = " + intCustomerId + "and UploadTypeId =" + iUploadTypeId;

                intRecordCount = dataAccessConfigure.ExecuteQuery(strSqlQuery);

                if (intRecordCount > 0)
                {
                    return 0;
                }

                return 4;

            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// function to delete upload files for a given customer ID 
        /// </summary>
        /// <param name="intCustomerId">Customer ID.</param>        
        /// <returns>0 if successful.</returns>
        public int DeleteUploadFiles(int intCustomerId)
        {


            try
            {

                // check whether upload records exist
                string strSqlQuery = "Select COUNT(*) from UploadInfo where CustomerId = " + intCustomerId;

                int intRecordCount = int.Parse(dataAccessConfigure.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());

                if (intRecordCount == 0)
                {
                    return 1;
                }

                // Delete the required record
                strSqlQuery = "DELETE * FROM UploadInfo where CustomerId = " + intCustomerId;

                intRecordCount = dataAccessConfigure.ExecuteQuery(strSqlQuery);

                if (intRecordCount > 0)
                {
                    return 0;
                }

                return 4;

            }
            catch (Exception)
            {
                return -1;
            }


        }

        /// <summary>
        /// function to get a list of upload file exists for each reports
        /// </summary>
        /// <param name="objUploadDataEnable">A list of boolean flat for reports</param>
        /// <param name="iCustomerId">Customer ID.</param>
        /// <returns>1 if no upload file is there.</returns>
        public int setUploadFileFlags(ref UploadDataEnable objUploadDataEnable, int iCustomerId)
        {
            try
            {
                objUploadDataEnable.blnHistoryData = false;
                objUploadDataEnable.blnSystemStatusData = false;
                objUploadDataEnable.blnWalkTestData = false;
                objUploadDataEnable.blnPointStatusData = false;
                objUploadDataEnable.blnDetectorSensitivity = false;


                // query the upload types stored for the customer
                string strSqlQuery = "SELECT UploadTypeId FROM UploadInfo WHERE CustomerId= " + iCustomerId;

                DataAccessLayerBaseClass objDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSSql, this.strConnectionStringConfigureDB);

                DataSet dsUploadData = objDataAccess.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (dsUploadData.Tables[0].Rows.Count == 0)
                {
                    objUploadDataEnable.blnHistoryData = false;
                    objUploadDataEnable.blnSystemStatusData = false;
                    objUploadDataEnable.blnWalkTestData = false;
                    objUploadDataEnable.blnDetectorSensitivity = false;
                    return 1;
                }

                for (int i = 0; i < dsUploadData.Tables[0].Rows.Count; i++)
                {
                    //check whether it is history file
                    if (dsUploadData.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        objUploadDataEnable.blnHistoryData = true;
                    }
                    else if (dsUploadData.Tables[0].Rows[i][0].ToString() == "2")
                    {
                        objUploadDataEnable.blnWalkTestData = true;
                    }
                    else if (dsUploadData.Tables[0].Rows[i][0].ToString() == "3")
                    {
                        objUploadDataEnable.blnSystemStatusData = true;
                    }
                    else if (dsUploadData.Tables[0].Rows[i][0].ToString() == "4")
                    {
                        objUploadDataEnable.blnPointStatusData = true;
                    }
                    else if (dsUploadData.Tables[0].Rows[i][0].ToString() == "5")
                    {
                        objUploadDataEnable.blnDetectorSensitivity = true;
                    }

                }

            }
            catch (Exception)
            {
                return -1;
            }

            return 0;

        }

        /// <summary>
        /// function to Handle the uploaded Userdefined device Types and resave
        /// device types from config in tbl_DeviceTypes table 
        /// </summary>
        /// <param name="objFacp">facp object from Upload</param>
        /// <returns>-1 on failure, 0 otherwise.</returns>
        public int handleUploadedUserdefinedDeviceTypes(ref FACP objFacp)
        {
            int count_Features = 0;
            int count_Custom = 0;
            int index = 0;

            try
            {
                count_Features = Convert.ToInt32(objFacp.deviceConfigData.udtCustomData[0]);
                count_Custom = Convert.ToInt32(objFacp.deviceConfigData.udtCustomData[1]);

                //moving to location where first userdefine device type starts
                //2 for count_Features and count_Custom.
                index = 2;

                //Fetch latest device types definition in facp Object
                //No need to union udtDetectorTypes with udtModuleTypes,
                //Since any only one sensor and multiple modules are supported
                //If multiple detectors suppored need to modify this function.
                getDeviceTypesFromDB(objFacp.intRevisionID, ref objFacp);

                //fill Detector Types with Uploaded data.
                for (int i = 0; i < objFacp.deviceConfigData.udtDetectorTypes.Length; i++)
                {
                    if ((objFacp.deviceConfigData.udtDetectorTypes[i] != null))
                    {
                        if (isUserDefinedType(objFacp.deviceConfigData.udtDetectorTypes[i].strVal, objFacp))
                        {
                            if ((index - 2) < count_Features)
                            {
                                objFacp.deviceConfigData.udtDetectorTypes[i].strDesc = objFacp.deviceConfigData.udtCustomData[index].ToString();
                                index++;
                            }
                        }
                    }
                }

                //Adjust index for Features count instead of Features length                
                index = count_Features + 2;

                //fill module Types with Uploaded data.
                for (int i = 0; i < objFacp.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    if ((objFacp.deviceConfigData.udtModuleTypes[i] != null))
                    {
                        if (isUserDefinedType(objFacp.deviceConfigData.udtModuleTypes[i].strVal, objFacp))
                        {
                            if (index < objFacp.deviceConfigData.udtCustomData.Count)
                            {
                                objFacp.deviceConfigData.udtModuleTypes[i].strDesc = objFacp.deviceConfigData.udtCustomData[index].ToString();
                                index++;
                            }
                        }
                    }
                }
            }
            catch
            {
                return -1;
            }

            return 0;
        }// End of handleUploadedUserdefinedDeviceTypes
    }
}
