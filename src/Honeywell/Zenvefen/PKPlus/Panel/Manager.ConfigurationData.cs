/*
 * Saves an FACP object's four sections (system configuration, device configuration, record of
 * completion, inspection testing) as serialized byte blobs, and loads them back. Configurations go
 * in ConfigDetails, keyed by customer id and type, and templates go in Template, keyed by panel
 * revision and name. Loading deserializes the matched row into the caller's object, then runs a
 * fixed chain of fill and validation steps, and each failing step maps to its own negative code.
 * FillFACP picks the table from the type string and reduces any negative load result to -3. The
 * objBlob serializer, the dataAccessConfigure reader and strConnectionStringConfigureDB are fields
 * of the class that every method here shares.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel {
    
    public partial class Manager {
        
        /// <summary>
        /// Inserts the object as a new ConfigDetails row (Configuration) or Template row
        /// (Template), with each section stored as a serialized blob. The result is 0 whenever
        /// ExecuteQuery returns without throwing; the affected row count is not passed back.
        /// </summary>
        internal int insertDataToDB(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, string strFactoryYesorNo, ref FACP objPanelObject) {
            string query = null;
            System.Data.IDataParameter[] parameter = null;
            // System and device data are serialized before the defaulting below, so they are
            // stored exactly as passed in.
            byte[] systemBinary = objBlob.SerializeObject(objPanelObject.systemConfigData);
            byte[] deviceBinary = objBlob.SerializeObject(objPanelObject.deviceConfigData);
            // A missing record of completion is replaced by an empty one, so that a blob can still
            // be produced for its column.
            if ((objPanelObject.recordOfCompletion == null)) {
                objPanelObject.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletion();
            }
            // The common-field fills run only when inspection testing was missing. An object that
            // arrives with inspection testing set but no record of completion therefore gets an
            // empty record whose common fields are not filled.
            if ((objPanelObject.inspectionTesting == null)) {
                objPanelObject.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTesting();
                FillFACPITROCCommonFields(ref objPanelObject);
                FillFACPROCCommonFields(ref objPanelObject);
            }
            // These two are serialized after the fills above, so the stored bytes include the
            // filled common fields.
            byte[] rocBinary = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
            byte[] itBinary = objBlob.SerializeObject(objPanelObject.inspectionTesting);
            if ((enmFACPType.Equals(FACPType.Configuration))) {
                query = "insert into ConfigDetails (CustomerID, PanelRevisionID,ConfigType, SystemInfo, Device" +
                    "Info, dtmLastModified,RecordOfCompletion,InspectionTesting) values (@intCustomer" +
                    "Id,@iPanelRevisionId,@strConfigurationName,@blobSystemConfig,@blobDeviceConfig,@" +
                    "dtmLastModified,@RecordOfCompletion,@InspectionTesting)";
                // The array order must match the placeholder order in the query text. OleDb binds
                // parameters by position, not by name.
                parameter = new System.Data.IDataParameter[8];
                System.Data.OleDb.OleDbParameter customerIdParam;
                customerIdParam = new System.Data.OleDb.OleDbParameter("@intCustomerId", System.Data.OleDb.OleDbType.Integer);
                customerIdParam.Value = intCustomerID;
                parameter[0] = customerIdParam;
                System.Data.OleDb.OleDbParameter panelRevisionId;
                panelRevisionId = new System.Data.OleDb.OleDbParameter("@iPanelRevisionId", System.Data.OleDb.OleDbType.Integer);
                panelRevisionId.Value = objPanelObject.intRevisionID;
                parameter[1] = panelRevisionId;
                System.Data.OleDb.OleDbParameter strConfigurationName;
                strConfigurationName = new System.Data.OleDb.OleDbParameter("@strConfigurationName", System.Data.OleDb.OleDbType.VarChar);
                strConfigurationName.Value = strConfigTypeOrTemplateName;
                parameter[2] = strConfigurationName;
                System.Data.OleDb.OleDbParameter systemInfo;
                systemInfo = new System.Data.OleDb.OleDbParameter("@blobSystemConfig", System.Data.OleDb.OleDbType.VarBinary);
                systemInfo.Value = systemBinary;
                parameter[3] = systemInfo;
                System.Data.OleDb.OleDbParameter deviceInfo;
                deviceInfo = new System.Data.OleDb.OleDbParameter("@blobDeviceConfig", System.Data.OleDb.OleDbType.VarBinary);
                deviceInfo.Value = deviceBinary;
                parameter[4] = deviceInfo;
                System.Data.OleDb.OleDbParameter dtmLastModified;
                dtmLastModified = new System.Data.OleDb.OleDbParameter("@dtmLastModified", System.Data.OleDb.OleDbType.Date);
                // The modification stamp is local machine time at the moment of insert.
                dtmLastModified.Value = System.DateTime.Now;
                parameter[5] = dtmLastModified;
                System.Data.OleDb.OleDbParameter rocInfo;
                rocInfo = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
                rocInfo.Value = rocBinary;
                parameter[6] = rocInfo;
                System.Data.OleDb.OleDbParameter itInfo;
                itInfo = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
                itInfo.Value = itBinary;
                parameter[7] = itInfo;
            }
            else if ((enmFACPType.Equals(FACPType.Template))) {
                // Template rows carry no customer id. They are identified by panel revision and
                // name, and FactoryDefault takes the caller's strFactoryYesorNo text as given.
                query = "insert into Template(PanelRevisionId,FactoryDefault,TemplateName,TemplateSyste" +
                    "mData,TemplateDeviceInfo,TemplateRecordOfCompletion,TemplateInspectionTesting) v" +
                    "alues (@iPanelRevisionId,@strFactoryYesorNo,@strTemplateName,@blobsystemConfig,@blo" +
                    "bDeviceConfig,@RecordOfCompletion,@InspectionTesting)";
                // Seven parameters, indexed in the same order as the placeholders in the Template
                // insert.
                parameter = new System.Data.IDataParameter[7];
                System.Data.OleDb.OleDbParameter panelRevisionId;
                panelRevisionId = new System.Data.OleDb.OleDbParameter("@iPanelRevisionId", System.Data.OleDb.OleDbType.Integer);
                panelRevisionId.Value = objPanelObject.intRevisionID;
                parameter[0] = panelRevisionId;
                System.Data.OleDb.OleDbParameter factoryDefaultParam;
                factoryDefaultParam = new System.Data.OleDb.OleDbParameter("@strFactoryYesorNo", System.Data.OleDb.OleDbType.VarChar);
                factoryDefaultParam.Value = strFactoryYesorNo;
                parameter[1] = factoryDefaultParam;
                System.Data.OleDb.OleDbParameter strTemplateName;
                strTemplateName = new System.Data.OleDb.OleDbParameter("@strTemplateName", System.Data.OleDb.OleDbType.VarChar);
                strTemplateName.Value = strConfigTypeOrTemplateName;
                parameter[2] = strTemplateName;
                System.Data.OleDb.OleDbParameter systemInfo;
                systemInfo = new System.Data.OleDb.OleDbParameter("@blobsystemConfig", System.Data.OleDb.OleDbType.VarBinary);
                systemInfo.Value = systemBinary;
                parameter[3] = systemInfo;
                System.Data.OleDb.OleDbParameter deviceInfo;
                deviceInfo = new System.Data.OleDb.OleDbParameter("@blobDeviceConfig", System.Data.OleDb.OleDbType.VarBinary);
                deviceInfo.Value = deviceBinary;
                parameter[4] = deviceInfo;
                System.Data.OleDb.OleDbParameter rocInfo;
                rocInfo = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
                rocInfo.Value = rocBinary;
                parameter[5] = rocInfo;
                System.Data.OleDb.OleDbParameter itInfo;
                itInfo = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
                itInfo.Value = itBinary;
                parameter[6] = itInfo;
            }
            // The insert is executed through a data access layer built here with the MsAccess
            // provider and the configure connection string.
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass dataAccessConfigure = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.MsAccess, strConnectionStringConfigureDB);
            int resultConfigureDBSaveTemplate = dataAccessConfigure.ExecuteQuery(query, parameter);
            resultConfigureDBSaveTemplate++;
            return 0;
        }
        
        /// <summary>
        /// Overwrites the four blobs of every ConfigDetails row matching the customer id and config
        /// type. Unlike the insert, it does no defaulting, so the record of completion and
        /// inspection testing are serialized exactly as they are on the object. Returns 0 whenever
        /// the query does not throw, even if no row matched.
        /// </summary>
        internal int updateDataToDB(int intCustomerID, string strConfigType, ref FACP objPanelObject) {
            string query = null;
            System.Data.IDataParameter[] parameter = null;
            byte[] systemBinary = objBlob.SerializeObject(objPanelObject.systemConfigData);
            byte[] deviceBinary = objBlob.SerializeObject(objPanelObject.deviceConfigData);
            byte[] rocBinary = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
            byte[] itBinary = objBlob.SerializeObject(objPanelObject.inspectionTesting);
            query = "update ConfigDetails set SystemInfo = @blobSystemConfig, DeviceInfo = @blobDeviceC" +
                "onfig,RecordOfCompletion=@RecordOfCompletion, InspectionTesting= @InspectionTesti" +
                "ng where CustomerId = @CustomerId and ConfigType = @strConfigurationName";
            // Parameters are created in a different order from their slots. The indexes 0 to 5
            // follow the query's placeholders: system, device, record of completion, inspection
            // testing, customer id, then config type.
            parameter = new System.Data.IDataParameter[6];
            System.Data.OleDb.OleDbParameter systemInfo;
            systemInfo = new System.Data.OleDb.OleDbParameter("@blobSystemConfig", System.Data.OleDb.OleDbType.VarBinary);
            systemInfo.Value = systemBinary;
            parameter[0] = systemInfo;
            System.Data.OleDb.OleDbParameter deviceInfo;
            deviceInfo = new System.Data.OleDb.OleDbParameter("@blobDeviceConfig", System.Data.OleDb.OleDbType.VarBinary);
            deviceInfo.Value = deviceBinary;
            parameter[1] = deviceInfo;
            System.Data.OleDb.OleDbParameter customerIdParam;
            customerIdParam = new System.Data.OleDb.OleDbParameter("@intCustomerId", System.Data.OleDb.OleDbType.Integer);
            customerIdParam.Value = intCustomerID;
            // Slot 4 pairs with the WHERE clause's CustomerId placeholder by position, although
            // the parameter is named @intCustomerId.
            parameter[4] = customerIdParam;
            System.Data.OleDb.OleDbParameter configTypeParam;
            configTypeParam = new System.Data.OleDb.OleDbParameter("@strConfigurationName", System.Data.OleDb.OleDbType.VarChar);
            configTypeParam.Value = strConfigType;
            parameter[5] = configTypeParam;
            System.Data.OleDb.OleDbParameter rocInfo;
            rocInfo = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
            rocInfo.Value = rocBinary;
            parameter[2] = rocInfo;
            System.Data.OleDb.OleDbParameter itInfo;
            itInfo = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
            itInfo.Value = itBinary;
            parameter[3] = itInfo;
            Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass dataAccessConfigure = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.MsAccess, strConnectionStringConfigureDB);
            int resultConfigureDBSaveTemplate = dataAccessConfigure.ExecuteQuery(query, parameter);
            resultConfigureDBSaveTemplate++;
            return 0;
        }
        
        /// <summary>
        /// Loads a Template row (by name and the object's panel revision) or a ConfigDetails row
        /// (by type and customer id) into objPanelObject, then completes the object through the
        /// fill chain. The returns are: 0 when a row was found and every step passed; 5 when no row
        /// matched but the chain passed; -2 when the feature map fails; -4 when the defaults,
        /// record of completion, inspection testing or annunciator fill fails; and -5, -6 or -7 for
        /// the uploaded-configuration steps. A negative step code takes priority over 5. Exceptions
        /// are rethrown.
        /// </summary>
        public int getConfigurationDataFromDB(int intCustomerID, FACPType enmFACPType, string strTemplateNameOrConfigType, ref FACP objPanelObject) {
            string query;
            System.Data.IDataReader dataReader = null;
            Honeywell.Zenvefen.PKPlus.Application.BlobManager blob;
            bool flagFactoryDefault = false;
            int retValue = 0;

            try {
                // A null name becomes empty, and each quote is doubled so it stays inside the SQL
                // string literal.
                string safeName = (strTemplateNameOrConfigType ?? string.Empty).Replace("'", "''");
                if ((enmFACPType == FACPType.Template)) {
                    // For example, the name Factory Default on revision 7 gives: Select * from
                    // Template where TemplateName = 'Factory Default'and PanelRevisionId = 7.
                    query = ("Select * from Template where TemplateName = \'" 
                                + (safeName 
                                + ("\'and PanelRevisionId = " + objPanelObject.intRevisionID)));
                    // The read goes through the shared dataAccessConfigure field, not a layer
                    // built locally as the writes do, so that field must already be set.
                    dataReader = dataAccessConfigure.ExecuteDataReader(query, System.Data.CommandType.Text);
                    blob = new Honeywell.Zenvefen.PKPlus.Application.BlobManager();
                    // If several rows match, each one overwrites the sections in turn, so the last
                    // row read wins. The flag records that at least one row was found.
                    while (dataReader.Read()) {
                        // A DBNull column fails this cast with an InvalidCastException, which
                        // reaches the catch below and is rethrown.
                        byte[] systemData = ((byte[])(dataReader["TemplateSystemData"]));
                        objPanelObject.systemConfigData = ((SystemConfiguration)(blob.deserialize(systemData)));
                        byte[] deviceData = ((byte[])(dataReader["TemplateDeviceInfo"]));
                        objPanelObject.deviceConfigData = ((DeviceConfiguration)(blob.deserialize(deviceData)));
                        byte[] rocData = ((byte[])(dataReader["TemplateRecordOfCompletion"]));
                        objPanelObject.recordOfCompletion = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(blob.deserialize(rocData)));
                        byte[] itData = ((byte[])(dataReader["TemplateInspectionTesting"]));
                        objPanelObject.inspectionTesting = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(blob.deserialize(itData)));
                        flagFactoryDefault = true;
                    }
                }
                else if ((enmFACPType == FACPType.Configuration)) {
                    query = ("Select * from ConfigDetails where ConfigType = \'" 
                                + (safeName 
                                + ("\'and CustomerId = " + intCustomerID)));
                    dataReader = dataAccessConfigure.ExecuteDataReader(query, System.Data.CommandType.Text);
                    blob = new Honeywell.Zenvefen.PKPlus.Application.BlobManager();
                    while (dataReader.Read()) {
                        byte[] systemData = ((byte[])(dataReader["SystemInfo"]));
                        objPanelObject.systemConfigData = ((SystemConfiguration)(blob.deserialize(systemData)));
                        byte[] deviceData = ((byte[])(dataReader["DeviceInfo"]));
                        objPanelObject.deviceConfigData = ((DeviceConfiguration)(blob.deserialize(deviceData)));
                        byte[] rocData = ((byte[])(dataReader["RecordOfCompletion"]));
                        objPanelObject.recordOfCompletion = ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(blob.deserialize(rocData)));
                        byte[] itData = ((byte[])(dataReader["InspectionTesting"]));
                        objPanelObject.inspectionTesting = ((Honeywell.Zenvefen.NFPA.InspectionTesting)(blob.deserialize(itData)));
                        flagFactoryDefault = true;
                    }
                }
                // The feature value map for the panel revision is loaded before any fill step
                // runs. When called from FillFACP, it is loaded a second time here.
                int retMessage = getFeatureValueMap(objPanelObject.intRevisionID);
                if ((retMessage < 0)) {
                    return -2;
                }

                // The defaults, record of completion, inspection testing and annunciator fills all
                // report failure as -4, so the caller cannot tell which of them failed.
                retMessage = FillFacpWithDefaults(ref objPanelObject);

                if ((retMessage < 0)) {
                    return -4;
                }

                retMessage = FillNFPAROC(ref objPanelObject);

                if ((retMessage < 0)) {
                    return -4;
                }

                retMessage = FillNFPAIT(ref objPanelObject);

                if ((retMessage < 0)) {
                    return -4;
                }

                retMessage = FillAnnunciators(ref objPanelObject);

                if ((retMessage < 0)) {
                    return -4;
                }

                // These steps run only for configurations flagged as uploaded. The user-defined
                // device type handling runs both before and after the device types are read from
                // the database, and both runs fail with -7.
                if (objPanelObject.systemConfigData.boolUploadedConfig) {
                    retMessage = handleUploadedUserdefinedDeviceTypes(ref objPanelObject);
                    if (retMessage < 0) {
                        return -7;
                    }

                    retMessage = FillUploadedFacpWithDescription(ref objPanelObject);
                    if ((retMessage < 0)) {
                        return -5;
                    }

                    // Event code descriptions are loaded for the primary station and then the
                    // secondary station, and either failure gives -6.
                    retMessage = getEventCodesDescription(objPanelObject.intRevisionID, "PrimaryCentralStation", ref objPanelObject);
                    if ((retMessage < 0)) {
                        return -6;
                    }

                    retMessage = getEventCodesDescription(objPanelObject.intRevisionID, "SecondaryCentralStation", ref objPanelObject);
                    if ((retMessage < 0)) {
                        return -6;
                    }

                    retMessage = getDeviceTypesFromDB(objPanelObject.intRevisionID, ref objPanelObject);
                    if ((retMessage < 0)) {
                        return -6;
                    }
                    retMessage = handleUploadedUserdefinedDeviceTypes(ref objPanelObject);
                    if (retMessage < 0) {
                        return -7;
                    }
                }

                // The results of both validations are ignored, and the Canadian NAC check is
                // skipped for the P2NL revision.
                validateAsciiDACTFeatures(ref objPanelObject);
                if (objPanelObject.intRevisionID != PanelRevision.P2NL) {
                    ValidateCanadianNACSilInhibit(ref objPanelObject);
                }
            }
            catch (System.Exception ex) {
                // The message goes to the console and the exception is rethrown, so callers see
                // the exception rather than -1.
                retValue = -1;
                System.Console.Write(("\n" + ex.Message));
                throw ex;
            }
            finally {
                // The reader is closed on every exit path, including the early negative returns
                // inside the try.
                if (!(dataReader == null)) {
                    dataReader.Close();
                    dataReader = null;
                }
            }
            // Returning 5 when no row matched means the chain above ran against the object's
            // existing data. The value is positive, so FillFACP's negative check counts it as
            // success.
            if (!flagFactoryDefault) {
                return 5;
            }
            return retValue;
        }
        
        /// <summary>
        /// Applies only when the Canadian option is "1". It forces positive alarm sequence and
        /// alarm presignal to "0", then requires every NAC's one-minute silence inhibit to be
        /// uniform. It returns true only when the NAC values were mixed and had to be cleared to
        /// "0"/"False". It returns false when they were all "1", all "0", the option is off, or an
        /// exception occurred. Any value other than "0" or "1" counts as mixed. For example, with
        /// two NACs holding "1" and "", both become "0" and the result is true.
        /// </summary>
        public bool ValidateCanadianNACSilInhibit(ref FACP objPanelObject) {
            try {
                if (objPanelObject.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "1") {
                    // These two settings are forced before the NAC check, so they stay changed
                    // even if the check later throws and false is returned.
                    objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = "0";
                    objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = "0";

                    objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = "0";
                    objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = "0";

                    // Arrays of exactly two NACs check indexes 0 and 1. Any other length checks
                    // indexes 0 to 3: fewer than four entries throws IndexOutOfRangeException,
                    // which is caught and gives false, and entries beyond the fourth are neither
                    // checked nor cleared.
                    if (objPanelObject.systemConfigData.inputOutput.nacs.Length == 2) {
                        if (((objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1") 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "1"))) {
                            return false;
                        }
                        else if (((objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "0") 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "0"))) {
                            return false;
                        }
                        else {
                            // In the mixed case, every checked NAC is set to value "0" with the
                            // description "False".
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = "False";

                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            return true;
                        }
                    }
                    else {
                        if (((((objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1") 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "1")) 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue == "1")) 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue == "1"))) {
                            return false;
                        }
                        else if (((((objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "0") 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "0")) 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue == "0")) 
                                    && (objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue == "0"))) {
                            return false;
                        }
                        else {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = "False";

                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc = "False";

                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc = "False";

                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            return true;
                        }
                    }
                }
                else {
                    return false;
                }

            }
            catch (System.Exception) {
                return false;
            }

        }
        
        /// <summary>
        /// Loads the panel data for a configuration type string into objFacp. "Factory Default"
        /// reads the Template row of that name; "Saved", "Downloaded" and "Uploaded" read the
        /// customer's ConfigDetails row with that type; any other string is taken as a template
        /// name. The comparisons are exact and case-sensitive. The result is -2 if the feature map
        /// fails, -3 for any negative load code, and otherwise 0, including the load's 5 for no
        /// matching row. Exceptions from the load propagate.
        /// </summary>
        public int FillFACP(int intCustomerID, string strTemplateNameOrConfigType, ref FACP objFacp) {
            int retMessage = 0;
            // The type is recorded before loading, so it remains set even if a later step fails.
            objFacp.ConfigurationType = strTemplateNameOrConfigType;
            retMessage = getFeatureValueMap(objFacp.intRevisionID);
            if ((retMessage < 0)) {
                return -2;
            }

            if ((strTemplateNameOrConfigType == "Factory Default")) {
                retMessage = this.getConfigurationDataFromDB(intCustomerID, FACPType.Template, "Factory Default", ref objFacp);
            }
            else if ((strTemplateNameOrConfigType == "Saved")) {
                retMessage = this.getConfigurationDataFromDB(intCustomerID, FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else if ((strTemplateNameOrConfigType == "Downloaded")) {
                retMessage = this.getConfigurationDataFromDB(intCustomerID, FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else if ((strTemplateNameOrConfigType == "Uploaded")) {
                retMessage = this.getConfigurationDataFromDB(intCustomerID, FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else {
                retMessage = this.getConfigurationDataFromDB(intCustomerID, FACPType.Template, strTemplateNameOrConfigType, ref objFacp);
            }

            // Every negative code from the load, whether -1 through -7, collapses to -3 here.
            if ((retMessage < 0)) {
                return -3;
            }
            return 0;
        }
    }
}
