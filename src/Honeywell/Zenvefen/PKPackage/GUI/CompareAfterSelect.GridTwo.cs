/*
 * Fills the three-column grid gridConfigTwo on the CompareAfterSelect form with the settings of
 * one FACP object. Column 0 holds a label, column 1 usually the setting's description text and
 * column 2 its raw stored value. A single row cursor, indexRow, moves down the grid as each
 * section writes its rows, so every section's position depends on the row counts of all the
 * sections above it. The method never adds rows, so the grid must already have enough rows and at
 * least three columns. Sections run in a fixed order: zones, NACs, relays, reporting and central
 * stations, event codes and their restorals, ANN bus, then system setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.Panel;
using System.Reflection;
using Honeywell.Zenvefen.PKPackage;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// The change set report 
    /// </summary>
    public partial class CompareAfterSelect : Form
    {
        /// <summary>
        /// Writes udtObjectTwo's settings into gridConfigTwo from top to bottom. It never clears
        /// the grid first, so any cell this pass does not touch keeps its earlier content. The
        /// locals count, subCount and totalRow are reused by each loop. indexRow is the only value
        /// carried from one section to the next, so inserting, removing or reordering a row
        /// anywhere shifts every later row by the same amount. The row numbers quoted in the
        /// comments below follow from the counts of the sections above them.
        /// </summary>
        private void loadGridTwo(Panel.FACP udtObjectTwo)
        {
            // Creates one bold 8-point font from the family of gridConfigOne's default cell font,
            // once, and assigns it to each section heading cell below. Setting Style.Font on a
            // single cell affects only that cell, so ordinary setting rows keep the grid's default
            // font.
            Font boldFont = new Font(gridConfigOne.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);

            // The DataGridView indexer takes the column first and the row second, so [0, 1] is
            // column 0 of row 1. Rows 0 and 1 hold the title and the first section heading, and
            // both are bold.
            gridConfigTwo[0, 0].Value = "Config Data";
            gridConfigTwo[0, 0].Style.Font = boldFont;
            gridConfigTwo[0, 1].Value = "- Input Output Zone";
            gridConfigTwo[0, 1].Style.Font = boldFont;


            //******************************  
            // * Load data for Zone Option *
            //******************************

            int indexRow = 3;
            // Row 2 gets the message-table entry at index 143 with a leading space. The zone loop
            // starts at indexRow 3, and it writes its own " Zone n" subheadings only for zones 2
            // to 10, so this row stands directly above zone 1's settings.
            gridConfigTwo[0, 2].Value = " " + CustomerDetail.udtMessages[143];
            // firstRow and secondRow remember which rows hold a zone's noun and adjective values,
            // so those cells can be cleared after the custom label is read. totalRow is used later
            // to mark the end of the fixed-size ANN bus module and relay blocks.
            int firstRow;
            int secondRow;
            int count;
            int subCount;
            int totalRow;

            // Ten zones, zone[0] to zone[9], each take eight setting rows. Zones 1 to 9 are
            // followed by a subheading for the next zone, so the block spans 9 × 9 + 8 = 89 rows.
            // Starting from indexRow = 3: zone 1 fills rows 3 to 10, " Zone 2" lands on row 11 and
            // zone 2 starts on row 12. Zone 10 fills rows 84 to 91, and the loop leaves indexRow
            // at 92.
            for (count = 0; count < 10; count++)
            {
                // Both row markers are reset for each zone and then reassigned before they are
                // read, so no value leaks from one zone to the next.
                firstRow = 0;
                secondRow = 0;


                // Each setting row follows the same pattern: the label goes to column 0,
                // strFeatureValueDesc to column 1 and strFeatureValue to column 2. The
                // post-increment is only on the last of the three assignments. The indexer
                // therefore reads indexRow before it is bumped, so all three cells land on the
                // same row and only then does the cursor move down.
                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Enable");
                // zone must hold at least ten entries, each with non-null members. A shorter
                // collection or a null entry throws here, and because the zone block sits outside
                // the try below, that exception leaves this method and reaches its caller.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Type");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneFunction.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneFunction.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Noun");
                // Captures the noun row before its values are written, because indexRow has
                // already moved on by the time the custom label is checked.
                firstRow = indexRow;
                // An empty noun value is shown as "N/A" in both value columns. A non-empty one is
                // copied unchanged into both columns; only strFeatureValue is read, so no
                // description text appears for this row.
                if (udtObjectTwo.ConfigData.inputOutput.zone[count].zoneNoun.strFeatureValue == "")
                {
                    gridConfigTwo[1, indexRow].Value = "N/A"; ;
                    gridConfigTwo[2, indexRow++].Value = "N/A";
                }
                else
                {
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneNoun.strFeatureValue;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneNoun.strFeatureValue;
                }

                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Adjectives");
                // secondRow does for the adjective row what firstRow does for the noun row, and it
                // is captured for the same reason.
                secondRow = indexRow;
                // Uses the same rule as the noun: an empty value becomes "N/A" in both columns,
                // and anything else is copied unchanged to both.
                if (udtObjectTwo.ConfigData.inputOutput.zone[count].zoneAdjective.strFeatureValue == "")
                {
                    gridConfigTwo[1, indexRow].Value = "N/A"; ;
                    gridConfigTwo[2, indexRow++].Value = "N/A";
                }
                else
                {
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneAdjective.strFeatureValue;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneAdjective.strFeatureValue;
                }

                // The custom label shows strFeatureValue in both value columns, and that same
                // value drives the check just below.
                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Cutom Label");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneDescription.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneDescription.strFeatureValue;
                // If the label text equals a run of twenty asterisks, the noun and adjective value
                // cells written above are cleared to empty strings. This overrides either "N/A" or
                // the copied text; their column-0 labels stay. Any other label text, including an
                // empty one, leaves those cells as written. This check must come after the noun
                // and adjective rows, since it overwrites them through the saved row numbers.
                if (udtObjectTwo.ConfigData.inputOutput.zone[count].zoneDescription.strFeatureValue == "********************")
                {
                    gridConfigTwo[1, firstRow].Value = "";
                    gridConfigTwo[2, firstRow].Value = "";
                    gridConfigTwo[1, secondRow].Value = "";
                    gridConfigTwo[2, secondRow].Value = "";
                }

                // The pre-signal row reads the zone's zoneDelay member. When tracing where a
                // cell's value comes from, search by member name rather than by row label.
                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " PAS Pre Signal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneDelay.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneDelay.strFeatureValue;

                // The verification and freeze supervision rows close each zone's eight rows. For
                // zone 1 they are rows 9 and 10.
                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Alarm Verification");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneVerification.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneVerification.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   Zone " + (count + 1) + " Freeze Supervision");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneFreezeSupervision.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.zone[count].zoneFreezeSupervision.strFeatureValue;

                // Skipped for the last zone (count 9), so no " Zone 11" heading is written and the
                // NAC heading follows zone 10's last row directly. The subheading row gets only a
                // column-0 label; its value columns are not written.
                if (count != 9)
                    gridConfigTwo[0, indexRow++].Value = " Zone " + (count + 2);

            }

            // The NAC section heading sits on row 92, right after the zone block. The heading text
            // is written first, and the indexRow++ on the font line moves past the row, so text
            // and font both land on row 92.
            gridConfigTwo[0, indexRow].Value = ("- Input Output NAC");
            gridConfigTwo[0, indexRow++].Style.Font = boldFont;


            //*******************************
            // * Load data for NAC Option *
            //*******************************
            for (count = 0; count < 4; count++)
            {
                // Four NACs, nACs[0] to nACs[3], each take a " NAC n" subheading row followed by
                // five setting rows, so the block spans 4 × 6 = 24 rows, 93 to 116. Unlike the
                // zone loop, a subheading is written for every NAC, including the first. The
                // post-increment leaves that label alone on its row.
                gridConfigTwo[0, indexRow++].Value = " NAC " + (count + 1);
                // Enable goes on the row right after the subheading. NAC 1's subheading is row 93
                // and its Enable row is 94; NAC 2's subheading is row 99.
                gridConfigTwo[0, indexRow].Value = ("   NAC " + (count + 1) + " Enable");

                // The loop reads nACs[0] to nACs[3]. A collection with fewer than four entries, or
                // a null entry, throws outside the try block, just as in the zone loop.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACEnabled.strFeatureValue;

                // The silenceable, coding, auto silence and silence inhibit rows follow Enable in
                // that order, each with its description and raw value.
                gridConfigTwo[0, indexRow].Value = ("   NAC " + (count + 1) + " Silenceable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACSilence.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACSilence.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   NAC " + (count + 1) + " Coding");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACCoding.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACCoding.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   NAC " + (count + 1) + " Auto Silence");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACAutoSilence.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACAutoSilence.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("   NAC " + (count + 1) + " Silence Inhibit");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACSilenceInhibit.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.nACs[count].nACSilenceInhibit.strFeatureValue;
            }

            //********************************* 
            // * Load data for Relay Option
            //*******************************
            gridConfigTwo[0, indexRow].Value = ("- Input Output Relay");
            // The relay heading lands on row 117, after the 24 NAC rows that started at 93.
            gridConfigTwo[0, indexRow++].Style.Font = boldFont;

            // Three relays, relays[0] to relays[2], use two rows each: a " Relay n" subheading and
            // a Type row taken from relayFunction. That gives six rows, 118 to 123, so indexRow is
            // 124 when the try block starts.
            for (count = 0; count < 3; count++)
            {
                gridConfigTwo[0, indexRow++].Value = " Relay " + (count + 1);
                gridConfigTwo[0, indexRow].Value = ("  Relay " + (count + 1) + " Type");

                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.inputOutput.relays[count].relayFunction.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.inputOutput.relays[count].relayFunction.strFeatureValue;
            }

            // Everything from the reporting section to the end of the method runs inside this try
            // block. The zone, NAC and relay sections above sit outside it, so an exception there
            // goes straight to the caller. Examples are a null entry, or a row index past the
            // grid's row count, which the indexer rejects with ArgumentOutOfRangeException. An
            // exception from here on stops the fill at the failing line and is reported in a
            // message box. Rows below that point keep whatever they held before.
            try
            {
                //************************************
                // * Load data for CentralStationOption
                //************************************  

                gridConfigTwo[0, indexRow].Value = ("- Reporting");
                // The reporting heading is on row 124, and its three settings fill rows 125 to
                // 127.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Reporting Enable");
                // Reporting values come from optionModules.dact.centralStation. If any link in
                // that chain is null, this line throws and the catch below reports it, leaving the
                // grid filled only through the relay rows.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Backup Reporting");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue;

                // The trouble call limit shows strFeatureValue in both value columns rather than a
                // description.
                gridConfigTwo[0, indexRow].Value = ("  Trouble Call Limit ");
                gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue);
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;

                //************************************
                // * Load data for Primary Central Station Option
                //************************************
                gridConfigTwo[0, indexRow].Value = "- Primary Central Station";
                // The primary central station heading is on row 128, followed by six settings on
                // rows 129 to 134, all read from centralStation.primaryPhone.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Phone Number");
                // Phone number and account code show the raw value in both columns. The
                // communication format and test interval rows put the description in column 1.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Communication Format");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Account Code");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;

                // Like the phone number, the 24-hour test time shows the raw value in both value
                // columns.
                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Time ");
                gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue);
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Test Time Interval");
                gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc);
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Phone Line Type");
                // Only when phoneLineType's value is the string "2" does this row show
                // phoneLineType itself. For any other value, including an empty one, the same
                // "Phone Line Type" row shows makeBreakRatio's description and value instead.
                // Either branch writes exactly one row and advances indexRow once, so the rows
                // below keep their positions.
                if (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc);
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue;

                }
                else
                {
                    gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc);
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue;
                }

                //************************************
                // * Load data for Secondary Central Station Option
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary Central Station";
                // The secondary central station heading is on row 135. Its six rows mirror the
                // primary ones, are read from secondaryPhone, and fill rows 136 to 141.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Phone Number");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Communication Format");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Account Code");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Time ");
                gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue);
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Test Time Interval");
                gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc);
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Phone Line Type");
                // The same choice applies as for the primary line: value "2" shows the secondary
                // line type, and anything else shows the secondary phone's makeBreakRatio, still
                // on one row.
                if (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc);
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    gridConfigTwo[1, indexRow].Value = (udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc);
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue;
                }

                //************************************ 
                // * Load data for Service Terminal Option 
                //************************************   
                gridConfigTwo[0, indexRow].Value = "- Service Terminal Ring Count";
                // The service terminal heading is on row 142. Its single setting on row 143 is
                // laid out differently from every other setting row.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                // The row is made visible both before and after its label is written, so it shows
                // even if it was hidden before. Column 0 holds the setting's own feature
                // description (strFeatureDesc, not strFeatureValueDesc) with a leading space.
                // Column 1 holds the raw ring count with a leading space. Column 2 is not written,
                // so it keeps any earlier content.
                gridConfigTwo.Rows[(indexRow)].Visible = true;
                gridConfigTwo[0, indexRow].Value = (" " + udtObjectTwo.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureDesc);
                gridConfigTwo.Rows[(indexRow)].Visible = true;
                gridConfigTwo[1, indexRow++].Value = (" " + udtObjectTwo.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue);


                //************************************  
                //  * Load data for Primary EventCode Option for Zone*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Primary Zone Event Codes";
                // The primary zone event codes heading is on row 144. Ten zones of four rows each
                // fill rows 145 to 184.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                // Each zone contributes alarm, disable, fault and maintenance codes from
                // primaryPhone.eventCodes.zones[count]. Labels number zones from 1 while the index
                // starts at 0. At four rows per zone, zone 3's alarm code row is 145 + 2 × 4 =
                // 153.
                for (count = 0; count < 10; count++)
                {

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Alarm Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].alarmCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Disable Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Fault Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].faultCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Zone Maintenance Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[count].zoneMaintenance.strFeatureValue;

                }

                //************************************  
                //  * Load data for Primary EventCode Option for NAC*
                //************************************ 

                gridConfigTwo[0, indexRow].Value = "- Primary NAC Event Codes";
                // The primary NAC event codes heading is on row 185, followed by two rows per NAC
                // for four NACs on rows 186 to 193. nACs here is the event-code list under
                // eventCodes, not the input/output NAC list read earlier.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                for (count = 0; count < 4; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Disable ");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Fault ");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[count].faultCode.strFeatureValue;
                }

                //************************************  
                // * Load data for Primary EventCode Option for Upload/Download*
                //************************************
                gridConfigTwo[0, indexRow].Value = "- Primary Upload/Download";
                // The primary upload/download heading is on row 194, with four rows on 195 to 198.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Request ");
                // Upload/download codes come from eventCodes.uploadDownload, written in this
                // order: request, upload success, upload/download failure and download success.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Successful ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Fail ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Download Successful ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                //************************************ 
                // * Load data for Primary EventCode Option for others*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Primary System Event Codes";
                // The primary system event codes heading is on row 199. It is followed by 24
                // one-row settings on rows 200 to 223, each read from
                // primaryPhone.eventCodes.faults.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Ground");
                // The "Ground" row reads the member named earth. Row labels and member names do
                // not always match, so trace values by member name.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Primary Line");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  No Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Low Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Option Card");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  AC Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 1");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 2");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Total Comm Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                // This "Future" row reads a real member, faults.future, with its description and
                // value. That differs from the literal "Future" text written later in the ANN bus
                // section.
                gridConfigTwo[0, indexRow].Value = ("  Future");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Memory Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Power Supply Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Abnormal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Secondary");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Charger");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Printer");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Ann Bus");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Drill");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;

                // Voice evac, acknowledge and reset put strFeatureValue in both value columns,
                // instead of the description used by the rows above them.
                gridConfigTwo[0, indexRow].Value = ("  Voice Evac");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Acknowledge");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Resest");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;

                //************************************  
                //  * Load data for Secondary EventCode Option for Zones*
                //************************************ 
                gridConfigTwo[0, indexRow].Value = "- Secondary Zone Event Codes";
                // The secondary zone event codes heading is on row 224. The loop mirrors the
                // primary one but reads secondaryPhone.eventCodes.zones, filling rows 225 to 264.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                for (count = 0; count < 10; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Alarm Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].alarmCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Disable Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].disableCode.strFeatureValue;
                    

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Fault Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].faultCode.strFeatureValue;
                    
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Zone Maintenance Code");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[count].zoneMaintenance.strFeatureValue;


                }

                //************************************  
                //  * Load data for Secondary EventCode Option for NAC*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary NAC Event Codes";
                // The secondary NAC event codes heading is on row 265, with rows 266 to 273 from
                // secondaryPhone.eventCodes.nACs.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                for (count = 0; count < 4; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Disable ");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Fault ");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[count].faultCode.strFeatureValue;
                     
                }

                //************************************   
                // * Load data for Secondary EventCode Option for Upload/Download*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary Upload/Download";
                // The secondary upload/download heading is on row 274, with rows 275 to 278 in the
                // same order as the primary list.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Request ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Successful ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Fail ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Download Successful ");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                //************************************   
                // * Load data for Secondary EventCode Option for others*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary System Event Codes";
                // The secondary system event codes heading is on row 279. Rows 280 to 303 carry
                // the same 24 labels in the same order as the primary list, read from
                // secondaryPhone.eventCodes.faults.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Ground");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Primary Line");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  No Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Low Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Option Card");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  AC Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 1");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 2");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Total Comm Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Future");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Memory Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Power Supply Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Abnormal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Secondary");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Charger");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Printer");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Ann Bus");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Drill");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

                // As in the primary list, the last three rows (voice evac, acknowledge, reset) use
                // the raw value in both columns.
                gridConfigTwo[0, indexRow].Value = ("  Voice Evac");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Acknowledge");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Resest");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;



                //************************************  
                //  * Load data for Primary Restoral EventCode Option for Zone*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Primary Zone Restoral Event Codes";
                // The restoral sections repeat the event code layout but read the zonesRestoral,
                // nACsRestoral, uploadDownloadRestoral and faultsRestoral members. The primary
                // zone restoral heading is on row 304, with rows 305 to 344.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                for (count = 0; count < 10; count++)
                {

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Alarm Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].alarmCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Disable Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Fault Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].faultCode.strFeatureValue;
                    // The maintenance restoral row is the fourth of each zone's four rows. Zone
                    // 1's rows are 305 to 308 and zone 2 starts on row 309.
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Zone Maintenance Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[count].zoneMaintenance.strFeatureValue;

                }

                //************************************  
                //  * Load data for Primary Restoral EventCode Option for NAC*
                //************************************ 

                gridConfigTwo[0, indexRow].Value = "- Primary NAC Restoral Event Codes";
                // The primary NAC restoral heading is on row 345, with rows 346 to 353.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                for (count = 0; count < 4; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Disable Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Fault Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[count].faultCode.strFeatureValue;
                }

                //************************************  
                // * Load data for Primary Restoral EventCode Option for Upload/Download*
                //************************************
                gridConfigTwo[0, indexRow].Value = "- Primary Upload/Download Restoral";
                // The primary upload/download restoral heading is on row 354, with rows 355 to
                // 358.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Request Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Successful Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Fail Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Download Successful Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                //************************************ 
                // * Load data for Primary Restoral EventCode Option for others*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Primary System Event Codes Restoral"; ;
                // The primary system restoral heading is on row 359. Rows 360 to 383 are read from
                // faultsRestoral in the same order as the primary faults list.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Ground");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Primary Line");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  No Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Low Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Option Card");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  AC Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 1");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 2");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Total Comm Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Future");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Memory Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Power Supply Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Abnormal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Secondary");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Charger");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Printer");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Ann Bus");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Drill");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Voice Evac");
                // Voice evac, acknowledge and reset restorals show the raw value in both columns,
                // the same as in the non-restoral lists.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Acknowledge");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Resest");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                //************************************  
                //  * Load data for Secondary Restoral EventCode Option for Zones*
                //************************************ 
                gridConfigTwo[0, indexRow].Value = "- Secondary Zone Restoral Event Codes";
                // The secondary zone restoral heading is on row 384, with rows 385 to 424 read
                // from secondaryPhone.eventCodes.zonesRestoral.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                for (count = 0; count < 10; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Alarm Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].alarmCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].alarmCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Disable Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].disableCode.strFeatureValue;
                   
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Fault Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].faultCode.strFeatureValue;
                    gridConfigTwo[0, indexRow].Value = ("  Zone " + (count + 1) + " Zone Maintenance Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].zoneMaintenance.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[count].zoneMaintenance.strFeatureValue;
                  
                }

                //************************************  
                //  * Load data for Secondary Restoral EventCode Option for NAC*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary NAC Restoral Event Codes";
                // The secondary NAC restoral heading is on row 425, with rows 426 to 433.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                for (count = 0; count < 4; count++)
                {
                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Disable Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[count].disableCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[count].disableCode.strFeatureValue;

                    gridConfigTwo[0, indexRow].Value = ("  NAC " + (count + 1) + " Fault Restoral");
                    gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[count].faultCode.strFeatureValueDesc;
                    gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[count].faultCode.strFeatureValue;
                }

                //************************************   
                // * Load data for Secondary Restoral EventCode Option for Upload/Download*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary Upload/Download Restoral";
                // The secondary upload/download restoral heading is on row 434, with rows 435 to
                // 438.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Request Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Successful Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Upload Download Fail Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Download Successful Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                //************************************   
                // * Load data for Secondary Restoral EventCode Option for others*
                //************************************  
                gridConfigTwo[0, indexRow].Value = "- Secondary System Event Codes Restoral"; ;
                // The secondary system restoral heading is on row 439, with rows 440 to 463 read
                // from secondaryPhone.eventCodes.faultsRestoral.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Ground");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Primary Line");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  No Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Low Battery");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Option Card");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  AC Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 1");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;


                gridConfigTwo[0, indexRow].Value = ("  Comm Fault 2");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Total Comm Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Future");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Memory Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Power Supply Fault");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  System Off Normal Restoral");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  24 Hour Test Abnormal");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Telco Secondary");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Charger");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Printer");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Ann Bus");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Drill");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Voice Evac");
                // The final three secondary restoral rows show the raw value in both value
                // columns. They end on row 463, so indexRow is 464 afterwards.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Acknowledge");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Resest");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;

                //******************************  
                // * Load data for ANN-Bus Option *
                //******************************
                gridConfigTwo[0, indexRow].Value = "- ANN BUS";
                // The ANN BUS heading is on row 464. The two enable rows follow on 465 and 466,
                // read from optionModules.annBus, leaving indexRow at 467.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;
                gridConfigTwo[0, indexRow].Value = ("  ANN BUS Enable");

                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Secondary ANN BUS Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;

                // totalRow marks the end of a fixed block of eight module rows. The two loops
                // below walk with count and do not touch indexRow. With indexRow at 467, the
                // modules take rows 467 to 474 and totalRow is 475.
                totalRow = indexRow + 8;

                // The first pass writes only the labels, numbered from 1: "ANN BUS Module 1" on
                // row 467 up to "ANN BUS Module 8" on row 474. Because the labels are written in
                // their own pass, each module row keeps its label even if filling its values fails
                // below.
                for (count = indexRow, subCount = 1 ; count < totalRow; count++, subCount++)
                    gridConfigTwo[0, count].Value = ("  ANN BUS Module " + subCount);

                count = indexRow;
                subCount = 0;
                // The second pass fills the value columns, pairing grid row count with
                // annBusAddr[subCount] from index 0. Module 1's row therefore reads annBusAddr[0]
                // and module 8's row reads annBusAddr[7].
                while (count < totalRow)
                {
                    // A NullReferenceException for one module, from a null annBusAddr element or a
                    // null moduleType, is swallowed. That row keeps its label with its value cells
                    // untouched, and the loop goes on to the next module. Any other exception,
                    // such as an index past the end of annBusAddr, is not caught here. It reaches
                    // the outer catch and stops the rest of the fill.
                    try
                    {
                        // moduleType supplies both the description for column 1 and the raw value
                        // for column 2.
                        gridConfigTwo[1, count].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusAddr[subCount].moduleType.strFeatureValueDesc;
                        gridConfigTwo[2, count].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusAddr[subCount].moduleType.strFeatureValue;
                    }
                    catch(NullReferenceException nullENcoder)
                    { }
                    // The counters advance after the try block, so a caught failure still moves on
                    // to the next row and entry.
                    ++count;
                    ++subCount;
                }


                // Moves indexRow past the eight module rows (467 + 8 = 475). The loops above never
                // moved it, so without this step the printer rows would overwrite the module rows.
                indexRow = indexRow + 8;

                // The ANN printer settings take seven rows, 475 to 481, each with a description
                // and raw value read from annBus.annBusPrinter.
                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Port");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Supervisory");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Baud Rate");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Parity");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Data Bit");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer OffLine");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Printer Stop Bit");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue;

                // The next six rows, 482 to 487, come from annBus.annBus80Module and cover the
                // lock, piezo, acknowledge, silence, reset and drill settings.
                gridConfigTwo[0, indexRow].Value = ("  ANN Lock Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Peizo Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue;

                // The label text mentions the Canadian option, but the row is written whatever
                // that option's value is. The Canadian option itself is shown later in System
                // Setup and is not read here.
                gridConfigTwo[0, indexRow].Value = ("  ANN Ack Button/Step (Applicable for Canadian Option only) Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Silence Button Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Reset Button/Lamp Test (Applicable for Canadian Option only) Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  ANN Drill Button/Sounder Test (Applicable for Canadian Option only) Enable");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue;

                // No data is read for this row, number 488. Both value columns get the literal
                // text "Future", so the row looks the same for any FACP object.
                gridConfigTwo[0, indexRow].Value = ("  ANN Bus Piezo Enable");
                gridConfigTwo[1, indexRow].Value = "Future";
                gridConfigTwo[2, indexRow++].Value = "Future";

                // Ten ANN bus relay rows follow, using the same two-pass layout as the modules.
                // With indexRow at 489, labels go to rows 489 to 498 and totalRow is 499.
                totalRow = indexRow + 10;

                // The relay number is appended directly after "Relay" with no space, giving "  ANN
                // BUS Relay1" up to "  ANN BUS Relay10".
                for (count = indexRow, subCount = 1; count < totalRow; count++, subCount++)
                    gridConfigTwo[0, count].Value = ("  ANN BUS Relay" + subCount);

                count = indexRow;
                subCount = 0;

                // Values come from annBusRelay[0] to annBusRelay[9], each as the relayType
                // description and raw value. Unlike the module loop, there is no inner try here. A
                // null relay entry or relayType raises an exception that the outer catch reports,
                // and every row from that relay down to the end of the grid is left unwritten by
                // this pass.
                while (count < totalRow)
                {
                    gridConfigTwo[1, count].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[subCount].relayType.strFeatureValueDesc;
                    gridConfigTwo[2, count].Value = udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[subCount].relayType.strFeatureValue;
                    count++; 
                    subCount++;
                }

                // Moves indexRow past the ten relay rows (489 + 10 = 499) so System Setup starts
                // on a fresh row, for the same reason as the module block.
                indexRow = indexRow + 10;

                //****************************************
                // * Load data for System Setup Option *
                //****************************************
                gridConfigTwo[0, indexRow].Value = ("- System Setup");
                // The System Setup heading is on row 499, followed by 15 settings on rows 500 to
                // 514, read from ConfigData.systemSetup.
                gridConfigTwo[0, indexRow++].Style.Font = boldFont;

                gridConfigTwo[0, indexRow].Value = ("  Clock Format");
                // The clock format value sits one level deeper than its section, under
                // clockFormat.clockFormat.
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;

                // The four timer rows (PAS delay, presignal, water flow, AC loss) show the raw
                // timer value in both value columns rather than a description.
                gridConfigTwo[0, indexRow].Value = ("  PAS Delay");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Presignal Delay");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.presignal.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Water Flow Delay");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  AC Loss Delay");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;

                // Trouble reminder, charger and Canadian option come from systemSetup.others, each
                // with a description and raw value. This charger row is separate from the charger
                // event code rows above.
                gridConfigTwo[0, indexRow].Value = ("  Trouble Reminder");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.troubleReminder.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Charger");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.charger.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Canadian Option");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.others.CandianOption.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Banner Display");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;

                // Banner text is shown raw in both value columns, like the zone custom label.
                gridConfigTwo[0, indexRow].Value = ("  Banner Text");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.banner.bannerText.strFeatureValue;

                // The daylight saving rows show the enable flag, then start and end month and
                // start and end week, each with a description in column 1 and a raw value in
                // column 2.
                gridConfigTwo[0, indexRow].Value = ("  Daylight Savings");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Start Month");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  End Month");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  Start Week");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue;

                gridConfigTwo[0, indexRow].Value = ("  End Week");
                gridConfigTwo[1, indexRow].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                gridConfigTwo[2, indexRow++].Value = udtObjectTwo.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue;


                // After the last setting, the cursor points at row 515. That row receives "+" in
                // column 0 and is then hidden, so it holds a value without being shown. The grid
                // therefore needs at least 516 rows for this pass to finish without an
                // out-of-range row index.
                gridConfigTwo[0, indexRow].Value = "+";
                gridConfigTwo.Rows[indexRow].Visible = false;
            }
            catch (Exception ex)
            {
                // Any exception raised from the reporting section onward lands here. It shows the
                // exception's message in a warning box owned by this form, with the form's title
                // as caption, and the method then returns normally with the grid filled only up to
                // the failing line. The empty finally block does no cleanup.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               
            }
            finally
            {

            }
                
        }
    }
}
