/*
 * Reads event-code settings for a panel revision into the shared feature list, and stores, reloads
 * and clears a customer's panel history in the UploadedData table. fillEventCodes runs each query
 * row against udtPropFeatureList, matches entries by feature ID and writes each changed entry back
 * at the same index. The instance flag bUpdateEventCodeFlg decides whether the entry's current
 * value is also overwritten. Both history write paths first call deleteHistorydDataForInsertion,
 * which clears the given upload type and every higher type, and then insert or update one row. The
 * read paths either parse rows into facp.historyData or copy the raw text into the four export
 * strings. Results are integer status codes: 0 for success, 1 for a write that changed nothing or
 * a query with no rows, and -1 for caught exceptions or no stored history.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using System;
    using System.Collections;
    using System.Data;

    public partial class Manager
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the SQL built
        /// below; for example, it's becomes it''s. A null input returns null, and concatenation
        /// then renders it as nothing, so the stored literal is ''.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies event-code length, ranges and choice lists for one communication format and event
        /// type onto the matching entries of udtPropFeatureList; getConfigurationMap calls it once
        /// for "Primary" and once for "Secondary". The two text arguments are quote-escaped and
        /// intPanelRevision is inlined as a number. Returns 0 when the query yields rows, even if
        /// none match a list entry. Returns 1 when it yields no rows, leaving the list untouched,
        /// and -1 if anything throws, after writing the message to the console.
        /// </summary>
        internal int fillEventCodes(int intPanelRevision, ref ArrayList udtPropFeatureList, string strCommFrmt, string strEventCodeType)
        {
            try
            {
                // EventCodeFeatureMap is joined to the revision's UI map on revision and feature
                // ID only so that results can be ordered by the UI sequence number.
                string str = "SELECT E.strEventCodeValue, E.lngEventCodeValueLength, E.strStartRange, E.strEndRange, E.strEventType, E.lngFeatureID";
                str = str + " FROM RevisionFeatureValuesUIControlMap R INNER JOIN EventCodeFeatureMap E ON (R.lngPanelRevisionID = E.lngPanelRevisionID) AND (R.lngFeatureID = E.lngFeatureID)";
                string[] strArray = new string[] { str, " WHERE E.strEventType = '", QuoteSqlText(strEventCodeType), "' AND E.lngPanelRevisionID = ", Convert.ToString(intPanelRevision), " AND E.strCommFormatValue = '", QuoteSqlText(strCommFrmt), "'" };
                str = string.Concat(strArray);
                str = str + " ORDER BY R.lngSequenceNo";
                // Event-code maps live in the fixed database, reached through
                // strConnectionStringFixedDB; the history methods below use the download database
                // instead.
                DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringFixedDB);
                DataSet dataSet = dataAccessLayer.ExecuteDataSet(str, CommandType.Text);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // Linear search: only the first entry with a matching intFeatureID is
                        // updated, and break then moves on to the next row. A row whose feature ID
                        // is not in the list changes nothing.
                        for (int i = 0; i < udtPropFeatureList.Count; i++)
                        {
                            Honeywell.Zenvefen.PKPackage.Panel.FeatureMap map = (Honeywell.Zenvefen.PKPackage.Panel.FeatureMap) udtPropFeatureList[i];
                            // int.Parse on the text form throws for a DBNull or non-numeric ID,
                            // which sends the whole call to the -1 path. Entries already updated
                            // before that point keep their changes.
                            if (map.intFeatureID == int.Parse(row["lngFeatureID"].ToString()))
                            {
                                map.intValueLength = int.Parse(row["lngEventCodeValueLength"].ToString());
                                string str2 = row["strEventCodeValue"].ToString();
                                map.strStartRange = row["strStartRange"].ToString();
                                map.strEndRange = row["strEndRange"].ToString();
                                // A value containing ';' is read as a choice list of
                                // value:description pairs. For example, "0:Off;1:On" gives two
                                // Default entries, ("0", "Off") and ("1", "On").
                                if (str2.Contains(";"))
                                {
                                    string[] strArray2 = str2.Split(new char[] { ';' });
                                    // Every slot gets a Default object first, so a segment without
                                    // ':' still leaves a non-null element whose fields are unset.
                                    Honeywell.Zenvefen.PKPackage.Panel.Default[] defaultArray = new Honeywell.Zenvefen.PKPackage.Panel.Default[strArray2.Length];
                                    for (int j = 0; j < strArray2.Length; j++)
                                    {
                                        defaultArray[j] = new Honeywell.Zenvefen.PKPackage.Panel.Default();
                                    }
                                    for (int k = 0; k < strArray2.Length; k++)
                                    {
                                        if (strArray2[k].Contains(":"))
                                        {
                                            // The value is the text before the first ':' and the
                                            // description is everything after it, so "2:a:b" gives
                                            // "2" and "a:b".
                                            defaultArray[k].strVal = strArray2[k].Substring(0, strArray2[k].IndexOf(':'));
                                            defaultArray[k].strDesc = strArray2[k].Substring(strArray2[k].IndexOf(':') + 1, strArray2[k].Length - (strArray2[k].IndexOf(':') + 1));
                                        }
                                    }
                                    map.udtDefault = defaultArray;
                                    // When the flag is false (getConfigurationMap clears it before
                                    // each call), the first choice's description becomes both the
                                    // current value and its display text. When it is true, the
                                    // current value is kept, and only the length, ranges and
                                    // choice list are replaced.
                                    if (!this.bUpdateEventCodeFlg)
                                    {
                                        map.strFeatureValue = map.udtDefault[0].strDesc;
                                        map.strFeatureValueDesc = map.udtDefault[0].strDesc;
                                    }
                                }
                                else
                                {
                                    // A value without ';' is used as-is for both the current value
                                    // and the description, under the same flag rule.
                                    if (!this.bUpdateEventCodeFlg)
                                    {
                                        map.strFeatureValue = str2;
                                        map.strFeatureValueDesc = str2;
                                    }
                                }
                                // The edits above were made to the local taken out of the
                                // ArrayList. Removing and re-inserting at the same index puts that
                                // local back and keeps the list order unchanged.
                                udtPropFeatureList.RemoveAt(i);
                                udtPropFeatureList.Insert(i, map);
                                break;
                            }
                        }
                    }
                    return 0;
                }
                return 1;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                return -1;
            }
        }

        /// <summary>
        /// Serialises the in-memory events of one upload type, facp.historyData[intUploadTypeID -
        /// 1], into a text record and writes it as the customer's UploadedData row for that type.
        /// intUploadTypeID is 1-based; 0 or a value past the array throws inside the try and
        /// returns -1. Returns 1 when the write affects no rows, -1 on exception, and otherwise the
        /// 0 or -1 status of the earlier delete.
        /// </summary>
        public int AddHistoryDataToDB(int intCustomerID, int GroupNo, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            // Runs before anything is written and removes this customer's rows for this type and
            // every higher type up to 4, so saving type 2 also clears types 3 and 4.
            int intDeleteStatus = this.deleteHistorydDataForInsertion(intCustomerID, intUploadTypeID);
            DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
            string strSQL = null, END_STRQuery = null;
            // The revision ID on the shared udtPanelRevision is set to 1; that value goes into the
            // row and is the one GetHistoryDataFromDB filters on.
            this.udtPanelRevision.lngPanelRevisionID = 1;
            try
            {
                int i;
                // The index is type minus one, so type 1 reads historyData[0].
                for (i = 0; i < facp.historyData[intUploadTypeID -1].historyEvents.Length; i++ )
                {
                    // Events whose type value is null are skipped entirely. Every other event
                    // becomes one record, with its fields joined by ',' and ended by ';'.
                    if (facp.historyData[intUploadTypeID -1].historyEvents[i].historyEventType.strFeatureValue != null)
                    {
                        if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventType.strFeatureValue != null)
                            END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventType.strFeatureValue + ",";

                        if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventNumber.strFeatureValue != null)
                            END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventNumber.strFeatureValue + ",";

                        if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventZoneType.strFeatureValue != null)
                            END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventZoneType.strFeatureValue + ",";

                        // Date and time fields are appended only when Day is set, in the order
                        // hour, minute, month, day, year, with no comma after the year; this gives
                        // "type,number,zone,hour,minute,month,day,year;". Without Day the record
                        // looks like "type,number,zone,;". Null fields are dropped with no
                        // placeholder, so later fields shift position.
                        if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Day.strFeatureValue != null)
                        {
                            if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Hour.strFeatureValue != null)
                                END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Hour.strFeatureValue + ",";

                            if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Minute.strFeatureValue != null)
                                END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Minute.strFeatureValue + ",";

                            if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Month.strFeatureValue != null)
                                END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Month.strFeatureValue + ",";

                            if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Day.strFeatureValue != null)
                                END_STRQuery += facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Day.strFeatureValue + ",";

                            if (facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Year.strFeatureValue != null)
                                END_STRQuery +=  facp.historyData[intUploadTypeID - 1].historyEvents[i].historyEventDateTime.Year.strFeatureValue;
                        }

                        END_STRQuery += ";";
                    }
                }
                // The existing row for this customer and type decides between UPDATE and INSERT.
                // After a successful delete above no such row remains, so the INSERT branch is the
                // one that runs.
                strSQL = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // END_STRQuery is null when no event qualified; quoting then yields null and
                    // the stored text becomes ''. The dates are stored as quoted text exactly as
                    // the caller supplied them.
                    strSQL = "UPDATE UploadedData SET lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + QuoteSqlText(END_STRQuery) +
                     "', dtmLastClearedDate ='" + QuoteSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + QuoteSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                    int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

                    // ExecuteQuery's result is read as an affected-row count, and 0 means the
                    // write changed nothing.
                    if (updateResut == 0)
                    {
                        return 1;
                    }
                }
                else
                {
                    strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
                       intCustomerID + "," + this.udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + QuoteSqlText(END_STRQuery) + "','" + QuoteSqlText(strLastClearedDate) +
                       "','" + QuoteSqlText(strUploadedDateTime) + "')";

                    int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

                    if (updateResut == 0)
                    {
                        return 1;
                    }
                }
                return intDeleteStatus;
            }
            catch (Exception ex)
            {
                // The message is kept in the shared strErrorMsg field for the caller to read.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Follows the same delete-then-write flow as AddHistoryDataToDB, but takes the stored text
        /// ready-made from facp.objHistoryExpImp.strHistory1 to strHistory4, chosen by
        /// intUploadTypeID, with no event serialisation. This is the write-back counterpart of
        /// GetHistoryDataFromDBForExport. Here the delete and the data-layer setup sit inside the
        /// try, and the return codes are the same.
        /// </summary>
        public int AddHistoryDataToDBForImport(int intCustomerID, int GroupNo, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            try
            {
                int intDeleteStatus = this.deleteHistorydDataForInsertion(intCustomerID, intUploadTypeID);
                DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
                string strSQL=null;
                this.udtPanelRevision.lngPanelRevisionID = 1;

                strSQL = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // Each of types 1 to 4 picks its matching export string; the UPDATE and INSERT
                    // statements are otherwise identical across the cases.
                    switch (intUploadTypeID)
                    {
                        case 1:
                            strSQL = "UPDATE UploadedData SET lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" +
                                QuoteSqlText(facp.objHistoryExpImp.strHistory1) + "', dtmLastClearedDate ='" + QuoteSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" +
                                QuoteSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                            break;
                        case 2:
                            strSQL = "UPDATE UploadedData SET lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" +
                                QuoteSqlText(facp.objHistoryExpImp.strHistory2) + "', dtmLastClearedDate ='" + QuoteSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" +
                                QuoteSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 3:
                            strSQL = "UPDATE UploadedData SET lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" +
                                QuoteSqlText(facp.objHistoryExpImp.strHistory3) + "', dtmLastClearedDate ='" + QuoteSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" +
                                QuoteSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 4:
                            strSQL = "UPDATE UploadedData SET lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" +
                              QuoteSqlText(facp.objHistoryExpImp.strHistory4) + "', dtmLastClearedDate ='" + QuoteSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" +
                              QuoteSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                    }

                    int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

                    if (updateResut == 0)
                    {
                        return 1;
                    }
                }
                else
                {
                    switch (intUploadTypeID)
                    {
                        case 1:
                            strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
                               intCustomerID + "," + this.udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" +
                               QuoteSqlText(facp.objHistoryExpImp.strHistory1) + "','" + QuoteSqlText(strLastClearedDate) + "','" + QuoteSqlText(strUploadedDateTime) + "')";
                            break;
                        case 2:
                            strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
                               intCustomerID + "," + this.udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" +
                               QuoteSqlText(facp.objHistoryExpImp.strHistory2) + "','" + QuoteSqlText(strLastClearedDate) + "','" + QuoteSqlText(strUploadedDateTime) + "')";
                            break;
                        case 3:
                            strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
                               intCustomerID + "," + this.udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" +
                               QuoteSqlText(facp.objHistoryExpImp.strHistory3) + "','" + QuoteSqlText(strLastClearedDate) + "','" + QuoteSqlText(strUploadedDateTime) + "')";
                            break;
                        case 4:
                            strSQL = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" +
                              intCustomerID + "," + this.udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" +
                              QuoteSqlText(facp.objHistoryExpImp.strHistory4) + "','" + QuoteSqlText(strLastClearedDate) + "','" + QuoteSqlText(strUploadedDateTime) + "')";
                            break;
                    }

                    int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

                    if (updateResut == 0)
                    {
                        return 1;
                    }
                }
                // Reached only after a write that affected rows, and returns the earlier delete's
                // 0 or -1.
                return intDeleteStatus;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Deletes the customer's UploadedData rows for every type from intUploadedId through 4,
        /// one type at a time, with a SELECT checking for the row before the DELETE. For example,
        /// intUploadedId 3 checks types 3 and 4, and a value above 4 skips the loop and returns 0.
        /// Returns -1 if any query throws; rows deleted before the failure stay deleted.
        /// </summary>
        public int deleteHistorydDataForInsertion(int intCustomerId, int intUploadedId)
        {
            try
            {
                DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
                string strSQL = null;

                for (int i = intUploadedId; i < 5; i++)
                {
                    strSQL = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;
                    DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        strSQL = "Delete * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;
                        // The affected count is not looked at; only an exception changes the
                        // result.
                        int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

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
        /// Uses the same check-then-delete loop as deleteHistorydDataForInsertion but runs through
        /// type 8 inclusive, clearing the given type and every higher type up to 8. Returns 0, or
        /// -1 if a query throws.
        /// </summary>
        public int deleteWalkTestdDataForInsertion(int intCustomerId, int intUploadedId)
        {
            try
            {
                DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
                string strSQL = null;


                for (int i = intUploadedId; i <= 8; i++)
                {
                    strSQL = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;
                    DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        strSQL = "Delete * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;

                        int updateResut = dataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);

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
        /// Loads stored history for upload types 1 to 4 of one customer. Each row is parsed back
        /// into facp.historyData at index type minus one by GetHistoryDataFromDBForEachGroup, which
        /// also receives the type's trimmed description from the UploadType table. Returns -1 when
        /// the customer has no rows or anything throws, with the message kept in strErrorMsg, and 0
        /// otherwise. Types with no row keep whatever facp.historyData already held.
        /// </summary>
        public int GetHistoryDataFromDB(int intCustomerID, ref FACP facp)
        {
            // Sets the revision to 1 to match the value AddHistoryDataToDB writes; rows with any
            // other revision are not read.
            this.udtPanelRevision.lngPanelRevisionID = 1;
            string strSQL = null;
            string strGroupName = null;
            int count = 0;

            try
            {
               strSQL = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" +
              intCustomerID + " AND lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 1 AND 4 order by lngUploadedTypeID ASC ";
               DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
               DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

               if (dataSet.Tables[0].Rows.Count == 0)
                   return -1;

               // Upload type descriptions come from the fixed database, while the history rows
               // come from the download database, so a second data-access object is needed.
               DataAccessLayerBaseClass dataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringFixedDB);

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        // Re-checks the 1 to 4 range already applied by BETWEEN in the query,
                        // which keeps the historyData index below within 0 to 3.
                        if (int.Parse(dataRow["lngUploadedTypeID"].ToString()) >= 1 & int.Parse(dataRow["lngUploadedTypeID"].ToString()) <= 4)
                        {
                            // get the groupName string for the upload type
                            strGroupName = dataAccessLayerBaseClass.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + dataRow["lngUploadedTypeID"].ToString(), CommandType.Text).ToString();

                            // Whatever the group parser returns replaces the slot for this type.
                            facp.historyData[int.Parse(dataRow["lngUploadedTypeID"].ToString()) - 1] = GetHistoryDataFromDBForEachGroup(strGroupName.Trim(), dataRow["strUploadedData"].ToString(), ref facp);
                            count = count + 1;
                        }
                    }
                }


                return 0;

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Runs the same query as GetHistoryDataFromDB but copies each row's raw strUploadedData
        /// text, unparsed, into facp.objHistoryExpImp.strHistory1 to strHistory4 by type.
        /// AddHistoryDataToDBForImport writes these strings back. Returns -1 when no rows exist or
        /// on exception, and 0 otherwise.
        /// </summary>
        public int GetHistoryDataFromDBForExport(int intCustomerID,  ref FACP facp)
        {
            this.udtPanelRevision.lngPanelRevisionID = 1;
            string strSQL = null;
            string strGroupName = null;
            int count = 0;
            try
            {

                strSQL = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" +
               intCustomerID + " AND lngPanelRevisionID = " + this.udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 1 AND 4 order by lngUploadedTypeID ASC ";
                DataAccessLayerBaseClass dataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringDownloadDB);
                DataSet dataSet = dataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dataSet.Tables[0].Rows.Count == 0)
                    return -1;

                DataAccessLayerBaseClass dataAccessLayerBaseClass = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionStringFixedDB);

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        if (int.Parse(dataRow["lngUploadedTypeID"].ToString()) >= 1 & int.Parse(dataRow["lngUploadedTypeID"].ToString()) <= 4)
                        {
                            strGroupName = dataAccessLayerBaseClass.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + dataRow["lngUploadedTypeID"].ToString(), CommandType.Text).ToString();

                            // Only the strings for types that have a row are set; the others keep
                            // their previous values.
                            switch (int.Parse(dataRow["lngUploadedTypeID"].ToString()))
                            {
                                case 1:
                                    facp.objHistoryExpImp.strHistory1 = dataRow["strUploadedData"].ToString();
                                    break;
                                case 2:
                                    facp.objHistoryExpImp.strHistory2 = dataRow["strUploadedData"].ToString();
                                    break;
                                case 3:
                                    facp.objHistoryExpImp.strHistory3 = dataRow["strUploadedData"].ToString();
                                    break;
                                case 4:
                                    facp.objHistoryExpImp.strHistory4 = dataRow["strUploadedData"].ToString();
                                    break;

                            }
                        }

                    }
                }



                return 0;

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

    }
}
