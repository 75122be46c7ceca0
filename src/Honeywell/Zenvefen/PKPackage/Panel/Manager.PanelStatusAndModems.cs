/*
 * Turns zone status and clock values from an FACP object into delimited text rows in the
 * UploadedData table of the download database, and parses panel status, zone status and clock rows
 * back into that object. It also manages the ysnSelected flag in ModemSettings, deletes
 * per-customer rows, converts hex text and lists panel revisions. Each database method gets its
 * own data access layer from a connection string field and builds SQL by string concatenation,
 * passing text values through EscapeSqlText. The Add methods set
 * udtPanelRevision.lngPanelRevisionID to 1, and the Get methods filter on that shared field, so a
 * Get call uses whatever value an earlier call left there. Results come back as int codes, and
 * only the status and clock methods keep an exception's text in strErrorMsg.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        #region "Panel Status"
        /// <summary>
        /// Packs every zone's seven status values into one text and writes it as a single
        /// UploadedData row keyed by customer, panel revision and upload type, updating the row if
        /// it exists and inserting it if not. Returns 0 when the row was written and 1 when an
        /// update changed nothing. Returns -1 when an insert changed nothing or a step inside the
        /// try threw, and strErrorMsg then holds the exception message.
        /// </summary>
        public int AddZoneStatusDataToDB(int intCustomerID, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            // This layer is created before the try block, so a failure in the factory reaches the
            // caller instead of becoming -1.
            DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
            
            // Fixes the revision on the shared field to 1; the SELECT and INSERT below, and any
            // later Get call on this instance, read this value.
            this.udtPanelRevision.lngPanelRevisionID = 1;
            
            string strQuery = null;

            //To add data to this table
            string strProperties = null;
            try
            {
                // Each zone adds seven comma-separated values closed by ';', in the order active,
                // combo supervisory, freeze, open circuit, maintenance, disabled, voltage, which
                // is the order GetZoneStatusDataFromDB reads back. A null value is written as "0".
                // For example, two zones whose only non-null values are active "1" and voltage
                // "24" on the first zone give "1,0,0,0,0,0,24;0,0,0,0,0,0,0;". With no zones
                // strProperties stays null, and the stored text is empty.
                for (int counter = 0; counter < facp.SystemStatusData.zonesStatus.zoneStatusProperties.Length; counter++)
                {
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneActive.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneActive.strFeatureValue : "0") + ",";
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneComboSupervisory.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneComboSupervisory.strFeatureValue : "0") + ",";
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneFreezeCondition.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneFreezeCondition.strFeatureValue : "0") + ",";
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneOpenCircuitCondition.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneOpenCircuitCondition.strFeatureValue : "0") + ",";
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneMaintenance.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneMaintenance.strFeatureValue : "0") + ",";
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneDisabled.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneDisabled.strFeatureValue : "0") + ",";
                    // The last field ends with ';' instead of ',', so semicolons separate zones
                    // and commas separate fields.
                    strProperties += (facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneVoltage.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneVoltage.strFeatureValue : "0") + ";";

                }
                // The existence check uses the same three-column key that the Get methods filter
                // on.
                strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID;

                // Only Tables[0] is read, because the single SELECT fills one result table.
                DataSet ds = objDataAccessLayerBaseClass.ExecuteDataSet(strQuery, CommandType.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The WHERE clause matches only customer and upload type, not revision, so
                    // this rewrites every row for that pair and sets their revision to the current
                    // field value.
                    strQuery = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID +
                     ", lngUploadedTypeID =" + intUploadTypeID + ",strUploadedData = '" + EscapeSqlText(strProperties) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) +
                     "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = "+ intUploadTypeID ;

                    // A zero count maps to 1 here, while the insert path below maps zero to -1.
                    int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery, CommandType.Text);
                    if (result == 0)
                        return 1;
                }
                else
                {

                    // The column list and the VALUES order must stay aligned; both date arguments
                    // are stored as quoted text, exactly as the caller passes them.
                    strQuery = "INSERT INTO UploadedData" + "(" + "lngCustomerID" + "," + "lngPanelRevisionID" + "," + "lngUploadedTypeID" + "," + "strUploadedData" + "," + "dtmLastClearedDate" + "," + "dtmUploadedDateTime" + ")" +
                    " VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ", '" + EscapeSqlText(strProperties) +
                    "', '" + EscapeSqlText(strLastClearedDate) + "', '" + EscapeSqlText(strUploadedDateTime) + "')";

                    // A zero-row insert returns -1, the same code as an exception, but strErrorMsg
                    // is only updated in the catch.
                    int result1 = objDataAccessLayerBaseClass.ExecuteQuery(strQuery, CommandType.Text);
                    if (result1 == 0)
                        return -1;
                }
                return 0;
            }
            catch (Exception e)
            {
                this.strErrorMsg = e.Message.ToString();
                return -1;
            }
        }
        /// <summary>
        /// Reads the stored panel status text for the customer, the current revision field and the
        /// upload type, then writes display descriptions into facp's NAC, piezo, LED, relay and
        /// panel fault entries. Returns -1 when no row matches or parsing throws, and any
        /// descriptions already written stay in place; otherwise it returns 0.
        /// </summary>
        public int GetPanelStatusFromDB(int intCustomerID , int intUploadTypeID, ref FACP facp)
        {
            string strQueryForUploadData = null;
            // The empty DataSet is replaced by the query result before it is used.
            DataSet dsForUploadData = new DataSet();
            string strDataQueryOutput = null;
            int index = 0;
            try
            {
                // Filters on this.udtPanelRevision.lngPanelRevisionID, which this method never
                // sets; it holds whatever an earlier call left, for example 1 after an Add method.
                strQueryForUploadData = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID +
                    " AND lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadTypeID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                dsForUploadData = objDataAccessLayerBaseClass.ExecuteDataSet(strQueryForUploadData, CommandType.Text);

                // With no matching row, -1 is returned before any facp field is touched.
                if (dsForUploadData.Tables[0].Rows.Count == 0)
                    return -1;

                // If several rows match, each pass overwrites the text, so only the last row's
                // data is parsed.
                foreach (DataRow dr in dsForUploadData.Tables[0].Rows)
                {
                    // DBNull.ToString() gives an empty string, so once a row is read
                    // strDataQueryOutput is not null and the check below passes.
                    strDataQueryOutput = dr["strUploadedData"].ToString();
                }
                if (strDataQueryOutput != null)
                {
                    // The top-level pieces are positional: 0 to 3 are NAC circuits, 4 is the
                    // piezo, 5 holds the LEDs, 6 to 8 are relays, and 9 onward are panel faults.
                    string[] arrOutput = parseString(';', strDataQueryOutput);
                    if (arrOutput.Length > 0)
                    {
                        for (index = 0; index < arrOutput.Length; index++)
                        {
                            //Checkbox values for NAC Status
                            if (index >= 0 && index <= 3)
                            {
                                // Each NAC piece holds on, silenced, silence inhibited and
                                // voltage, separated by commas. The piece index is also the
                                // nacStatus index, so nacStatus needs four entries when four
                                // pieces are present.
                                string[] arrCheckBoxValue = parseString(',', arrOutput[index]);
                                if (arrCheckBoxValue.Length > 0)
                                {
                                    for (int count = 0; count < arrCheckBoxValue.Length; count++)
                                    {
                                        switch (count)
                                        {
                                            // Only "1" and "0" set a description; any other value
                                            // leaves the earlier description unchanged. The same
                                            // holds for cases 1 and 2.
                                            case 0: if (arrCheckBoxValue[count].ToString() == "1")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACOn.strFeatureValueDesc = "On";
                                                else if (arrCheckBoxValue[count].ToString() == "0")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACOn.strFeatureValueDesc = "Off";
                                                break;
                                            case 1: if (arrCheckBoxValue[count].ToString() == "1")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenced.strFeatureValueDesc = "Yes";
                                                else if (arrCheckBoxValue[count].ToString() == "0")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenced.strFeatureValueDesc = "No";
                                                break;
                                            case 2: if (arrCheckBoxValue[count].ToString() == "1")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenceInhibited.strFeatureValueDesc = "Yes";
                                                else if (arrCheckBoxValue[count].ToString() == "0")
                                                    facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenceInhibited.strFeatureValueDesc = "No";
                                                break;
                                            // The voltage is shown as the raw text followed by "
                                            // Voltage", so "24" becomes "24 Voltage".
                                            case 3: facp.SystemStatusData.panelStatus.nacStatus[index].nACVoltage.strFeatureValueDesc = arrCheckBoxValue[count] + " Voltage";
                                                break;

                                        }
                                    }
                                }

                            }

                            if (index == 4)
                            {
                                // Both "0" and "2" show Off, and any other value leaves the piezo
                                // description as it was.
                                if (arrOutput[index] == "0")
                                    facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "Off";
                                else if (arrOutput[index] == "1")
                                    facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "On";
                                else if (arrOutput[index] == "2")
                                    facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "Off";
                            }

                            if (index == 5)
                            {
                                // The LED order is AC, alarm, supervisory, trouble, silenced; the
                                // switch ignores any values after the fifth.
                                string[] ledValue = parseString(',', arrOutput[index]);
                                if (ledValue.Length > 0)
                                {
                                    for (int count1 = 0; count1 < ledValue.Length; count1++)
                                    {
                                        switch (count1)
                                        {
                                            // Unlike the NAC fields, any value other than "1",
                                            // including an empty one, shows Off.
                                            case 0: if (ledValue[count1] == "1")
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc = "On";
                                                }
                                                else
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc = "Off";
                                                }

                                                break;
                                            case 1: if (ledValue[count1] == "1")
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc = "On";
                                                }
                                                else
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc = "Off";
                                                }
                                                break;
                                            case 2: if (ledValue[count1] == "1")
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc = "On";
                                                }
                                                else
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc = "Off";
                                                }
                                                break;
                                            case 3: if (ledValue[count1] == "1")
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc = "On";
                                                }
                                                else
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc = "Off";
                                                }
                                                break;
                                            case 4: if (ledValue[count1] == "1")
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc = "On";
                                                }
                                                else
                                                {
                                                    facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc = "Off";
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                            if (index >= 6 && index <= 8)
                            {
                                switch (index)
                                {
                                    // Relays 0 to 2 come from pieces 6 to 8; only "0" reads
                                    // Inactive, and any other text reads Active.
                                    case 6: if (arrOutput[index] == "0")
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc = "Inactive";
                                        }
                                        else
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc = "Active";
                                        }
                                        break;
                                    case 7: if (arrOutput[index] == "0")
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc = "Inactive";
                                        }
                                        else
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc = "Active";
                                        }
                                        break;
                                    case 8: if (arrOutput[index] == "0")
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc = "Inactive";
                                        }
                                        else
                                        {
                                            facp.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc = "Active";
                                        }
                                        break;
                                }
                            }
                            if (index > 8)
                            {
                                // From piece 9 the inner loop reads three pieces for each panel
                                // fault (acked, active, restore) and advances the outer index
                                // itself. With two faults it reads pieces 9 to 14 and leaves index
                                // at 15; the outer loop's increment then makes it 16, so piece 15
                                // is not read, and if more pieces remain this block starts again
                                // at fault 0. If there are too few pieces for all faults, an
                                // IndexOutOfRangeException is thrown and caught below as -1.
                                for (int count2 = 0; count2 < facp.SystemStatusData.panelStatus.panelFaults.Length; count2++)
                                {
                                    // The post-increment reads the current piece and moves on to
                                    // the next one for the following field.
                                    if (arrOutput[index++] == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Acked.strFeatureValueDesc = "No";
                                    }
                                    else
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Acked.strFeatureValueDesc = "Yes";
                                    }
                                    if (arrOutput[index++] == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Active.strFeatureValueDesc = "No";
                                    }
                                    else
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Active.strFeatureValueDesc = "Yes";
                                    }
                                    // Restore is read without incrementing; the explicit index++
                                    // below moves past it.
                                    if (arrOutput[index] == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Restore.strFeatureValueDesc = "No";
                                    }
                                    else
                                    {
                                        facp.SystemStatusData.panelStatus.panelFaults[count2].Restore.strFeatureValueDesc = "Yes";
                                    }
                                    index++;
                                }
                            }

                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                this.strErrorMsg = e.Message.ToString();
                return -1;
            }
        }
        #endregion

        #region "Zone Status"
        /// <summary>
        /// Reverses AddZoneStatusDataToDB: reads the stored zone text and writes display
        /// descriptions, not raw values, into facp's zone entries. Returns -1 when no row matches
        /// or parsing throws; otherwise it returns 0.
        /// </summary>
        public int GetZoneStatusDataFromDB(int intCustomerID, int intUploadTypeID, ref FACP facp)
        {
            string strQueryForUploadData = null;
            DataSet dsForUploadData = new DataSet();
            string[] arrParsedString;
            string strDataQueryOutput = null;
            try
            {
                strQueryForUploadData = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID +
                    " AND lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadTypeID;
                // Unlike AddZoneStatusDataToDB, the layer is created inside the try here, so a
                // factory failure becomes -1.
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                dsForUploadData = objDataAccessLayerBaseClass.ExecuteDataSet(strQueryForUploadData, CommandType.Text);

                if (dsForUploadData.Tables[0].Rows.Count == 0)
                    return -1;


                // If several rows match, the last row's text is the one parsed.
                foreach (DataRow dr in dsForUploadData.Tables[0].Rows)
                {
                    strDataQueryOutput = dr["strUploadedData"].ToString();
                }

                if (strDataQueryOutput != null)
                {
                    arrParsedString = parseString(';', strDataQueryOutput);
                    if (arrParsedString.Length > 0)
                    {
                        // Stops one short of the piece count, so the last piece parseString
                        // returns is never read. The piece counter indexes zoneStatusProperties
                        // directly, so facp needs at least as many zones as pieces read; otherwise
                        // the caught exception returns -1.
                        for (int counter = 0; counter < arrParsedString.Length - 1; counter++)
                        {
                            string[] arrCheckBoxValue = parseString(',', arrParsedString[counter]);
                            if (arrCheckBoxValue.Length > 0)
                            {
                                for (int count = 0; count < arrCheckBoxValue.Length; count++)
                                {
                                    switch (count)
                                    {
                                        // Field 0 maps to Active/Inactive, fields 1 to 4 to Yes/No
                                        // and field 5 to Disabled/Enabled; values other than "1"
                                        // or "0" leave the description unchanged.
                                        case 0: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneActive.strFeatureValueDesc = "Active";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneActive.strFeatureValueDesc = "Inactive";
                                            break;
                                        case 1: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneComboSupervisory.strFeatureValueDesc = "Yes";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneComboSupervisory.strFeatureValueDesc = "No";
                                            break;
                                        case 2: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneFreezeCondition.strFeatureValueDesc = "Yes";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneFreezeCondition.strFeatureValueDesc = "No";
                                            break;
                                        case 3: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneOpenCircuitCondition.strFeatureValueDesc = "Yes";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneOpenCircuitCondition.strFeatureValueDesc = "No";
                                            break;
                                        case 4: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneMaintenance.strFeatureValueDesc = "Yes";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneMaintenance.strFeatureValueDesc = "No";
                                            break;
                                        case 5: if (arrCheckBoxValue[count].ToString() == "1")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneDisabled.strFeatureValueDesc = "Disabled";
                                            else if (arrCheckBoxValue[count].ToString() == "0")
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneDisabled.strFeatureValueDesc = "Enabled";
                                            break;
                                        // The voltage text gets " Voltage" appended, as for NAC
                                        // circuits.
                                        case 6: facp.SystemStatusData.zonesStatus.zoneStatusProperties[counter].zoneVoltage.strFeatureValueDesc = arrCheckBoxValue[count] + " Voltage";
                                            break;

                                    }
                                }
                            }

                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                this.strErrorMsg = e.Message.ToString();
                return -1;
            }
        }
        #endregion

        #region "Time/Date Data"
        /// <summary>
        /// Packs the panel clock's six values into one UploadedData row, updating or inserting it
        /// with the same return codes as AddZoneStatusDataToDB: 0 when written, 1 when an update
        /// changed nothing, and -1 when an insert changed nothing or an exception was caught, with
        /// its message in strErrorMsg.
        /// </summary>
        public int AddTimeDateDataToDB(int intCustomerID, int lngUploadedTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            // Sets the shared revision before the layer is created; a factory failure on the next
            // line reaches the caller instead of becoming -1.
            udtPanelRevision.lngPanelRevisionID = 1;
            DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);

            //to check the data in the table
            string strQuery = null;
            
            //To add data to this table
            string strProperties = null;
            try
            {
                // The order is hour, minute, seconds, month, day, year, matching the positions
                // GetTimeDateFromDB reads, and the closing ';' is required by that reader. A null
                // value becomes an empty field, not "0" as in the zone writer.
                strProperties += facp.timeDateData.Hour.strFeatureValue + ",";
                strProperties += facp.timeDateData.Minute.strFeatureValue + ",";
                strProperties += facp.timeDateData.Seconds.strFeatureValue + ",";
                strProperties += facp.timeDateData.Month.strFeatureValue + ",";
                strProperties += facp.timeDateData.Day.strFeatureValue + ",";
                strProperties += facp.timeDateData.Year.strFeatureValue + ";";

                strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + lngUploadedTypeID;

                DataSet ds = objDataAccessLayerBaseClass.ExecuteDataSet(strQuery, CommandType.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // As in the zone writer, the WHERE clause ignores revision, so every row for
                    // this customer and type is rewritten.
                    strQuery = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID +
                     ", lngUploadedTypeID =" + lngUploadedTypeID + ",strUploadedData = '" + EscapeSqlText(strProperties) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) +
                     "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + lngUploadedTypeID;

                    int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery, CommandType.Text);
                    if (result == 0)
                        return 1;
                }
                else
                {

                    // The revision is written as the literal 1, which equals lngPanelRevisionID as
                    // set at the top of the method.
                    strQuery = "INSERT INTO UploadedData" + "(" + "lngCustomerID" + "," + "lngPanelRevisionID" + "," + "lngUploadedTypeID" + "," + "strUploadedData" + "," + "dtmLastClearedDate" + "," + "dtmUploadedDateTime" + ")" +
                    " VALUES(" + intCustomerID + "," + 1 + "," + lngUploadedTypeID + ", '" + EscapeSqlText(strProperties) +
                    "', '" + EscapeSqlText(strLastClearedDate) + "', '" + EscapeSqlText(strUploadedDateTime) + "')";

                    int result1 = objDataAccessLayerBaseClass.ExecuteQuery(strQuery, CommandType.Text);
                    if (result1 == 0)
                        return -1;
                }
                return 0;
            }
            catch (Exception e)
            {
                this.strErrorMsg = e.Message.ToString();
                return -1;
            }
        }
        /// <summary>
        /// Loads the stored clock text back into facp's raw strFeatureValue fields, not their
        /// descriptions. Returns -1 when no row matches, when a row's text does not end with ';',
        /// or when fewer than six comma-separated pieces are present; otherwise it returns 0.
        /// </summary>
        public int GetTimeDateFromDB(int intCustomerID, int intUploadedTypeID, ref FACP facp)
        {
            string strQuery = null;
            DataSet ds = new DataSet();
            string strDateTime = null;
            // This six-slot array is replaced by parseString's result, so its size does not limit
            // how many pieces are read.
            var derivedArray = new string[6];
            try
            {
                strQuery = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID +
                    " AND lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadedTypeID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                ds = objDataAccessLayerBaseClass.ExecuteDataSet(strQuery, CommandType.Text);
                if (ds.Tables[0].Rows.Count == 0)
                    return -1;
                // This condition is the same as Rows.Count > 0 and always holds after the zero
                // check above.
                if(ds.Tables[0].Rows.Count == 1 || ds.Tables[0].Rows.Count > 1)
                {
                    // Each row overwrites the same six fields, so the last row's values remain. If
                    // a later row lacks the ';', the method returns -1 after earlier rows have
                    // already been applied.
                    foreach(DataRow dr in ds.Tables[0].Rows)
                    {
                        strDateTime = dr["strUploadedData"].ToString();
                        if (!strDateTime.EndsWith(";"))
                            return -1;
                        // ';' is not a separator here, so it stays on the sixth piece, and the
                        // Replace below removes it from the year.
                        derivedArray = parseString(',' , strDateTime);
                        facp.timeDateData.Hour.strFeatureValue = derivedArray[0];
                        facp.timeDateData.Minute.strFeatureValue = derivedArray[1];
                        facp.timeDateData.Seconds.strFeatureValue = derivedArray[2];
                        facp.timeDateData.Month.strFeatureValue = derivedArray[3];
                        facp.timeDateData.Day.strFeatureValue = derivedArray[4];
                        facp.timeDateData.Year.strFeatureValue = derivedArray[5].Replace(";","");
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                this.strErrorMsg = e.Message.ToString();
                return -1;
            }
        }
        #endregion

        #region "Archive/ANN BUS Data "
        /// <summary>
        /// Being static, it can only reach strConnectionStringDownloadDB as a static member.
        /// Deletes every ANNBUSDescription row for the customer, matching on intCustomerID rather
        /// than the lngCustomerID column used by the other tables. Returns 0 when rows were
        /// deleted, 1 when none matched, and -1 on any exception, without recording a message.
        /// </summary>
        public static int deleteAnnBusDescrption(int intCustomerID)
        {
            try
            {
                string strQuery;

                // The customer id is an int, so it is concatenated without quotes.
                strQuery = "DELETE * FROM ANNBUSDescription" + " WHERE intCustomerID = " + intCustomerID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery);
                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function deletes configuration data for customer from the table
        /// </summary>
        private int deleteConfigDataOfCustomer(int intCustomerID)
        {
            // Same return contract as deleteAnnBusDescrption: 0 when rows were removed, 1 when the
            // customer had none, and -1 on an exception, with no message kept.
            try
            {
                string strQuery;
                strQuery = "DELETE * FROM Configuration" + " WHERE lngCustomerID = " + intCustomerID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery);
                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function deletes upload data for customer from the table
        /// </summary>
        private int deleteUploadDataOfCustomer(int intCustomerID)
        {
            // Removes every UploadedData row for the customer, whatever its revision or upload
            // type, so zone, panel and clock snapshots are deleted together; the return codes
            // match the other delete methods.
            try
            {
                string strQuery;

                strQuery = "DELETE * FROM UploadedData" + " WHERE lngCustomerID = " + intCustomerID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery);
                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region "FACP Modem Settings"
        /// <summary>
        /// Replaces the caller's array with a new one sized to the ModemSettings row count, then
        /// fills in each row's name and init string in lngModemTypeID order. An empty table gives a
        /// zero-length array and returns 0; any exception returns -1.
        /// </summary>
        public int getModemNames(ref ModemSettings[] udtModemSettings)
        {
            try
            {
                DataSet ds = new DataSet();
                string strQuery = "SELECT * FROM ModemSettings ORDER BY lngModemTypeID ASC";

                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                ds = objDataAccessLayerBaseClass.ExecuteDataSet(strQuery, CommandType.Text);
                int n = 0;
                udtModemSettings = new ModemSettings[ds.Tables[0].Rows.Count];
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    udtModemSettings[n++].strModemName = dr["strModemName"].ToString();
                }
                // The reset makes the second pass fill the same elements the first pass named, so
                // element n pairs the name and init string of row n.
                n = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    udtModemSettings[n++].strInitString = dr["strModemInitializationString"].ToString();
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Makes the named modem the selected one in two separate statements: first every selected
        /// row is cleared, then rows with the given name are set. Returns 0 when at least one row
        /// matched, 2 when none did, and -1 on an exception. On 2 the clearing update has already
        /// run, so the earlier selection is gone.
        /// </summary>
        public int setSelcetedModem(string strModemName)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                string strQuery1;
                /* set false for all records */
                bool bSet = false;
                /* set true for given record */
                bool b1Set = true;

                // Concatenating a bool gives "False" or "True", which Access SQL reads as boolean
                // literals; the count returned by this clearing update is ignored.
                strQuery1 = "UPDATE ModemSettings SET ysnSelected = " + bSet + " Where ysnSelected = " + b1Set;

                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery1);
                // Every row with this name is selected, so rows sharing a name are all set.
                strQuery1 = "UPDATE ModemSettings SET ysnSelected = " + b1Set + " Where (strModemName = '" + EscapeSqlText(strModemName) + "')";
                result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery1);
                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return 2;
                }


            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies the name of a row whose ysnSelected is true into strModemName. When no row is
        /// selected the argument keeps the caller's value and 0 is still returned; when several are
        /// selected, the last row read wins. -1 comes only from an exception.
        /// </summary>
        public int getSelectedModem(ref string strModemName)
        {
            try
            {
                DataSet ds = new DataSet();
                string strQuery = "SELECT * FROM ModemSettings WHERE ysnSelected = " + true;

                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB); ;
                ds = objDataAccessLayerBaseClass.ExecuteDataSet(strQuery, CommandType.Text);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    strModemName = dr["strModemName"].ToString();
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Adds a non-standard modem and makes it the selected one: all selections are cleared,
        /// then a row is inserted with ysnStandard False and ysnSelected True. Returns 0 when the
        /// insert added a row, -2 when it reported none, and -1 on an exception. No check for an
        /// existing row of the same name is made here, and the name-based updates would then change
        /// every such row.
        /// </summary>
        public int insertUserDefinedModemToDatabase(string strModemName, string strInitString)
        {
            try
            {

                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);

                string strQuery1;
                /* set false for all records */
                bool bSet = false;
                /* set true for this record */
                bool b1Set = true;

                // If the insert then fails or adds nothing, this clear has already taken effect
                // and no modem remains selected.
                strQuery1 = "UPDATE ModemSettings SET ysnSelected = " + bSet + " Where ysnSelected = " + b1Set;
                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery1);

                /* add new record in database */
                bool bStandard = false;

                // The name and init string are escaped text literals; the two flags are
                // concatenated bools, as in setSelcetedModem.
                strQuery1 = "INSERT INTO ModemSettings" + "(strModemName,strModemInitializationString,ysnStandard,ysnSelected)" + " VALUES " +
                    " ( " + "'" + EscapeSqlText(strModemName) + "'" + ", " + "'" + EscapeSqlText(strInitString) + "'" + ", " + bStandard + "," + b1Set + ")";
                result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery1);

                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Replaces the init string on every ModemSettings row with the given name, whether or not
        /// it is a standard modem. Returns 0 when any row changed, -3 when none matched, and -1 on
        /// an exception.
        /// </summary>
        public int updateUserDefinedModemToDatabase(string strModemName, string strInitString)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringDownloadDB);
                string strQuery1;
                /* modify strModemInitializationString field */

                strQuery1 = "UPDATE ModemSettings SET strModemInitializationString =" + "'" + EscapeSqlText(strInitString) + "' Where" + "(" + "strModemName" + " = " + "'" + EscapeSqlText(strModemName) + "'" + ")";
                int result = objDataAccessLayerBaseClass.ExecuteQuery(strQuery1);


                if (result > 0)
                {
                    return 0;
                }
                else
                {
                    return -3;
                }
            }
            catch (Exception)
            {

                return -1;
            }


        }

        
        #endregion

        #region "Tools Methods"
        /// <summary>
        /// Converts hexadecimal text to unsigned decimal text; for example "1A" gives "26" and
        /// "FFFFFFFF" gives "4294967295". A value wider than 32 bits, such as nine significant hex
        /// digits, returns the text "Overflow" instead. Only overflow is caught, so other
        /// conversion exceptions reach the caller.
        /// </summary>
        public static string HexToDec(string strHex)
        {
            uint val = 0;

            try
            {
                val = Convert.ToUInt32(strHex, 16);
            }
            catch (OverflowException)
            {
                /* for strings like "ffffffffff" */

                return "Overflow";
            }

            return val.ToString();
        }

        /// <summary>
        /// Appends every strpanelRevisiontext from the PanelRevision table of the fixed database to
        /// the caller's list, without clearing the list first. Returns 1 when the table is empty, 0
        /// after appending, and -1 on any exception, including a null list.
        /// </summary>
        public static int getPanelTypes(ref ArrayList arlPanelTypes)
        {
            try
            {

                string sqlQuery = "SELECT strpanelRevisiontext FROM PanelRevision";
                DataAccessLayerBaseClass objDataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConnectionStringFixedDB);
                DataSet ds = objDataAccessLayerBaseClass.ExecuteDataSet(sqlQuery, CommandType.Text);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }
                else
                {
                    for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                    {
                        // Column 0 is the only column the query selects.
                        arlPanelTypes.Add(ds.Tables[0].Rows[n][0].ToString());
                    }
                }
                return 0;
            }
            catch (Exception)
            {

                return -1;
            }
        }

        /* doubles single quotes so a value can be used inside a quoted SQL text literal */
        private static string EscapeSqlText(string strValue)
        {
            // For example, it's becomes it''s, which the SQL parser reads back as it's. Null
            // passes through as null, and concatenating null between quotes gives an empty quoted
            // value.
            return strValue == null ? null : strValue.Replace("'", "''");
        }
        #endregion
    }
}
