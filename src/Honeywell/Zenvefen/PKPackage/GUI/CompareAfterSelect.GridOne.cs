/*
 * Fills the first comparison grid with one panel configuration, flattened into a fixed sequence of
 * rows: column 0 holds a label, column 1 usually a readable description and column 2 the stored
 * feature value. A single row cursor, i, runs through every section, so each block's position
 * depends on how many rows all earlier blocks used. The zone, NAC and relay blocks run unguarded.
 * Everything from Reporting to System Setup sits in one try block that reports a failure in a
 * message box and then lets the second grid load. Both grids get 516 rows up front, matching the
 * row indices 0 to 515 that the layout writes.
 */
using System;
using System.Windows.Forms;

using System.Drawing;



using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CompareAfterSelect : Form
    {
        
        /// <summary>
        /// Writes the configuration passed as udtObjectOne into gridConfigOne cell by cell and
        /// returns nothing; the filled grid is the result. Every value is read through
        /// udtObjectOne.ConfigData, so a null argument throws at the first zone row, outside the
        /// try block, before the second grid is loaded. The method only appends rows. Calling it
        /// twice on the same form therefore adds another 516 rows to each grid, while the indexed
        /// writes still land in rows 0 to 515.
        /// </summary>
        public void loadFACPObjectForCompar(FACP udtObjectOne)
        {
            // One bold 8-point font is built from the family of the grid's default cell font and
            // shared by every bolded cell below. Section headings get it through the i - 1 index
            // written right after their i++ write. Row 2, the per-zone, per-NAC and per-relay
            // sub-headings, and all setting rows keep the grid's default style.
            Font labelFont = new Font(gridConfigOne.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);

            // The rows must exist before any indexed write, because the DataGridView indexer
            // rejects a row index past the end of the collection. Tracing the layout below, the
            // last row written is index 515, the hidden marker row, so 516 rows cover it exactly.
            // Inserting any new setting row in this method pushes everything after it down by one,
            // so this count has to grow on both grids.
            gridConfigOne.Rows.Add(516);
            // The second grid gets the same 516 rows here, although nothing else in this method
            // writes to gridConfigTwo.
            gridConfigTwo.Rows.Add(516);

            //Header
            gridConfigOne[0, 0].Value = CustomerDetail.udtMessages[141].ToString();
            gridConfigOne[0, 0].Style.Font = labelFont;
            gridConfigOne[0, 1].Value = CustomerDetail.udtMessages[142].ToString();
            gridConfigOne[0, 1].Style.Font = labelFont;
            // i is the one row cursor for the whole method. Each setting row writes columns 0 and
            // 1 at i, then column 2 at i++, so the cursor moves exactly once per row. Moving the
            // i++ onto an earlier cell of the same row would split one setting across two rows and
            // shift every later section down.
            int i = 3; //Row counter, Row start with 3
            // Row 2 gets a one-space indent, the same indent the per-zone sub-headings use. The
            // zone loop writes no heading for zone 1, so this row sits directly above zone 1's
            // settings.
            gridConfigOne[0, 2].Value = " " + CustomerDetail.udtMessages[143].ToString();

            #region [ System Setup ]

            #region [ IO - Zone ]
            // Zone block: ten zones, each with eight setting rows, plus a sub-heading row before
            // zones 2 to 10. Zone j, counted from 0, starts at row 3 + 9 × j. Zone 1 takes rows 3
            // to 10, the Zone 2 heading lands on row 11, and zone 10 ends at row 91. After the
            // loop i is 3 + 10 × 8 + 9 = 92.
            for (int j = 0; j < 10; ++j)
            {
                // These two locals keep row indices inside the current zone so the asterisk check
                // further down can clear cells that were already written. As assigned below,
                // startType ends up holding the Noun row and startEnable the Adjectives row. Both
                // are reset on every pass.
                int startEnable = 0;
                int startType = 0;
                // The parentheses make j + 1 an integer sum before it is joined to the text, so j
                // = 0 gives Zone 1. Without them, string concatenation would run left to right and
                // produce Zone 01. The three leading spaces mark a setting row, against one space
                // for a sub-heading and a dash for a section heading.
                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Enable";
                // Enable row. Column 1 takes the readable description and column 2 the raw stored
                // value, the pattern most rows in this method follow. The zone collection is read
                // at indices 0 to 9 directly, so a configuration holding fewer than ten zones
                // throws here, outside the try block, and leaves the method.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Type";
                // The Type row is filled from the zone's zoneFunction feature, not from a field
                // named after the label.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneFunction.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneFunction.strFeatureValue;

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Noun";
                // The Noun row's index is saved before the i++ below moves past it, so the
                // asterisk check can find this row again.
                startType = i;
                // Only an exactly empty string is shown as N/A in both columns. In C#, comparing
                // null with the empty string using == gives false, so a null noun takes the else
                // branch and leaves both cells null, which the grid shows as blank.
                if (udtObjectOne.ConfigData.inputOutput.zone[j].zoneNoun.strFeatureValue == "")
                {
                    gridConfigOne[1, i].Value = "N/A";
                    gridConfigOne[2, i++].Value = "N/A";
                }
                else
                {
                    // A non-empty noun goes into both columns as its raw value; no description
                    // text is read for nouns.
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneNoun.strFeatureValue;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneNoun.strFeatureValue;
                }

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Adjectives";
                // The Adjectives row's index is saved here. It is the second of the two rows the
                // asterisk check can clear.
                startEnable = i;
                // Same empty-string rule as the noun. Empty shows N/A in both columns, null shows
                // blank cells, and any other value shows the raw value twice.
                if (udtObjectOne.ConfigData.inputOutput.zone[j].zoneAdjective.strFeatureValue == "")
                {
                    gridConfigOne[1, i].Value = "N/A";
                    gridConfigOne[2, i++].Value = "N/A";
                }
                else
                {
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneAdjective.strFeatureValue;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneAdjective.strFeatureValue;
                }

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Cutom Label";
                // The custom label is shown raw in both columns, with no N/A substitution, so an
                // empty label shows as blank cells. Its raw value also drives the check that
                // follows.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneDescription.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneDescription.strFeatureValue;

                // When the custom label is exactly twenty asterisks, columns 1 and 2 of this
                // zone's Noun and Adjectives rows are set to empty strings. This replaces whatever
                // was written above, including N/A, while the labels in column 0 stay. Example:
                // zone 4 (j = 3) starts at row 30, so rows 32 and 33 are cleared. The check has to
                // stay after both rows are written; moved earlier, the later writes would put the
                // values back.
                if (udtObjectOne.ConfigData.inputOutput.zone[j].zoneDescription.strFeatureValue == "********************")
                {
                    gridConfigOne[1, startType].Value = "";
                    gridConfigOne[2, startType].Value = "";
                    gridConfigOne[1, startEnable].Value = "";
                    gridConfigOne[2, startEnable].Value = "";
                }

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " PAS Pre Signal";
                // Pre-signal, verification and freeze supervision rows return to the
                // description-and-value pattern. The pre-signal row reads the zone's zoneDelay
                // feature.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneDelay.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneDelay.strFeatureValue;

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Alarm Verification";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneVerification.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneVerification.strFeatureValue;

                gridConfigOne[0, i].Value = "   Zone " + (j + 1) + " Freeze Supervision";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneFreezeSupervision.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.zone[j].zoneFreezeSupervision.strFeatureValue;

                // Writes a column-0-only sub-heading naming the next zone, so it closes out the
                // current zone's eight rows. It is skipped on the last pass (j = 9), so no Zone 11
                // heading appears. It is the one extra row per zone that makes zones 9 rows apart
                // instead of 8.
                if (j != 9)
                {
                    gridConfigOne[0, i++].Value = " Zone " + (j + 2);
                }
            }

            // Section heading. The i++ inside the indexer writes row 92 and moves the cursor to
            // 93, so the next line reaches back with i - 1 to bold that same row. Every section
            // heading below uses this two-line pair.
            gridConfigOne[0, i++].Value = "- Input Output NAC";
            gridConfigOne[0, i - 1].Style.Font = labelFont;

            // Four NACs, each with a sub-heading row followed by five setting rows. Unlike the
            // zone loop, every NAC, the first included, gets its own heading. With i at 93, NAC 1
            // heads row 93 with settings on rows 94 to 98, and i leaves the loop at 93 + 4 × 6 =
            // 117. The NAC collection is read at indices 0 to 3, still outside the try block.
            for (int j = 0; j < 4; ++j)
            {
                // The heading write uses i++, and the Enable label on the next line uses the
                // advanced i. Heading and Enable therefore land on consecutive rows, for example
                // 93 and 94 for NAC 1.
                gridConfigOne[0, i++].Value = " NAC " + (j + 1);
                gridConfigOne[0, i].Value = "   NAC " + (j + 1) + " Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "   NAC " + (j + 1) + " Silenceable";
                // The Silenceable, Coding, Auto Silence and Silence Inhibit rows each read the
                // matching NAC feature and follow the description-and-value pattern.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACSilence.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACSilence.strFeatureValue;

                gridConfigOne[0, i].Value = "   NAC " + (j + 1) + " Coding";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACCoding.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACCoding.strFeatureValue;

                gridConfigOne[0, i].Value = "   NAC " + (j + 1) + " Auto Silence";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACAutoSilence.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACAutoSilence.strFeatureValue;

                gridConfigOne[0, i].Value = "   NAC " + (j + 1) + " Silence Inhibit";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACSilenceInhibit.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.nACs[j].nACSilenceInhibit.strFeatureValue;
            }


            // Relay heading on row 117. Three relays follow, each a sub-heading plus one Type row,
            // and i ends at 118 + 3 × 2 = 124. Relay settings use a two-space indent rather than
            // the three used for zone and NAC settings.
            gridConfigOne[0, i++].Value = "- Input Output Relay";
            gridConfigOne[0, i - 1].Style.Font = labelFont;

            for (int j = 0; j < 3; ++j)
            {
                gridConfigOne[0, i++].Value = " Relay " + (j + 1);
                gridConfigOne[0, i].Value = "  Relay " + (j + 1) + " Type";
                // The relay Type row reads relayFunction. A relay collection with fewer than three
                // entries throws here, still outside the try block.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.inputOutput.relays[j].relayFunction.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.inputOutput.relays[j].relayFunction.strFeatureValue;
            }


            #endregion [IO - Zone]



            // From here to System Setup every read is inside one try block. Any exception, such as
            // a null nested object in the DACT or annunciator data, jumps straight to the catch.
            // Rows already written stay, later rows stay empty, and the user sees a message, but
            // the method still goes on to load the second grid. Failures in the zone, NAC and
            // relay blocks above are not caught here.
            try
            {
                #region [ Reporting ]
                // Reporting section: heading on row 124, then the enable, backup and
                // trouble-call-limit rows on 125 to 127. All three are read from the same
                // dact.centralStation object, so a null anywhere on that path ends the try block
                // at this point.
                gridConfigOne[0, i++].Value = "- Reporting";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Reporting Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  Backup Reporting";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue;

                gridConfigOne[0, i].Value = "  Trouble Call Limit ";
                // The trouble call limit writes its raw value into both columns rather than a
                // description.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;

                #endregion [ Reporting ]

                #region [ Primary Central Station ]
                // Primary central station block: heading on row 128, settings on rows 129 to 134.
                // Phone number, account code and the 24-hour test time show their raw value in
                // both columns. Communication format and test interval use description and value.
                gridConfigOne[0, i++].Value = "- Primary Central Station";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Phone Number";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;

                gridConfigOne[0, i].Value = "  Communication Format";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;

                gridConfigOne[0, i].Value = "  Account Code";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Time ";
                // The 24-hour test time is read from hourTestTime and shown raw in both columns.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;

                gridConfigOne[0, i].Value = "  Test Time Interval";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue;

                gridConfigOne[0, i].Value = "  Phone Line Type";
                // The Phone Line Type row shows phoneLineType only when its raw value is exactly
                // the string 2. Any other value, empty or null included, makes the same row show
                // makeBreakRatio instead, still under the Phone Line Type label. Either branch
                // ends with one i++, so the row count does not depend on which branch runs.
                if (udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    // Non-2 branch: column 1 takes the make/break ratio description and column 2
                    // its raw value, in the row labelled Phone Line Type.
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue;
                }
                #endregion [ Primary Central Station ]

                #region [ Secondary Central Station ]
                // Secondary central station mirrors the primary block row for row, reading from
                // secondaryPhone: heading on row 135, settings on rows 136 to 141.
                gridConfigOne[0, i++].Value = "- Secondary Central Station";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Phone Number";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;

                gridConfigOne[0, i].Value = "  Communication Format";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;

                gridConfigOne[0, i].Value = "  Account Code";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Time ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;

                gridConfigOne[0, i].Value = "  Test Time Interval";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue;

                gridConfigOne[0, i].Value = "  Phone Line Type";
                // Same line-type switch as the primary block, tested on the secondary phone's own
                // phoneLineType. The two stations can therefore show different features at
                // matching positions.
                if (udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue;
                }
                else
                {
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue;
                }

                #endregion [ Secondary Central Station ]


                #region [ Service Terminal Ring Count ]
                // Service terminal heading on row 142, followed by exactly one setting row at 143.
                gridConfigOne[0, i++].Value = "- Service Terminal Ring Count";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                // Row 143 is set visible explicitly. The only other visibility change in this
                // method hides the final marker row.
                gridConfigOne.Rows[i].Visible = true;
                // This row is built differently from the rest. Column 0 takes the setting's own
                // strFeatureDesc with a one-space indent instead of a fixed label, column 1 takes
                // the raw value, and column 2 is not written at all.
                gridConfigOne[0, i].Value = " " + udtObjectOne.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureDesc;
                gridConfigOne[1, i++].Value = udtObjectOne.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

                #endregion [ Service Terminal Ring Count ]

                #region [ Primary Zone Event Codes ]
                // Primary zone event codes: heading on row 144, then ten zones times four codes
                // (alarm, disable, fault, maintenance) on rows 145 to 184. This block has no
                // per-zone sub-heading rows; the zone number appears only inside each label.
                gridConfigOne[0, i++].Value = "- Primary Zone Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                // Reads primaryPhone.eventCodes.zones at indices 0 to 9. A collection shorter than
                // ten throws into the outer catch and leaves every later section empty.
                for (int j = 0; j < 10; ++j)
                {
                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Alarm Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].alarmCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Disable Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Fault Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].faultCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Zone Maintenance Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[j].zoneMaintenance.strFeatureValue;
                }
                #endregion [ Primary Zone Event Codes ]

                #region [ Primary NAC Event Code ]
                // Primary NAC event codes: heading on row 185, then four NACs times two codes
                // (disable, fault) on rows 186 to 193.
                gridConfigOne[0, i++].Value = "- Primary NAC Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 4; ++j)
                {
                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Disable ";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Fault ";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[j].faultCode.strFeatureValue;
                }
                #endregion [ Primary NAC Event Code ]

                #region [ Primary Upload/Download ]
                // Primary upload/download codes: heading on row 194, then request, upload success,
                // failure and download success on rows 195 to 198. All four come from
                // eventCodes.uploadDownload.
                gridConfigOne[0, i++].Value = "- Primary Upload/Download";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Upload Download Request ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Successful ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Download Fail ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, i].Value = "  Download Successful ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                #endregion [ Primary Upload/Download ]

                #region [ Primary System Event Code ]
                // Primary system event codes: heading on row 199, then twenty-four code rows on
                // 200 to 223. In the event-code area each secondary block sits exactly 80 rows
                // below its primary counterpart; for example, this heading is on row 199 and the
                // secondary one on 279.
                gridConfigOne[0, i++].Value = "- Primary System Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Ground";
                // The Ground row reads the earth feature; the label and the field name differ.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Primary Line";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  No Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigOne[0, i].Value = "  Low Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;


                // A blank line in the source here has no effect on the layout; Option Card follows
                // Low Battery on the next grid row.
                gridConfigOne[0, i].Value = "  Option Card";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigOne[0, i].Value = "  AC Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 1";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 2";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigOne[0, i].Value = "  Total Comm Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                // The Future row reads a real feature named future. This differs from the ANN Bus
                // Piezo row further down, which writes a fixed text.
                gridConfigOne[0, i].Value = "  Future";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigOne[0, i].Value = "  Memory Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Power Supply Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Secondary";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  Charger";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigOne[0, i].Value = "  Printer";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigOne[0, i].Value = "  Ann Bus";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigOne[0, i].Value = "  Drill";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigOne[0, i].Value = "  Voice Evac";
                // Voice Evac, Acknowledge and the reset row that follows put strFeatureValue into
                // column 1 as well. For these three rows both columns show the raw code instead of
                // a description.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigOne[0, i].Value = "  Acknowledge";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigOne[0, i].Value = "  Resest";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                #endregion [ Primary System Event Code ]

                #region [ Secondary Zone Event Codes ]
                // Secondary zone event codes repeat the primary layout, reading
                // secondaryPhone.eventCodes.zones: heading on row 224, forty rows on 225 to 264.
                gridConfigOne[0, i++].Value = "- Secondary Zone Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 10; ++j)
                {
                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Alarm Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].alarmCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Disable Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Fault Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].faultCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Zone Maintenance Code";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[j].zoneMaintenance.strFeatureValue;
                }
                #endregion [ Secondary Zone Event Codes ]

                #region [ Secondary NAC Event Code ]
                // Secondary NAC event codes: heading on row 265, rows 266 to 273, the same two
                // codes per NAC as the primary block.
                gridConfigOne[0, i++].Value = "- Secondary NAC Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 4; ++j)
                {
                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Disable ";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Fault ";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[j].faultCode.strFeatureValue;
                }
                #endregion [ Secondary NAC Event Code ]

                #region [ Secondary Upload/Download ]
                // Secondary upload/download codes: heading on row 274, rows 275 to 278.
                gridConfigOne[0, i++].Value = "- Secondary Upload/Download";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Upload Download Request ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Successful ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Download Fail ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, i].Value = "  Download Successful ";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                #endregion [ Secondary Upload/Download ]

                #region [ Secondary System Event Code ]
                // Secondary system event codes: heading on row 279, twenty-four rows on 280 to
                // 303, in the same order as the primary list. The last three rows again show raw
                // values in both columns.
                gridConfigOne[0, i++].Value = "- Secondary System Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Ground";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Primary Line";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  No Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                gridConfigOne[0, i].Value = "  Low Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;


                gridConfigOne[0, i].Value = "  Option Card";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                gridConfigOne[0, i].Value = "  AC Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 1";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 2";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                gridConfigOne[0, i].Value = "  Total Comm Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Future";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

                gridConfigOne[0, i].Value = "  Memory Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Power Supply Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Secondary";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  Charger";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

                gridConfigOne[0, i].Value = "  Printer";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

                gridConfigOne[0, i].Value = "  Ann Bus";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

                gridConfigOne[0, i].Value = "  Drill";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

                gridConfigOne[0, i].Value = "  Voice Evac";
                // As in the primary list, Voice Evac, Acknowledge and reset show the raw value in
                // both columns.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;

                gridConfigOne[0, i].Value = "  Acknowledge";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;

                gridConfigOne[0, i].Value = "  Resest";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                #endregion [ Secondary System Event Code ]


                #region [ Primary Zone Restoral Event Codes ]
                // Restoral blocks start here and repeat the eight event-code blocks above in the
                // same order, reading zonesRestoral, nACsRestoral, uploadDownloadRestoral and
                // faultsRestoral. Primary zone restoral: heading on row 304, rows 305 to 344.
                gridConfigOne[0, i++].Value = "- Primary Zone Restoral Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 10; ++j)
                {
                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Alarm Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].alarmCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Disable Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Fault Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].faultCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Zone Maintenance Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[j].zoneMaintenance.strFeatureValue;
                }
                #endregion [ Primary Zone Restoral Event Codes ]

                #region [ Primary NAC Restoral Event Code ]
                // Primary NAC restoral: heading on row 345, rows 346 to 353.
                gridConfigOne[0, i++].Value = "- Primary NAC Restoral Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 4; ++j)
                {
                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Disable Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Fault Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[j].faultCode.strFeatureValue;
                }
                #endregion [ Primary NAC Restoral Event Code ]

                #region [ Primary Upload/Download Restoral ]
                // Primary upload/download restoral: heading on row 354, rows 355 to 358.
                gridConfigOne[0, i++].Value = "- Primary Upload/Download Restoral";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Upload Download Request Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Successful Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Download Fail Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, i].Value = "  Download Successful Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                #endregion [ Primary Upload/Download Restoral ]

                #region [ Primary System Event Code ]
                // Primary system restoral: heading on row 359, twenty-four rows on 360 to 383. The
                // list includes its own System Off Normal Restoral row, read from
                // faultsRestoral.systemOffNormalRestoral.
                gridConfigOne[0, i++].Value = "- Primary System Event Codes Restoral";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Ground";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Primary Line";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  No Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigOne[0, i].Value = "  Low Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;


                gridConfigOne[0, i].Value = "  Option Card";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigOne[0, i].Value = "  AC Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 1";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 2";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigOne[0, i].Value = "  Total Comm Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Future";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigOne[0, i].Value = "  Memory Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Power Supply Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Secondary";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  Charger";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigOne[0, i].Value = "  Printer";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigOne[0, i].Value = "  Ann Bus";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigOne[0, i].Value = "  Drill";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigOne[0, i].Value = "  Voice Evac";
                // Within the restoral list too, the last three rows put the raw value in both
                // columns.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigOne[0, i].Value = "  Acknowledge";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigOne[0, i].Value = "  Resest";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;


                #endregion [ Primary System Event Code ]

                #region [ Secondary Zone Restoral Event Codes ]
                // Secondary zone restoral: heading on row 384, forty rows on 385 to 424, 80 rows
                // below the primary zone restoral heading.
                gridConfigOne[0, i++].Value = "- Secondary Zone Restoral Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 10; ++j)
                {
                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Alarm Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].alarmCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].alarmCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Disable Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Fault Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].faultCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  Zone " + (j + 1) + " Zone Maintenance Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].zoneMaintenance.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[j].zoneMaintenance.strFeatureValue;
                }
                #endregion [  Secondary Zone Restoral Event Codes ]

                #region [ Secondary NAC Restoral Event Code ]
                // Secondary NAC restoral: heading on row 425, rows 426 to 433.
                gridConfigOne[0, i++].Value = "- Secondary NAC Restoral Event Codes";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                for (int j = 0; j < 4; ++j)
                {
                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Disable Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[j].disableCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[j].disableCode.strFeatureValue;

                    gridConfigOne[0, i].Value = "  NAC " + (j + 1) + " Fault Restoral";
                    gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[j].faultCode.strFeatureValueDesc;
                    gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[j].faultCode.strFeatureValue;
                }
                #endregion [ Secondary NAC Restoral Event Code ]

                #region [ Secondary Upload/Download Restoral ]
                // Secondary upload/download restoral: heading on row 434, rows 435 to 438.
                gridConfigOne[0, i++].Value = "- Secondary Upload/Download Restoral";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Upload Download Request Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Successful Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                gridConfigOne[0, i].Value = "  Upload Download Fail Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                gridConfigOne[0, i].Value = "  Download Successful Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;

                #endregion [ Secondary Upload/Download Restoral ]

                #region [ Secondary System Event Code ]
                // Secondary system restoral: heading on row 439, twenty-four rows on 440 to 463.
                // After this block i is 464.
                gridConfigOne[0, i++].Value = "- Secondary System Event Codes Restoral";
                gridConfigOne[0, i - 1].Style.Font = labelFont;
                gridConfigOne[0, i].Value = "  Ground";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Primary Line";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  No Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                gridConfigOne[0, i].Value = "  Low Battery";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;


                gridConfigOne[0, i].Value = "  Option Card";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                gridConfigOne[0, i].Value = "  AC Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 1";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                gridConfigOne[0, i].Value = "  Comm Fault 2";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                gridConfigOne[0, i].Value = "  Total Comm Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Future";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                gridConfigOne[0, i].Value = "  Memory Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  Power Supply Fault";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                gridConfigOne[0, i].Value = "  System Off Normal Restoral";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  24 Hour Test Abnormal";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                gridConfigOne[0, i].Value = "  Telco Secondary";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                gridConfigOne[0, i].Value = "  Charger";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                gridConfigOne[0, i].Value = "  Printer";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                gridConfigOne[0, i].Value = "  Ann Bus";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                gridConfigOne[0, i].Value = "  Drill";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                gridConfigOne[0, i].Value = "  Voice Evac";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;

                gridConfigOne[0, i].Value = "  Acknowledge";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;

                gridConfigOne[0, i].Value = "  Resest";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                #endregion [ Secondary System Event Code ]

                #region [ Annuciator Bus Option ]
                // Annunciator bus section: heading on row 464, primary and secondary enable rows
                // on 465 and 466.
                gridConfigOne[0, i++].Value = "- ANN BUS";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                gridConfigOne[0, i].Value = "  ANN BUS Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  Secondary ANN BUS Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;


                // Eight module rows are reserved as a fixed range, from startPos 467 up to but not
                // including endPos 475. The two loops below walk that range with their own indices
                // and leave i untouched.
                int startPos = i;
                int endPos = i + 8;
                int count = 1;

                // First pass writes only the labels, numbered from 1, so rows 467 to 474 read
                // Module 1 to Module 8 even when no module data can be read.
                for (int j = startPos; j < endPos; ++j, ++count)
                {
                    gridConfigOne[0, j].Value = "  ANN BUS Module " + count.ToString();
                }

                // Second pass fills the values, with count restarting at 0 so module n shows
                // annBusAddr[n - 1]. For example, row 469, the third module row, reads index 2.
                int k = startPos;
                count = 0;
                while (k < endPos)
                {
                    // The per-row catch takes only NullReferenceException. A null entry, a null
                    // moduleType, or a null annBusAddr leaves that row with its label and blank
                    // values, and the loop moves on to the next module. An index past the end
                    // throws a different exception, which skips the later per-row reads and goes
                    // to the outer catch.
                    try
                    {
                        gridConfigOne[1, k].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusAddr[count].moduleType.strFeatureValueDesc;
                        gridConfigOne[2, k].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusAddr[count].moduleType.strFeatureValue;
                    }
                    catch (NullReferenceException) { }
                    // Both counters advance after the try/catch, so a caught null never stalls the
                    // loop or shifts later modules.
                    ++k;
                    ++count;

                }
                // Moves the cursor past the eight module rows: 467 + 8 = 475, where the printer
                // settings begin.
                i += 8;

                // Annunciator printer settings on rows 475 to 481 (port, supervision, baud rate,
                // parity, data bits, offline timer, stop bits), all read from annBusPrinter with
                // description and value.
                gridConfigOne[0, i].Value = "  ANN Printer Port";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer Supervisory";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer Baud Rate";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer Parity";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer Data Bit";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer OffLine";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Printer Stop Bit";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue;

                // Six rows from annBus80Module on 482 to 487: LCD lock, piezo, and the
                // acknowledge, silence, reset and drill buttons. Some labels carry a Canadian
                // Option note, but no value here is read or changed based on it.
                gridConfigOne[0, i].Value = "  ANN Lock Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Peizo Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Ack Button/Step (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Silence Button Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Reset Button/Lamp Test (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Drill Button/Sounder Test (Applicable for Canadian Option only) Enable";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue;

                gridConfigOne[0, i].Value = "  ANN Bus Piezo Enable";
                // Row 488 writes the literal text Future into both columns instead of reading the
                // configuration, so its content is the same for any panel.
                gridConfigOne[1, i].Value = "Future";
                gridConfigOne[2, i++].Value = "Future";



                // Ten annunciator relay rows on 489 to 498, using the same two-pass layout as the
                // modules. The labels Relay1 to Relay10 are written first.
                startPos = i;
                endPos = i + 10;
                count = 1;

                for (int j = startPos; j < endPos; ++j, ++count)
                {
                    gridConfigOne[0, j].Value = "  ANN BUS Relay" + count.ToString();
                }
                count = 0;
                // Values come from annBusRelay[0] to annBusRelay[9] with no per-row catch. Unlike
                // the module rows, a null entry or a collection shorter than ten throws straight
                // to the outer catch, and the System Setup rows are then never written.
                for (int j = startPos; j < endPos; ++j, ++count)
                {
                    gridConfigOne[1, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValueDesc;
                    gridConfigOne[2, j].Value = udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValue;
                }
                // Moves the cursor past the relay rows: 489 + 10 = 499, where the System Setup
                // heading goes.
                i += 10;
                #endregion [ Annuciator Bus Option ]

                #region [ System Setup ]
                // System Setup heading on row 499, settings on rows 500 to 514, read from
                // ConfigData.systemSetup and its nested clockFormat, timer, others, banner and
                // dayLightSavings objects.
                gridConfigOne[0, i++].Value = "- System Setup";
                gridConfigOne[0, i - 1].Style.Font = labelFont;

                gridConfigOne[0, i].Value = "  Clock Format";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;

                gridConfigOne[0, i].Value = "  PAS Delay";
                // The four timer rows (PAS, presignal, water flow, AC loss) show their raw value
                // in both columns, with no description.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;

                gridConfigOne[0, i].Value = "  Presignal Delay";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.timer.presignal.strFeatureValue;

                gridConfigOne[0, i].Value = "  Water Flow Delay";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;

                gridConfigOne[0, i].Value = "  AC Loss Delay";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;

                gridConfigOne[0, i].Value = "  Trouble Reminder";
                // Trouble reminder, charger and Canadian option go back to description and value.
                // The Canadian option reads the feature CandianOption.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.others.troubleReminder.strFeatureValue;

                gridConfigOne[0, i].Value = "  Charger";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.others.charger.strFeatureValue;

                gridConfigOne[0, i].Value = "  Canadian Option";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.others.CandianOption.strFeatureValue;

                gridConfigOne[0, i].Value = "  Banner Display";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;

                gridConfigOne[0, i].Value = "  Banner Text";
                // Banner text is shown raw in both columns, while the banner display row above
                // uses description and value.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.banner.bannerText.strFeatureValue;

                gridConfigOne[0, i].Value = "  Daylight Savings";
                // Daylight savings enable plus start and end month and week fill the last five
                // setting rows, 510 to 514, each with description and value.
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue;

                gridConfigOne[0, i].Value = "  Start Month";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue;

                gridConfigOne[0, i].Value = "  End Month";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue;

                gridConfigOne[0, i].Value = "  Start Week";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue;

                gridConfigOne[0, i].Value = "  End Week";
                gridConfigOne[1, i].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                gridConfigOne[2, i++].Value = udtObjectOne.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue;

                // After the last setting i is 515, the final row of the 516 added at the start. It
                // gets a plus sign in column 0 and is hidden, so it holds a value without being
                // shown. Rows added anywhere above move this marker down with i, so the row count
                // at the top must grow with them.
                gridConfigOne[0, i].Value = "+";
                gridConfigOne.Rows[i].Visible = false;

                #endregion [ System Setup ]
            }
            catch (Exception ex)
            {
                // The message carries only the exception text, not which section stopped. Rows
                // written before the failure stay in the grid, and the rest of this block stays
                // empty. Execution continues past the catch, so loadGridTwo is still called with
                // udtObjectTwo, a name from the form's scope rather than a parameter of this
                // method, to fill the second grid.
                MessageBox.Show("Some configuration data could not be displayed; the comparison is incomplete.\n" + ex.Message);
            }
            #endregion [ DACT Option ]
            //Config Two Grid Data Load

            loadGridTwo(udtObjectTwo);
        }
    }
}
