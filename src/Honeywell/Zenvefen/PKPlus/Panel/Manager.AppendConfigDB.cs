/*
 * Copies customers and their stored configurations from a separate OLE DB source database into the
 * configuration database, in two passes. The first pass reads customers joined to their Saved
 * configuration rows and inserts each customer. It takes the highest CustomerId as the new id,
 * writes a ConfigDetails row, then copies the customer's UploadInfo rows. On the way, the
 * configuration blobs may be deserialized, adjusted by panel-type rules and reserialized. The
 * second pass inserts the remaining source customers with their uploads only.
 * GetCustomerInfoParameters supplies the customer insert parameters for both passes, and three
 * flags set along the way decide the return value.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Data;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Application;
using System.Configuration;
using System.Data.OleDb;
using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// class use to represent Panel related data in database
    /// </summary>
    public partial class Manager
    {
        #region
        /// <summary>
        /// method use merge Temporary DB to configure DB by appending all record from tempoary DB
        /// </summary>
        public bool AppendDataToConfigDB(string strSourceDB, ref bool bIsNacChangeOneCustAtleast)
        {
            // Returns true only when every customer insert and every ConfigDetails insert reported
            // affected rows; any exception is caught and returns false.
            try
            {
                // Reset first so the caller sees true only if at least one customer in this call
                // had its NAC settings changed.
                bIsNacChangeOneCustAtleast = false;
                bool bIsNACNeedsToBeApplied = false;
                IDataParameter[] idl_iparam = null;
                ArrayList arrIds = new ArrayList();
                int intResult = 0;
                int configCustomerID = 0;
                int iTempCustomerID = 0;
                DataSet dbTempCustomerDS = new DataSet();
                DataSet dbConfigCustomerDS = new DataSet();
                DataSet uploadTempDS = new DataSet();
                DataSet dbUploadInfoDS = new DataSet();
                string strConnection;
                // The source connection string is the configured ConnectionString prefix, then the
                // source file as Data Source, then the configured Credentials suffix. The target
                // uses the class's configuration database connection string.
                strConnection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strSourceDB + ";" + ConfigurationManager.AppSettings["Credentials"];

                // Success flags: the first tracks ConfigDetails inserts, the second tracks
                // first-pass customer inserts, and the third tracks second-pass customer inserts.
                // UploadInfo insert results feed none of them.
                bool blnAllRevisionConfigInserted = true;
                bool blnAllConfigInserted = true;
                bool blnAllSomeRecordInserted = true;

                string[] configSQL = { "select * from CustomerInfo cust,ConfigDetails config where cust.CustomerId=config.CustomerId and config.ConfigType='Saved'" };
                DataAccessLayerBaseClass objMigrationDALBase = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, strConnection);
                DataAccessLayerBaseClass objConfigDALBase = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, strConnectionStringConfigureDB);
                // Only Saved configurations are read, as one row per customer and configuration
                // pair.
                dbTempCustomerDS = objMigrationDALBase.ExecuteDataSet(configSQL[0], CommandType.Text);


                if (dbTempCustomerDS.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow aTempCustomerDataRow in dbTempCustomerDS.Tables[0].Rows)
                    {
                        string insertConfigCustomer = "INSERT INTO CustomerInfo ( FirstName,LastName,Address1, Address2, City, State, Zip, Phone, Contact, PanelSecretCode, PanelType, strInUse, PanelPhoneNumber, boolMigrationFlag) Values(" +
                         "@FirstName,@LastName,@Address1,@Address2,@City,@State,@Zip,@Phone,@Contact,@PanelSecretCode,@PanelType,@strInUse,@PanelPhoneNumber,@boolMigrationFlag)";

                        // The customer goes into the target first, because its new id is needed
                        // for the ConfigDetails and UploadInfo rows.
                        intResult = objConfigDALBase.ExecuteQuery(insertConfigCustomer, GetCustomerInfoParameters(aTempCustomerDataRow));

                        // Both joined tables have a CustomerId column, so the source id is read
                        // under its table-qualified name. It is remembered so the second pass
                        // skips this customer.
                        iTempCustomerID = int.Parse(aTempCustomerDataRow["cust.CustomerId"].ToString());
                        arrIds.Add(iTempCustomerID);
                        //Config Customerid creation 
                        if (intResult > 0)
                        {
                            string getConfigCustomerQuery = "Select MAX (CustomerId) FROM CustomerInfo";
                            // Takes the highest CustomerId as the id of the row just inserted,
                            // which relies on the new row having received the largest id.
                            configCustomerID = int.Parse(objConfigDALBase.ExecuteScalar(getConfigCustomerQuery, CommandType.Text).ToString());
                        }
                        else
                        {
                            // A failed insert leaves the id at 0, which skips both the
                            // ConfigDetails and the UploadInfo copies for this row.
                            configCustomerID = 0;
                            blnAllConfigInserted = false;
                        }
                        //config details insertion
                        if (configCustomerID > 0)
                        {

                            FACP objFACPData = new FACP();

                            byte[] idl_bytesystemInfo = (byte[])aTempCustomerDataRow["SystemInfo"];
                            byte[] idl_bytedeviceInfo = (byte[])aTempCustomerDataRow["DeviceInfo"];
                            byte[] bRoc = new byte[0];
                            byte[] bIt = new byte[0];

                            // The blobs are deserialized only so the panel-specific rules below
                            // can adjust them. When no rule reports a change, the original bytes
                            // from the row are written.
                            objFACPData.systemConfigData = ((SystemConfiguration)objBlob.deserialize(idl_bytesystemInfo));
                            objFACPData.deviceConfigData = ((DeviceConfiguration)objBlob.deserialize(idl_bytedeviceInfo));

                            string insertConfig = @"insert into ConfigDetails (CustomerID, PanelRevisionID,ConfigType, SystemInfo, DeviceInfo, Loop1, Loop2,dtmLastModified,RecordOfCompletion,InspectionTesting) values (@intCustomerId,@iPanelRevisionId,@strConfigurationName,@blobSystemConfig,@blobDeviceConfig,@Loop1,@Loop2,@dtmLastModified,@RecordOfCompletion,@InspectionTesting)";

                            // The array order must follow the placeholder order in insertConfig,
                            // since OLE DB binds parameters by position rather than by name.
                            idl_iparam = new IDataParameter[10];

                            OleDbParameter objCustomerID = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                            objCustomerID.Value = configCustomerID;
                            idl_iparam[0] = objCustomerID;

                            OleDbParameter objPanelRevisionId = new OleDbParameter("@iPanelRevisionId", OleDbType.Integer);
                            objPanelRevisionId.Value = int.Parse(aTempCustomerDataRow["PanelRevisionID"].ToString());
                            idl_iparam[1] = objPanelRevisionId;

                            OleDbParameter objConfigurationName = new OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                            objConfigurationName.Value = aTempCustomerDataRow["ConfigType"].ToString();
                            idl_iparam[2] = objConfigurationName;

                            OleDbParameter objblobSystemConfig = new OleDbParameter("@blobSystemConfig", OleDbType.VarBinary);
                            // Panel types containing 636 skip the NAC check and leave the system
                            // blob parameter null until the fallback after the event-code step.
                            if (!aTempCustomerDataRow["PanelType"].ToString().Contains("636"))
                            {
                                bIsNACNeedsToBeApplied = ValidateCanadianNACSilInhibit(ref objFACPData);
                                if (bIsNACNeedsToBeApplied)
                                {
                                    idl_bytesystemInfo = objBlob.SerializeObject(objFACPData.systemConfigData);
                                    objblobSystemConfig.Value = idl_bytesystemInfo;
                                    bIsNacChangeOneCustAtleast = true;
                                }
                                else
                                {
                                    objblobSystemConfig.Value = aTempCustomerDataRow["SystemInfo"];
                                }
                            }

                            // Every panel then gets event codes filled: MNS codes unless the panel
                            // type contains 50, LiteConnect codes otherwise. This result replaces
                            // the NAC result in the same flag. A NAC change already serialized
                            // above therefore stays in the parameter even if this step reports no
                            // change.
                            if (!aTempCustomerDataRow["PanelType"].ToString().Contains("50"))
                                bIsNACNeedsToBeApplied = FillExtraMNSEventCode(ref objFACPData);
                            else
                                bIsNACNeedsToBeApplied = FillExtraLiteConnectEventCodes(ref objFACPData);

                            // The value can still be null here only for 636 panels whose
                            // event-code step reported no change; those get the original bytes.
                            if (bIsNACNeedsToBeApplied)
                            {
                                idl_bytesystemInfo = objBlob.SerializeObject(objFACPData.systemConfigData);
                                objblobSystemConfig.Value = idl_bytesystemInfo;
                            }
                            else if (objblobSystemConfig.Value == null)
                            {
                                objblobSystemConfig.Value = aTempCustomerDataRow["SystemInfo"];
                            }

                            idl_iparam[3] = objblobSystemConfig;
                            OleDbParameter objblobDeviceConfig = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                            // The device blob is reserialized based only on the event-code result,
                            // not on the NAC result.
                            if (bIsNACNeedsToBeApplied)
                            {
                                idl_bytedeviceInfo = objBlob.SerializeObject(objFACPData.deviceConfigData);
                                objblobDeviceConfig.Value = idl_bytedeviceInfo;
                            }
                            else
                            {
                                objblobDeviceConfig.Value = aTempCustomerDataRow["DeviceInfo"];
                            }

                            idl_iparam[4] = objblobDeviceConfig;

                            OleDbParameter objLoop1 = new OleDbParameter("@Loop1", OleDbType.Integer);
                            objLoop1.Value = int.Parse(aTempCustomerDataRow["Loop1"].ToString());
                            idl_iparam[5] = objLoop1;

                            OleDbParameter objLoop2 = new OleDbParameter("@Loop2", OleDbType.Integer);
                            objLoop2.Value = int.Parse(aTempCustomerDataRow["Loop2"].ToString());
                            idl_iparam[6] = objLoop2;

                            OleDbParameter objdtmLastModified = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                            // The date is passed as text. A DBNull converts to an empty string,
                            // and that case is replaced with the current time.
                            objdtmLastModified.Value = aTempCustomerDataRow["dtmLastModified"].ToString();
                            if (objdtmLastModified.Value.ToString() == "")
                                objdtmLastModified.Value = DateTime.Now.ToString();
                            idl_iparam[7] = objdtmLastModified;

                            OleDbParameter objRecordOfCompletion = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                            // Reading a column that the source row does not have throws, and that
                            // is how rows without RecordOfCompletion are detected. In that case a
                            // fresh record and inspection-testing object are built from the panel
                            // revision, filled with common fields and both serialized.
                            try
                            {
                                objRecordOfCompletion.Value = aTempCustomerDataRow["RecordOfCompletion"];
                            }
                            catch (Exception exx)
                            {
                                objFACPData.recordOfCompletion = new RecordOfCompletion();
                                objFACPData.inspectionTesting = new InspectionTesting();
                                objFACPData.intRevisionID = int.Parse(aTempCustomerDataRow["PanelRevisionID"].ToString());
                                FillFACPITROCCommonFields(ref objFACPData);
                                FillFACPROCCommonFields(ref objFACPData);
                                bRoc = objBlob.SerializeObject(objFACPData.recordOfCompletion);
                                bIt = objBlob.SerializeObject(objFACPData.inspectionTesting);
                                objRecordOfCompletion.Value = bRoc;
                            }
                            idl_iparam[8] = objRecordOfCompletion;

                            OleDbParameter objInspectionTesting = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                            // bIt holds serialized defaults only if the RecordOfCompletion lookup
                            // above failed. If only this column is missing, the empty byte array
                            // is written.
                            try
                            {
                                objInspectionTesting.Value = aTempCustomerDataRow["InspectionTesting"];
                            }
                            catch (Exception exx)
                            {
                                objInspectionTesting.Value = bIt;
                            }
                            idl_iparam[9] = objInspectionTesting;

                            // An insert reporting no affected rows clears
                            // blnAllRevisionConfigInserted but does not stop the upload copy that
                            // follows.
                            intResult = objConfigDALBase.ExecuteQuery(insertConfig, idl_iparam);
                            if (intResult > 0)
                            {

                            }
                            else
                            {
                                blnAllRevisionConfigInserted = false;
                            }
                        }//if (configCustomerID > 0)
                        //UploadInfo insert
                        idl_iparam = null;
                        uploadTempDS = new DataSet();
                        // Upload rows are looked up by the source id and inserted under the new
                        // target id.
                        string customerUploadTemSql = "select * from UploadInfo where customerId= " + iTempCustomerID;
                        uploadTempDS = objMigrationDALBase.ExecuteDataSet(customerUploadTemSql, CommandType.Text);
                        // Uploads are copied only when the customer insert produced a new id.
                        if (configCustomerID > 0 && uploadTempDS.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow aUploadTempDataRow in uploadTempDS.Tables[0].Rows)
                            {

                                // The new customer id is written directly into the statement text;
                                // only the upload type and blob are parameters, and each insert
                                // result is ignored.
                                string insertConfigUpload = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + configCustomerID + ",@iUploadTypeId,@blobUploadInfo)";
                                idl_iparam = new IDataParameter[2];
                                OleDbParameter objUploadTypeId = new OleDbParameter("@iUploadTypeId", OleDbType.Integer);
                                objUploadTypeId.Value = aUploadTempDataRow["UploadTypeId"];
                                idl_iparam[0] = objUploadTypeId;
                                OleDbParameter objUploadInfo = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                                objUploadInfo.Value = aUploadTempDataRow["UploadInfo"];
                                idl_iparam[1] = objUploadInfo;

                                intResult = objConfigDALBase.ExecuteQuery(insertConfigUpload, idl_iparam);
                            }
                        }
                    }
                }


                {
                    // Second pass: reads every source customer, including those already copied in
                    // the first pass.
                    dbTempCustomerDS.Clear();
                    string sqlQuery = "select * from CustomerInfo";
                    dbTempCustomerDS = objMigrationDALBase.ExecuteDataSet(sqlQuery, CommandType.Text);
                    if (dbTempCustomerDS.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow temCustomerDataRow in dbTempCustomerDS.Tables[0].Rows)
                        {
                            iTempCustomerID = int.Parse(temCustomerDataRow["CustomerId"].ToString());
                            // ArrayList.Contains compares the boxed ids by value, so customers
                            // inserted in the first pass are skipped here rather than inserted
                            // again.
                            if (arrIds.Contains(iTempCustomerID))
                            {
                                continue;
                            }

                            string insertConfigCustomer = "INSERT INTO CustomerInfo ( FirstName,LastName,Address1, Address2, City, State, Zip, Phone, Contact, PanelSecretCode, PanelType, strInUse, PanelPhoneNumber, boolMigrationFlag) Values(" +
                            "@FirstName,@LastName,@Address1,@Address2,@City,@State,@Zip,@Phone,@Contact,@PanelSecretCode,@PanelType,@strInUse,@PanelPhoneNumber,@boolMigrationFlag)";
                            // Customers reaching this point get a CustomerInfo row and their
                            // uploads, but no ConfigDetails row.
                            intResult = objConfigDALBase.ExecuteQuery(insertConfigCustomer, GetCustomerInfoParameters(temCustomerDataRow));
                            if (intResult > 0)
                            {
                                string getConfigCustomerQuery = "Select MAX (CustomerId) FROM CustomerInfo";
                                configCustomerID = int.Parse(objConfigDALBase.ExecuteScalar(getConfigCustomerQuery, CommandType.Text).ToString());

                                if (configCustomerID > 0)//Upload table insertion
                                {

                                    idl_iparam = null;
                                    uploadTempDS = new DataSet();
                                    string customerUploadTemSql = "select * from UploadInfo where customerId= " + iTempCustomerID;
                                    uploadTempDS = objMigrationDALBase.ExecuteDataSet(customerUploadTemSql, CommandType.Text);
                                    if (uploadTempDS.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow aDataRow in uploadTempDS.Tables[0].Rows)
                                        {

                                            string insertConfigUpload = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + configCustomerID + ",@iUploadTypeId,@blobUploadInfo)";
                                            idl_iparam = new IDataParameter[2];
                                            OleDbParameter objUploadTypeId = new OleDbParameter("@iUploadTypeId", OleDbType.Integer);
                                            objUploadTypeId.Value = aDataRow["UploadTypeId"];
                                            idl_iparam[0] = objUploadTypeId;
                                            OleDbParameter objUploadInfo = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                                            objUploadInfo.Value = aDataRow["UploadInfo"];
                                            idl_iparam[1] = objUploadInfo;

                                            intResult = objConfigDALBase.ExecuteQuery(insertConfigUpload, idl_iparam);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A failed insert here only clears this flag; the loop moves on to
                                // the next customer.
                                blnAllSomeRecordInserted = false;
                            }

                        }
                    }
                }

                if (blnAllSomeRecordInserted && blnAllRevisionConfigInserted && blnAllConfigInserted)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// builds the parameters for a CustomerInfo insert from a customer row
        /// </summary>
        private IDataParameter[] GetCustomerInfoParameters(DataRow customerRow)
        {
            // Builds 14 parameters in the same order as the CustomerInfo column list used by both
            // inserts. The 13 text columns come first as VarChar strings, with a DBNull becoming
            // an empty string. The migration flag follows last, passed through as its raw column
            // value.
            string[] textColumns = { "FirstName", "LastName", "Address1", "Address2", "City", "State", "Zip", "Phone", "Contact", "PanelSecretCode", "PanelType", "strInUse", "PanelPhoneNumber" };
            IDataParameter[] customerParams = new IDataParameter[textColumns.Length + 1];
            for (int i = 0; i < textColumns.Length; i++)
            {
                OleDbParameter objText = new OleDbParameter("@" + textColumns[i], OleDbType.VarChar);
                objText.Value = customerRow[textColumns[i]].ToString();
                customerParams[i] = objText;
            }
            OleDbParameter objMigrationFlag = new OleDbParameter("@boolMigrationFlag", OleDbType.Boolean);
            objMigrationFlag.Value = customerRow["boolMigrationFlag"];
            customerParams[textColumns.Length] = objMigrationFlag;
            return customerParams;
        }
        #endregion

    }
}
