/*
 * Copies panel settings from a migration database file into an in-memory FACP configuration
 * object. FillSystemDefaults opens the file as a SQL Server Compact source and reads every row of
 * the settings table as a Name/Value pair. One large switch sends each pair to the matching
 * strFeatureValue field, and sometimes its strFeatureValueDesc, under objFACP.systemConfigData.
 * Many cases test whether the runtime panel is a Facp9050 and then skip, remap or range-check the
 * value. Rows are applied in the order the query returns them, and a few cases read fields that
 * earlier rows set. Any exception ends the fill without reporting it.
 */
using System;
using System.Data;


using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Fills objFACP in place from the settings table of the database at strFileName. The
        /// method assigns only to members of the object the caller passed and does not replace
        /// objFACP itself, so the ref modifier leaves the caller's reference unchanged. The method
        /// returns nothing and has no success flag. A caller cannot tell a full fill from one cut
        /// short by an exception, because the outer catch absorbs both. Fields with no matching row
        /// keep whatever values they held before the call, so objFACP should already carry its
        /// normal defaults.
        /// </summary>
        public void FillSystemDefaults(ref FACP objFACP, String strFileName)
        {
            // Everything, including opening the database, runs inside one try. A failure at any
            // step, such as a bad file path, a missing table, a short time string or an
            // out-of-range NAC index, skips all remaining rows. Settings copied before the failure
            // stay in objFACP.
            try
            {
                // The DataSet created here is replaced by the one ExecuteDataSet returns; only its
                // first table is read below.
                DataSet dsSystem = new DataSet();
                string conStr = "";
                // One counter serves all the udtDefault lookup loops in the annunciator cases.
                // Each loop resets it to zero before use, so a value left over from an earlier row
                // has no effect.
                int i = 0;

                string strProjectId = "";

                // The query selects every column, but only the "Name" and "Value" columns of each
                // row are read. The table name is built by appending strProjectId to the base
                // name.
                string SQLString = "Select * from System1" + strProjectId;

                // The file path is appended after the configured connection prefix as a Data
                // Source keyword. The app-setting text must therefore end where a new keyword can
                // start, for example with a semicolon, or the combined connection string will not
                // parse. A path holding a semicolon would also split the keyword.
                string connectionStrings = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;

                // The data access object is stored in the class field dataAccessDBMigration rather
                // than in a local, so it stays set after this method returns. Other members of the
                // partial class that read the field see the migration file's connection. The
                // provider type fixes the source as a SQL Server Compact database file.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServerCe, connectionStrings);
                // The query runs as plain command text with no parameters. If it fails, for
                // example because the table is missing in an older file, the exception jumps
                // straight to the outer catch and nothing is filled.
                dsSystem = dataAccessDBMigration.ExecuteDataSet(SQLString, CommandType.Text);
                // Rows are handled one at a time in the order the table returns them. Most cases
                // overwrite a field with no side effects, so their order does not matter.
                // UserBanner and UserBanner2 read bannerType, which the Banner row sets, so they
                // depend on Banner being applied first. Several pairs of names also write the same
                // target field; for those, the later row's value is the one that stays.
                foreach (DataRow drSystem in dsSystem.Tables[0].Rows)
                {
                    // The switch compares the Name text ordinally and case-sensitively, so
                    // "nac1type" would fall to the default and be skipped. A database NULL in the
                    // Value column becomes an empty string through DBNull.ToString(), and that
                    // empty string is then stored like any other value.
                    switch (drSystem["Name"].ToString())
                    {
                        // The value is copied verbatim into the primary central station's format
                        // field. Its description is not refreshed here, so strFeatureValueDesc
                        // keeps whatever it held before.
                        case "CS1CommFormat":
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // The stored value is expected in a two-digit, separator, two-digit
                        // layout, and the separator at index 2 is dropped. For example, "06:30"
                        // becomes "0630" in both the value and the description. A value shorter
                        // than five characters, including an empty or NULL value, makes Substring
                        // throw. That ends the whole fill through the outer catch, so every later
                        // row is also lost.
                        case "CS1TestTime":
                            // The test is true when either the first two characters or the two
                            // after the separator differ from "00". "00:15" passes the test on its
                            // minute part and becomes "0015".
                            if ((drSystem["Value"].ToString().Substring(0, 2) != "00") || (drSystem["Value"].ToString().Substring(3, 2) != "00"))
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = drSystem["Value"].ToString().Substring(0, 2) + drSystem["Value"].ToString().Substring(3, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = drSystem["Value"].ToString().Substring(0, 2) + drSystem["Value"].ToString().Substring(3, 2);
                            }
                            else
                            {
                                // Reached only when both parts are "00", as in "00:00". The field
                                // is then set to the literal "0000" in both value and description.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = "0000";
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = "0000";
                            }

                            break;
                        // The stored code is translated into an interval value: "0" gives 24, "1"
                        // gives 12, "2" gives 8 and "3" gives 6. Each result divides 24 evenly.
                        // Only the value field is written, and its description is left as it was.
                        case "CS1TestTimeInt":
                            if (drSystem["Value"].ToString() == "1")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "12";
                            }
                            else if (drSystem["Value"].ToString() == "2")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "8";
                            }
                            else if (drSystem["Value"].ToString() == "3")
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "6";
                            }
                            else if (drSystem["Value"].ToString() == "0")
                            {
                                // Any code other than "0" to "3", including an empty string,
                                // matches no branch. The primary station's interval then keeps its
                                // previous value, and the case still breaks normally.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = "24";
                            }
                            break;
                        // CS1ReportStyle and CS2ReportStyle both write the single shared
                        // centralStation.reportingStyle field rather than a per-station field.
                        // Whichever of the two rows comes later in the result set sets the final
                        // value.
                        case "CS1ReportStyle":
                            objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Copies the secondary station's format into its own field. Its
                        // description is left as it was, just as for the primary station.
                        case "CS2CommFormat":
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Same conversion as CS1TestTime, but written to the secondary central
                        // station. For example, "23:45" becomes "2345". A short or NULL value
                        // throws and ends the fill.
                        case "CS2TestTime":
                            if ((drSystem["Value"].ToString().Substring(0, 2) != "00") || (drSystem["Value"].ToString().Substring(3, 2) != "00"))
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = drSystem["Value"].ToString().Substring(0, 2) + drSystem["Value"].ToString().Substring(3, 2);
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = drSystem["Value"].ToString().Substring(0, 2) + drSystem["Value"].ToString().Substring(3, 2);
                            }
                            else
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = "0000";
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValueDesc = "0000";
                            }
                            break;
                        // Same code table as CS1TestTimeInt: "0"→24, "1"→12, "2"→8, "3"→6. Any
                        // other code leaves the secondary station's interval unchanged.
                        case "CS2TestTimeInt":
                            if (drSystem["Value"].ToString() == "1")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "12";
                            }
                            else if (drSystem["Value"].ToString() == "2")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "8";
                            }
                            else if (drSystem["Value"].ToString() == "3")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "6";
                            }
                            else if (drSystem["Value"].ToString() == "0")
                            {
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = "24";
                            }
                            break;
                        // Writes the same shared reportingStyle field as CS1ReportStyle, so the
                        // later of the two rows decides the stored value.
                        case "CS2ReportStyle":
                            objFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Copied verbatim into the shared centralStation settings; the description
                        // is not touched.
                        case "BackupReporting":
                            objFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // The raw phone-line code is stored first, then adjusted for the Facp9050
                        // model only. Other panels keep the code exactly as read.
                        case "PH1TTRotary":
                            {
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = drSystem["Value"].ToString();
                                // On a Facp9050, code "3" is rewritten to "1" after the copy. So
                                // "3" is stored as "1" for that model but stays "3" for any other
                                // panel. Other codes pass through unchanged.
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == "3")
                                    {
                                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = "1";
                                    }
                                }
                                break;
                            }
                        // Mirrors PH1TTRotary for the secondary station, including the Facp9050
                        // rewrite of "3" to "1".
                        case "PH2TTRotary":
                            {

                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = drSystem["Value"].ToString();
                                if (objFACP is Facp9050)
                                {
                                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == "3")
                                    {
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = "1";
                                    }
                                }
                                break;
                            }
                        // Relay names are numbered from 1 while the relays array is indexed from
                        // 0, so Relay1Type goes to relays[0] and Relay3Type to relays[2]. If the
                        // array holds fewer than three entries, the indexer throws and the fill
                        // stops.
                        case "Relay1Type":
                            objFACP.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "Relay2Type":
                            objFACP.systemConfigData.inputOutput.relays[1].relayType.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "Relay3Type":
                            objFACP.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // NAC1 names map to nacs[0] and NAC2 names to nacs[1] for every panel
                        // type. Only the value field of each setting is written.
                        case "NAC1Enable":
                            objFACP.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC1SilInhibit":
                            objFACP.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC1AutoSil":
                            objFACP.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC1Coding":
                            objFACP.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC1Type":
                            objFACP.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Same five NAC settings as NAC1, written to nacs[1].
                        case "NAC2Enable":
                            objFACP.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2SilInhibit":
                            objFACP.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2AutoSil":
                            objFACP.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2Coding":
                            objFACP.systemConfigData.inputOutput.nacs[1].coding.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2Type":
                            objFACP.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValue = drSystem["Value"].ToString();
                            break;

                        // These general settings are copied straight across with no model check
                        // and no description update.
                        case "TroubleReminder":
                            objFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "PAS":
                            objFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "Presignal":
                            objFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "GeneralDelay":
                            objFACP.systemConfigData.generalSystemSettings.generalDelay.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "ACLoss":
                            objFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = drSystem["Value"].ToString();
                            break;

                        // Facp9050 panels ignore this row, so their PC-or-printer setting keeps
                        // its previous value. All other panels take the value verbatim.
                        case "PrinterPC":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // Like PrinterPC, applied only when the panel is not a Facp9050.
                        case "PrinterBaud":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // Copied verbatim for every panel type.
                        case "ClockFormat":
                            objFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // The optional module flags are copied as given, with no model check.
                        case "TerminalMode":
                            {
                                objFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }
                        case "ACSMode":
                            {
                                objFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }
                        // Each daylight-saving part has its own row and is copied as raw text. No
                        // check is made that start and end months or weeks form a valid range.
                        case "daylight_savings_time_start_month":
                            objFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "daylight_savings_time_end_month":
                            objFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "daylight_savings_time_start_week":
                            objFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "daylight_savings_time_end_week":
                            objFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "daylight_savings_time_enable":
                            objFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Silenceable flags for the first two NACs apply to every panel type.
                        case "NAC1Silenceable":
                            objFACP.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2Silenceable":
                            objFACP.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Copied verbatim into the optional modules group.
                        case "UdactInstalled":
                            objFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Copied verbatim with no range check.
                        case "Waterflow_retard_timer":
                            objFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Synchronization type for NAC1 and NAC2 applies to every panel type.
                        case "NAC1Sync_Type":
                            objFACP.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "NAC2Sync_Type":
                            objFACP.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValue = drSystem["Value"].ToString();

                            break;
                        // All NAC3 settings are written to nacs[2] and only on panels that are not
                        // a Facp9050. On a Facp9050 these rows are skipped, so nacs[2] is never
                        // indexed. That keeps these cases from throwing when that model has fewer
                        // NACs.
                        case "NAC3AutoSil":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3Coding":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].coding.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3Enable":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3Silenceable":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3SilInhibit":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3Sync_Type":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC3Type":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // NAC4 settings go to nacs[3] under the same non-Facp9050 rule as NAC3.
                        case "NAC4AutoSil":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4Coding":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].coding.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4Enable":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4Silenceable":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4SilInhibit":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4Sync_Type":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        case "NAC4Type":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // Copied verbatim for every panel type.
                        case "Waterflow_silenceable":
                            objFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Loop styles are copied as given for any panel.
                        case "Loop1Style":
                            {
                                objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }
                        case "Loop2Style":
                            {
                                objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }
                        // The annunciator options below apply only to a Facp9050. For other panels
                        // the row is ignored. Unlike most cases, these also refresh
                        // strFeatureValueDesc by looking the new value up in the setting's
                        // udtDefault table.
                        case "LockEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = drSystem["Value"].ToString();
                                    // Scans udtDefault in order and stops at the first entry whose
                                    // strVal equals the stored value, then copies that entry's
                                    // strDesc. If no entry matches, or the table is empty, the
                                    // description keeps its previous text while the value holds
                                    // the new code.
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault.Length; i++)
                                    {
                                        // The comparison is exact string equality, so "01" does
                                        // not match an entry whose strVal is "1".
                                        if (objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Same pattern as LockEnable: Facp9050 only, raw value stored, then the
                        // description comes from the first matching udtDefault entry.
                        case "AckEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Facp9050 only, with the usual first-match description lookup.
                        case "SilenceEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Stored in annPiezo, with the description found by the same first-match
                        // scan.
                        case "PiezoEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Facp9050 only; an unknown code leaves the old description in place.
                        case "ResetEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Facp9050 only, with the first-match lookup for its description.
                        case "DrillEnable":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // The serial annunciator settings live under annBus.annSGPG rather than
                        // ann80Options. They are still limited to a Facp9050 and use the same
                        // description lookup.
                        case "PrinterSupervision":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // The baud code is stored raw, then described by the first udtDefault
                        // entry with an equal strVal.
                        case "AnnSerialBaud":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Same lookup pattern for the serial data bits, Facp9050 only.
                        case "AnnSerialBits":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.serialBits.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Same lookup pattern for stop bits.
                        case "AnnStopBits":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.stopBits.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Same lookup pattern for parity.
                        case "AnnParityBits":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = drSystem["Value"].ToString();
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.parityBits.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Unlike the other serial settings, the stored code is adjusted before the
                        // description lookup.
                        case "AnnOptionPrinter":
                            {
                                if (objFACP is Facp9050)
                                {
                                    //default value for the database:- No, PF:- Yes, TF:- Both
                                    objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = drSystem["Value"].ToString();
                                    // Codes "0" and "1" swap places, so a database "0" is stored
                                    // as "1" and a "1" as "0". Any other code, such as "2", passes
                                    // through unchanged.
                                    if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "0")
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = "1";
                                    }
                                    else if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                                    {
                                        objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = "0";
                                    }

                                    // The lookup runs after the swap, so the description matches
                                    // the adjusted code. For a database "0" it finds the entry
                                    // whose strVal is "1".
                                    for (i = 0; i < objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc = objFACP.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[i].strDesc;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        // Facp9050 only. The timer has no lookup table here, so the raw text is
                        // used as both value and description.
                        case "AnnSPGTimer":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // Facp9050 only, but this lookup differs from the others in how it handles
                        // several matches.
                        case "AnnBusEnabled":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = drSystem["Value"].ToString();
                                    // This loop has no break, so it checks every entry. If several
                                    // entries share the stored strVal, the last one's description
                                    // is kept.
                                    for (i = 0; i < objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; i++)
                                    {
                                        if (objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue == objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strVal)
                                        {
                                            objFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc = objFACP.systemConfigData.annBus.AnnBusEnable.udtDefault[i].strDesc;
                                        }
                                    }
                                }
                                break;
                            }
                        // Copied verbatim into the shared centralStation group for every panel.
                        case "PanelID":
                            objFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Phone numbers and account codes are free text, so the raw value serves
                        // as both the stored value and its description.
                        case "CS1Phone":
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        case "CS1Account":
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        case "CS2Phone":
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        // Same handling as CS1Account, written to the secondary station.
                        case "CS2Account":
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        // Copied as a raw code; its description is left as it was.
                        case "CommEnableDisable":
                            objFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        case "CommInstalled":
                            objFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Copied verbatim with no range check.
                        case "TroubleCallLimit":
                            objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // bannerType is set only here. UserBanner and UserBanner2 read it when
                        // their own rows arrive. A banner row that comes before this one sees the
                        // bannerType objFACP held before the call.
                        case "Banner":
                            objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // When bannerType is "0" the first banner line is cleared to empty,
                        // whatever the row holds. Otherwise the text is copied into both value and
                        // description and padded as shown below.
                        case "UserBanner":
                            {
                                if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                                {
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = "";
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = drSystem["Value"].ToString();
                                    // Text shorter than 20 characters is padded with spaces on the
                                    // right, so "FIRE" becomes "FIRE" followed by 16 spaces.
                                    // PadRight never shortens a string, so text longer than 20
                                    // characters is kept at full length.
                                    if (objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Length != 20)
                                    {
                                        objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.PadRight(20, ' ');
                                        objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue.PadRight(20, ' ');
                                    }
                                }
                                break;
                            }
                        // Service terminal numbers are free text, stored as both value and
                        // description.
                        case "ST1Phone":
                            {
                                objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = drSystem["Value"].ToString();
                                objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc = drSystem["Value"].ToString();
                                break;
                            }
                        case "ST2Phone":
                            {
                                objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = drSystem["Value"].ToString();
                                objFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc = drSystem["Value"].ToString();
                                break;
                            }
                        // Copied verbatim with no range check.
                        case "RingCount1":
                            objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = drSystem["Value"].ToString();
                            break;
                        // Both passwords are copied as plain text into the value and the
                        // description, with no length or character check.
                        case "MasterPassword":
                            objFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        case "FirePassword":
                            objFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;

                        // The beeper number is stored under the primary central station only, in
                        // both value and description.
                        case "BeeperNumber":
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = drSystem["Value"].ToString();
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValueDesc = drSystem["Value"].ToString();
                            break;
                        // The zone name suffix is one lower than the field number: NAC1Zone0 fills
                        // zone1 and NAC1Zone4 fills zone5.
                        case "NAC1Zone0":
                            {
                                // The exact text "255" clears the zone field to empty. Any other
                                // text, including an empty string, is copied and, on a Facp9050,
                                // range-checked.
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = drSystem["Value"].ToString();
                                    // Only a Facp9050 range-checks the copied zone number. On
                                    // other panels any copied text is kept as is.
                                    if (objFACP is Facp9050)
                                    {
                                        // Empty text skips the numeric check, so an empty zone
                                        // stays empty.
                                        if (objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                // Non-numeric text such as "A1" makes
                                                // Convert.ToInt32 throw a FormatException. The inner
                                                // catch absorbs it, so the copied text stays in the
                                                // field and the remaining rows still run.
                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue);
                                                // Numbers up to 19 are kept, and negative numbers
                                                // are also kept. A number above 19 is replaced: for
                                                // this first zone slot the replacement is "0", so
                                                // "25" becomes "0".
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = "0";
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = "0";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone2 of NAC1. Here a Facp9050 number above 19 is cleared to an
                        // empty string rather than set to "0". For example, "20" becomes "" while
                        // "19" is kept.
                        case "NAC1Zone1":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone3 of NAC1 with the same rules as NAC1Zone1: "255" clears it,
                        // and above 19 clears it on a Facp9050.
                        case "NAC1Zone2":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone4 of NAC1 under the same rules.
                        case "NAC1Zone3":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone5 of NAC1 under the same rules.
                        case "NAC1Zone4":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Same rules as NAC1Zone0, applied to nacs[1].zone1. On a Facp9050 a
                        // number above 19 becomes "0".
                        case "NAC2Zone0":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue);
                                                // For this first slot, "30" becomes "0" rather than
                                                // empty, matching NAC1Zone0.
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValue = "0";
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc = "0";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone2 of NAC2. On a Facp9050 a number above 19 is cleared to
                        // empty.
                        case "NAC2Zone1":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone3 of NAC2 under the same rules.
                        case "NAC2Zone2":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone4 of NAC2 under the same rules.
                        case "NAC2Zone3":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Fills zone5 of NAC2 under the same rules.
                        case "NAC2Zone4":
                            {
                                if (drSystem["Value"].ToString() == "255")
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = "";
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = drSystem["Value"].ToString();
                                    if (objFACP is Facp9050)
                                    {
                                        if (objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue.Length > 0)
                                        {
                                            try
                                            {

                                                int zoneValue = Convert.ToInt32(objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue);
                                                if (zoneValue > 19)
                                                {
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValue = "";
                                                    objFACP.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc = "";

                                                }


                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // NAC3 zones apply only to panels that are not a Facp9050, so the 19 limit
                        // check is not used here. "255" clears the slot, and any other text, such
                        // as "40", is stored unchanged.
                        case "NAC3Zone0":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[2].zone2 under the same non-Facp9050 rule.
                        case "NAC3Zone1":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[2].zone3 under the same rule.
                        case "NAC3Zone2":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[2].zone4 under the same rule.
                        case "NAC3Zone3":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[2].zone5 under the same rule.
                        case "NAC3Zone4":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // NAC4 zones follow the NAC3 pattern and are written to nacs[3]: they are
                        // skipped on a Facp9050, "255" clears the slot, and other text is kept as
                        // is.
                        case "NAC4Zone0":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[3].zone2 under the same rule.
                        case "NAC4Zone1":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[3].zone3 under the same rule.
                        case "NAC4Zone2":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[3].zone4 under the same rule.
                        case "NAC4Zone3":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Fills nacs[3].zone5 under the same rule.
                        case "NAC4Zone4":
                            {
                                if (!(objFACP is Facp9050))
                                {
                                    if (drSystem["Value"].ToString() == "255")
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValue = "";
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc = "";
                                    }
                                    else
                                    {
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValue = drSystem["Value"].ToString();
                                        objFACP.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc = drSystem["Value"].ToString();
                                    }
                                }
                                break;
                            }
                        // Second banner line, with the same rules as UserBanner. It also depends
                        // on the Banner row having been applied first.
                        case "UserBanner2":
                            {
                                if (objFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                                {
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = "";
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = "";
                                }
                                else
                                {
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = drSystem["Value"].ToString();
                                    objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = drSystem["Value"].ToString();

                                    // Padding works as for the first line: "ALARM" becomes "ALARM"
                                    // followed by 15 spaces, and text longer than 20 characters is
                                    // left as is.
                                    if (objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Length != 20)
                                    {
                                        objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue.PadRight(20, ' ');
                                        objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc = objFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.PadRight(20, ' ');
                                    }
                                }
                                break;
                            }
                        // Zone97PAS, Zone98Pre and Zone99Future are written for every panel type,
                        // with no description update.
                        case "Zone97PAS":
                            {

                                objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = drSystem["Value"].ToString();

                                break;
                            }
                        case "Zone98Pre":
                            {
                                objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }
                        case "Zone99Future":
                            {
                                objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = drSystem["Value"].ToString();
                                break;
                            }

                        // On a Facp9050, Zone17PAS writes the same zone97PAS field that the
                        // Zone97PAS row writes. If both rows exist, the later one decides the
                        // value. Other panels ignore this row.
                        case "Zone17PAS":
                            {

                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = drSystem["Value"].ToString();
                                }

                                break;
                            }
                        // On a Facp9050 this writes the same zone98PreSignal field as Zone98Pre,
                        // so the later row wins.
                        case "Zone18Pre":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }
                        // On a Facp9050 this writes the same zone99TwoStage field as Zone99Future,
                        // so the later row wins.
                        case "Zone19Future":
                            {
                                if (objFACP is Facp9050)
                                {
                                    objFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = drSystem["Value"].ToString();
                                }
                                break;
                            }

                        // Any name not listed above is skipped. Inside the foreach, continue moves
                        // straight to the next row, and the objFACP fields are left unchanged.
                        default: continue;
                    }
                }

            }
            catch (Exception ex)
            {
                // The message is kept only in a local variable and is not logged or rethrown. The
                // caller gets no sign that the fill stopped early, and rows already handled stay
                // applied.
                string strException = ex.Message.ToString();
            }
        }
    }
}
