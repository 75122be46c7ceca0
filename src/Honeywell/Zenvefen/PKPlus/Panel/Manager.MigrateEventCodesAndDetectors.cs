/*
 * Copies event codes and detector settings from a migration database file into a panel object, and
 * reads or sets a per-customer migration flag in the configuration database. FillEventCodes loads
 * the Event_Codes rows. Based on the panel model and on each central station's communication
 * format, it writes each row's code text into slots of the primary and then the secondary station.
 * FillDetectors loads the Detectors rows into the detector array, with each address mapped to an
 * array index. Both fill methods keep their connection and result set in fields of the partial
 * Manager class and drop any exception, so a failure leaves the panel partly filled.
 * IsMigratedData and SaveMigratedInfo read and set boolMigrationFlag for one customer.
 */
using System;
using System.Collections;
using System.Data;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region "Public Methods"

        ///<summary>
        /// FillEventCodes Method
        ///</summary>
        /// <param name="objFACP">Refer to the FACP object</param>
        /// <param name="strFileName">Name of the Database File</param>
        public void FillEventCodes(ref FACP objFACP, string strFileName)
        {
            // Every exception in this method is caught and dropped below. A throw partway through,
            // such as Substring on a code shorter than four characters, leaves the slots written
            // so far and skips everything after it, including the whole secondary section.
            try
            {
                //get the primary central station event codes
                getEventTypeCodesFromDB(objFACP.intRevisionID, getCommunicationFormatValue(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)), strPriCentralStation, ref objFACP);
                //get the Secondary central station event codes
                getEventTypeCodesFromDB(objFACP.intRevisionID, getCommunicationFormatValue(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)), strSecCentralStation, ref objFACP);


                // nRow counts rows in step with the foreach, so Rows[nRow] is always the current
                // drowRow. Every path that consumes a row must increment it exactly once,
                // including the skip paths that continue.
                int nRow = 0;
                // Holds zero-based slot indexes whose primary Contact ID code is "0000" or "000".
                // Only the primary Contact ID case adds to it, and only the secondary Contact ID
                // case reads it, so the primary switch must run first.
                ArrayList al = new ArrayList();
                // x keeps the slot number mapped from the previous row across loop iterations. The
                // end-of-table checks against 111 and 113 compare that previous value before the
                // current row is mapped.
                int x = 0;
                int nEventValue = 0;

                // The ORDER BY on Entry_Number matters, because the loops stop as soon as the slot
                // mapped from the previous row reaches the model's last slot.
                string strSQLQueryeventcode = "Select * from Event_Codes order by [Entry_Number]";
                // The file name is appended as the Data Source after the configured prefix, so the
                // ConnectionString setting must end where a Data Source part can follow.
                string sqlConnectionStr = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                // The data access object and the result set are stored in fields, not locals, so
                // they stay set after this method returns and are replaced on each call.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ADOSQL, sqlConnectionStr);
                // Both station switches below read this same single table: the primary one reads
                // the Primary_Code column and the secondary one reads Secondary_Code.
                dsEventCodes = dataAccessDBMigration.ExecuteDataSet(strSQLQueryeventcode, CommandType.Text);

                //gets the primary central station event codes saved in the DB
                nEventValue = Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // The stored format number picks how each code string is split. Formats 0, 2, 4, 6
                // and 8 fall into the first group, 1, 3, 5, 7 and 9 to 13 into the second, and 14
                // into Contact ID. Any other value fills nothing for the primary station.
                switch (nEventValue)
                {
                    // This group splits each four-character code into an Active pair and a
                    // Restoral pair. Its body is the same as the second group's.
                    case 0: //4+2 
                    case 2: //4+3
                    case 4: //4+2 Express
                    case 6: //4+3 Express
                    case 8: //4+2 DTMF 20 PPS
                        #region "4+"
                        // Reset so that Rows[nRow] lines up with the first row that the foreach
                        // yields.
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            // The 9050 is tested first because it uses its own slot mapper with
                            // zero-based results. A panel that is none of 9050, 9600 or 9200
                            // matches no branch, so its slots stay untouched.
                            if (!(objFACP is Facp9050))
                            {
                                if (objFACP is Facp9600)
                                {
                                    // Slot 111 is treated as the end for the 9600. Once the
                                    // previous row mapped to it, the default range is filled and
                                    // the loop stops. If that row was the last row in the table,
                                    // this fill never runs.
                                    if (x == 111)
                                    {
                                        // Every slot from IEventCodeStarted_9600 up to, but not
                                        // including, IEventCodeEnd_9600 is set to "00" in both
                                        // halves, overwriting any value written there earlier in
                                        // this loop.
                                        for (int nDefaultvalues = IEventCodeStarted_9600; nDefaultvalues < IEventCodeEnd_9600; nDefaultvalues++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nDefaultvalues].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nDefaultvalues].Restoral.strFeatureValue = "00";
                                        }
                                        // This break leaves the foreach, not the switch. The
                                        // switch's own break follows after the loop.
                                        break;
                                    }
                                    // The second argument, 5 here and 6 for the 9200, is passed to
                                    // the shared mapper unchanged. A result of -1 means the entry
                                    // has no slot, and any other result is a one-based slot
                                    // number, so x - 1 is used as the index.
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    // A skipped row still advances nRow, so the next row's
                                    // Rows[nRow] lookup stays aligned with drowRow.
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    // Characters 2 and 3 become Active and characters 0 and 1
                                    // become Restoral. For example, the code "3141" gives Active
                                    // "41" and Restoral "31".
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                else if (objFACP is Facp9200)
                                {
                                    // Slot 113 is treated as the end for the 9200. Instead of a
                                    // fixed range, every slot whose Restoral is still null gets
                                    // "00" in both halves, so slots already filled from the table
                                    // are kept.
                                    if (x == 113)
                                    {
                                        // The scan covers the whole eventCodes array and relies on
                                        // slots that no row reached still having a null Restoral.
                                        for (int nRem = 0; nRem < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; nRem++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    // This mapping is the same as the 9600 path except that 6 is
                                    // passed as the mapper's second argument.
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                
                            }
                            else
                            {
                                // The 9050 mapper's result is used directly as an array index,
                                // with no minus one, and -1 still means that the row is skipped.
                                x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                if (x == -1)
                                {
                                    nRow++;
                                    continue;
                                }
                                // The split is the same as for the other models: characters 2 and
                                // 3 go to Active and characters 0 and 1 go to Restoral.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                nRow++;
                            }
                        }
                        // After this break, x still holds the last mapped slot. The secondary
                        // section resets it before reusing it.
                        break;
                        #endregion

                    //4+/1 case is as follows
                    case 1: //4+1
                    // The second group repeats the first group's per-model logic line for line, so
                    // the same two-character split into Active and Restoral applies to these
                    // formats as well.
                    case 3: //4+1e
                    case 5: //4+1 Express
                    case 7: //4+1 Express
                    case 9: //4+1 DTMF 20 pps
                    case 10: //4+1e40 
                    case 11: //4+1e41
                    case 12: //4+1e42
                    case 13: //4+1e43
                        #region "4+1"
                        // Reset for the same row alignment as in the first group. x is not reset
                        // here, but it is still 0 from its declaration, because only one primary
                        // case runs.
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            if (!(objFACP is Facp9050))
                            {
                                if (objFACP is Facp9600)
                                {
                                    // The end-of-table check is the same as in the first group:
                                    // the 9600 defaults are filled once the previous row mapped to
                                    // slot 111.
                                    if (x == 111)
                                    {
                                        for (int nDefaultvalues = IEventCodeStarted_9600; nDefaultvalues < IEventCodeEnd_9600; nDefaultvalues++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nDefaultvalues].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nDefaultvalues].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                else if (objFACP is Facp9200)
                                {
                                    // The same 9200 end check applies: once slot 113 was reached,
                                    // still-empty slots are padded with "00" and the loop stops.
                                    if (x == 113)
                                    {
                                        for (int nRem = 0; nRem < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; nRem++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nRem].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                
                            }
                            else
                            {
                                x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                if (x == -1)
                                {
                                    nRow++;
                                    continue;
                                }
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString().Substring(0, 2);
                                nRow++;
                            }
                        }
                        break;
                        #endregion
                    // Contact ID stores the whole code text in Active and never writes Restoral,
                    // and for the 9600 and 9200 it does not pad with defaults.
                    case 14: //Ademco Contact-ID
                        #region "Ademco Contact-ID"
                        // x and nRow are reset explicitly, so the end checks below start from a
                        // clean value.
                        x = 0;
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            // The 9600 and 9200 are handled only on revision P2NL or P2UL. The
                            // 9050 is handled only on any other revision, so a 9050 on P2NL or
                            // P2UL, or a 9600 on another revision, gets no Contact ID codes.
                            if ((objFACP.intRevisionID == PanelRevision.P2NL) || (objFACP.intRevisionID == PanelRevision.P2UL))
                            {
                                if (objFACP is Facp9600)
                                {
                                    // On reaching slot 111, the loop stops with no default fill,
                                    // unlike the two-character formats.
                                    if (x == 111)
                                        break;
                                    // The 9600 keeps the same mapper argument, 5, in Contact ID as
                                    // in the other formats.
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    // The code text is copied whole, with no Substring, so codes
                                    // of any length are accepted here.
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString();
                                    nRow++;
                                    // Only the exact strings "0000" and "000" count as zero codes.
                                    // Their zero-based index is remembered so the secondary
                                    // Contact ID section can force the same slot to "0000".
                                    if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue == "0000") || (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue == "000"))
                                        al.Add(x - 1);
                                }
                                else if (objFACP is Facp9200)
                                {
                                    // The 9200 stops at slot 113 without padding, mirroring the
                                    // 9600 rule above.
                                    if (x == 113)
                                        break;
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    // The 9200 guards the write instead of continuing early, and
                                    // it then increments nRow in one place, which keeps the same
                                    // row alignment.
                                    if (x != -1)
                                    {
                                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString();
                                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue == "0000") || (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x - 1].Active.strFeatureValue == "000"))
                                            al.Add(x - 1);
                                    }
                                    // nRow advances whether or not the row was mapped.
                                    nRow++;
                                }
                            }
                            else
                            {
                                // The 9050 never adds to the zero-code list, so its secondary
                                // Contact ID codes are taken from the table unchanged.
                                if (objFACP is Facp9050)
                                {
                                    x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Primary_Code"].ToString();
                                    nRow++;
                                }
                            }
                        }
                        break;
                        #endregion Ademco Contact ID 
                }

                #region "Secondary Codes"

                // The secondary section reuses the same dsEventCodes rows, so both counters go
                // back to their start values.
                nRow = 0;
                // The reset matters here: x may hold 111 or 113 from the primary loop, and if it
                // were left there the first secondary iteration would fill defaults and stop at
                // once.
                x = 0;
                //gets the secondary central station event codes saved in the DB
                nEventValue = Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                // The secondary station's own format picks the case, so the two stations can use
                // different formats and different splits of the same row.
                switch (nEventValue)
                {
                    // The logic matches the primary first group, but reads Secondary_Code and
                    // writes secondaryCentralStation.
                    case 0: //4+2 
                    case 2: //4+3
                    case 4: //4+2 Express
                    case 6: //4+3 Express
                    case 8: //4+2 DTMF 20 PPS
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            if (!(objFACP is Facp9050))
                            {
                                if (objFACP is Facp9600)
                                {
                                    // The 9600 end rule is the same: once the previous row mapped
                                    // to slot 111, the secondary default range is set to "00" and
                                    // the loop stops.
                                    if (x == 111)
                                    {
                                        for (int nDefaultvalues = IEventCodeStarted_9600; nDefaultvalues < IEventCodeEnd_9600; nDefaultvalues++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nDefaultvalues].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nDefaultvalues].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    // The split is as before. For example, a Secondary_Code of
                                    // "3141" gives Active "41" and Restoral "31".
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                else if (objFACP is Facp9200)
                                {
                                    // The 9200 end rule is the same: after slot 113, any secondary
                                    // slot whose Restoral is still null is padded with "00".
                                    if (x == 113)
                                    {
                                        for (int nRem = 0; nRem < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; nRem++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                            }
                            else
                            {
                                // The 9050 result is again used as a zero-based index with no
                                // minus one.
                                x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                if (x == -1)
                                {
                                    nRow++;
                                    continue;
                                }
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                nRow++;
                            }
                        }
                        break;

                    // The second group for the secondary station mirrors the first secondary group
                    // exactly.
                    case 1: //4+1
                    case 3: //4+1e
                    case 5: //4+1 Express
                    case 7: //4+1 Express
                    case 9: //4+1 DTMF 20 pps
                    case 10: //4+1e40 
                    case 11: //4+1e41
                    case 12: //4+1e42
                    case 13: //4+1e43
                        // nRow is reset, but x carries over from the earlier secondary case only
                        // if that case ran, which cannot happen within one switch.
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            if (!(objFACP is Facp9050))
                            {
                                if (objFACP is Facp9600)
                                {
                                    if (x == 111)
                                    {
                                        for (int nDefaultvalues = IEventCodeStarted_9600; nDefaultvalues < IEventCodeEnd_9600; nDefaultvalues++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nDefaultvalues].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nDefaultvalues].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                    nRow++;
                                }
                                else if (objFACP is Facp9200)
                                {
                                    if (x == 113)
                                    {
                                        for (int nRem = 0; nRem < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; nRem++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nRem].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                    nRow++;

                                }

                            }
                            else
                            {
                                x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                if (x == -1)
                                {
                                    nRow++;
                                    continue;
                                }
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Restoral.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString().Substring(0, 2);
                                nRow++;
                            }

                        }
                        break;

                    // The secondary Contact ID case follows the primary one, except that slots
                    // listed in the zero-code list are forced to "0000", and the 9050 gets a
                    // special final step.
                    case 14: //Ademco Contact-ID
                        x = 0;
                        nRow = 0;
                        foreach (DataRow drowRow in dsEventCodes.Tables[0].Rows)
                        {
                            // The same revision split as the primary Contact ID case applies.
                            if ((objFACP.intRevisionID == PanelRevision.P2NL) || (objFACP.intRevisionID == PanelRevision.P2UL))
                            {
                                if (objFACP is Facp9600)
                                {
                                    if (x == 111)
                                        break;
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 5);
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    // If the list is empty, for example because the primary format
                                    // was not Contact ID, every mapped slot takes its
                                    // Secondary_Code text.
                                    if (al.Contains(x - 1))
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = "0000";
                                    else
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString();
                                   
                                    nRow++;
                                }
                                else if (objFACP is Facp9200)
                                {
                                    if (x == 113)
                                        break;
                                    // The 9200 path here has no early continue on -1, so the
                                    // checks below must cope with x being -1.
                                    x = FillEventCodeVal_Version4_0(Convert.ToInt32(drowRow["Entry_Number"]), 6);
                                    // When x is -1 this looks up -2, which the list never holds,
                                    // because indexes are added only when x is not -1. The else
                                    // branch then skips the write.
                                    if (al.Contains(x - 1))
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = "0000";
                                    else
                                    {
                                        // This guard keeps an unmapped row from indexing slot -2.
                                        if (x != -1)
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x - 1].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString();
                                    }
                                    // nRow advances on every 9200 row, mapped or not.
                                    nRow++;
                                }
                            }
                            else
                            {
                                if (objFACP is Facp9050)
                                {
                                    x = FillEventCodeValue_9050(Convert.ToInt32(drowRow["Entry_Number"]));
                                    if (x == -1)
                                    {
                                        nRow++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue = dsEventCodes.Tables[0].Rows[nRow]["Secondary_Code"].ToString();
                                    nRow++;
                                    // For the 9050, the row that maps to index 92 ends the
                                    // secondary loop, and index 82 is set to "332" after that row
                                    // is written. Rows after it are ignored, and if no row maps to
                                    // 92, index 82 keeps its table value.
                                    if (x == 92)
                                    {
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[82].Active.strFeatureValue = "332";
                                        break;
                                    }
                                }
                            }
                        }

                        break;      //Ademco Contact ID 
                }

                #endregion
            }
            catch (Exception)
            {
            }
        }

        ///<summary>
        /// getCommunicationFormatValue Method
        ///</summary>
        ///<param name="nCommFormatVal">Value of the Communication Format</param>
        ///<returns></returns>
        private int getCommunicationFormatValue(int nCommFormatVal)
        {
            // nVal starts as the raw format, so the catch below returns the unmapped value if
            // either format check throws.
            int nVal = nCommFormatVal;
            try
            {
                // Contact ID is checked first, so format 14 maps to 1 even if either
                // character-format check would also accept it.
                if (nCommFormatVal == 14)                   //if contactId
                    nVal = 1;
                else if (IsOneCharFormat(nCommFormatVal))
                    nVal = 2;
                else if (IsTwoCharFormat(nCommFormatVal))
                    nVal = 3;
                else nVal = 4;                               //this is the default and set to 4+2
                return nVal;
            }
            catch (Exception)
            {
                // This path runs only if IsOneCharFormat or IsTwoCharFormat throws, and then the
                // caller receives the original format number.
                return nVal;
            }
        }

        ///<summary>
        /// Is MigratedData Method
        ///</summary>
        ///<param name="iCustomerId">CustomerID of the Customer</param>
        ///<returns>Value of the boolean</returns>
        public bool IsMigratedData(int iCustomerId)
        {
            try
            {
                // Concatenating a bool into the query gives the text "True", so the condition
                // compares boolMigrationFlag with True.
                bool isMigratedCheck = true;
                // The customer id is an int and the flag is a bool, so only digits, an optional
                // minus sign and "True" reach the query text.
                string sqlQryConfigureDB = "SELECT Count(*) FROM CustomerInfo WHERE CustomerId = " + iCustomerId + " and boolMigrationFlag =" + isMigratedCheck;
                // The connection is stored in the shared dataAccessConfigure field and is replaced
                // on each call.
                dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ADOSQL, strConnectionStringConfigureDB);
                // The scalar is parsed from its string form, so a null result throws and lands in
                // the catch.
                int nCount = int.Parse(dataAccessConfigure.ExecuteScalar(sqlQryConfigureDB, CommandType.Text).ToString());

                // Any count above zero means at least one CustomerInfo row for this id has the
                // flag set.
                if (nCount > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // A failed query reports the customer as already migrated, so a caller that checks
                // this before migrating will skip the migration when the database cannot be read.
                return true;
            }
        }


        ///<summary>
        /// SaveMigratedInfo Method
        ///</summary>
        ///<param name="iCustomerId">CustomerID of the Customer</param>
        ///<returns>Value of the boolean</returns>
        public bool SaveMigratedInfo(int iCustomerId)
        {
            try
            {
                // As in IsMigratedData, the bool turns into "True" in the query text.
                bool isMigrated = true;

                // The flag is only ever set here, never cleared, and every row with this
                // CustomerId is updated.
                string sqlQryConfigureDB = "UPDATE CustomerInfo SET boolMigrationFlag =" + isMigrated + " WHERE CustomerId = " + iCustomerId;
                // A local data access object is used here, unlike IsMigratedData, which stores its
                // object in a field.
                DataAccessLayerBaseClass dataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ADOSQL, strConnectionStringConfigureDB);
                int iNumberOfRowaAffected = dataAccess.ExecuteQuery(sqlQryConfigureDB);

                // A customer id with no matching row affects zero rows and returns false, the same
                // result as a failure.
                if (iNumberOfRowaAffected > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception, such as a connection or SQL error, is reported as false rather
                // than thrown.
                return false;
            }
        }

        ///<summary>
        /// FillDetectors Method
        ///After reading the tables fill the values in the objFACP.deviceConfigData.detector variables
        ///</summary>
        ///<param name="objFACP">Framework for the Panel Objects</param>
        ///<param name="strFileName">Filename of the address file location</param>
        public void FillDetectors(ref FACP objFACP, string strFileName)
        {
            // The outer catch covers loading the table. Each row also has its own catch below, so
            // one bad row does not stop the rows after it.
            try
            {
                // This holds the Loop 2 address after its offset, before the conversion to a
                // zero-based index.
                int loopBAddressValue = 0;
                int nAddrValue = 0;
                // This is reused below to parse the Type column and despite its name does not hold
                // the loop.
                int nlooopIdVal = 0;
                int nInfoVal = 0;

                //Query from the database
                string strSQLQuerEventTypeCodes = "Select * from Detectors";
                string sqlConnectionStr = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ADOSQL, sqlConnectionStr);
                // The query has no ORDER BY, so rows arrive in whatever order the provider returns
                // them, which matters for the 9050 break below.
                dsDetectors = dataAccessDBMigration.ExecuteDataSet(strSQLQuerEventTypeCodes, CommandType.Text);

                // Each row writes one detector slot, chosen by its mapped address. A later row
                // with the same mapped address overwrites an earlier one field by field.
                foreach (DataRow drowRow in dsDetectors.Tables[0].Rows)
                {
                    try
                    {
                    // A non-numeric or empty Address throws here, and the per-row catch skips that
                    // row.
                    nAddrValue = Convert.ToInt32(drowRow["Address"].ToString());
                    // For the 9050, the first row with an address above 50 ends the whole loop,
                    // not just that row, so any rows returned after it are not read.
                    if ((objFACP is Facp9050) && (nAddrValue > 50))
                    {
                        break;
                    }
                    // If this block throws, for example because the Loop column is missing,
                    // nAddrValue keeps the raw one-based address and is used as the index
                    // unchanged.
                    try
                    {
                        //Below logic is to fill the value based on the loop
                        //population of the device depending on the loop is done here Loop A or Loop B
                        //We split both the loops and hence the addressing is different
                        if ((objFACP.intRevisionID == PanelRevision.P2NL) && (drowRow["Loop"].ToString() == "2"))
                        {
                            // Loop 2 addresses on P2NL are placed after the Loop 1 range. For
                            // example, Loop 2 address 1 gives 160 and then index 159, while Loop 1
                            // address 1 gives index 0.
                            loopBAddressValue = nAddrValue + 159; //If device belongs to device addr is (xyz + 159) xyz = device address
                            nAddrValue = loopBAddressValue - 1;
                        }
                        else
                        {
                            // Loop 1 on any revision, and every loop on revisions other than P2NL,
                            // uses the address minus one, so address 0 gives index -1, which
                            // throws on the next line and skips the row.
                            nAddrValue = nAddrValue - 1;
                        }

                    }
                    catch (Exception)
                    {
                    }


                    // The value and its description both get the raw Address text, not the offset
                    // index, so a Loop 2 device keeps its own loop-local address.
                    objFACP.deviceConfigData.detector[nAddrValue].DeviceAddress.strFeatureValue = drowRow["Address"].ToString();
                    objFACP.deviceConfigData.detector[nAddrValue].DeviceAddress.strFeatureValueDesc = drowRow["Address"].ToString();
                    // The Enable/Disable text is copied as it is, without the true/false
                    // conversion used for the flags further down.
                    objFACP.deviceConfigData.detector[nAddrValue].Status.strFeatureValue = drowRow["Enable/Disable"].ToString();
                    objFACP.deviceConfigData.detector[nAddrValue].CustomLabel.strFeatureValue = drowRow["CustomLabel"].ToString();

                    //Zone
                    if (drowRow["1st Zone"].ToString() == "255")
                    {
                        // The value 255 in a zone column means no zone and is stored as an empty
                        // string, for every panel model.
                        objFACP.deviceConfigData.detector[nAddrValue].Zone1.strFeatureValue = "";
                    }
                    else
                    {
                        // Only the 9050 checks the zone range. The other models copy any text that
                        // is not 255 as it is.
                        if (objFACP is Facp9050)
                        {
                            // An empty zone text skips parsing, leaves nZone at 0, and so stores
                            // the empty text unchanged.
                            int nZone = 0;
                            try
                            {
                                if (drowRow["1st Zone"].ToString().Length != 0)
                                    nZone = Convert.ToInt32(drowRow["1st Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                // Setting nZone to int.MaxValue makes the range test below clear
                                // the zone, so text that does not parse as a number ends up empty.
                                nZone = int.MaxValue;
                                objFACP.deviceConfigData.detector[nAddrValue].Zone1.strFeatureValue = "";
                            }
                            // Zones up to 19 keep their text and larger numbers are cleared. For
                            // example, "7" stays "7" and "20" becomes "".
                            if (nZone > 19)
                                objFACP.deviceConfigData.detector[nAddrValue].Zone1.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.detector[nAddrValue].Zone1.strFeatureValue = drowRow["1st Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.detector[nAddrValue].Zone1.strFeatureValue = drowRow["1st Zone"].ToString();
                    }
                    //second Zone
                    if (drowRow["2nd Zone"].ToString() == "255")
                    {
                        // The second zone follows the same rules: 255 becomes empty.
                        objFACP.deviceConfigData.detector[nAddrValue].Zone2.strFeatureValue = "";
                    }
                    else
                    {
                        // For the 9050, the second zone is also limited to at most 19, and text
                        // that does not parse becomes empty.
                        if (objFACP is Facp9050)
                        {
                            int nZone = 0;
                            try
                            {
                                if (drowRow["2nd Zone"].ToString().Length != 0)
                                    nZone = Convert.ToInt32(drowRow["2nd Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                nZone = int.MaxValue;
                                objFACP.deviceConfigData.detector[nAddrValue].Zone2.strFeatureValue = "";
                            }
                            if (nZone > 19)
                                objFACP.deviceConfigData.detector[nAddrValue].Zone2.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.detector[nAddrValue].Zone2.strFeatureValue = drowRow["2nd Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.detector[nAddrValue].Zone2.strFeatureValue = drowRow["2nd Zone"].ToString();
                    }
                    //Thrid Zone
                    if (drowRow["3rd Zone"].ToString() == "255")
                    {
                        // The third zone follows the same rules: 255 becomes empty.
                        objFACP.deviceConfigData.detector[nAddrValue].Zone3.strFeatureValue = "";
                    }
                    else
                    {
                        // The third zone on the 9050 uses the same parse and the same 19 limit.
                        if (objFACP is Facp9050)
                        {
                            int nZone = 0;
                            try
                            {
                                if (drowRow["3rd Zone"].ToString().Length != 0)
                                    nZone = Convert.ToInt32(drowRow["3rd Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                nZone = int.MaxValue;
                                objFACP.deviceConfigData.detector[nAddrValue].Zone3.strFeatureValue = "";
                            }
                            if (nZone > 19)
                                objFACP.deviceConfigData.detector[nAddrValue].Zone3.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.detector[nAddrValue].Zone3.strFeatureValue = drowRow["3rd Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.detector[nAddrValue].Zone3.strFeatureValue = drowRow["3rd Zone"].ToString();
                    }
                    //Fourth Zone
                    if (drowRow["4th Zone"].ToString() == "255")
                    {
                        // The fourth zone follows the same rules: 255 becomes empty.
                        objFACP.deviceConfigData.detector[nAddrValue].Zone4.strFeatureValue = "";
                    }
                    else
                    {
                        // The fourth zone on the 9050 uses the same parse and the same 19 limit.
                        if (objFACP is Facp9050)
                        {
                            int nZone = 0;
                            try
                            {
                                if (drowRow["4th Zone"].ToString().Length != 0)
                                    nZone = Convert.ToInt32(drowRow["4th Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                nZone = int.MaxValue;
                                objFACP.deviceConfigData.detector[nAddrValue].Zone4.strFeatureValue = "";
                            }
                            if (nZone > 19)
                                objFACP.deviceConfigData.detector[nAddrValue].Zone4.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.detector[nAddrValue].Zone4.strFeatureValue = drowRow["4th Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.detector[nAddrValue].Zone4.strFeatureValue = drowRow["4th Zone"].ToString();
                    }
                    //Fifth Zone
                    if (drowRow["5th Zone"].ToString() == "255")
                    {
                        // The fifth zone follows the same rules: 255 becomes empty.
                        objFACP.deviceConfigData.detector[nAddrValue].Zone5.strFeatureValue = "";
                    }
                    else
                    {
                        // The fifth zone on the 9050 uses the same parse and the same 19 limit,
                        // which is the last zone column read.
                        if (objFACP is Facp9050)
                        {
                            int nZone = 0;
                            try
                            {
                                if (drowRow["5th Zone"].ToString().Length != 0)
                                    nZone = Convert.ToInt32(drowRow["5th Zone"].ToString());
                            }
                            catch (Exception)
                            {
                                nZone = int.MaxValue;
                                objFACP.deviceConfigData.detector[nAddrValue].Zone5.strFeatureValue = "";
                            }
                            if (nZone > 19)
                                objFACP.deviceConfigData.detector[nAddrValue].Zone5.strFeatureValue = "";
                            else
                                objFACP.deviceConfigData.detector[nAddrValue].Zone5.strFeatureValue = drowRow["5th Zone"].ToString();
                        }
                        else
                            objFACP.deviceConfigData.detector[nAddrValue].Zone5.strFeatureValue = drowRow["5th Zone"].ToString();
                    }
                    //PAS
                    string btnValue = "";
                    // The starting value of 1 is always overwritten by the call below.
                    int nCalculateValue = 1;
                    btnValue = drowRow["PAS"].ToString();
                    // A database null turns into an empty string through ToString, so a missing
                    // PAS value becomes 0, not the 1 that a null string would give.
                    nCalculateValue = calcBinaryValueForPoints(btnValue);
                    // Each of the four option flags is stored as the text "1" or "0".
                    objFACP.deviceConfigData.detector[nAddrValue].PASEnabled.strFeatureValue = nCalculateValue.ToString();


                    //PreSignal
                    btnValue = drowRow["PreSignal"].ToString();
                    // PreSignal follows the same true or yes rule and is stored as "1" or "0".
                    nCalculateValue = calcBinaryValueForPoints(btnValue);
                    objFACP.deviceConfigData.detector[nAddrValue].PreSignalEnabled.strFeatureValue = nCalculateValue.ToString();

                    //Verification
                    btnValue = drowRow["Verification"].ToString();
                    // Verification follows the same rule and is stored in the
                    // AlarmVerificationEnabled field.
                    nCalculateValue = calcBinaryValueForPoints(btnValue);
                    objFACP.deviceConfigData.detector[nAddrValue].AlarmVerificationEnabled.strFeatureValue = nCalculateValue.ToString();

                    //Walktest
                    btnValue = drowRow["Walktest"].ToString();
                    // Walktest follows the same rule and is stored in the DeviceWalktestable
                    // field.
                    nCalculateValue = calcBinaryValueForPoints(btnValue);
                    objFACP.deviceConfigData.detector[nAddrValue].DeviceWalktestable.strFeatureValue = nCalculateValue.ToString();

                    //loop  
                    objFACP.deviceConfigData.detector[nAddrValue].LoopId.strFeatureValue = drowRow["Loop"].ToString();
                    // The loop text is stored in both the value and the description, just as the
                    // address is.
                    objFACP.deviceConfigData.detector[nAddrValue].LoopId.strFeatureValueDesc = drowRow["Loop"].ToString();
                    //Info 
                    objFACP.deviceConfigData.detector[nAddrValue].AdditionalInfo.strFeatureValue = drowRow["Info"].ToString();
                    //Device
                    nlooopIdVal = Convert.ToInt32(drowRow["Type"].ToString());
                    // Type goes through an int parse and back to text, which normalizes it, so
                    // "07" becomes "7". Non-numeric text throws, but the fields written earlier
                    // for this detector stay set.
                    objFACP.deviceConfigData.detector[nAddrValue].DeviceTypeDescription.strFeatureValue = nlooopIdVal.ToString();  //fill Value to for the Device Type
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        ///<summary>
        /// calcBinaryValueForPoints Method
        /// To The return button value 
        ///</summary>
        ///<param name="strValue">strValue of the Yes or No</param>
        ///<returns></returns>
        private int calcBinaryValueForPoints(string strValue)
        {
            // A null string counts as enabled. DataRow values read through ToString never reach
            // this line as null.
            if (strValue == null) return 1;
            // The comparison ignores case, so "Yes", "yes" and "TRUE" all give 1.
            if (strValue.ToUpper() == "TRUE" || strValue.ToUpper() == "YES")
            {
                return 1;
            }
            else
            {
                // Any other text, including "", "No" and "False", gives 0.
                return 0;
            }
        }


        /// <summary>
        /// FillEventCodeValue Method
        /// </summary>
        /// <param name="nEventValue">Event Value related to the Event Code</param>
        /// <returns></returns>
        public int FillEventCodeValue(int nEventValue)
        {
            // nEventVal stays 0 for inputs below 1 or above 151, because no range below matches
            // them.
            int nEventVal = 0;
            int nTemp = 0;
            // The ranges split the input into six bands. Each band is shifted by a fixed amount in
            // the switch that follows.
            if (nEventValue >= 1 && nEventValue <= 12)
            {
                // Band 1 is inputs 1 to 12, which are returned unchanged.
                nTemp = 1;
            }
            else if (nEventValue == 13)
            {
                nTemp = 2;
            }
            else if (nEventValue == 14)
            {
                nTemp = 3;
            }
            else if (nEventValue >= 15 && nEventValue <= 40)
            {
                // Band 4 is inputs 15 to 40, which are shifted up by 4.
                nTemp = 4;
            }
            else if (nEventValue >= 41 && nEventValue <= 96)
            {
                nTemp = 5;
            }
            else if (nEventValue >= 97 && nEventValue <= 151)
            {
                nTemp = 6;
            }

            // The outputs are 1 to 12, then 15 and 16, then 19 to 44, 46 to 101 and 103 to 157, so
            // no input gives 13, 14, 17, 18, 45 or 102.
            switch (nTemp)
            {
                case 1:
                    nEventVal = nEventValue;
                    break;
                case 2:
                    // Input 13 moves to 15.
                    nEventVal = 15;
                    break;
                case 3:
                    // Input 14 moves to 16.
                    nEventVal = 16;
                    break;
                case 4:
                    // For example, 15 gives 19 and 40 gives 44.
                    nEventVal = nEventValue + 4;
                    break;
                case 5:
                    // For example, 41 gives 46 and 96 gives 101.
                    nEventVal = nEventValue + 5;
                    break;
                case 6:
                    // For example, 97 gives 103 and 151 gives 157.
                    nEventVal = nEventValue + 6;
                    break;

            }
            // The result is 0 when the input matched no band.
            return nEventVal;
        }
        #endregion
    }
}
