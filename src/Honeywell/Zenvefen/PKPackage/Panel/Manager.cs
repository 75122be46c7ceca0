/*
 * Loads, compares and merges stored panel configurations for one panel family, and keeps the
 * record-of-completion and inspection/testing records in step with the configured zones and
 * annunciator modules. Most methods work through the shared udtPropFeatureList.
 * getConfigurationMap is called for a revision, the list's values are then filled from the
 * database or from an FACP object, and fillFACP runs once the list holds those values. The list
 * therefore belongs to whichever call ran last. getData runs that chain for one customer and adds
 * event codes, the panel secret code and the record data, while compareConfiguration runs it twice
 * and diffs the two lists by position. AppendDataToConfigDB copies customers, saved
 * configurations, record blobs and uploaded data from another database file into the download
 * database; the remaining methods are single lookups.
 */
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Application;
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;


namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Firmware revision text set by the constructor or the PanelRevision property;
        /// getPanelRevision takes its version as an argument and neither reads nor updates this
        /// field.
        /// </summary>
        public string strPanelRevision;
        public ModemSettings[] udtModemSettings;
        public Default[] udtHistoryEventTypes;
        public Default[] udtHistoryEventNumber;
        public Default[] udtHistoryEventZoneTypes;
        public Default[] udtWalktestEventNumber;

        #region Enhanced ConvPanelUDL
        public Default[] udtWalktestEventZoneTypes;
        #endregion
        public string strErrorMsg = null;
        /// <summary>
        /// Working feature list shared by the configuration methods. Each load for a revision
        /// rewrites it, so a caller that needs two configurations at once must copy it first, as
        /// compareConfiguration does. Changed entries are put back with RemoveAt and Insert at the
        /// same index, which keeps the order that positional splitting and joining depend on.
        /// </summary>
        public ArrayList udtPropFeatureList = new ArrayList();
        /// <summary>
        /// Returned by getPanelRevision, which overwrites every field on each call, so it only
        /// reflects the most recent lookup.
        /// </summary>
        public PanelRevision udtPanelRevision = new PanelRevision();

        /// <summary>
        /// getData sets this true only around its two fillEventCodes calls and clears it before
        /// fillFACP, so any reader sees true only while event codes are being loaded.
        /// </summary>
        private bool bUpdateEventCodeFlg = false;

        // Return codes of addConfigurationData, as the screens name them.
        public enum ePanelManager { kiFAILURE = -1, kiManagerConfigurationSaved = 0, kiManagerConfigSettingsExists = 4 }
        /// <summary>
        /// Holds 4, the same number that ePanelManager uses for kiManagerConfigSettingsExists.
        /// </summary>
        public enum ERROR_CODES { ID_ALREADY_EXIST = 4 }
        /// <summary>
        /// Serializes the fresh record objects that AppendDataToConfigDB builds when a source row
        /// has no record blob column.
        /// </summary>
        Honeywell.Zenvefen.PKPlus.Application.BlobManager objBlob = new BlobManager();

        public Manager()
        {
        }

        /// <summary>
        /// Only stores the firmware text; revision details such as zone and NAC counts are not
        /// looked up until getPanelRevision is called.
        /// </summary>
        public Manager(string strFirmwareVersion)
        {
            strPanelRevision = strFirmwareVersion;
        }

        public string PanelRevision
        {
            get
            {
                return strPanelRevision;
            }
            set
            {
                strPanelRevision = value;
            }
        }


        /// <summary>
        /// Rebuilds the zone and annunciator rows of both records from the configuration. When the
        /// record already has zone rows, each one at index 0 to 10 is replaced by new objects typed
        /// from the configured zone function. When the record has none, placeholder annunciator and
        /// zone rows are created first and the same replacement then runs over them. A second phase
        /// copies up to eight annunciator module types from the annunciator bus. Exceptions in
        /// either phase are swallowed, and the method returns 1 on every path.
        /// </summary>
        public int FillFACPITROCCommonFields(ref FACP objFACP)
        {
            string strZones = "Zone ";
            try
            {
                // A non-empty list means rows a user may already have edited, so it is refreshed
                // in place; an empty list is seeded with placeholders in the else branch.
                if (objFACP.recordOfCompletion.lstZoneInfn.Count != 0)
                {
                    for (int iCounter = 0; iCounter < objFACP.recordOfCompletion.lstZoneInfn.Count; iCounter++)
                    {
                        // Indexes above 10 are left as they are, so at most eleven zone rows
                        // (indexes 0 to 10) are rebuilt.
                        if (iCounter > 10)
                        { 
                        
                        }
                        else
                        {
                           
                            Honeywell.Zenvefen.NFPA.ZoneInformation zoneInfnROC = new Honeywell.Zenvefen.NFPA.ZoneInformation();

                            Honeywell.Zenvefen.NFPA.ZoneInformation zoneInfnIT = new Honeywell.Zenvefen.NFPA.ZoneInformation();

                            // Null slots are skipped and stay null in both lists.
                            if (objFACP.recordOfCompletion.lstZoneInfn[iCounter] != null)
                            {
                                // The entered quantity is kept only when the stored zone type
                                // still equals the configured zone function. If the function
                                // changed in the configuration, the new rows get the new type and
                                // the quantity stays at the new object's default.
                                if (objFACP.recordOfCompletion.lstZoneInfn[iCounter].zoneType.strFeatureValue == objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc)
                                {
                                    zoneInfnROC.quantity.strFeatureValue = objFACP.recordOfCompletion.lstZoneInfn[iCounter].quantity.strFeatureValue;

                                    // Reads the inspection list at the same index, so that list
                                    // must be at least as long as the record list. Otherwise the
                                    // exception ends this whole phase.
                                    zoneInfnIT.quantity.strFeatureValue = objFACP.inspectionTesting.lstZoneInfn[iCounter].quantity.strFeatureValue;

                                    zoneInfnROC.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                    zoneInfnIT.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;
                                }
                                else
                                {
                                    zoneInfnROC.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                    zoneInfnIT.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                }

                                // RemoveAt followed by Insert at the same index replaces the row
                                // without changing Count, so the loop bound is unaffected. The
                                // inspection list is changed at the same index so the two records
                                // stay row-aligned.
                                objFACP.recordOfCompletion.lstZoneInfn.RemoveAt(iCounter);

                                objFACP.recordOfCompletion.lstZoneInfn.Insert(iCounter, zoneInfnROC);


                                objFACP.inspectionTesting.lstZoneInfn.RemoveAt(iCounter);

                                objFACP.inspectionTesting.lstZoneInfn.Insert(iCounter, zoneInfnIT);

                            }
                        }
                    }
                }
                else
                {

                    // A list with capacity 0 is replaced by one with capacity 8, and that capacity
                    // sets how many annunciator placeholders the next loop creates.
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity == 0)
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn = new List<Honeywell.Zenvefen.NFPA.Annunciator>(8);
                    }
                    // The bound is Capacity, not Count. With the fresh capacity-8 list, iterations
                    // 0 to 7 add "ACS Address 1" through "ACS Address 8". The Count check below
                    // only matters for a larger existing capacity, where adding stops once nine
                    // rows exist.
                    for (int iCounter = 0; iCounter < ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity; iCounter++)
                    {


                        if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Count > 8)
                        {


                        }
                        else
                        {

                            Honeywell.Zenvefen.NFPA.Annunciator annInfn = new Honeywell.Zenvefen.NFPA.Annunciator();

                            annInfn.annDescription.strFeatureValue = "ACS Address " + (iCounter + 1);

                            ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Add(annInfn);

                        }
                    }


                    // This bound is also the zone list's Capacity, while Count is zero on this
                    // path. A capacity of 10 adds "Zone 1" to "Zone 10", because the Count > 9
                    // test stops further adds at ten rows. A capacity of 0 adds none, and the
                    // refresh loop below then has nothing to do.
                    for (int iCounter = 0; iCounter < objFACP.recordOfCompletion.lstZoneInfn.Capacity; iCounter++)
                    {
                        if (objFACP.recordOfCompletion.lstZoneInfn.Count > 9)
                        {


                        }
                        else
                        {

                            Honeywell.Zenvefen.NFPA.ZoneInformation zoneInfnROC = new Honeywell.Zenvefen.NFPA.ZoneInformation();

                            zoneInfnROC.zoneDescription.strFeatureValue = strZones + (iCounter + 1);

                            objFACP.recordOfCompletion.lstZoneInfn.Add(zoneInfnROC);
                            // The same object goes into both lists. The loop below replaces the
                            // first eleven with separate objects, so only rows past index 10
                            // remain shared between the two records.
                            objFACP.inspectionTesting.lstZoneInfn.Add(zoneInfnROC);
                        }

                    }

                    // The same refresh as the first branch, now run over the placeholders. The new
                    // rows carry only the zone type, plus the quantity when it is kept, so the
                    // "Zone n" description set above is not copied onto them.
                    for (int iCounter = 0; iCounter < objFACP.recordOfCompletion.lstZoneInfn.Count; iCounter++)
                    {
                        if (iCounter > 10)
                        {


                        }
                        else
                        {

                            Honeywell.Zenvefen.NFPA.ZoneInformation zoneInfnROC = new Honeywell.Zenvefen.NFPA.ZoneInformation();

                            Honeywell.Zenvefen.NFPA.ZoneInformation zoneInfnIT = new Honeywell.Zenvefen.NFPA.ZoneInformation();

                            if (objFACP.recordOfCompletion.lstZoneInfn[iCounter] != null)
                            {
                                if (objFACP.recordOfCompletion.lstZoneInfn[iCounter].zoneType.strFeatureValue == objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc)
                                {
                                    zoneInfnROC.quantity.strFeatureValue = objFACP.recordOfCompletion.lstZoneInfn[iCounter].quantity.strFeatureValue;

                                    zoneInfnIT.quantity.strFeatureValue = objFACP.inspectionTesting.lstZoneInfn[iCounter].quantity.strFeatureValue;

                                    zoneInfnROC.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                    zoneInfnIT.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;
                                }
                                else
                                {
                                    zoneInfnROC.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                    zoneInfnIT.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[iCounter].zoneFunction.strFeatureValueDesc;

                                }

                                objFACP.recordOfCompletion.lstZoneInfn.RemoveAt(iCounter);

                                objFACP.recordOfCompletion.lstZoneInfn.Insert(iCounter, zoneInfnROC);


                                objFACP.inspectionTesting.lstZoneInfn.RemoveAt(iCounter);

                                objFACP.inspectionTesting.lstZoneInfn.Insert(iCounter, zoneInfnIT);

                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {

            }
            // Runs even when the zone phase threw, so annunciator types are still mapped.
            try
            {
                // ROC NFPA  and IT Annunciator Info Mapping

                int iStart = 0;
                int iCounter = 0;
                // Copies module type descriptions for at most eight addresses, starting at iStart.
                // annBusAddr needs an entry for each index; a missing one throws, and the fixed
                // audible-systems quantity below is then not set either.
                for (iCounter = iStart; iCounter < iStart + 8 && iCounter < ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Count; iCounter++)
                {

                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn[iCounter].annTypes.strFeatureValue = objFACP.ConfigData.optionModules.annBus.annBusAddr[iCounter].moduleType.strFeatureValueDesc;
                }
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).nacsAudibleSystems.quantity.strFeatureValue = "4";
            }
            catch (Exception ex)
            {

            }
            // The fixed 1 gives callers no way to detect that either phase failed.
            return 1;
        }

        // The NFPA record titles are the same for both panel families: the addressable manager fills them.
        public int FillNFPAROC(ref FACP objFACP)
        {
            // A PKPlus FACP shell is built that carries only this record. Nothing is assigned back
            // to objFACP afterwards, so the filled titles reach objFACP only because both objects
            // hold the same record instance.
            Honeywell.Zenvefen.PKPlus.Panel.FACP objNFPA = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            objNFPA.recordOfCompletion = objFACP.recordOfCompletion;
            return new Honeywell.Zenvefen.PKPlus.Panel.Manager().FillNFPAROC(ref objNFPA);
        }

        public int FillNFPAIT(ref FACP objFACP)
        {
            // Same hand-over as FillNFPAROC, carrying only the inspection/testing record.
            Honeywell.Zenvefen.PKPlus.Panel.FACP objNFPA = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            objNFPA.inspectionTesting = objFACP.inspectionTesting;
            return new Honeywell.Zenvefen.PKPlus.Panel.Manager().FillNFPAIT(ref objNFPA);
        }

        /// <summary>
        /// Compares two configurations feature by feature.
        /// </summary>
        /// <param name="arlDifferences">Filled with a ComparedResult for each feature whose values differ.</param>
        /// <returns>0 if they are equal, 1 if arlDifferences lists differences, 2 if the panel revisions differ, -1 on error.</returns>
        public int compareConfiguration(FACP objFirst, FACP objSecond, ref ArrayList arlDifferences)
        {
            try
            {
                // Cleared first so entries from an earlier call never count; on the return of 2
                // the list is therefore empty.
                arlDifferences.Clear();
                // Different revisions return 2 before any map is loaded, because the positional
                // comparison below needs both lists in the same revision layout.
                if (objFirst.intRevisionID != objSecond.intRevisionID)
                    return 2;
                // A non-zero status from either load step returns -1.
                if (getConfigurationMap(objFirst.intRevisionID) != 0 || updateFeatureValFromFACP(ref objFirst) != 0)
                    return -1;
                // Snapshot of the first configuration, needed because the second load rewrites
                // udtPropFeatureList.
                ArrayList arlFirst = new ArrayList(udtPropFeatureList);
                if (getConfigurationMap(objSecond.intRevisionID) != 0 || updateFeatureValFromFACP(ref objSecond) != 0)
                    return -1;
                // Features are paired by position. If the two lists differ in length, the extra
                // features at the end are not compared.
                for (int i = 0; i < arlFirst.Count && i < udtPropFeatureList.Count; i++)
                {
                    FeatureMap udtFirst = (FeatureMap)arlFirst[i];
                    FeatureMap udtSecond = (FeatureMap)udtPropFeatureList[i];
                    // Raw values are compared as strings, so "1" and "01" count as different, and
                    // so do null and "".
                    if (udtFirst.strFeatureValue != udtSecond.strFeatureValue)
                    {
                        ComparedResult udtResult = new ComparedResult();
                        udtResult.intFeatureID = udtFirst.intFeatureID;
                        udtResult.strFeatureDesc = udtFirst.strFeatureDesc;
                        udtResult.strFeatureVal1 = udtFirst.strFeatureValue;
                        // Falls back to the raw value when there is no description. For example, a
                        // value "2" with an empty description is shown as "2".
                        udtResult.strFeatureValDesc1 = string.IsNullOrEmpty(udtFirst.strFeatureValueDesc) ? udtFirst.strFeatureValue : udtFirst.strFeatureValueDesc;
                        udtResult.strFeatureVal2 = udtSecond.strFeatureValue;
                        udtResult.strFeatureValDesc2 = string.IsNullOrEmpty(udtSecond.strFeatureValueDesc) ? udtSecond.strFeatureValue : udtSecond.strFeatureValueDesc;
                        arlDifferences.Add(udtResult);
                    }
                }
                // Equal configurations return 0; any recorded difference returns 1.
                return arlDifferences.Count == 0 ? 0 : 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Adds one fixed row for the secondary annunciator bus, and its download value is always
        /// "N/A for target Panel" whatever the configuration holds. If the property chain throws,
        /// the method returns -1 and nothing is added, because Add is the last step.
        /// </summary>
        public int getFeatureDiffDownload(ref ArrayList arrData, FACP objFacp)
        {
            try
            {

                DiffUpldDownld featureDetails = new DiffUpldDownld();

                featureDetails.strFeatureDesc = "Secondary ANN Bus Enabled";
                // A null description leaves strConfigVal at whatever a new DiffUpldDownld starts
                // with.
                if (objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc != null)
                {
                    featureDetails.strConfigVal = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                }
                featureDetails.strDnUpVal = "N/A for target Panel";
                arrData.Add(featureDetails);
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Upload counterpart of getFeatureDiffDownload. It copies the description without the null
        /// test and adds the same single row.
        /// </summary>
        public int getFeatureDiffUpload(ref ArrayList arrData, FACP objFacp)
        {
            try
            {
                DiffUpldDownld featureDetails = new DiffUpldDownld();

                featureDetails.strFeatureDesc = "Secondary ANN Bus Enabled";
                featureDetails.strConfigVal = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                featureDetails.strDnUpVal = "N/A for target Panel";
                arrData.Add(featureDetails);
                return 0;

            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {

            }
        }
        #region Method for Appending from Source Database
        /// <summary>
        /// This method append the data from source database 
        /// to current database in use.
        /// </summary>
        /// <param name="strSourceDB">
        /// String. Source Database from which data 
        /// needs to append in application database.
        /// </param>
        /// <returns>boolean</returns>
        public bool AppendDataToConfigDB(string strSourceDB, ref bool bIsNacChangeOneCustAtleast)
        {
            // Runs in two passes. The first pass appends customers that have a saved
            // configuration, together with their configuration row, record blobs and uploaded
            // data. The second pass appends every remaining source customer with its uploaded data
            // only. Three flags record failures, and any exception returns false.
            try
            {
                FACP objFacp = new FACP();

                byte[] udtRecOfCompletion = new byte[0];
                byte[] udtInspTesting = new byte[0];
                // Reset here so it reports true only when this call rebuilt at least one
                // configuration string.
                bIsNacChangeOneCustAtleast = false;

                string strSourceDataAccess = null;
                string strSQLStatement = "";
                // The three flags start true and are only ever cleared; the method returns true
                // only if none was cleared.
                bool bCustomerAppendedFlag = true;
                bool bConfigAppendedFlag = true;
                bool bUploadAppendedFlag = true;
                // Source-side ids handled in the first pass, so the second pass can skip them.
                ArrayList arlCustomerID = new ArrayList();
                int iLngCustomerID = 0;
                DataSet myDataSet = new DataSet();
                DataSet sourceData = new DataSet();
                DataSet ds = new DataSet();
                DataSet dsConfigData = new DataSet();

                DataAccessLayerBaseClass sourceDataAccess;
                DataAccessLayerBaseClass configDataAccess;

                // The provider and credential parts come from app settings and are placed around
                // the source file path, which is inserted as given.
                strSourceDataAccess = ConfigurationManager.AppSettings["ConnectionString"] +
                     "Data Source=" + strSourceDB + ";" +
                     ConfigurationManager.AppSettings["Credentials"];

                // The join yields one row per saved configuration, so a customer with several
                // saved rows is inserted once per row.
                strSQLStatement = "select * from Customer cust,Configuration config where cust.lngCustomerID=config.lngCustomerID and config.strConfigType='Saved'";

                sourceDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strSourceDataAccess);
                // The destination is the download database, and every insert below goes there.
                configDataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

                // Retrived Customers witch have Saved Configuration[For Append].
                myDataSet = sourceDataAccess.ExecuteDataSet(strSQLStatement, CommandType.Text);
                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow table in myDataSet.Tables[0].Rows)
                    {
                        // Start Appending Customer Configuration.   

                        strSQLStatement = "INSERT INTO Customer " +
                            "( strFirstName, strLastName, " +
                            "strStreet1, strStreet2, strCity," +
                            " strState, " +
                            "strZipCode, " +
                            "strPhoneNumber, " +
                            "strInUse ," + //added for MS-9600LX 
                            "strPanelType ,strPanelPhoneNo) " +
                            "Values( '" + EscapeSqlText(table["strFirstName"]) + "','" +
                            EscapeSqlText(table["strLastName"]) + "','" +
                            EscapeSqlText(table["strStreet1"]) + "','" +
                            EscapeSqlText(table["strStreet2"]) + "','" +
                            EscapeSqlText(table["strCity"]) + "','" +
                            EscapeSqlText(table["strState"]) + "','" +
                            EscapeSqlText(table["strZipCode"]) + "','" +
                            EscapeSqlText(table["strPhoneNumber"]) + "','" +
                            EscapeSqlText(table["strInUse"]) + "','" +
                            EscapeSqlText(table["strPanelType"]) + "','" +
                            EscapeSqlText(table["strPanelPhoneNo"]) + "'" +
                            ")";

                        // success holds the affected-row count, and zero marks the customer insert
                        // as failed.
                        int success = configDataAccess.ExecuteQuery(strSQLStatement);

                        // Read by its alias-qualified name because the join returns lngCustomerID
                        // from both tables. This is the source id: it finds the customer's
                        // uploaded data and is recorded even when the insert failed.
                        int intCustID = int.Parse(table["cust.lngCustomerID"].ToString());
                        arlCustomerID.Add(intCustID);

                        if (success > 0)
                        {
                            // Retrived maximum customerId From Database.
                            strSQLStatement = "Select MAX (lngCustomerID) FROM Customer";
                            // The new id is taken as the highest lngCustomerID in the destination,
                            // which relies on the row just inserted having the highest id.
                            iLngCustomerID = int.Parse(configDataAccess.ExecuteScalar(strSQLStatement, CommandType.Text).ToString());
                        }
                        else
                        {
                            // A zero id skips both the configuration insert and the uploaded data
                            // copy for this row.
                            bCustomerAppendedFlag = false;
                            iLngCustomerID = 0;
                        }

                        if (iLngCustomerID > 0)
                        {
                            // Column list only; whichever branch below runs appends the VALUES
                            // clause.
                            strSQLStatement = "INSERT INTO Configuration " +
                                "( lngCustomerID, lngPanelRevisionID, " +
                                "strConfigData, strConfigType, " +
                                "dtmLastModified, " +
                                " strPanelSecretCode,strProgrammingPassword,strMaintenancePassword) ";
                            IDataParameter[] configParameters = null;

                            try
                            {
                                // The saved configuration is a ';'-separated list of values in
                                // feature order.
                                String[] strConfiginfn = table["strConfigData"].ToString().Split(';');
                                // The map is always loaded for revision id 1, not the row's
                                // lngPanelRevisionID, so values are matched by position against
                                // that layout.
                                getConfigurationMap(1);

                                int j = 0;
                                for (int i = 0; i < udtPropFeatureList.Count; i++)
                                {
                                    FeatureMap udtfeaturemap = (FeatureMap)udtPropFeatureList[i];

                                    // With fewer stored values than features, the remaining
                                    // features keep the values from the map load. Stored values
                                    // beyond the feature count are dropped.
                                    if (j >= strConfiginfn.Length)
                                        break;

                                    udtfeaturemap.strFeatureValue = strConfiginfn[j++];

                                    // The description becomes that of the first default whose
                                    // strVal equals the value. If none matches, the previous
                                    // description stays. A feature with no defaults uses its value
                                    // as its description.
                                    if (udtfeaturemap.udtDefault.Length > 0)
                                    {
                                        for (int count = 0; count < udtfeaturemap.udtDefault.Length; count++)
                                        {
                                            if (udtfeaturemap.strFeatureValue == udtfeaturemap.udtDefault[count].strVal)
                                            {
                                                udtfeaturemap.strFeatureValueDesc = udtfeaturemap.udtDefault[count].strDesc;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        udtfeaturemap.strFeatureValueDesc = udtfeaturemap.strFeatureValue;
                                    }
                                    // Remove and insert at required index to update the contents
                                    udtPropFeatureList.RemoveAt(i);
                                    udtPropFeatureList.Insert(i, udtfeaturemap);
                                }

                                // objFacp is filled once the list holds the stored values, and
                                // ValidateCanadianOPtion then examines it. Only when that returns
                                // true is the configuration string rebuilt from objFacp.
                                fillFACP(ref objFacp);
                                bool bIsConvnt = ValidateCanadianOPtion(ref objFacp);

                                if (bIsConvnt)
                                {
                                    // Writes objFacp back into the list before the values are
                                    // joined.
                                    updateFeatureValFromFACP(ref objFacp);

                                    string[] strData = new string[udtPropFeatureList.Count];

                                    int b = 0;
                                    foreach (FeatureMap selected in udtPropFeatureList)
                                    {
                                        // Empty values are stored as a single space. For example,
                                        // values "1", "" and "3" become "1; ;3".
                                        if (selected.strFeatureValue == "")
                                        {
                                            strData[b++] = " ";
                                        }
                                        else
                                        {
                                            strData[b++] = selected.strFeatureValue;
                                        }
                                    }

                                    string strconfigData = string.Join(";", strData);
                                    bIsNacChangeOneCustAtleast = true;
                                    strSQLStatement = strSQLStatement + "Values(" +
                                "@intCustomerID,@lngPanelRevisionID,@strConfigData,@strConfigType," +
                                "@dtmLastModified,@strPanelSecretCode,'','')"; //Added for Maintenance and Programming
                                    // OleDb binds parameters by position, so the array order must
                                    // match the order of the names in VALUES, as
                                    // GetConfigurationInsertParameters provides. The two password
                                    // columns are inserted as empty literals.
                                    configParameters = GetConfigurationInsertParameters(iLngCustomerID, table, strconfigData);
                                }
                                else
                                {
                                    strSQLStatement = strSQLStatement + "Values(" +
                              "@intCustomerID,@lngPanelRevisionID,@strConfigData,@strConfigType," +
                              "@dtmLastModified,@strPanelSecretCode,'','')"; //Added for Maintenance and Programming
                                    // When no rebuild happened, the source's original
                                    // configuration string is stored unchanged.
                                    configParameters = GetConfigurationInsertParameters(iLngCustomerID, table, table["strConfigData"].ToString());
                                }
                            }
                            catch (Exception e)
                            { 
                             
                                // Any exception while rebuilding falls back to the original
                                // string, so a configuration that cannot be parsed is still
                                // appended.
                                strSQLStatement = strSQLStatement + "Values(" +
                              "@intCustomerID,@lngPanelRevisionID,@strConfigData,@strConfigType," +
                              "@dtmLastModified,@strPanelSecretCode,'','')"; //Added for Maintenance and Programming
                                configParameters = GetConfigurationInsertParameters(iLngCustomerID, table, table["strConfigData"].ToString());
                            }
                            success = configDataAccess.ExecuteQuery(strSQLStatement, configParameters);

                            if (success > 0)
                            {
                                {
                                    // The record blobs are written by a separate UPDATE once the
                                    // configuration row exists, keyed on the new customer id and
                                    // the configuration type.
                                    IDataParameter[] parameters = new IDataParameter[4];

                                    OleDbParameter parameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                                    try
                                    {
                                        // Reading a column the source row lacks throws, and the
                                        // catch then builds fresh records instead.
                                        parameter.Value = table["oleRecordOfCompletion"];
                                    }
                                    catch (Exception ex)
                                    {

                                        // Fresh record objects get their rows from objFacp through
                                        // FillFACPITROCCommonFields, and both are serialized. The
                                        // inspection blob is kept in udtInspTesting for the second
                                        // parameter.
                                        objFacp.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510();


                                        objFacp.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTestingMS510();

                                        FillFACPITROCCommonFields(ref objFacp);


                                        udtRecOfCompletion = objBlob.SerializeObject(objFacp.recordOfCompletion);

                                        udtInspTesting = objBlob.SerializeObject(objFacp.inspectionTesting);
                                        parameter.Value = udtRecOfCompletion;

                                    }



                                    parameters[0] = parameter;

                                    OleDbParameter parameter1 = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                                    try
                                    {
                                        parameter1.Value = table["oleInspectionTesting"];
                                    }
                                    catch (Exception ex)
                                    {
                                        // If only the inspection column is missing, udtInspTesting
                                        // still holds the empty array it started with.
                                        parameter1.Value = udtInspTesting;
                                    }
                                    parameters[1] = parameter1;

                                    OleDbParameter parameter2 = new OleDbParameter("@intCustomerID", OleDbType.Integer);
                                    parameter2.Value = iLngCustomerID;
                                    parameters[2] = parameter2;

                                    OleDbParameter parameter3 = new OleDbParameter("@strConfigTypeOrTemplateName", OleDbType.VarChar);
                                    parameter3.Value = table["strConfigType"];
                                    parameters[3] = parameter3;

                                    // Parameter order in the array matches the order of the names
                                    // in this statement, as positional binding needs.
                                    strSQLStatement = "UPDATE Configuration " +
                                        "SET oleRecordOfCompletion=@RecordOfCompletion," +
                                        "oleInspectionTesting=@InspectionTesting " +
                                        "where lngCustomerID = @intCustomerID " +
                                        "and strConfigType = @strConfigTypeOrTemplateName";

                                    // This result is not checked, so a failed blob update clears
                                    // no flag.
                                    success = configDataAccess.ExecuteQuery(strSQLStatement, parameters);
                                }
                            }
                            else
                            {
                                // A failed configuration insert clears bConfigAppendedFlag, and
                                // the blob update is skipped.
                                bConfigAppendedFlag = false;
                            }
                        }

                        // Start Appending Uploaded Data.
                        DataSet uploadDataSet = new DataSet();
                        // Uploaded data is looked up by the source id, with the integer
                        // concatenated into the query.
                        strSQLStatement = "select * from UploadedData where lngCustomerID= " +
                            intCustID;

                        uploadDataSet = sourceDataAccess.ExecuteDataSet(strSQLStatement, CommandType.Text);
                        // Rows are copied only when the customer received a new id, and each
                        // copied row is re-pointed to that id.
                        if (iLngCustomerID > 0 && uploadDataSet.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow uploadData in uploadDataSet.Tables[0].Rows)
                            {
                                strSQLStatement = "INSERT INTO UploadedData" +
                                    "(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID," +
                                    "strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                    "VALUES(@intCustomerID,@lngPanelRevisionID,@lngUploadedTypeID," +
                                    "@strUploadedData,@dtmLastClearedDate,@dtmUploadedDateTime)";

                                success = configDataAccess.ExecuteQuery(strSQLStatement, GetUploadedDataInsertParameters(iLngCustomerID, uploadData));
                            }
                        }
                    }
                }
                myDataSet.Clear();

                // Binding all cutomers from source database 
                // because of this all customers should
                // append to configurationDesigner COnfigDB.                
                strSQLStatement = "select * from Customer";
                // Second pass over every source customer, including those without a saved
                // configuration.
                myDataSet = sourceDataAccess.ExecuteDataSet(strSQLStatement, CommandType.Text);
                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow table in myDataSet.Tables[0].Rows)
                    {
                        int intCustID = int.Parse(table["lngCustomerID"].ToString());
                        // Skips ids from the first pass. Because ids are recorded before the
                        // insert result is checked, a customer whose first-pass insert failed is
                        // skipped here too.
                        if (arlCustomerID.Contains(intCustID))
                        {
                            // ignore this customer because this customer is appended already
                        }
                        else
                        {
                            // Same literal insert as the first pass; no configuration row is
                            // created for these customers.
                            strSQLStatement = "INSERT INTO Customer " +
                        "( strFirstName, strLastName, " +
                        "strStreet1, strStreet2, strCity," +
                        " strState, " +
                        "strZipCode, " +
                        "strPhoneNumber, " +
                        "strInUse ," + //added for MS-9600LX
                        "strPanelType,strPanelPhoneNo) " +
                        "Values( '" + EscapeSqlText(table["strFirstName"]) + "','" +
                        EscapeSqlText(table["strLastName"]) + "','" +
                        EscapeSqlText(table["strStreet1"]) + "','" +
                        EscapeSqlText(table["strStreet2"]) + "','" +
                        EscapeSqlText(table["strCity"]) + "','" +
                        EscapeSqlText(table["strState"]) + "','" +
                        EscapeSqlText(table["strZipCode"]) + "','" +
                        EscapeSqlText(table["strPhoneNumber"]) + "','" +
                        EscapeSqlText(table["strInUse"]) + "','" +
                        EscapeSqlText(table["strPanelType"]) + "','" + //added for MS-9600LX																	
                        EscapeSqlText(table["strPanelPhoneNo"]) + "'" + //added for MS-9600LX																	   
                        ")";

                            int success = configDataAccess.ExecuteQuery(strSQLStatement);
                            if (success > 0)
                            {
                                // Retrived maximum customerId From Database.
                                strSQLStatement = "Select MAX (lngCustomerID) FROM Customer";
                                // Same highest-id rule as in the first pass.
                                iLngCustomerID = int.Parse(configDataAccess.ExecuteScalar(strSQLStatement, CommandType.Text).ToString());

                                if (iLngCustomerID > 0)
                                {
                                    // UploadedData for Appended Customers.
                                    DataSet uploadDataSet = new DataSet();
                                    strSQLStatement = "select * from UploadedData where lngCustomerID= " + intCustID;

                                    uploadDataSet = sourceDataAccess.ExecuteDataSet(strSQLStatement, CommandType.Text);
                                    if (uploadDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow uploadData in uploadDataSet.Tables[0].Rows)
                                        {
                                            strSQLStatement = "INSERT INTO UploadedData" +
                                                "(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID," +
                                                "strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                                "VALUES(@intCustomerID,@lngPanelRevisionID,@lngUploadedTypeID," +
                                                "@strUploadedData,@dtmLastClearedDate,@dtmUploadedDateTime)";

                                            success = configDataAccess.ExecuteQuery(strSQLStatement, GetUploadedDataInsertParameters(iLngCustomerID, uploadData));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A failed customer insert in this pass clears
                                // bUploadAppendedFlag, not bCustomerAppendedFlag.
                                bUploadAppendedFlag = false;
                            }
                        }
                    }
                }

                // Failed uploaded-data inserts clear no flag, so only customer and configuration
                // inserts decide this result.
                if (bUploadAppendedFlag && bConfigAppendedFlag != false && bCustomerAppendedFlag)
                {
                    return true;
                }
                return false;
            }
            #region Catch Block
            catch (Exception ex)
            {
                // Rows inserted before the exception are not removed by this method.
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, so "it's" becomes
        /// "it''s". Null becomes empty, and DBNull also yields an empty string through ToString.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds parameters in the order of the configuration INSERT's VALUES clause. A null
        /// configData becomes empty, and the secret code is read from the "cust." column because
        /// the join returns that column from both tables.
        /// </summary>
        private static IDataParameter[] GetConfigurationInsertParameters(int customerId, DataRow row, string configData)
        {
            return new IDataParameter[]
            {
                new OleDbParameter("@intCustomerID", OleDbType.Integer) { Value = customerId },
                new OleDbParameter("@lngPanelRevisionID", OleDbType.Integer) { Value = row["lngPanelRevisionID"] },
                new OleDbParameter("@strConfigData", OleDbType.LongVarWChar) { Value = configData ?? string.Empty },
                new OleDbParameter("@strConfigType", OleDbType.VarWChar) { Value = row["strConfigType"].ToString() },
                new OleDbParameter("@dtmLastModified", OleDbType.Date) { Value = row["dtmLastModified"] },
                new OleDbParameter("@strPanelSecretCode", OleDbType.VarWChar) { Value = row["cust.strPanelSecretCode"].ToString() }
            };
        }

        /// <summary>
        /// Builds parameters in the order of the UploadedData INSERT. Dates pass through as stored,
        /// so a DBNull in the source stays DBNull.
        /// </summary>
        private static IDataParameter[] GetUploadedDataInsertParameters(int customerId, DataRow row)
        {
            return new IDataParameter[]
            {
                new OleDbParameter("@intCustomerID", OleDbType.Integer) { Value = customerId },
                new OleDbParameter("@lngPanelRevisionID", OleDbType.Integer) { Value = row["lngPanelRevisionID"] },
                new OleDbParameter("@lngUploadedTypeID", OleDbType.Integer) { Value = row["lngUploadedTypeID"] },
                new OleDbParameter("@strUploadedData", OleDbType.LongVarWChar) { Value = row["strUploadedData"].ToString() },
                new OleDbParameter("@dtmLastClearedDate", OleDbType.Date) { Value = row["dtmLastClearedDate"] },
                new OleDbParameter("@dtmUploadedDateTime", OleDbType.Date) { Value = row["dtmUploadedDateTime"] }
            };
        }

        #endregion

        #region Method to Fetch message strings
        /// <summary>
        /// This Method fetch the data from database 
        /// and fill that in array of string which to
        /// be shown in text page for different messages
        /// </summary>
        /// <param name="udtMessages">
        /// ArrayList. It contains all messages for testing.
        /// </param>
        /// <param name="strMessage">
        /// string. Out Parameter. set this if any error.
        /// </param>
        /// <returns>int value. return 0 if no error.</returns>
        public static int fetchMessages(ref ArrayList udtMessages, ref string strMessage)
        {
            // Appends to udtMessages without clearing it, so calling twice with the same list
            // duplicates every message. Position follows ascending intMessageId, and 0 is returned
            // even when the table is empty.
            try
            {
                DataSet myDataSet = new DataSet();
                string strSQLELEMENT = "SELECT * FROM Messages ORDER BY intMessageId ASC";

                DataAccessLayerBaseClass dataAccessLayer;

                // Reads from the fixed database through the static strConnectionStringFixedDB,
                // which is why this method can be static.
                dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);

                myDataSet = dataAccessLayer.ExecuteDataSet(strSQLELEMENT, CommandType.Text);

                foreach (DataRow table in myDataSet.Tables[0].Rows)
                {
                    udtMessages.Add(table["strMessageEnglish"].ToString());
                }
                return 0;
            }
            catch (Exception ex)
            {
                // strMessage is written only on failure; on success it keeps whatever the caller
                // passed in.
                strMessage = ex.Message.ToString();
                return -1;
            }
        }
        #endregion

        #region PanelRevision Information getPanelRevision(string strFirmwareVersion)
        //This function retrieves panel revision properties from database and fills them into the PanelRevision struct.
        public PanelRevision getPanelRevision(string strFirmwareVersion)
        {
            string strSQLStatement;
            DataAccessLayerBaseClass dataAccessLayer;
            DataSet dsPanelRevision = new DataSet();

            try
            {
                // A null version returns revision id 0 with every other field cleared, without
                // querying.
                if (strFirmwareVersion == null)
                {
                    udtPanelRevision.lngPanelRevisionID = 0;
                    udtPanelRevision.strAssemblyName = "";
                    udtPanelRevision.strpanelRevisiontext = "";
                    udtPanelRevision.strPanelType = "";
                    udtPanelRevision.lngZones = 0;
                    udtPanelRevision.lngNACs = 0;

                    return udtPanelRevision;
                }

                #region SQL Select Statement

                //Frame SQL Statement to read PanelRevision Properties.
                strSQLStatement = "SELECT PanelRevision.lngPanelRevisionID, PanelRevision.strAssemblyName, Panel.strPanelType, Panel.lngZones, Panel.lngNACs, PanelRevision.strpanelRevisiontext ";
                strSQLStatement += "FROM Panel INNER JOIN PanelRevision ON Panel.lngPanelID = PanelRevision.lngPanelID";
                // Single quotes in the version text are doubled so the text fits inside the
                // literal.
                strSQLStatement = strSQLStatement + " WHERE PanelRevision.strpanelRevisiontext= '" + strFirmwareVersion.Replace("'", "''") + "';";
                #endregion

                dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                dsPanelRevision = dataAccessLayer.ExecuteDataSet(strSQLStatement, CommandType.Text);

                if (dsPanelRevision.Tables[0].Rows.Count > 0)
                {
                    // If several rows match, the last one wins.
                    foreach (DataRow table in dsPanelRevision.Tables[0].Rows)
                    {
                        udtPanelRevision.lngPanelRevisionID = int.Parse(table["lngPanelRevisionID"].ToString());
                        udtPanelRevision.strAssemblyName = table["strAssemblyName"].ToString();
                        udtPanelRevision.strpanelRevisiontext = table["strpanelRevisiontext"].ToString();
                        udtPanelRevision.strPanelType = table["strPanelType"].ToString();
                        // int.Parse throws on a null or non-numeric column, and the catch then
                        // returns revision id 0.
                        udtPanelRevision.lngZones = int.Parse(table["lngZones"].ToString());
                        udtPanelRevision.lngNACs = int.Parse(table["lngNACs"].ToString());
                    }
                }
                else
                {
                    // An unknown version yields revision id 1 with empty fields, while null input
                    // or an error yields 0.
                    udtPanelRevision.lngPanelRevisionID = 1;
                    udtPanelRevision.strAssemblyName = "";
                    udtPanelRevision.strpanelRevisiontext = "";
                    udtPanelRevision.strPanelType = "";
                    udtPanelRevision.lngZones = 0;
                    udtPanelRevision.lngNACs = 0;
                }
                return udtPanelRevision;
            }
            catch (Exception ex)
            {
                udtPanelRevision.lngPanelRevisionID = 0;
                udtPanelRevision.strAssemblyName = "";
                udtPanelRevision.strpanelRevisiontext = "";
                udtPanelRevision.strPanelType = "";
                udtPanelRevision.lngZones = 0;
                udtPanelRevision.lngNACs = 0;

                return udtPanelRevision;
            }
        }
        #endregion

        #region Methods to get Configuration Type

        /// <summary>
        /// Method that returns the strConfigType Values 
        /// from Configuration table for the desired Customer.
        /// </summary>
        /// <param name="intCustomerID">
        /// Customer ID from whom configurationtype to be Inquired
        /// </param>
        /// <returns>Array of string.</returns>
        public string[] getConfigurationType(int intCustomerID, int intPanelRevisionID)
        {
            string strSQLStatement;
            DataAccessLayerBaseClass dataAccessLayer;
            DataSet dsConfigType = new DataSet();
            // Fixed three slots; slots without a matching row stay null.
            string[] strConfigType = new string[3];
            int index = 0;
            try
            {
                // A zero customer or revision id returns null, the same result as an error.
                if (intCustomerID == 0)
                    return null;

                if (intPanelRevisionID == 0)
                    return null;

                //Select the strConfigType from Configuration Table.
                strSQLStatement = "SELECT strConfigType FROM Configuration" +
                                  " WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intPanelRevisionID;


                dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsConfigType = dataAccessLayer.ExecuteDataSet(strSQLStatement, CommandType.Text);

                if (dsConfigType.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow table in dsConfigType.Tables[0].Rows)
                    {
                        // A fourth matching row overruns the array, and the catch then returns
                        // null for the whole result.
                        strConfigType[index++] = table["strConfigType"].ToString();
                    }
                }

                return strConfigType;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region get Data FACP Object getData(int intCustomerID, FACPType enmFACPType,string strConfigTypeOrTemplateName, ref FACP objPanelObject)

        /// <summary>
        /// Method to retrieve all configuration data from database and fill in objPane.
        /// </summary>
        /// <param name="intCustomerID">
        /// integer. CustomerID
        /// </param>
        /// <param name="enmFACPType">
        /// FACPType. Type of FACP Object eihter Configuration or Template
        /// </param>
        /// <param name="strConfigTypeOrTemplateName">
        /// string. DataSource of which configuration have to be retrived.
        /// </param>
        /// <param name="objPanelObject">
        /// FACP object. FACP Object to be filled with the retrieved attributes.
        /// </param>
        /// <returns>
        /// int. return 0 if configuration is retrieved successfully
        /// return a positive failure code if configuration is not retrieved successfully
        /// return -1 if Exception has occoured.
        /// </returns>
        public int getData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {
            // Runs the full load chain and returns a status: 1 if the map fails, 2 if the values
            // fail, 5 or 6 if the primary or secondary event codes fail, 3 if fillFACP or a record
            // fill fails, -1 on any exception, and 0 on success.
            try
            {
                int intOperationStatus = getConfigurationMap(objPanelObject.intRevisionID);

                if (intOperationStatus != 0)
                {
                    return 1;
                }

                // an uploaded or downloaded configuration is the customer's own row, whatever type the caller names
                if (strConfigTypeOrTemplateName == "Uploaded" || strConfigTypeOrTemplateName == "Downloaded")
                {
                    enmFACPType = FACPType.Configuration;
                }

                if (enmFACPType == FACPType.Template)
                {
                    intOperationStatus = fillFeatureValfromDB(intCustomerID, objPanelObject.intRevisionID, FACPType.Template, strConfigTypeOrTemplateName);
                }
                else
                {
                    intOperationStatus = fillFeatureValfromDB(intCustomerID, objPanelObject.intRevisionID, FACPType.Configuration, strConfigTypeOrTemplateName);
                }

                if (intOperationStatus != 0)
                {
                    return 2;

                }

                #region Fill Communication Number from Configuration or Template Table
                string strPrimaryCSNumCommFormat = "";
                string strSecondaryCSNumCommFormat = "";
                // Scans for the two communication formats. If several entries share a description
                // the last wins; a missing one leaves "".
                foreach (FeatureMap table in udtPropFeatureList)
                {
                    if (table.strFeatureDesc == "Primary Central Station Number Communication Format")
                    {
                        strPrimaryCSNumCommFormat = table.strFeatureValue;
                    }

                    if (table.strFeatureDesc == "Secondary Central Station Number Communication Format")
                    {
                        strSecondaryCSNumCommFormat = table.strFeatureValue;
                    }
                }

                #endregion

                #region Histoy

                bUpdateEventCodeFlg = true;
                // Primary codes load first, then secondary, both into udtPropFeatureList. Only a
                // negative result is a failure, so positive statuses pass.
                intOperationStatus = fillEventCodes(objPanelObject.intRevisionID, ref udtPropFeatureList, strPrimaryCSNumCommFormat, "Primary");
                if (intOperationStatus < 0)
                {
                    return 5;
                }
                #endregion

                #region Secondary Comm Format

                bUpdateEventCodeFlg = true;
                intOperationStatus = fillEventCodes(objPanelObject.intRevisionID, ref udtPropFeatureList, strSecondaryCSNumCommFormat, "Secondary");
                if (intOperationStatus < 0)
                {
                    return 6;
                }
                #endregion

                #region Fill objPanelObject Attributes

                // Cleared before fillFACP, so the flag is true only during event code loading.
                bUpdateEventCodeFlg = false;

                #region fillFACP Object.
                intOperationStatus = fillFACP(ref objPanelObject);
                if (intOperationStatus != 0)
                {
                    return 3;
                }
                #endregion

                #region Fill NFPA Information
                // First title fill right after fillFACP. FillNFPAIT's status is overwritten on the
                // next line, so only FillNFPAROC's result reaches the check further down.
                intOperationStatus = FillNFPAIT(ref objPanelObject);
                intOperationStatus = FillNFPAROC(ref objPanelObject);
                #endregion

                try
                {
                    #region Validate if Configuration is Conventional
                    // The result is not used and any exception is ignored, so loading continues
                    // either way.
                    ValidateCanadianOPtion(ref objPanelObject);
                    #endregion
                }
                catch (Exception expt)
                { }




                #endregion

                #region Fill NFPA Data and Merging From NFPA and FillFACP



                if (intOperationStatus != 0)
                {
                    return 3;
                }
                #endregion

                string strSelectQuery = null;
                DataSet ds = new DataSet();

                // Only a positive customer id is queried. Otherwise ds stays empty with no tables,
                // which is why the table count is tested below.
                if (intCustomerID > 0)
                {
                    strSelectQuery = "SELECT strPanelSecretCode FROM Configuration" +
                                     " WHERE lngCustomerID = " + intCustomerID +
                                     " AND lngPanelRevisionID= " + objPanelObject.intRevisionID;
                }

                //open db connection
                DataAccessLayerBaseClass dataAccessLayer;

                dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

                if (strSelectQuery != null)
                    ds = dataAccessLayer.ExecuteDataSet(strSelectQuery, CommandType.Text);

                // Takes the first row's first column; when there is no row the secret code becomes
                // "0000".
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //fill secred code to the strPanelSecretCode string variable 
                    objPanelObject.strPanelSecretCode = ds.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    objPanelObject.strPanelSecretCode = "0000";
                }

                if (enmFACPType == FACPType.Template)
                {
                    // The fillNFPAData status is overwritten by FillNFPAIT below, so only the two
                    // title fills decide whether 3 is returned.
                    intOperationStatus = fillNFPAData(ref objPanelObject, intCustomerID, objPanelObject.intRevisionID, FACPType.Template, strConfigTypeOrTemplateName);
                }
                else
                {
                    intOperationStatus = fillNFPAData(ref objPanelObject, intCustomerID, objPanelObject.intRevisionID, FACPType.Configuration, strConfigTypeOrTemplateName);
                }

                // Second round of title filling, run after the record data has been loaded from
                // the database.
                intOperationStatus = FillNFPAIT(ref objPanelObject);
                if (intOperationStatus != 0)
                {
                    return 3;
                }
                intOperationStatus = FillNFPAROC(ref objPanelObject);
                if (intOperationStatus != 0)
                {
                    return 3;
                }
                // Its result is ignored; reaching this point always returns 0.
                FillNFPAZonesAnnunciators(ref objPanelObject);

                return 0;
            }
            catch (Exception exp)
            {
                // The message is kept only in a local, so the caller just receives -1.
                string a = exp.Message;
                return -1;
            }
        }
        #endregion
    }
}
