/*
 * Keeps a panel configuration and its local database in step. Zone alarm event codes for the
 * primary and secondary phones are rewritten from each zone's function. When the Canadian option
 * is on, the timers are cleared and the four NAC silence-inhibit settings are checked and then
 * reset. An upgrade routine adds OLE object columns to the download database and fills them with
 * serialized record-of-completion and inspection-testing data. A static Security class reads and
 * writes passwords, a toggle flag and a secret code. All database work goes through connection
 * strings built once from three app settings, and most methods return a status or false instead of
 * throwing.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.Data;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.Panel

{
    public partial class Manager
    {
        #region ZoneValidation

        /// <summary>
        /// This function is used to change the event codes of primary phone and secondary phone
        /// if changed some option from the parent option
        /// </summary>
        /// <param name="udtFACPForDataPopulation"></param>
        
        public void changeEventCodesForPrimary(ref FACP udtFACPForDataPopulation)
        {
            // Every zone lookup below uses one index for both inputOutput.zone and the phone's
            // event-code arrays, so those arrays must be at least as long as the zone list.
            // Otherwise the index error is swallowed by the empty catch and the zones already
            // rewritten keep their new values.
            try
            {
               
                // With communication format "2" only the zone alarm codes are remapped. Any other
                // format also remaps the zone restoral codes in a second pass.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue=="2")
                {
                    int i = 0;
                    string strText = "";
                    int j;
                    for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        strText = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        // Looks up the zone's function value among the alarm code's default
                        // entries. For example, if zone 0 has function "3" and the defaults are
                        // {"1","A"} and {"3","B"}, the match is at j = 1 and both fields become
                        // "B".
                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strText)
                            {
                                // Both the description and the feature value take the matched
                                // entry's strDesc, not its strVal. When nothing matches, the code
                                // keeps its previous value.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                // Stops at the first matching default, so later entries with the
                                // same strVal are ignored.
                                break;
                            }
                        }
                    }
                
                }

                else
                {
                    int i = 0;
                    string strText = "";
                    int j;
                    for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        strText = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strText)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }

                    // Second pass for the restoral codes. It matches on the same zone function but
                    // searches the restoral entry's own default list, so a zone may end up with
                    // different alarm and restoral descriptions.
                    int k=0;
                    string strText1 = "";
                    int l;
                    for (k = 0; k < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; k++)
                    {
                        strText1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[k].zoneFunction.strFeatureValue;
                        for (l = 0; l < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault.Length; l++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strVal == strText1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strDesc;
                                break;
                            }
                        }

                    }

                }

                // The secondary phone follows the same rule as the primary, keyed on its own
                // communication format, so the two phones can be remapped differently.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue=="2")
                {
                    int i = 0;
                    string strText = "";
                    int j;
                    for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        strText = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strText)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                
                }

                else
                {
                    int i = 0;
                    string strText = "";
                    int j;
                    for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        strText = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strText)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }

                    int k=0;
                    string strText1 = "";
                    int l;
                    // Restoral pass for the secondary phone, run only when its format is not "2".
                    for (k = 0; k < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; k++)
                    {
                        strText1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[k].zoneFunction.strFeatureValue;
                        for (l = 0; l < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault.Length; l++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strVal == strText1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[k].alarmCode.udtDefault[l].strDesc;
                                break;
                            }
                        }

                    }

                }

            }
            catch (Exception ex)
            {
            }
        }

        #endregion 

        #region When Option "Canadian Option" is "yes"validate DACT Communication Format, Presignal Delay Options and NAC Silence inhibit setting
        /// <summary>
        /// Returns true only when the Canadian option is "1" and the four NACs have mixed
        /// silence-inhibit values. In that case every NAC is then forced to "0". It returns false
        /// when the option is off, when all four NACs share one value, or on any exception such as
        /// fewer than four NACs.
        /// </summary>
        public bool ValidateCanadianOPtion(ref FACP udtFACP)
        {
            try
            {
                //Check CanadianOption is "yes"or "No"
                if (udtFACP.ConfigData.systemSetup.others.CandianOption.strFeatureValue == "1")
                {
                    #region set All the options related to timer to No timer and if Canadian Option is "Yes"

                    // The PAS delay and presignal timers are zeroed before the NAC check. These
                    // changes stay on the object even when the method then returns false.
                    udtFACP.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = "0";
                    udtFACP.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = "0";
                    udtFACP.ConfigData.systemSetup.timer.presignal.strFeatureValue = "0";
                    udtFACP.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = "0";

                    #endregion

                    #region Check that all the Nac's contains unique option either "Silence inhibit" or "No silence inhibit"
                    // All four NACs set to "1" is rejected. The next check rejects all four set to
                    // "0", so only a mix such as "1","0","1","0" gets through.
                    if (udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue == "1" &&
                        udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue == "1"
                        && udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue == "1" &&
                        udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue == "1")
                    {
                        return false;
                    }
                    if (udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue == "0" &&
                        udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue == "0"
                        && udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue == "0" &&
                        udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue == "0")
                    {
                        return false;
                    }
                    #endregion
                   
                    #region  Set All The Nac's To No Silence Inhibit If Canadian Option is Yes
                    // After a mixed set passes, every NAC is rewritten to "0" with the matching
                    // description, whatever its earlier value was.
                    udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    #endregion
                    return true;
                }
                // Reached when the Canadian option is anything other than "1". Nothing on the
                // object is changed in this case.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region ChangeLogForAccessOfDownLoadedDataBase

		/// <summary>
		/// This Function is used to Upgrade The Downloaded Database
		/// </summary>
		/// <returns></returns>
        public int  installationUpgrade()
		{
   

			// This connection is replaced inside the inner try. The finally block closes whichever
			// connection con holds at that point.
			OleDbConnection con = new OleDbConnection(Manager.strConnectionStringDownloadDB);
        
			FACP objFACP = new FACP();
			try
			{
           
          
				// The Template rows that get the default blobs are the ones with
				// lngPanelRevisionID 1.
				long lngRevisionID = 1;
				string strSQL = "";
			   

				string strDBVersion="";

			   
				DataTable dtColumnsSchema = new DataTable();
                
               
				DataAccessLayerBaseClass objDAL =null;
                IDataParameter[] idparams;
                DataSet ds = new DataSet();


				try
				{
                    con = new OleDbConnection(Manager.strConnectionStringDownloadDB);


                    byte[] bytesRecordOfCompletion = new byte[10];
                    byte[] bytesInspectionTesting = new byte[10];
                    
                    DataRow[] DRArray;

                    // All queries and ALTER statements go through the data-access layer with its
                    // own connection. The con object is used only to read the column schema.
                    objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, Manager.strConnectionStringDownloadDB);

                    string strSQLQuery = "select * from VersionInfoConv";
                    ds = objDAL.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);

                    // With no version row, the whole upgrade is skipped and the method returns 0.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        #region
                        strDBVersion = ds.Tables[0].Rows[0]["Version"].ToString();
                        // Both substrings throw if the version text is shorter than three
                        // characters. The outer catch then turns that into -1.
                        string strTemp = strDBVersion.Substring(0, 1);
                        string strTmp = strDBVersion.Substring(0, 3);
                        // Worked case: for version "5.2.0", strTmp is "5.2", which is below 8.1,
                        // so the modem table is updated. strTemp is "5", which is below 6, so the
                        // column upgrade continues. For "7.5" the modem update runs, but the
                        // method then returns 0 at the next check.
                        if (Convert.ToDouble(strTmp, System.Globalization.CultureInfo.InvariantCulture) < 8.1)
                        { bool blntemp = UpdateNewModemInDataBase(); }
                        // Any database whose first version digit is 6 or more is treated as
                        // already upgraded. The finally block still closes the connection on this
                        // early return.
                        if (Convert.ToInt32(strTemp) >= 6)
                            return 0;


                       con.Open();
                       // The schema is read once, before any ALTER runs. Later Select calls
                       // therefore see the columns as they were when the upgrade started.
                       dtColumnsSchema = con.GetSchema("columns");
                        #endregion
                        #region Addition of New Column for Storing Template OLE Object
                        //Addition of the Two new OLE Object Column in Template Table

                        DRArray = dtColumnsSchema.Select("COLUMN_NAME='oleTemplateRecordOfCompletion' AND TABLE_NAME='Template'");

                        // A column is added only when the schema shows it missing, so running the
                        // upgrade again does not try to add it twice.
                        if (DRArray.Length == 0)
                        {
                            ds = objDAL.ExecuteDataSet("ALTER TABLE Template ADD COLUMN oleTemplateRecordOfCompletion OLEOBJECT", System.Data.CommandType.Text);
                        }

                        DRArray = dtColumnsSchema.Select("COLUMN_NAME='oleTemplateInspectionTesting' AND TABLE_NAME='Template'");

                        if (DRArray.Length == 0)
                        {
                            ds = objDAL.ExecuteDataSet("ALTER TABLE Template ADD COLUMN oleTemplateInspectionTesting OLEOBJECT", System.Data.CommandType.Text);
                        }
                        #endregion
                        #region Upgrading The Template Table ROC and IT OLE Object To Default
                        // The default blobs come from a freshly built FACP. They replace the two
                        // 10-byte arrays allocated above.
                        bool blndefaultobjCreated = createROCandITBlob(ref bytesRecordOfCompletion, ref bytesInspectionTesting);
                        if (blndefaultobjCreated == true)
                        {
                            OleDbParameter paramROC;
                            OleDbParameter paramIT;
                            OleDbParameter paramRevisionID;

                            // OLE DB binds these parameters by position, so the array order must
                            // match the order of the placeholders in the UPDATE text.
                            idparams = new IDataParameter[3];
                            paramROC = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                            paramROC.Value = bytesRecordOfCompletion;
                            idparams[0] = paramROC;
                            paramIT = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                            paramIT.Value = bytesInspectionTesting;
                            idparams[1] = paramIT;
                            paramRevisionID = new OleDbParameter("@RevisionID", OleDbType.Integer);
                            paramRevisionID.Value = lngRevisionID;
                            idparams[2] = paramRevisionID;


                            strSQL = "Update Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where lngPanelRevisionID = @RevisionID";
                            int i = objDAL.ExecuteQuery(strSQL, idparams);
                        }
                        #endregion
                        #region Addition of the Extra 2 OLE Object Column  In Configuration Table
                        //Addition of the Two new OLE Object Column in Configuration Table
                        DRArray = dtColumnsSchema.Select("COLUMN_NAME='oleRecordOfCompletion' AND TABLE_NAME='Configuration'");

                        if (DRArray.Length == 0)
                        {
                            ds = objDAL.ExecuteDataSet("ALTER TABLE Configuration ADD COLUMN oleRecordOfCompletion OLEOBJECT", System.Data.CommandType.Text);
                        }

                        DRArray = dtColumnsSchema.Select("COLUMN_NAME='oleInspectionTesting' AND TABLE_NAME='Configuration'");

                        if (DRArray.Length == 0)
                        {
                            ds = objDAL.ExecuteDataSet("ALTER TABLE Configuration ADD COLUMN oleInspectionTesting OLEOBJECT", System.Data.CommandType.Text);
                        }
                        #endregion
                        #region Upgrading The Configuration With New oleObjects ROC and IT

                        // These first serializations are overwritten for every configuration row
                        // inside the loop below.
                        byte[] bytesROC = objBlob.SerializeObject(objFACP.recordOfCompletion);
                        byte[] bytesIT = objBlob.SerializeObject(objFACP.inspectionTesting);
                        idparams = null;
                        DataSet dsConfigList = new DataSet();
                        strSQLQuery = "select * from Configuration";
                        dsConfigList = objDAL.ExecuteDataSet(strSQLQuery, System.Data.CommandType.Text);
                        if (dsConfigList.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsConfigList.Tables[0].Rows)
                            {
                                // One FACP object is reused for every row. Its revision is reset
                                // to 1 before each load, and the ROC and IT data are re-serialized
                                // from whatever the load and fill leave on it.
                                objFACP.intRevisionID = 1;
                                // Loads the "Saved" configuration for the row's customer into
                                // objFACP, whatever strConfigType the row itself has.
                                getConfigurationData(Convert.ToInt32(dr["lngCustomerID"]), "Saved", ref objFACP);
                                FillFACPITROCCommonFields(ref objFACP);


                                bytesROC = objBlob.SerializeObject(objFACP.recordOfCompletion);
                                bytesIT = objBlob.SerializeObject(objFACP.inspectionTesting);

                                // Each row is updated by the key it was read with: customer,
                                // configuration type and panel revision.
                                strSQLQuery = "update Configuration set oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where lngCustomerID = @intCustomerID and strConfigType = @strConfigType and lngPanelRevisionID=@lngPanelRevisionID";

                                #region Source Code
                                //Initialize the parameter array with 5 parameters.
                                idparams = new IDataParameter[5];

                                //Create parameters
                                OleDbParameter paramROC = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                                paramROC.Value = bytesROC;
                                idparams[0] = paramROC;

                                OleDbParameter paramIT = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                                paramIT.Value = bytesIT;
                                idparams[1] = paramIT;

                                // The five parameters follow the placeholder order in the UPDATE
                                // text, because OLE DB binds by position rather than by name.
                                OleDbParameter paramCustomerID = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                                paramCustomerID.Value = dr["lngCustomerID"];

                                idparams[2] = paramCustomerID;

                                OleDbParameter paramConfigType = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                                paramConfigType.Value = dr["strConfigType"];

                                idparams[3] = paramConfigType;

                                OleDbParameter paramRevisionID = new OleDbParameter("@lngPanelRevisionID", OleDbType.Integer);
                                paramRevisionID.Value = dr["lngPanelRevisionID"];

                                idparams[4] = paramRevisionID;

                                int i = objDAL.ExecuteQuery(strSQLQuery, idparams);
                                #endregion


                            }
                        }
                        #endregion
                     

                    }
                    


                }
                catch (Exception Exc)
				{
					// Any failure in the upgrade, including a failed ALTER or a bad version
					// string, is reported as -1. Steps already run are not undone.
					return -1;
				}

			}
			finally
			{
				con.Close();
			   
				objFACP = null;
			}
			// Returns 0 for a completed upgrade, for a database with no version row, or when the
			// version is too new to need changes.
			return 0;
		}

        #region ChangeLogForAddingNewModem

        /// <summary>
        /// This Function is used to Add new Modem In Download Database
        /// </summary>
        /// <returns></returns>

        private bool UpdateNewModemInDataBase()
        {
            try
            {
                // Inserts one modem row with type id 74 and a fixed initialization string, then
                // deletes a modem row by its name. Both statements are run through ExecuteDataSet.
                DataAccessLayerBaseClass objDAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, Manager.strConnectionStringDownloadDB);
                string strAddQuery = "USRobotics 56k (Model Number 5637)";
                string stringModemInitializationValue = "&F;Z;E1;V1;Q0;S7=255;&C1;M0;L0;X4;&K0;S10=255";
                // ysnStandard and ysnSelected are written as the literal No, so the new modem is
                // neither standard nor selected.
                string strAddSql = "INSERT INTO ModemSettings ([lngModemTypeID], [strModemName], [strModemInitializationString], [ysnStandard], [ysnSelected]) values("
                + 74 + ",'" + strAddQuery + "','" + stringModemInitializationValue + "',No,No)";
                objDAL.ExecuteDataSet(strAddSql, System.Data.CommandType.Text);

                string strDeleteQuery = "US Robotic Sportster(14.4K/28.8K Int. & Ext.)";

                // Removes every ModemSettings row whose name equals this exact text. If no row has
                // this name, nothing is deleted.
                string strDeleteSql = "DELETE FROM ModemSettings WHERE  " + "[strModemName] = '" + strDeleteQuery + "'";
                objDAL.ExecuteDataSet(strDeleteSql, System.Data.CommandType.Text);
                return true;
            

                
            }
            catch (Exception Exc)
            {
                // A failure in the insert means the delete is never attempted. Either failure
                // gives false.
                return false;
            }

           
        }
        #endregion 

        #region ChangeLogForUpdatingROCandITDefaultBlob
		private void UpdateROCITBlobExistingCustomers()
		{
		}
        #endregion 
		/// <summary>
		/// This Function is used to Create ROC and IT Blob and return the blob refrence has out parameters
		/// </summary>
		/// <param name="blobRecordOfCOmpletion"></param>
		/// <param name="blobInspectionTesting"></param>
		/// <returns></returns>
		private bool createROCandITBlob(ref byte[] blobRecordOfCOmpletion,ref byte[] blobInspectionTesting)
		{
			FACP objFACP = null;
			
			
			try
			{
				objFACP = new FACP();
				// Serializes the default record-of-completion and inspection-testing members of a
				// new FACP into the caller's arrays.
				blobRecordOfCOmpletion = objBlob.SerializeObject(objFACP.recordOfCompletion);
				blobInspectionTesting = objBlob.SerializeObject(objFACP.inspectionTesting);
                
			}
			catch(Exception Exc)
			{
				// If the second serialization throws, the first array may already hold its new
				// blob while false is returned.
				return false;
			}
			finally
			{
				objFACP = null;			
			}
			return true;
			

		}

        #endregion
        /// <summary>
        /// The connection string is the ConnectionString, path and Credentials settings joined with
        /// no separator. Each string is built once when the type is first used.
        /// </summary>
        internal static string strConnectionStringFixedDB = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["FixedDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];
        internal static string strConnectionStringDownloadDB = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["DownloadDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];
        


    }

     #region ChangeLogForSecurity (Appsettings Table)
    /// <summary>
    /// Static helpers that work on the download database through their own copies of the connection
    /// strings. Most of them report failures through Security.strErrorMsg.
    /// </summary>
    public static class Security
    {
        /// <summary>
        /// ChangeDownLoadPassword
        /// 
        /// </summary>
        /// <param name="strOldPassword"></param>
        /// <param name="strNewPassword"></param>
        /// <returns></returns>
        public static bool changeDownLoadPassword(string strOldPassword, string strNewPassword)
        {
            // This local hides the class-level strErrorMsg, so errors in this method never reach
            // Security.strErrorMsg.
            string strErrorMsg = null;
            string strConnectPath = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["DownloadDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];

            DataSet objDSet = new DataSet();
            string strQu = null;
            try
            {
                // A null old or new password returns false before any query runs.
                if (strOldPassword == null) return false;
                if (strNewPassword == null) return false;

                // Each password is trimmed and its single quotes are doubled before it goes into
                // the SQL. For example, "ab'c " becomes 'ab''c'.
                strQu = "SELECT * FROM Appsettings WHERE strUserPassword = '" + strOldPassword.Trim().Replace("'", "''") + "'";
                int i = 0;
                DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectPath);
                objDSet = objData.ExecuteDataSet(strQu, System.Data.CommandType.Text);
                if (objDSet.Tables[0].Rows.Count > 0)
                {
                    // Updates every Appsettings row that holds the old password, not just one row.
                    strQu = "UPDATE Appsettings SET strUserPassword = '" + strNewPassword.Trim().Replace("'", "''") + "' WHERE strUserPassword = '" + strOldPassword.Trim().Replace("'", "''") + "'";
                    i = objData.ExecuteQuery(strQu, System.Data.CommandType.Text);
                    // Returns true only when at least one row changed. If the old password is
                    // found but the update touches no rows, the result is false.
                    if (i > 0)
                        return true;
                }

                return false;
            }

            catch (Exception exce)
            {
                strErrorMsg = exce.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// GetDownloadPasswordState
        /// 
        /// </summary>
        /// <param name="boolFlg"></param>
        /// <returns></returns>
        public static int GetDownloadPasswordState(ref bool boolFlg)
        {
            try
            {
                string strConnectPath = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["DownloadDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];
                string strQu = "SELECT ysnToggleFlag FROM AppSettings";
                DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectPath);
                // The first column of the first row must parse as a boolean. bool.Parse accepts
                // "True" or "False" in any case.
                boolFlg = bool.Parse(objData.ExecuteScalar(strQu, System.Data.CommandType.Text).ToString());
                return 0;
            }
            catch (Exception exce)
            {
            }
            // Returns 0 on success and -1 on any failure. On failure boolFlg keeps the value the
            // caller passed in.
            return -1;
        }
        /// <summary>
        /// SetDownloadPasswordState
        /// 
        /// </summary>
        /// <param name="boolFlg"></param>
        /// <returns></returns>
        public static int SetDownloadPasswordState(bool boolFlg)
        {
            try
            {
                string strConnectPath = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["DownloadDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];
                // The bool is concatenated into the SQL as True or False, and the statement
                // changes every AppSettings row.
                string strQu = "UPDATE AppSettings SET ysnToggleFlag = " + boolFlg;
                DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectPath);
                int i = objData.ExecuteQuery(strQu, System.Data.CommandType.Text);
                // Returns 0 when at least one row changed, 1 when none did, and -1 on an
                // exception.
                if (i > 0)
                {
                    return 0;
                }
                return 1;

            }
            catch (Exception exce)
            {
            }
            return -1;
        }
        
        /// <summary>
        /// FUNCTION TO GET THE SECRETE CODE FROM DOWNLOAD DB
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public static string GetSecreteCode(int intCustomerID)
        {
            string strSecretCode = null;
            try
            {
                DataSet dsSecretCode = new DataSet();
                // A customer id of zero or less skips the query and returns null.
                if (intCustomerID > 0)
                {
                    DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                    // Within this class, the unqualified connection-string name means Security's
                    // own field, not the one on Manager.
                    dsSecretCode = objData.ExecuteDataSet("SELECT strPanelSecretCode FROM Customer WHERE lngCustomerID =" + intCustomerID);
                    // If several rows match, the last one read wins. With no rows, null is
                    // returned.
                    foreach (DataRow row in dsSecretCode.Tables[0].Rows)
                    {
                        strSecretCode = row["strPanelSecretCode"].ToString();
                    }
                }
                return strSecretCode;
            }
            catch (Exception exc)
            {
                // Keeps the last error text in the shared static field. The caller only sees null.
                strErrorMsg = exc.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// FUNCTION TO GET THE PASSWORD FROM DOWNLOAD DB
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="facp"></param>
        /// <returns></returns>
        public static bool GetPassword(int intCustomerID, ref FACP facp)
        {
            string strProgPassword = null;
            string strMaintPassword = null;
            try
            {
                DataSet dsPassword = new DataSet();
                if (intCustomerID > 0)
                {
                    DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                    dsPassword = objData.ExecuteDataSet("SELECT strProgrammingPassword,strMaintenancePassword FROM Configuration WHERE lngCustomerID =" + intCustomerID);
                    // The last matching row wins. A DBNull column becomes an empty string through
                    // ToString, not null.
                    foreach (DataRow row in dsPassword.Tables[0].Rows)
                    {
                        strProgPassword = row["strProgrammingPassword"].ToString();
                        strMaintPassword = row["strMaintenancePassword"].ToString();
                    }
                }
                // False when the id is zero or less or no configuration row exists. Otherwise facp
                // gets both passwords, possibly empty.
                if (strProgPassword == null || strMaintPassword == null) return false;
                facp.strProgrammingPassword = strProgPassword;
                facp.strMaintenancePassword = strMaintPassword;
                return true;
            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// FUCNTION TO ADD THE PASSWORD TO THE UPLOADED FACP
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="facp"></param>
        /// <returns></returns>
        public static bool AddPassword(int intCustomerID, ref FACP facp)
        {

            string strProgPassword = null;
            string strMaintPassword = null;

            DataSet dsPassword = new DataSet();
            int i = 0;
            string strSQLAddPsw = null;
            try
            {
                DataAccessLayerBaseClass objData = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                // Only the customer's 'Uploaded' configuration is checked and updated.
                strSQLAddPsw = "SELECT * FROM Configuration WHERE lngCustomerID =" + intCustomerID + " AND strConfigType = 'Uploaded'";
                dsPassword = objData.ExecuteDataSet(strSQLAddPsw, System.Data.CommandType.Text);
                if (dsPassword.Tables[0].Rows.Count > 0)
                {
                    // The id check comes after the query, so an id of zero or less still runs the
                    // select but never updates anything.
                    if (intCustomerID > 0)
                    {
                        strProgPassword = facp.strProgrammingPassword;
                        strMaintPassword = facp.strMaintenancePassword;

                        DataAccessLayerBaseClass objDataIn = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                        // Null passwords are written as empty strings, and single quotes are
                        // doubled before being inserted into the SQL.
                        strSQLAddPsw = "UPDATE Configuration SET strProgrammingPassword ='" + (strProgPassword ?? "").Replace("'", "''") + "' ,strMaintenancePassword = '" + (strMaintPassword ?? "").Replace("'", "''") + "' WHERE lngCustomerID =" + intCustomerID + " AND strConfigType = 'Uploaded'";
                        i = objDataIn.ExecuteQuery(strSQLAddPsw, System.Data.CommandType.Text);
                        if (i <= 0) return false;
                    }
                }
                // Also returns true when no Uploaded row exists, so true does not always mean a
                // password was written.
                return true;
            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// Duplicates of Manager's strings, built the same way from the same three app settings.
        /// </summary>
        public static string strConnectionStringFixedDB = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["FixedDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];
        public static string strConnectionStringDownloadDB = ConfigurationSettings.AppSettings["ConnectionString"] + ConfigurationSettings.AppSettings["DownloadDBPathConventional"] + ConfigurationSettings.AppSettings["Credentials"];

        /// <summary>
        /// Shared by every method that writes it, so it holds only the most recent error from any
        /// of them.
        /// </summary>
        public static string strErrorMsg = null;
    }
    #endregion



}
