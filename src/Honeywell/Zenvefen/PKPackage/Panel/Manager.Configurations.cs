/*
 * Reads, adds, saves, checks for and deletes panel configuration records in the download database,
 * and fills an FACP object's NFPA record-of-completion and inspection-testing data. Each query
 * method builds its SQL by concatenation, with string values passed through EscapeSqlLiteral. It
 * runs that SQL on a SQL client data access layer opened with the shared
 * strConnectionStringDownloadDB. The NFPA data is stored as serialized blobs that the shared
 * objBlob deserializes. Every public method catches exceptions and returns integer status codes
 * instead. fillFACPwithEventCodes also relies on udtPropFeatureList, which persists on the Manager
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
	/// <summary>
	/// Summary description for Manager.
	/// </summary>
	public partial class Manager
	{

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Brien becomes O''Brien. A null input returns null, and concatenating that into the
        /// query gives an empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Seeds default zone and annunciator entries, sizing every loop by the list's Capacity
        /// rather than its Count. An empty list with capacity 4 gets "Zone 1" to "Zone 4", and at i
        /// = 4 the loop stops. If an Add grows the capacity, the loop runs longer, but the Count
        /// guard caps a zone list at 10 entries. Labels come from the loop index, so a list that
        /// already holds entries gets repeated numbers.
        /// </summary>
        private void FillNFPAZonesAnnunciators(ref FACP objPanelObject)
        {

            try
            {
                string zoneDesc = "Zone ";
                for (int i = 0; i < objPanelObject.inspectionTesting.lstZoneInfn.Capacity; i++)
                {
                    if (objPanelObject.inspectionTesting.lstZoneInfn.Count <= 9)
                    {
                        ZoneInformation objZone = new ZoneInformation();
                        objZone.zoneDescription.strFeatureValue = zoneDesc + (i + 1).ToString();
                        objPanelObject.inspectionTesting.lstZoneInfn.Add(objZone);
                    }
                }
                //   Annunciator in line
                if (objPanelObject.recordOfCompletion.lstAnnunciatorNFPAInfn.Capacity == 0)
                {
                    // A zero-capacity annunciator list would make the next loop run no times, so
                    // it is replaced with capacity 8. An empty list then gets "ACS Address 1"
                    // through "ACS Address 8", and the loop ends at i = 8 while the capacity is
                    // still 8.
                    objPanelObject.recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(8);
                }
                for (int i = 0; i < objPanelObject.recordOfCompletion.lstAnnunciatorNFPAInfn.Capacity; i++)
                {
                    if (objPanelObject.recordOfCompletion.lstAnnunciatorNFPAInfn.Count <= 8)
                    {
                        Annunciator objAnnunciators = new Annunciator();
                        objAnnunciators.annDescription.strFeatureValue = "ACS Address " + (i + 1);
                        objPanelObject.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciators);
                    }
                }
                // Record of completion zones
                for (int i = 0; i < objPanelObject.recordOfCompletion.lstZoneInfn.Capacity; i++)
                {
                    if (objPanelObject.recordOfCompletion.lstZoneInfn.Count <= 9)
                    {
                        ZoneInformation objZone = new ZoneInformation();
                        objZone.zoneDescription.strFeatureValue = zoneDesc + (i + 1).ToString();
                        objPanelObject.recordOfCompletion.lstZoneInfn.Add(objZone);
                        // The same objZone is appended to the inspection-testing list as well.
                        // That list therefore gets entries from both the first loop and this one.
                        objPanelObject.inspectionTesting.lstZoneInfn.Add(objZone);
                    }

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function fills the NFPA data via the object blob or object byte array.
        /// </summary>
        public int fillNFPAData(ref FACP objPanelObject, int intCustomerID, int intPanelRevID, FACPType enmFACPType, string strConfigTypeOrTemplateName)
        {
            // Declared outside the try so the finally block can close the reader on every exit
            // path.
            IDataReader readerRecord = null;
            string colTemplateRecordOfCompletion;
            string colTemplateInspectionTesting;
            string colRecordOfCompletion;
            string colInspectionTesting;
            try
            {
                //Setup the variables needed for accessing the retsulted data set
                colTemplateRecordOfCompletion = "oleTemplateRecordOfCompletion";
                colTemplateInspectionTesting = "oleTemplateInspectionTesting";
                colRecordOfCompletion = "oleRecordOfCompletion";
                colInspectionTesting = "oleInspectionTesting";

                //Setup the variables needed to access the data
                System.Data.DataSet myDataSet = new DataSet();
                string strWhere = "";
                // Templates are matched by panel revision and template name. Configurations also
                // need a customer ID greater than zero. Otherwise strWhere stays empty and is
                // still passed to ExecuteDataReader.
                if (enmFACPType == FACPType.Template)
                {
                    strWhere = "SELECT oleTemplateRecordOfCompletion,oleTemplateInspectionTesting FROM Template WHERE lngPanelRevisionID = " + intPanelRevID + " And strTemplateName= '" + EscapeSqlLiteral(strConfigTypeOrTemplateName) + "' ";
                }
                else
                {
                    if (intCustomerID > 0)
                    {
                        strWhere = "SELECT oleRecordOfCompletion,oleInspectionTesting FROM Configuration WHERE strConfigType='" + EscapeSqlLiteral(strConfigTypeOrTemplateName) + "' AND lngPanelRevisionID = " + intPanelRevID;
                        strWhere = strWhere + " AND lngCustomerID =" + intCustomerID;
                    }
                }
                //Get the data for the project from the database
                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                readerRecord = objDataAccessLayer.ExecuteDataReader(strWhere, System.Data.CommandType.Text);

                // Each row overwrites both objects on the panel, so the last row read wins. When
                // no rows match, the method returns 0 and leaves the panel unchanged.
                while (readerRecord.Read())
                {
                    if (enmFACPType == FACPType.Template)
                    {
                        byte[] bytRecordOfCompletion = (byte[])readerRecord[colTemplateRecordOfCompletion];
                        // The blob is cast to the MS510 type. A blob holding another type throws
                        // InvalidCastException, which the catch turns into -1.
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510)objBlob.deserialize(bytRecordOfCompletion);
                        byte[] bytInspectionTesting = (byte[])readerRecord[colTemplateInspectionTesting];
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTestingMS510)objBlob.deserialize(bytInspectionTesting);
                    }
                    else
                    {
                        byte[] bytRecordOfCompletion = (byte[])readerRecord[colRecordOfCompletion];
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510)objBlob.deserialize(bytRecordOfCompletion);
                        byte[] bytInspectionTesting = (byte[])readerRecord[colInspectionTesting];
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTestingMS510)objBlob.deserialize(bytInspectionTesting);
                    }

                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when
                // deserialization throws.
                if (readerRecord != null)
                {
                    readerRecord.Close();
                    readerRecord = null;
                }
            }
        }

        /// <summary>
        /// This function saves the Configuration data via the object blob or object byte array.
        /// </summary>
        public int saveConfigurationData(int intCustomerID, int intRevisionId, string strConfigType, ref FACP objPanelObject)
        {
            try
            {
                //Returns a status if the configuration does not exist; otherwise saves the data.
                Object objResult;
                // Counts rows matching customer, revision and config type. The revision ID is used
                // only in this check and is not passed on to saveData.
                string strWhere = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intRevisionId + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                int lngCount;

                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                objResult = objDataAccessLayer.ExecuteScalar(strWhere, System.Data.CommandType.Text);
                // ExecuteScalar's result is converted through its string form. A result that does
                // not parse as an int throws, and the method returns -1.
                lngCount = int.Parse(objResult.ToString());

                if (lngCount == 0)
                {
                    // Status 4 means there is no existing configuration to update. The caller has
                    // to use addConfigurationData first.
                    return 4;
                }

                return saveData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function gets the configuration data via the object blob or object byte array.
        /// </summary>
        public int getConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            try
            {
                // Only adds exception handling: any exception from getData becomes -1, and other
                // codes pass through unchanged.
                return getData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function adds configuraiton data via the object blob or object byte array.
        /// </summary>
        public int addConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            try
            {
                // Sets the caller's panel to revision 1 before the duplicate check. The change
                // stays even when the method returns the exists or failure code.
                objPanelObject.intRevisionID = 1;

                Object objResult;
                string strWhere = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + objPanelObject.intRevisionID.ToString() + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                int lngCount;
                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                objResult = objDataAccessLayer.ExecuteScalar(strWhere, System.Data.CommandType.Text);
                lngCount = int.Parse(objResult.ToString());

                // Any existing row for customer, revision 1 and config type blocks the insert and
                // returns kiManagerConfigSettingsExists.
                if (lngCount > 0)
                {
                    return (int)ePanelManager.kiManagerConfigSettingsExists;
                }

                return addData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            catch (Exception)
            {
                return (int)ePanelManager.kiFAILURE;
            }
        }

        /// <summary>
        /// Runs four steps in a fixed order, each depending on the one before. It loads the feature
        /// map, copies panel values into udtPropFeatureList, applies the event codes, then writes
        /// the list back into the panel. The first failing step decides the return code (1 to 4).
        /// An exception returns -1, and success returns 0.
        /// </summary>
        public int fillFACPwithEventCodes(ref FACP ObjPanel, string strComFmt, int intRevId, string strEventType)
        {
            try
            {
                // The map is loaded only while udtPropFeatureList is empty. Later calls on the
                // same Manager reuse the list loaded for the first call's revision, even if
                // intRevId differs.
                if (udtPropFeatureList.Count == 0)
                {
                    int rtCode = getConfigurationMap(intRevId);
                    if (rtCode != 0)
                    {
                        return 1; //error_accessing_config_definition_file
                    }
                }
                // Must run before fillEventCodes so the event codes are applied on top of the
                // panel's current values.
                int intReturn = updateFeatureValFromFACP(ref ObjPanel);
                if (intReturn != 0)
                {
                    return 2; //error_gettingpanel_configdata
                }
                intReturn = fillEventCodes(intRevId, ref udtPropFeatureList, strComFmt, strEventType);
                if (intReturn != 0)
                {
                    return 3; //error_fillingeventcodes
                }
                intReturn = fillFACP(ref ObjPanel);
                if (intReturn != 0)
                {
                    return 4; //error_fillingpanel_configdata
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }

        }
        /// <summary>
        /// Returns 1 when at least one row matches customer, revision and config type, 0 when none
        /// match, and -1 on any error.
        /// </summary>
        public int CheckConfigurationExists(int intCustomerID, int intRevId, string strConfigType)
        {
            try
            {
                Object objResult;
                string strWhere = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intRevId + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                int lngCount;
                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                objResult = objDataAccessLayer.ExecuteScalar(strWhere, System.Data.CommandType.Text);
                lngCount = int.Parse(objResult.ToString());
                if (lngCount > 0)
                {
                    return 1; // success
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Matches on customer only, so any revision or config type counts. It returns the same
        /// 1/0/-1 codes.
        /// </summary>
        public int CheckConfigurationExistsForCustomer(int intCustomerID)
        {
            try
            {
                string strWhere;
                strWhere = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID;

                Object objResult;
                int lngCount;
                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                objResult = objDataAccessLayer.ExecuteScalar(strWhere, System.Data.CommandType.Text);
                lngCount = int.Parse(objResult.ToString());

                if (lngCount > 0)
                {
                    return 1; // success
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Queries UploadedData instead of Configuration and returns the same 1/0/-1 codes.
        /// </summary>
        public int CheckUploadDataOfCustomer(int intCustomerID)
        {
            try
            {
                string strWhere;
                strWhere = "Select COUNT(*) from UploadedData where lngCustomerID = " + intCustomerID;

                Object objResult;
                int lngCount;
                Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Data.DataAccess.DataProviderType.MicrosoftSqlClient, strConnectionStringDownloadDB);
                objResult = objDataAccessLayer.ExecuteScalar(strWhere, System.Data.CommandType.Text);
                lngCount = int.Parse(objResult.ToString());

                if (lngCount > 0)
                {
                    return 1; // success
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Deletes a customer's configuration rows and uploaded data, each only if the matching
        /// check finds rows. It returns 1 if a failure is detected, 0 otherwise, and -1 on
        /// exception.
        /// </summary>
        public int CheckAndDeleteConfig(int intCustomerID)
        {
            try
            {
                int intReturn = 0, intConfigReturn = 0;
                //Check weather configuration is available for given panel and delete it
                intReturn = CheckConfigurationExistsForCustomer(intCustomerID);
                if (intReturn == 1)
                {
                    // intConfigReturn changes only when this delete runs. A -1 from the
                    // configuration check itself leaves it at 0.
                    intConfigReturn = deleteConfigDataOfCustomer(intCustomerID);
                }
                //Check weather upload data is available for given panel and delete it
                intReturn = CheckUploadDataOfCustomer(intCustomerID);
                if (intReturn == 1)
                {
                    // intReturn is reused here. It holds the upload check result (-1, 0 or 1), or
                    // the delete result when rows were found.
                    intReturn = deleteUploadDataOfCustomer(intCustomerID);
                }

                //Check if error occurred while deleting configuration or upload data
                if (intReturn < 0 || intConfigReturn < 0)
                {
                    return 1;
                }

                return 0;


            }
            catch (Exception)
            {
                return -1;
            }
        } 

	}
}
