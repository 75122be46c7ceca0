/*
 * Builds the in-memory feature list for a panel revision from the fixed database, and moves its
 * values to and from the download database as one ';'-joined string. getConfigurationMap clears
 * and refills the shared udtPropFeatureList, adding one FeatureMap per mapped feature and repeated
 * copies for some groups. It then calls fillEventCodes for the primary and secondary communication
 * formats. addData and saveData rebuild that list, copy panel values in through
 * updateFeatureValFromFACP, join every strFeatureValue in list order, and write a Configuration or
 * Template row along with serialised inspection and completion objects. fillFeatureValfromDB
 * splits a stored string back onto the list by position, so it needs the same list built first.
 */
using System;
using System.Linq;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;
using System.Data;
using System.Data.OleDb;


#pragma warning disable 1591

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        #region  Data Manager Functions


        /// <summary>
        /// Rebuilds udtPropFeatureList for one revision. Returns 0 on success and 3 for a revision
        /// of zero or less. Returns 4 when the revision has no mapped features, leaving the list as
        /// it was. Returns 1 or 2 when the primary or secondary event-code fill throws, and -1 on
        /// any other exception. The list is cleared only after rows are found, so an exception
        /// partway through leaves it partly rebuilt.
        /// </summary>
        internal int getConfigurationMap(int intPanelRevision)
        {
            string sbQuery;
            // These hold the first default value of the primary and secondary communication-format
            // features, which selects the EventCodeFeatureMap rows fillEventCodes applies. They
            // stay "0" when those features are absent.
            string strPriEventCodeCnt="0";
            string strSecEventCodeCnt = "0";
            try
            {
                // Returns 3 before any query, without touching the list.
                if (intPanelRevision <= 0)
                    return 3;

                sbQuery = "SELECT R.lngRevisionFeatureValueControlMapID, R.lngFeatureID, F.strPanelFeatureDesc, R.strValueContent, R.strValueDatatype, ";
                sbQuery += "R.lngValueLength, R.strStartRange, R.strEndRange, ";
                sbQuery += "R.lngStartBit, R.strValueContentFormat, R.lngSequenceNo, ";
                sbQuery += "R.lngUIControlID, R.strUIControlDesc, R.strTooltips, G.lngRepeatationCount, G.strGroupDesc ";
                // Each UI map row brings its feature description plus its group's repeat count and
                // description. Ordering by lngSequenceNo fixes the position of every entry, and
                // that position order is what the joined value strings written and read below rely
                // on.
                sbQuery += "FROM GlobalGroup G INNER JOIN (Feature F INNER JOIN RevisionFeatureValuesUIControlMap R ON F.lngFeatureID = R.lngFeatureID) ON G.lngGroupID = R.lngGroupID ";
                sbQuery += "WHERE R.lngPanelRevisionID= " + intPanelRevision + " order by lngSequenceNo ASC ";

                int repationCount;

                DataSet dsFeatureValue = new DataSet();

                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringFixedDB);

                dsFeatureValue = objDataAccessLayerBaseClass.ExecuteDataSet(sbQuery, CommandType.Text);

                if (dsFeatureValue.Tables[0].Rows.Count > 0)
                {
                    // The list is instance state shared with fillEventCodes, addData, saveData and
                    // fillFeatureValfromDB.
                    udtPropFeatureList.Clear();  


                    foreach (DataRow dtRow in dsFeatureValue.Tables[0].Rows)
                    {
                        FeatureMap udtTempFeatureList = new FeatureMap();
                        // Each numeric column goes through int.Parse on its text, so a DBNull in
                        // any of them fails the whole call with -1.
                        repationCount = int.Parse(dtRow["lngRepeatationCount"].ToString());
                        udtTempFeatureList.intRepeatationCount = int.Parse(dtRow["lngRepeatationCount"].ToString());
                        udtTempFeatureList.intRevisionFeatureValueControlMapID = int.Parse(dtRow["lngRevisionFeatureValueControlMapID"].ToString());
                        udtTempFeatureList.intFeatureID = int.Parse(dtRow["lngFeatureID"].ToString());
                        udtTempFeatureList.strFeatureDesc = dtRow["strPanelFeatureDesc"].ToString();
                        udtTempFeatureList.strValueDatatype = dtRow["strValueDatatype"].ToString();
                        udtTempFeatureList.intValueLength = int.Parse(dtRow["lngValueLength"].ToString());
                        udtTempFeatureList.strStartRange = dtRow["strStartRange"].ToString();
                        udtTempFeatureList.strEndRange = dtRow["strEndRange"].ToString();
                        udtTempFeatureList.intStartBit = int.Parse(dtRow["lngStartBit"].ToString());
                        udtTempFeatureList.strValueContentFormat = dtRow["strValueContentFormat"].ToString();
                        udtTempFeatureList.intSequenceNo = int.Parse(dtRow["lngSequenceNo"].ToString());
                        udtTempFeatureList.intUIControlID = int.Parse(dtRow["lngUIControlID"].ToString());
                        udtTempFeatureList.strUIControlDesc = dtRow["strUIControlDesc"].ToString();
                        udtTempFeatureList.strTooltips = dtRow["strTooltips"].ToString();
                        udtTempFeatureList.strGroupDesc = dtRow["strGroupDesc"].ToString();

                        // strValueContent is parsed the same way as event-code values.
                        // "0:Off;1:On" gives value/description pairs. A ';' list without ':', such
                        // as "A;B", gives entries whose value and description are equal. A single
                        // plain value gives one Default with null fields.
                        string strDefaultdata = dtRow["strValueContent"].ToString();

                        char[] charSeparators = new char[] { ';' };
                        string[] strSplitDefault = strDefaultdata.Split(charSeparators);

                        // Every slot is created first, so udtDefault[0] is never a null element;
                        // an empty strValueContent still splits into one empty segment.
                        Default[] udtTemp = new Default[strSplitDefault.Length];
                        for (int i = 0; i < strSplitDefault.Length; i++)           
                            udtTemp[i] = new Default();            

                        for (int i = 0; i < strSplitDefault.Length; i++)
                        {
                            if (strSplitDefault[i].Contains(":"))
                            {
                                udtTemp[i].strVal = strSplitDefault[i].Substring(0, strSplitDefault[i].IndexOf(':'));
                                udtTemp[i].strDesc = strSplitDefault[i].Substring(strSplitDefault[i].IndexOf(':') + 1, strSplitDefault[i].Length - (strSplitDefault[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                // A lone segment without ':' is left with a null strVal, and the
                                // step below then makes the raw text the current value.
                                if (strSplitDefault.Length > 1)
                                {
                                    udtTemp[i].strVal = strSplitDefault[i];
                                    udtTemp[i].strDesc = strSplitDefault[i];
                                }
                            }
                        }

                        udtTempFeatureList.udtDefault = udtTemp;

                        // Custom noun and adjective features take their choice list from
                        // getSelectedCustomData, with strVal set and strDesc unset. If that call
                        // returns non-zero, the list parsed from strValueContent is kept. An empty
                        // custom list gives a zero-length array, and reading udtDefault[0] below
                        // then throws, ending the call with -1. The empty current value set here
                        // is replaced by the next step.
                        if (udtTempFeatureList.strFeatureDesc == "Custom Noun" || udtTempFeatureList.strFeatureDesc == "Custom Adjective")
                        {
                            string strDataType = "";
                            if (udtTempFeatureList.strFeatureDesc == "Custom Noun")
                                strDataType = "noun";
                            else if (udtTempFeatureList.strFeatureDesc == "Custom Adjective")
                                strDataType = "adjective";

                            ArrayList sampleCustomData = new ArrayList();

                            int customStatus = getSelectedCustomData(strDataType, ref sampleCustomData);


                            if (customStatus == 0)
                            {


                                Default[] udtCustomNounTemp = new Default[sampleCustomData.Count];
                                for (int i = 0; i < sampleCustomData.Count; i++)
                                    udtCustomNounTemp[i] = new Default();

                                for (int i = 0; i < sampleCustomData.Count; i++)
                                {
                                    udtCustomNounTemp[i].strVal = sampleCustomData[i].ToString();
                                }

                                udtTempFeatureList.udtDefault = udtCustomNounTemp;
                            }

                            udtTempFeatureList.strFeatureValue = "";
                            udtTempFeatureList.strFeatureValueDesc = "";
                        }
                        // A null first value means no choice list was parsed, so the raw
                        // strValueContent becomes both value and description; otherwise the first
                        // choice is the default. For example, "0:Off;1:On" starts at value "0"
                        // with description "Off".
                        if (udtTempFeatureList.udtDefault[0].strVal == null)
                        {
                            udtTempFeatureList.strFeatureValue = strDefaultdata;
                            udtTempFeatureList.strFeatureValueDesc = strDefaultdata;
                        }
                        else
                        {
                            udtTempFeatureList.strFeatureValue = udtTempFeatureList.udtDefault[0].strVal;
                            udtTempFeatureList.strFeatureValueDesc = udtTempFeatureList.udtDefault[0].strDesc;
                        }

                        // These are exact text matches on the feature description.
                        if (udtTempFeatureList.strFeatureDesc == "Primary Central Station Number Communication Format")
                        {
                            strPriEventCodeCnt = udtTempFeatureList.udtDefault[0].strVal;
                        }
                        else if (udtTempFeatureList.strFeatureDesc == "Secondary Central Station Number Communication Format")
                        {
                            strSecEventCodeCnt = udtTempFeatureList.udtDefault[0].strVal;

                        }

                        // Features in these groups are expanded into lngRepeatationCount copies
                        // whose descriptions get a 1-based suffix; a count of 3 gives Name1, Name2
                        // and Name3. Each copy takes one slot in the list, and so one position in
                        // the stored value string. A count of 0 adds nothing for the feature.
                        if ((udtTempFeatureList.strGroupDesc == "Ann Bus Address") || (udtTempFeatureList.strGroupDesc == "Ann Bus Relays"))
                        {

                            if (udtTempFeatureList.strGroupDesc == "Ann Bus Address")
                            {
                                for (int i = 0; i < repationCount; i++)
                                {
                                    FeatureMap udtTempFeatureListAnnBusAdr = new FeatureMap();
                                    udtTempFeatureListAnnBusAdr.intFeatureID = udtTempFeatureList.intFeatureID;
                                    udtTempFeatureListAnnBusAdr.intRepeatationCount = udtTempFeatureList.intRepeatationCount;
                                    udtTempFeatureListAnnBusAdr.intRevisionFeatureValueControlMapID = udtTempFeatureList.intRevisionFeatureValueControlMapID;
                                    udtTempFeatureListAnnBusAdr.intSequenceNo = udtTempFeatureList.intSequenceNo;
                                    udtTempFeatureListAnnBusAdr.intStartBit = udtTempFeatureList.intStartBit;
                                    udtTempFeatureListAnnBusAdr.intUIControlID = udtTempFeatureList.intUIControlID;
                                    udtTempFeatureListAnnBusAdr.intValueLength = udtTempFeatureList.intValueLength;
                                    udtTempFeatureListAnnBusAdr.strConfigurationValue = udtTempFeatureList.strConfigurationValue;
                                    udtTempFeatureListAnnBusAdr.strEndRange = udtTempFeatureList.strEndRange;
                                    udtTempFeatureListAnnBusAdr.strFeatureDesc = udtTempFeatureList.strFeatureDesc +(i+1).ToString();
                                    udtTempFeatureListAnnBusAdr.strFeatureValue = udtTempFeatureList.strFeatureValue;
                                    udtTempFeatureListAnnBusAdr.strFeatureValueDesc = udtTempFeatureList.strFeatureValueDesc;
                                    udtTempFeatureListAnnBusAdr.strGroupDesc = udtTempFeatureList.strGroupDesc;
                                    udtTempFeatureListAnnBusAdr.strStartRange = udtTempFeatureList.strStartRange;
                                    udtTempFeatureListAnnBusAdr.strTooltips = udtTempFeatureList.strTooltips;
                                    udtTempFeatureListAnnBusAdr.strUIControlDesc = udtTempFeatureList.strUIControlDesc;
                                    udtTempFeatureListAnnBusAdr.strValueContentFormat = udtTempFeatureList.strValueContentFormat;
                                    udtTempFeatureListAnnBusAdr.strValueDatatype = udtTempFeatureList.strValueDatatype;
                                    // All copies share one udtDefault array object, so a change to
                                    // an element of that array shows up in every copy.
                                    udtTempFeatureListAnnBusAdr.udtDefault = udtTempFeatureList.udtDefault;
                                    udtPropFeatureList.Add(udtTempFeatureListAnnBusAdr);
                                }

                            }
                            else if(udtTempFeatureList.strGroupDesc == "Secondary Ann Bus Address")
                            {
                                for (int i = 0; i < repationCount; i++)
                                {
                                    FeatureMap udtTempFeatureListAnnBusAdr = new FeatureMap();
                                    udtTempFeatureListAnnBusAdr.intFeatureID = udtTempFeatureList.intFeatureID;
                                    udtTempFeatureListAnnBusAdr.intRepeatationCount = udtTempFeatureList.intRepeatationCount;
                                    udtTempFeatureListAnnBusAdr.intRevisionFeatureValueControlMapID = udtTempFeatureList.intRevisionFeatureValueControlMapID;
                                    udtTempFeatureListAnnBusAdr.intSequenceNo = udtTempFeatureList.intSequenceNo;
                                    udtTempFeatureListAnnBusAdr.intStartBit = udtTempFeatureList.intStartBit;
                                    udtTempFeatureListAnnBusAdr.intUIControlID = udtTempFeatureList.intUIControlID;
                                    udtTempFeatureListAnnBusAdr.intValueLength = udtTempFeatureList.intValueLength;
                                    udtTempFeatureListAnnBusAdr.strConfigurationValue = udtTempFeatureList.strConfigurationValue;
                                    udtTempFeatureListAnnBusAdr.strEndRange = udtTempFeatureList.strEndRange;
                                    udtTempFeatureListAnnBusAdr.strFeatureDesc = udtTempFeatureList.strFeatureDesc + (i + 1).ToString();
                                    udtTempFeatureListAnnBusAdr.strFeatureValue = udtTempFeatureList.strFeatureValue;
                                    udtTempFeatureListAnnBusAdr.strFeatureValueDesc = udtTempFeatureList.strFeatureValueDesc;
                                    udtTempFeatureListAnnBusAdr.strGroupDesc = udtTempFeatureList.strGroupDesc;
                                    udtTempFeatureListAnnBusAdr.strStartRange = udtTempFeatureList.strStartRange;
                                    udtTempFeatureListAnnBusAdr.strTooltips = udtTempFeatureList.strTooltips;
                                    udtTempFeatureListAnnBusAdr.strUIControlDesc = udtTempFeatureList.strUIControlDesc;
                                    udtTempFeatureListAnnBusAdr.strValueContentFormat = udtTempFeatureList.strValueContentFormat;
                                    udtTempFeatureListAnnBusAdr.strValueDatatype = udtTempFeatureList.strValueDatatype;
                                    udtTempFeatureListAnnBusAdr.udtDefault = udtTempFeatureList.udtDefault;
                                    udtPropFeatureList.Add(udtTempFeatureListAnnBusAdr);
                                }
                            }
                            else
                            {
                                // The "Ann Bus Relays" group is expanded here in the same way.
                                for (int i = 0; i < repationCount; i++)
                                {
                                    FeatureMap udtTempFeatureListAnnBusAdr = new FeatureMap();
                                    udtTempFeatureListAnnBusAdr.intFeatureID = udtTempFeatureList.intFeatureID;
                                    udtTempFeatureListAnnBusAdr.intRepeatationCount = udtTempFeatureList.intRepeatationCount;
                                    udtTempFeatureListAnnBusAdr.intRevisionFeatureValueControlMapID = udtTempFeatureList.intRevisionFeatureValueControlMapID;
                                    udtTempFeatureListAnnBusAdr.intSequenceNo = udtTempFeatureList.intSequenceNo;
                                    udtTempFeatureListAnnBusAdr.intStartBit = udtTempFeatureList.intStartBit;
                                    udtTempFeatureListAnnBusAdr.intUIControlID = udtTempFeatureList.intUIControlID;
                                    udtTempFeatureListAnnBusAdr.intValueLength = udtTempFeatureList.intValueLength;
                                    udtTempFeatureListAnnBusAdr.strConfigurationValue = udtTempFeatureList.strConfigurationValue;
                                    udtTempFeatureListAnnBusAdr.strEndRange = udtTempFeatureList.strEndRange;
                                    udtTempFeatureListAnnBusAdr.strFeatureDesc = udtTempFeatureList.strFeatureDesc + (i + 1).ToString();
                                    udtTempFeatureListAnnBusAdr.strFeatureValue = udtTempFeatureList.strFeatureValue;
                                    udtTempFeatureListAnnBusAdr.strFeatureValueDesc = udtTempFeatureList.strFeatureValueDesc;
                                    udtTempFeatureListAnnBusAdr.strGroupDesc = udtTempFeatureList.strGroupDesc;
                                    udtTempFeatureListAnnBusAdr.strStartRange = udtTempFeatureList.strStartRange;
                                    udtTempFeatureListAnnBusAdr.strTooltips = udtTempFeatureList.strTooltips;
                                    udtTempFeatureListAnnBusAdr.strUIControlDesc = udtTempFeatureList.strUIControlDesc;
                                    udtTempFeatureListAnnBusAdr.strValueContentFormat = udtTempFeatureList.strValueContentFormat;
                                    udtTempFeatureListAnnBusAdr.strValueDatatype = udtTempFeatureList.strValueDatatype;
                                    udtTempFeatureListAnnBusAdr.udtDefault = udtTempFeatureList.udtDefault;
                                    udtPropFeatureList.Add(udtTempFeatureListAnnBusAdr);
                                }

                            }
                        }
                        else
                        {
                            // Features outside those groups are added once.
                            udtPropFeatureList.Add(udtTempFeatureList);
                        }
                    }

                    // Clearing the flag makes fillEventCodes overwrite current values with
                    // event-code defaults. The primary pass runs first, so a feature matched in
                    // both passes ends up with the secondary values.
                    this.bUpdateEventCodeFlg = false;
                    int status = fillEventCodes(intPanelRevision, ref udtPropFeatureList, strPriEventCodeCnt, "Primary");
                    // Only a negative status, meaning an exception, aborts the call; 1, meaning no
                    // event-code rows for that format, is accepted.
                    if (status < 0)
                        return 1;

                    this.bUpdateEventCodeFlg = false;
                    status = fillEventCodes(intPanelRevision, ref udtPropFeatureList, strSecEventCodeCnt, "Secondary");
                    if (status < 0)
                        return 2;
                }
                else
                {
                    return 4;
                }

                return 0;

            }
            catch (Exception e)
            {
                // The message is captured only locally, so callers see just -1.
                String strMsg = e.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Inserts a new Template or Configuration row holding the current feature values, then
        /// attaches the serialised completion and inspection objects with a second UPDATE. Returns
        /// 0 once the insert affects rows, 1 or 2 when building or filling the feature list fails,
        /// 3 when the insert affects nothing, and -1 on exception.
        /// </summary>
        internal int addData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {
            int status;
            string sbInsertQuery;
            string strDataToSave;
            byte[] byteRecordOfCompletion;
            byte[] byteInspectionTesting;
            IDataParameter[] parms;
            IDataParameter[] insertParms;
            try
            {
                // Missing report objects are created before serialisation;
                // FillFACPITROCCommonFields runs only when inspectionTesting was null.
                if (objPanelObject.recordOfCompletion == null)
                {
                   objPanelObject.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510();
                }

                if (objPanelObject.inspectionTesting == null)
                {
                    objPanelObject.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTestingMS510();
                    FillFACPITROCCommonFields(ref objPanelObject);
                }


                byteRecordOfCompletion =  objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byteInspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                // The revision is fixed at 1 on the caller's panel object itself, and the list is
                // built for that revision.
                objPanelObject.intRevisionID = 1;
                status = getConfigurationMap(objPanelObject.intRevisionID);
                if (status != 0)
                    return 1;

                // Copies values from the panel object into the freshly built list, and any
                // non-zero result stops the call.
                status = updateFeatureValFromFACP(ref objPanelObject);
                if (status != 0)
                    return 2;


                // Each list entry gets one slot, in list order, and empty values become a single
                // space. For example, values A, "" and C join to "A; ;C".
                string[] varArray = new string[udtPropFeatureList.Count];
                int index = 0;

                foreach (FeatureMap udtFeature in udtPropFeatureList)
                {
                    if (udtFeature.strFeatureValue == "")
                    {
                        varArray[index] = " ";
                        index++;
                    }
                    else
                    {
                        varArray[index] = udtFeature.strFeatureValue;
                        index++;
                    }
                }

                strDataToSave = string.Join(";", varArray);

                if (enmFACPType == FACPType.Template)
                {
                    sbInsertQuery = "INSERT INTO Template ( lngPanelRevisionID, ysnFactoryDefaultFlg, strTemplateName, strTemplateData ) ";
                    // The boolean is concatenated as its text form False, and the revision is
                    // inlined; the name and data go in as parameters.
                    sbInsertQuery += "Values(" + objPanelObject.intRevisionID + "," + false + ", @strTemplateName";
                    sbInsertQuery += ", @strTemplateData)";

                    // Parameters are added in the order their placeholders appear, because OLE DB
                    // binds them by position rather than by name.
                    insertParms = new IDataParameter[2];
                    OleDbParameter objInsertParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                    objInsertParameter.Value = (object)strConfigTypeOrTemplateName ?? "";
                    insertParms[0] = objInsertParameter;

                    objInsertParameter = new OleDbParameter("@strTemplateData", OleDbType.LongVarChar);
                    objInsertParameter.Value = strDataToSave;
                    insertParms[1] = objInsertParameter;
                }
                else
                {
                    // A null secret code is replaced by a fixed default before insert.
                    if (objPanelObject.strPanelSecretCode == null)
                        objPanelObject.strPanelSecretCode = "0000";
                    sbInsertQuery = "INSERT INTO Configuration ( lngCustomerID, lngPanelRevisionID, strConfigData, strConfigType, dtmLastModified,  strPanelSecretCode,strProgrammingPassword,strMaintenancePassword) ";
                  // dtmLastModified is inlined as a #-delimited date literal in invariant
                  // MM/dd/yyyy HH:mm:ss form, so the machine's culture does not change its format.
                  // Both passwords are stored as empty strings.
                  sbInsertQuery += "Values(" + intCustomerID + "," + objPanelObject.intRevisionID + ",@strConfigData"
                        + ",@strConfigType"
                        + ",#" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#,@strPanelSecretCode"
                    + ",'" + "" + "','" + "" + "')";

                    insertParms = new IDataParameter[3];
                    OleDbParameter objInsertParameter = new OleDbParameter("@strConfigData", OleDbType.LongVarChar);
                    objInsertParameter.Value = strDataToSave;
                    insertParms[0] = objInsertParameter;

                    objInsertParameter = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                    objInsertParameter.Value = (object)strConfigTypeOrTemplateName ?? "";
                    insertParms[1] = objInsertParameter;

                    objInsertParameter = new OleDbParameter("@strPanelSecretCode", OleDbType.VarChar);
                    objInsertParameter.Value = objPanelObject.strPanelSecretCode;
                    insertParms[2] = objInsertParameter;
                }
                
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);

                // The result is read as an affected-row count, and more than zero means the row
                // was inserted.
                status = objDataAccessLayerBaseClass.ExecuteQuery(sbInsertQuery, insertParms);

                if (status > 0)
                {
                    // updateSecretCodeIfNotSet receives the panel code when it is longer than one
                    // character, and the fixed default otherwise.
                    if (objPanelObject.strPanelSecretCode != null && objPanelObject.strPanelSecretCode.Length > 1)
                        updateSecretCodeIfNotSet(objPanelObject.strPanelSecretCode, intCustomerID);
                    else
                        updateSecretCodeIfNotSet("0000", intCustomerID);

                    // The follow-up UPDATE finds the new row by template name, or by customer and
                    // config type, and writes the two blobs into it. Its parameter order again
                    // follows placeholder order.
                    if (enmFACPType == FACPType.Template)
                    {
                        parms = new IDataParameter[3];
                        OleDbParameter objParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        objParameter.Value = byteRecordOfCompletion;

                        parms[0] = objParameter;

                        objParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        objParameter.Value = byteInspectionTesting;

                        parms[1] = objParameter;

                        objParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                        objParameter.Value = strConfigTypeOrTemplateName;

                        parms[2] = objParameter;

                        sbInsertQuery = "UPDATE Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where strTemplateName = @strTemplateName";
                    }
                    else
                    {

                        parms = new IDataParameter[4];
                        OleDbParameter objParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        objParameter.Value = byteRecordOfCompletion;

                        parms[0] = objParameter;

                        objParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        objParameter.Value = byteInspectionTesting;

                        parms[1] = objParameter;

                        objParameter = new OleDbParameter("@intCustomerID", OleDbType.Integer);
                        objParameter.Value = intCustomerID;

                        parms[2] = objParameter;

                        objParameter = new OleDbParameter("@strConfigTypeOrTemplateName", OleDbType.VarChar);
                        objParameter.Value = strConfigTypeOrTemplateName;

                        parms[3] = objParameter;

                        sbInsertQuery = "UPDATE Configuration SET oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where lngCustomerID = @intCustomerID and strConfigType = @strConfigTypeOrTemplateName";


                    }
                    status = objDataAccessLayerBaseClass.ExecuteQuery(sbInsertQuery, parms);

                    return 0;
                }
                else
                {
                    return 3;
                }
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Rewrites an existing Template or Configuration row with the current feature values.
        /// Unlike addData, it leaves null report objects as they are, keeps the panel's own
        /// intRevisionID, and joins values unchanged, so empty values stay empty ("A;;C"). Returns
        /// 0 when the update affects rows, 1 or 2 from list building, 3 when no row matched, and -1
        /// on exception.
        /// </summary>
        internal int saveData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {
            int status;
            
            string sbUpdateQuery;
             string strDataToSave;
            int updateCount=0;

             try
             {
                 byte[] byteRecordOfCompletion = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                 byte[] byteInspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                 // Sized for the seven Configuration parameters; the template branch replaces it
                 // with a three-element array.
                 IDataParameter[] parms = new IDataParameter[7];

                 status = getConfigurationMap(objPanelObject.intRevisionID);
                 if (status != 0)
                     return 1;

                 status = updateFeatureValFromFACP(ref objPanelObject);
                 if (status != 0)
                     return 2;

                 string[] varArray = new string[udtPropFeatureList.Count];
                 int index = 0;
                 foreach (FeatureMap udtFeature in udtPropFeatureList)
                 {
                     varArray[index] = udtFeature.strFeatureValue;
                     index++;
                 }
                 strDataToSave = string.Join(";", varArray);


                 if (enmFACPType == FACPType.Template)
                 {
                     // The template is matched by name and revision and its name is set to the
                     // same value, so this statement never renames it.
                     sbUpdateQuery = "UPDATE Template SET lngPanelRevisionID = " + objPanelObject.intRevisionID +
                                      ", ysnFactoryDefaultFlg = " + false + ", strTemplateName = @strTemplateName";
                     sbUpdateQuery += ", strTemplateData = @strTemplateData ";
                     sbUpdateQuery += " WHERE strTemplateName = @strWhereTemplateName And lngPanelRevisionID = " + objPanelObject.intRevisionID;

                     parms = new IDataParameter[3];

                     OleDbParameter objParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                     objParameter.Value = (object)strConfigTypeOrTemplateName ?? "";
                     parms[0] = objParameter;

                     objParameter = new OleDbParameter("@strTemplateData", OleDbType.LongVarChar);
                     objParameter.Value = (object)strDataToSave ?? "";
                     parms[1] = objParameter;

                     objParameter = new OleDbParameter("@strWhereTemplateName", OleDbType.VarChar);
                     objParameter.Value = (object)strConfigTypeOrTemplateName ?? "";
                     parms[2] = objParameter;
                 }
                 else
                 {
                     // Configuration rows are matched by config type, revision and customer. The
                     // blobs are written in this same statement, and dtmLastModified is passed as
                     // a Date parameter; the seven parameters follow placeholder order.
                     sbUpdateQuery = "UPDATE Configuration SET strConfigData=@strDataToSave,dtmLastModified=@dtmLastModified,oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where strConfigType=@strConfigType and lngPanelRevisionID=@lngPanelRevisionID and lngCustomerID = @intCustomerID";

                     OleDbParameter objParameter = new OleDbParameter("@strDataToSave", OleDbType.LongVarChar);
                     objParameter.Value = strDataToSave;
                     parms[0] = objParameter;

                     objParameter = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                     objParameter.Value = System.DateTime.Now;
                     parms[1] = objParameter;

                     objParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                     objParameter.Value = byteRecordOfCompletion;
                     parms[2] = objParameter;

                     objParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                     objParameter.Value = byteInspectionTesting;
                     parms[3] = objParameter;

                     objParameter = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                     objParameter.Value = strConfigTypeOrTemplateName;
                     parms[4] = objParameter;

                     objParameter = new OleDbParameter("@lngPanelRevisionID", OleDbType.Integer);
                     objParameter.Value = objPanelObject.intRevisionID;
                     parms[5] = objParameter;

                     objParameter = new OleDbParameter("@lngCustomerID", OleDbType.Integer);
                     objParameter.Value = intCustomerID;
                     parms[6] = objParameter;

                 }

                 DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);

                 if (enmFACPType == FACPType.Template)
                 {
                     updateCount = objDataAccessLayerBaseClass.ExecuteQuery(sbUpdateQuery, parms);
                 }
                 else
                 {
                     updateCount = objDataAccessLayerBaseClass.ExecuteQuery(sbUpdateQuery, parms);
                 }

                 // Template blobs need a second statement, keyed by template name alone;
                 // configuration blobs were already written above.
                 if (updateCount > 0)
                 {
                     if (enmFACPType == FACPType.Template)
                     {
                         parms = new IDataParameter[3];
                         OleDbParameter objParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                         objParameter.Value = byteRecordOfCompletion;

                         parms[0] = objParameter;

                         objParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                         objParameter.Value = byteInspectionTesting;

                         parms[1] = objParameter;

                         objParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                         objParameter.Value = strConfigTypeOrTemplateName;

                         parms[2] = objParameter;

                         sbUpdateQuery = "UPDATE Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where strTemplateName = @strTemplateName";

                         updateCount = objDataAccessLayerBaseClass.ExecuteQuery(sbUpdateQuery, parms);
                     }

                     return 0;
                 }
                 else
                 {
                     return 3;
                 }

             }
             catch (Exception)
             {
                 return -1;
             }

        }

        /// <summary>
        /// Loads a stored value string for a template or configuration and assigns its
        /// ';'-separated parts to udtPropFeatureList entries by position, then looks up each
        /// value's description in that entry's choice list. The list must already be built by
        /// getConfigurationMap for the same revision. Returns 1 when the list is empty, -1 on
        /// exception, and 0 otherwise, including when no row is found.
        /// </summary>
        internal int fillFeatureValfromDB(int intCustomerID, int intPanelRevID, FACPType enmFACPType, string strConfigTypeOrTemplateName)
        {
            try
            {
                string stbQuery;
                string strDatafieldObj;
                string[] strValues;

                DataSet dsData = new DataSet();
                DataAccessLayerBaseClass objDataAccessLayerBaseClass;
                int featureCount = 0;

                #region Check or Valid checks


                if (udtPropFeatureList.Count == 0)
                {
                    return 1;
                }

                #endregion

                //Build Query string
                stbQuery = "";
                if (enmFACPType == FACPType.Template)
                {
                    // The "Factory Default" template keeps the defaults already in the list, so
                    // nothing is read.
                    if (strConfigTypeOrTemplateName == "Factory Default")
                    {
                        return 0;
                    }

                    else
                    {
                        // The template name is quote-escaped inline and the revision ID is
                        // inlined.
                        stbQuery = "SELECT strTemplateData FROM Template WHERE lngPanelRevisionID = " + intPanelRevID + " And strTemplateName= '" + (strConfigTypeOrTemplateName ?? "").Replace("'", "''") + "' ";
                    }
                }

                else
                {
                    // A configuration query is built only for a positive customer ID.
                    if (intCustomerID > 0)
                    {
                        stbQuery = "SELECT strConfigData FROM Configuration WHERE strConfigType='" + (strConfigTypeOrTemplateName ?? "").Replace("'", "''") + "' AND lngPanelRevisionID = " + intPanelRevID;
                        stbQuery = stbQuery + " AND lngCustomerID =" + intCustomerID;
                    }
                }                
                
                //Execute Query

             objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
                
                dsData = objDataAccessLayerBaseClass.ExecuteDataSet(stbQuery, CommandType.Text);

                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // Only the first column of the first matching row is used.
                    strDatafieldObj = dsData.Tables[0].Rows[0][0].ToString();
                    strValues = strDatafieldObj.Split(';');

                    featureCount = 0;

                    for (int i = 0; i < udtPropFeatureList.Count; i++)
                    {
                        FeatureMap udtTempFeature;
                        udtTempFeature = (FeatureMap)udtPropFeatureList[i];

                        // If the stored string has fewer values than the list has entries, the
                        // remaining entries keep their defaults; extra stored values are ignored.
                        if (featureCount >= strValues.Length)
                            break;

                        // Positions line up only if the list has the same entries in the same
                        // order as when the string was saved.
                        udtTempFeature.strFeatureValue = strValues[featureCount++];
                        
                        // With a choice list, the description of the first choice whose value
                        // equals the stored text is used; if nothing matches, the previous
                        // description is kept. For example, stored "1" against "0:Off;1:On" gives
                        // "On". Without a choice list the raw value is shown, so a single space
                        // written by addData comes back as a space.
                        if (udtTempFeature.udtDefault.Length > 0 && udtTempFeature.udtDefault[0].strVal != null)
                        {
                            for (int j = 0; j < udtTempFeature.udtDefault.Length; j++)
                            {
                                if (udtTempFeature.strFeatureValue == udtTempFeature.udtDefault[j].strVal)
                                {
                                    udtTempFeature.strFeatureValueDesc = udtTempFeature.udtDefault[j].strDesc;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            udtTempFeature.strFeatureValueDesc = udtTempFeature.strFeatureValue;
                        }
                        // Writes the modified entry back at index i, keeping the list order as in
                        // fillEventCodes.
                        udtPropFeatureList.RemoveAt(i);
                        udtPropFeatureList.Insert(i, udtTempFeature);

                    }

             
                }

                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        
        }

    }
    #endregion

}
