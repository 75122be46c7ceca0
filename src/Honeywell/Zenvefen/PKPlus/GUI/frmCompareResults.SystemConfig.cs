/*
 * Builds a side-by-side comparison of the system configuration of two fire alarm control panels in
 * a three-column grid and records which rows match. compareAndDisplaySystemConfig clears
 * gridSystemConfig and sizes it from objFacp1's panel type. It then walks fixed row numbers
 * section by section: column 0 gets a label, and columns 1 and 2 get the value descriptions from
 * objFacp1 and objFacp2. Each compared row index is appended to arlSystemConfigSimilarIndex or
 * arlSystemConfigDifferIndex. A running count of equal rows per section decides whether that
 * section's header row index goes to the header-similar or header-differ list. These four lists
 * are form members that the method only appends to, and ColorDifferences and
 * collapseAllSystemConfig are called once every cell and list entry is in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using Rectangle = System.Drawing.Rectangle;
using Facp9600 = Honeywell.Zenvefen.PKPlus.Panel.Facp9600;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : Form
    {
        /// <summary>
        /// Populate the system configuration details
        /// </summary>
        private void compareAndDisplaySystemConfig(FACP objFacp1, FACP objFacp2)
        {
            // Clearing first makes the rows added below the whole grid. Every later write
            // addresses rows by absolute index, so the indices stored in the four lists only line
            // up with a grid built by this call alone. The lists themselves are not cleared here.
            this.gridSystemConfig.Rows.Clear();
            // These three label prefixes are used only in the ANN Bus branch taken for Facp9050
            // panels. There they are joined with the item name, for example "Ann 80 Options - Lock
            // Enable".
            string strAnnOption = "Ann 80 Options";
            string strAnnLedOption = "Ann LED Options";
            string strAnnSpgOption = "Ann S/PG Options";
            // Twelve-space indent placed before item labels so items sit visually under their bold
            // section headers. The ANN Bus branch shortens it to two spaces, and Special Zones
            // sets it back to twelve.
            string strHeaderSpacer = "            ";

            // One bold 8-point font in the grid's own default font family, shared by every section
            // header cell. Item rows keep the default cell style.
            Font headerfont = new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
            //*******************************************************************Central Station Options
            if (objFacp1 is Facp9050)
            {
                // Rows.Add with a count appends that many blank rows, and the total must reach the
                // highest row index written for the panel type. Facp9050 gets 196 rows (0–195) for
                // its ANN Bus, Special Zones and Lite Connect sections. On the other types, the
                // last rows are the annunciator rows starting at 104. So 164 rows leave room for
                // up to 60 annunciators, and 145 rows for up to 41.
                gridSystemConfig.Rows.Add(196);
            }
            else
            {
                // All type tests in this method look only at objFacp1. objFacp2 is read through
                // the same members throughout, so both panels are expected to be of the same kind.
                if (objFacp1 is Facp9200)
                    gridSystemConfig.Rows.Add(164);
            
                else
                    if (objFacp1 is Facp9600)
                        gridSystemConfig.Rows.Add(145);
            }
            // mismatchCount is raised once for each row in the current section whose two values
            // compare equal. At the end of a section it is compared with that section's number of
            // item rows to classify the header row, then reset to 0 before the next section
            // starts.
            int mismatchCount = 0;
            // The grid indexer takes the column first, then the row. Row 0 is the Central Station
            // header, and rows 1 to 11 are its items.
            gridSystemConfig[0, 00].Value = "- Central Station";
            gridSystemConfig[0, 00].Style.Font = headerfont;
            gridSystemConfig[0, 01].Value = strHeaderSpacer + "Communicator Enabled";
            // Every compared row follows this pattern: write both values, compare them, and append
            // the row index to exactly one of the two row lists. If any member along the path is
            // null, the NullReferenceException is swallowed and the row lands in neither list. The
            // section count then does not rise, so the header ends up treated as differing. A cell
            // written before the exception keeps its value.
            try
            {
                gridSystemConfig[1, 01].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                gridSystemConfig[2, 01].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                // String == compares contents and tolerates null. Two null descriptions therefore
                // count as equal, while null against an empty string counts as different.
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(1);
            }
            catch (NullReferenceException)
            { }

            // Panel Id, rows-to-answer and reporting flags below all come from
            // communicatorSettings.centralStation, the same object as the communicator flag.
            gridSystemConfig[0, 02].Value = strHeaderSpacer + "Panel Id";
            try
            {
                gridSystemConfig[1, 02].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                gridSystemConfig[2, 02].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(2);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(2);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 03].Value = strHeaderSpacer + "No. of Rings to Answer";
            try
            {
                gridSystemConfig[1, 03].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                gridSystemConfig[2, 03].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(3);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(3);
            }
            catch (NullReferenceException)
            { }
            // Service Terminal rows 4 and 5 are handled differently for Facp9050.
            if (objFacp1 is Facp9050)
            {
                // For Facp9050 the label is written with empty value cells and no list entry. The
                // count is still raised, so with the nine other rows matching the section still
                // reaches 11.
                gridSystemConfig[0, 04].Value = strHeaderSpacer + "Service Terminal1";
                mismatchCount++;
            }
            else
            {
                // Panels other than Facp9050 compare serviceTerminal1 like any other row.
                gridSystemConfig[0, 04].Value = strHeaderSpacer + "Service Terminal1";
                try
                {
                    gridSystemConfig[1, 04].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    gridSystemConfig[2, 04].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc ==
                        objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(4);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(4);
                }
                catch (NullReferenceException)
                { }
            }

            // Same handling as Service Terminal1. For Facp9050 the count rises without a
            // comparison, which keeps the 11-row total reachable.
            if (objFacp1 is Facp9050)
            {
                gridSystemConfig[0, 05].Value = strHeaderSpacer + "Service Terminal2";
                mismatchCount++;
            }
            else
            {
                gridSystemConfig[0, 05].Value = strHeaderSpacer + "Service Terminal2";
                try
                {
                    gridSystemConfig[1, 05].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                    gridSystemConfig[2, 05].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc ==
                        objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(5);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(5);
                }
                catch (NullReferenceException)
                { }
            }
            // Central station reporting, trouble call limit, reporting style and backup reporting
            // fill rows 6 to 9.
            gridSystemConfig[0, 06].Value = strHeaderSpacer + "CentralStation Reporting Enabled";
            try
            {
                gridSystemConfig[1, 06].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                gridSystemConfig[2, 06].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(6);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(6);
            }
            catch (NullReferenceException)
            { }

            // Trouble Call Limit is the only Central Station row compared as a number rather than
            // as text.
            gridSystemConfig[0, 07].Value = strHeaderSpacer + "Trouble Call Limit";
            try
            {
                gridSystemConfig[1, 07].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                gridSystemConfig[2, 07].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                // Convert.ToInt32 makes "03" and "3" both 3, so they count as equal even though
                // the cells show different text. A null string converts to 0, so null on one side
                // matches "0" on the other.
                if (Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc) ==
                    Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc))
                {
                    arlSystemConfigSimilarIndex.Add(7);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(7);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 08].Value = strHeaderSpacer + "Reporting Style";
            try
            {
                gridSystemConfig[1, 08].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                gridSystemConfig[2, 08].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(8);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(8);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 09].Value = strHeaderSpacer + "Central Station Backup Reporting";
            try
            {
                gridSystemConfig[1, 09].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                gridSystemConfig[2, 09].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(9);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(9);
            }
            catch (NullReferenceException)
            { }

            // Rows 10 and 11 take their phone line setting from primaryCentralStation and
            // secondaryCentralStation, not from centralStation.
            gridSystemConfig[0, 10].Value = strHeaderSpacer + "Phone Line 1 TouchTone/Rotary";
            try
            {
                // Panels other than Facp9050 show the phone line description unchanged.
                if (!(objFacp1 is Facp9050))
                {
                    gridSystemConfig[1, 10].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    gridSystemConfig[2, 10].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                }
                else
                {
                    // For Facp9050, any description containing "Rotary" is displayed as just
                    // "Rotary". Contains on a null description throws NullReferenceException,
                    // which the catch below absorbs, so the row goes in neither list.
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc.Contains("Rotary"))
                        gridSystemConfig[1, 10].Value = "Rotary";
                    else
                        gridSystemConfig[1, 10].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc.Contains("Rotary"))
                        gridSystemConfig[2, 10].Value = "Rotary";
                    else
                        gridSystemConfig[2, 10].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                }
                // The comparison uses the full stored descriptions, not the shortened display
                // text. Two Facp9050 descriptions that both contain "Rotary" but differ elsewhere
                // both show "Rotary", yet the row is listed as differing.
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(10);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(10);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 11].Value = strHeaderSpacer + "PhoneLine 2 TouchTone/Rotary";
            try
            {
                if (!(objFacp1 is Facp9050))
                {
                    gridSystemConfig[1, 11].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    gridSystemConfig[2, 11].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                }

                else
                {
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc.Contains("Rotary"))
                        gridSystemConfig[1, 11].Value = "Rotary";
                    else
                        gridSystemConfig[1, 11].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc.Contains("Rotary"))
                        gridSystemConfig[2, 11].Value = "Rotary";
                    else
                        gridSystemConfig[2, 11].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                }
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(11);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(11);
            }
            catch (NullReferenceException)
            { }

            // Central Station has 11 item rows (1–11), and only a full count of 11 marks it
            // similar. If so, row 0 goes to both the row-similar and header-similar lists;
            // otherwise it goes to both differ lists. Later sections add their header index only
            // to the header-differ list on a mismatch, never to arlSystemConfigDifferIndex.
            if (mismatchCount == 11)
            {
                arlSystemConfigSimilarIndex.Add(0);
                arlHeaderSimilarIndexForSystemConfig.Add(0);
            }
            else
            {
                arlSystemConfigDifferIndex.Add(0);
                arlHeaderDifferIndexForSystemConfig.Add(0);
            }
            // Each section's decision relies on this reset. Without it, matches from one section
            // would carry into the next and could push that section past its own total.
            mismatchCount = 0;
            //*****************************************************************************Primary CentralStation
            gridSystemConfig[0, 12].Value = "- Primary Central Station";
            // Primary Central Station uses header row 12, with five item rows 13–17 read from
            // primaryCentralStation.
            gridSystemConfig[0, 12].Style.Font = headerfont;
            gridSystemConfig[0, 13].Value = strHeaderSpacer + "Phone Number";
            try
            {
                // The phone number is compared as exact text, so a difference in spacing or
                // punctuation alone makes the row differ.
                gridSystemConfig[1, 13].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                gridSystemConfig[2, 13].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(13);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(13);
            }
            catch (NullReferenceException)
            { }
            // communictaionFormat is the member name used by the panel data for both central
            // stations.
            gridSystemConfig[0, 14].Value = strHeaderSpacer + "Communication Format";
            try
            {
                gridSystemConfig[1, 14].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                gridSystemConfig[2, 14].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(14);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(14);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 15].Value = strHeaderSpacer + "Account Code";
            try
            {
                gridSystemConfig[1, 15].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                gridSystemConfig[2, 15].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(15);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(15);
            }
            catch (NullReferenceException)
            { }
            // The test time interval compares the descriptions, while the start time below
            // compares raw values.
            gridSystemConfig[0, 16].Value = strHeaderSpacer + "Test Time Interval";
            try
            {
                gridSystemConfig[1, 16].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                gridSystemConfig[2, 16].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(16);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(16);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 17].Value = strHeaderSpacer + "Test Start Time";
            try
            {
                // Test Start Time reads strFeatureValue rather than the description and inserts a
                // colon after the second character, so "0830" is shown as "08:30". The null and
                // empty checks keep Insert from running on a missing value, and such a cell stays
                // blank.
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null &&
                    objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "")
                    gridSystemConfig[1, 17].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                // The same check runs for the second panel. The order of the null and empty tests
                // does not matter here, because != on strings does not dereference.
                if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "" &&
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null)
                    gridSystemConfig[2, 17].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                // Both sides are compared as raw values, so the inserted colon plays no part. Null
                // on one side and an empty string on the other count as different.
                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue ==
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue)
                {
                    arlSystemConfigSimilarIndex.Add(17);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(17);
            }
            catch (NullReferenceException)
            { }

            // All five rows 13–17 must be equal for header 12 to be marked similar in both similar
            // lists. Otherwise, row 12 goes only to arlHeaderDifferIndexForSystemConfig.
            if (mismatchCount == 5)
            {
                arlSystemConfigSimilarIndex.Add(12);
                arlHeaderSimilarIndexForSystemConfig.Add(12);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(12);

            // The count restarts for Secondary Central Station.
            mismatchCount = 0;
            //********************************************************Secondary CentralStation
            gridSystemConfig[0, 18].Value = "- Secondary Central Station";
            // Secondary Central Station mirrors the primary layout six rows lower: header 18 and
            // items 19–23, all read from secondaryCentralStation.
            gridSystemConfig[0, 18].Style.Font = headerfont;
            gridSystemConfig[0, 19].Value = strHeaderSpacer + "Phone Number";
            try
            {
                gridSystemConfig[1, 19].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                gridSystemConfig[2, 19].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(19);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(19);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 20].Value = strHeaderSpacer + "Communication Format";
            try
            {
                gridSystemConfig[1, 20].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                gridSystemConfig[2, 20].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(20);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(20);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 21].Value = strHeaderSpacer + "Account Code";
            try
            {
                gridSystemConfig[1, 21].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                gridSystemConfig[2, 21].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(21);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(21);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 22].Value = strHeaderSpacer + "Test Time Interval";
            try
            {
                gridSystemConfig[1, 22].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                gridSystemConfig[2, 22].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(22); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(22);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 23].Value = strHeaderSpacer + "Test Start Time";
            try
            {
                // Same colon formatting as the primary test start time, applied to the secondary
                // station's raw value.
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null &&
                    objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "")
                    gridSystemConfig[1, 23].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "" &&
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null)
                    gridSystemConfig[2, 23].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                // As for the primary station, the raw values are compared, so display formatting
                // has no effect on the result.
                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue ==
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue)
                {
                    arlSystemConfigSimilarIndex.Add(23); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(23);
            }
            catch (NullReferenceException)
            { }
            // A full count of five over rows 19–23 marks header 18 similar.
            if (mismatchCount == 5)
            {
                arlSystemConfigSimilarIndex.Add(18);
                arlHeaderSimilarIndexForSystemConfig.Add(18);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(18);
            // The count restarts before the notification appliance circuit sections.
            mismatchCount = 0;
            //*****************************************NAC1
            gridSystemConfig[0, 24].Value = "- NAC1";
            // NAC sections read inputOutput.nacs by zero-based position, so nacs[0] is shown as
            // NAC1. Each NAC has a header and twelve item rows; NAC1 uses header 24 and items
            // 25–36.
            gridSystemConfig[0, 24].Style.Font = headerfont;
            gridSystemConfig[0, 25].Value = strHeaderSpacer + "NAC1 Enabled";
            try
            {
                gridSystemConfig[1, 25].Value = objFacp1.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc;
                gridSystemConfig[2, 25].Value = objFacp2.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(25);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(25);
            }
            catch (NullReferenceException)
            { }
            // This label carries no NAC number because the header row above already names the
            // circuit. The same label text repeats under each NAC.
            gridSystemConfig[0, 26].Value = strHeaderSpacer + "1Minute Silence Inhibit Enabled";
            try
            {
                gridSystemConfig[1, 26].Value = objFacp1.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc;
                gridSystemConfig[2, 26].Value = objFacp2.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc;

                if (objFacp1.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(26);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(26);
            }
            catch (NullReferenceException)
            { }
            // Silenceable, auto-silence, coding, type code and synchronization type follow in rows
            // 27–31, each read from the same nacs entry.
            gridSystemConfig[0, 27].Value = strHeaderSpacer + "NAC1 Silenceable";
            try
            {
                gridSystemConfig[1, 27].Value = objFacp1.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc;
                gridSystemConfig[2, 27].Value = objFacp2.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(27);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(27);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 28].Value = strHeaderSpacer + "NAC1 AutoSilence";
            try
            {
                gridSystemConfig[1, 28].Value = objFacp1.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc;
                gridSystemConfig[2, 28].Value = objFacp2.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(28);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(28);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 29].Value = strHeaderSpacer + "NAC1 Coding";
            try
            {
                gridSystemConfig[1, 29].Value = objFacp1.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc;
                gridSystemConfig[2, 29].Value = objFacp2.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(29);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(29);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 30].Value = strHeaderSpacer + "NAC1 TypeCode";
            try
            {
                gridSystemConfig[1, 30].Value = objFacp1.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc;
                gridSystemConfig[2, 30].Value = objFacp2.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(30);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(30);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 31].Value = strHeaderSpacer + "NAC1 SynchronizationType";
            try
            {
                gridSystemConfig[1, 31].Value = objFacp1.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc;
                gridSystemConfig[2, 31].Value = objFacp2.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(31);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(31);
            }
            catch (NullReferenceException)
            { }
            // Zone1 to Zone5 give each NAC five zone assignment rows, 32–36 for NAC1.
            gridSystemConfig[0, 32].Value = strHeaderSpacer + "NAC1 Zone1";
            try
            {
                gridSystemConfig[1, 32].Value = objFacp1.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc;
                gridSystemConfig[2, 32].Value = objFacp2.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(32);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(32);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 33].Value = strHeaderSpacer + "NAC1 Zone2";
            try
            {
                gridSystemConfig[1, 33].Value = objFacp1.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc;
                gridSystemConfig[2, 33].Value = objFacp2.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(33);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(33);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 34].Value = strHeaderSpacer + "NAC1 Zone3";
            try
            {
                gridSystemConfig[1, 34].Value = objFacp1.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc;
                gridSystemConfig[2, 34].Value = objFacp2.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(34);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(34);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 35].Value = strHeaderSpacer + "NAC1 Zone4";
            try
            {
                gridSystemConfig[1, 35].Value = objFacp1.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc;
                gridSystemConfig[2, 35].Value = objFacp2.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(35); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(35);
            }
            catch (NullReferenceException)
            {
            }
            // Zone5 is the twelfth and last NAC1 item, which is why the total below is 12.
            gridSystemConfig[0, 36].Value = strHeaderSpacer + "NAC1 Zone5";
            try
            {
                gridSystemConfig[1, 36].Value = objFacp1.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc;
                gridSystemConfig[2, 36].Value = objFacp2.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(36);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(36);
            }
            catch (NullReferenceException)
            { }
            // All twelve rows 25–36 must be equal for header 24 to count as similar.
            if (mismatchCount == 12)
            {
                arlSystemConfigSimilarIndex.Add(24);
                arlHeaderSimilarIndexForSystemConfig.Add(24);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(24);
            // The count restarts for NAC2.
            mismatchCount = 0;
            //********************************NAC2
            gridSystemConfig[0, 37].Value = "- NAC2";
            // NAC2 reads nacs[1] and repeats NAC1's layout thirteen rows lower: header 37 and
            // items 38–49.
            gridSystemConfig[0, 37].Style.Font = headerfont;
            gridSystemConfig[0, 38].Value = strHeaderSpacer + "NAC2 Enabled";
            try
            {
                // Each NAC section indexes only its own nacs position. A panel whose nacs array is
                // shorter than the position read here throws IndexOutOfRangeException instead of
                // NullReferenceException.
                gridSystemConfig[1, 38].Value = objFacp1.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValueDesc;
                gridSystemConfig[2, 38].Value = objFacp2.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].nACEnabled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(38); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(38);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 39].Value = strHeaderSpacer + "1Minute Silence Inhibit Enabled";
            try
            {
                gridSystemConfig[1, 39].Value = objFacp1.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc;
                gridSystemConfig[2, 39].Value = objFacp2.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc;

                if (objFacp1.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(39);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(39);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 40].Value = strHeaderSpacer + "NAC2 Silenceable";
            try
            {
                gridSystemConfig[1, 40].Value = objFacp1.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValueDesc;
                gridSystemConfig[2, 40].Value = objFacp2.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].silenceable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(40);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(40);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 41].Value = strHeaderSpacer + "NAC2 AutoSilence";
            try
            {
                gridSystemConfig[1, 41].Value = objFacp1.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValueDesc;
                gridSystemConfig[2, 41].Value = objFacp2.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(41);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(41);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 42].Value = strHeaderSpacer + "NAC2 Coding";
            try
            {
                gridSystemConfig[1, 42].Value = objFacp1.systemConfigData.inputOutput.nacs[1].coding.strFeatureValueDesc;
                gridSystemConfig[2, 42].Value = objFacp2.systemConfigData.inputOutput.nacs[1].coding.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].coding.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].coding.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(42);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(42);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 43].Value = strHeaderSpacer + "NAC2 TypeCode";
            try
            {
                gridSystemConfig[1, 43].Value = objFacp1.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc;
                gridSystemConfig[2, 43].Value = objFacp2.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(43);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(43);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 44].Value = strHeaderSpacer + "NAC2 SynchronizationType";
            try
            {
                gridSystemConfig[1, 44].Value = objFacp1.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValueDesc;
                gridSystemConfig[2, 44].Value = objFacp2.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].synchronizationType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(44);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(44);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 45].Value = strHeaderSpacer + "NAC2 Zone1";
            try
            {
                gridSystemConfig[1, 45].Value = objFacp1.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc;
                gridSystemConfig[2, 45].Value = objFacp2.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].zone1.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(45);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(45);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 46].Value = strHeaderSpacer + "NAC2 Zone2";
            try
            {
                gridSystemConfig[1, 46].Value = objFacp1.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc;
                gridSystemConfig[2, 46].Value = objFacp2.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].zone2.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(46);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(46);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 47].Value = strHeaderSpacer + "NAC2 Zone3";
            try
            {
                gridSystemConfig[1, 47].Value = objFacp1.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc;
                gridSystemConfig[2, 47].Value = objFacp2.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].zone3.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(47);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(47);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 48].Value = strHeaderSpacer + "NAC2 Zone4";
            try
            {
                gridSystemConfig[1, 48].Value = objFacp1.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc;
                gridSystemConfig[2, 48].Value = objFacp2.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].zone4.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(48); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(48);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 49].Value = strHeaderSpacer + "NAC2 Zone5";
            try
            {
                gridSystemConfig[1, 49].Value = objFacp1.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc;
                gridSystemConfig[2, 49].Value = objFacp2.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.nacs[1].zone5.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(49);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(49);
            }
            catch (NullReferenceException)
            { }
            // Header 37 is marked similar only when all twelve NAC2 rows matched. The count is not
            // reset at this point; NAC3 resets it inside its own block, and the reset after NAC3
            // covers every panel type.
            if (mismatchCount == 12)
            {
                arlSystemConfigSimilarIndex.Add(37);
                arlHeaderSimilarIndexForSystemConfig.Add(37);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(37);
            //*****************************NAC 3
            if (!(objFacp1 is Facp9050))
            {
                // NAC3 and NAC4 are filled only for panels other than Facp9050. For Facp9050, rows
                // 50–75 stay blank and no index from that range enters any list.
                mismatchCount = 0;
                // NAC3 reads nacs[2] with header 50 and items 51–62.
                gridSystemConfig[0, 50].Value = "- NAC3";
                gridSystemConfig[0, 50].Style.Font = headerfont;
                gridSystemConfig[0, 51].Value = strHeaderSpacer + "NAC3 Enabled";
                try
                {
                    gridSystemConfig[1, 51].Value = objFacp1.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, 51].Value = objFacp2.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].nACEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(51);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(51);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 52].Value = strHeaderSpacer + "1Minute Silence Inhibit Enabled";
                try
                {
                    gridSystemConfig[1, 52].Value = objFacp1.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc;
                    gridSystemConfig[2, 52].Value = objFacp2.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(52);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(52);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 53].Value = strHeaderSpacer + "NAC3 Silenceable";
                try
                {
                    gridSystemConfig[1, 53].Value = objFacp1.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValueDesc;
                    gridSystemConfig[2, 53].Value = objFacp2.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].silenceable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(53);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(53);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 54].Value = strHeaderSpacer + "NAC3 AutoSilence";
                try
                {
                    gridSystemConfig[1, 54].Value = objFacp1.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValueDesc;
                    gridSystemConfig[2, 54].Value = objFacp2.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].autoSilence.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(54);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(54);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 55].Value = strHeaderSpacer + "NAC3 Coding";
                try
                {
                    gridSystemConfig[1, 55].Value = objFacp1.systemConfigData.inputOutput.nacs[2].coding.strFeatureValueDesc;
                    gridSystemConfig[2, 55].Value = objFacp2.systemConfigData.inputOutput.nacs[2].coding.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].coding.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].coding.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(55);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(55);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 56].Value = strHeaderSpacer + "NAC3 TypeCode";
                try
                {
                    gridSystemConfig[1, 56].Value = objFacp1.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc;
                    gridSystemConfig[2, 56].Value = objFacp2.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(56);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(56);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 57].Value = strHeaderSpacer + "NAC3 SynchronizationType";
                try
                {
                    gridSystemConfig[1, 57].Value = objFacp1.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValueDesc;
                    gridSystemConfig[2, 57].Value = objFacp2.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].synchronizationType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(57);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(57);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 58].Value = strHeaderSpacer + "NAC3 Zone1";
                try
                {
                    gridSystemConfig[1, 58].Value = objFacp1.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc;
                    gridSystemConfig[2, 58].Value = objFacp2.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].zone1.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(58);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(58);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 59].Value = strHeaderSpacer + "NAC3 Zone2";
                try
                {
                    gridSystemConfig[1, 59].Value = objFacp1.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc;
                    gridSystemConfig[2, 59].Value = objFacp2.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].zone2.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(59);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(59);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 60].Value = strHeaderSpacer + "NAC3 Zone3";
                try
                {
                    gridSystemConfig[1, 60].Value = objFacp1.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc;
                    gridSystemConfig[2, 60].Value = objFacp2.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].zone3.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(60);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(60);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 61].Value = strHeaderSpacer + "NAC3 Zone4";
                try
                {
                    gridSystemConfig[1, 61].Value = objFacp1.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc;
                    gridSystemConfig[2, 61].Value = objFacp2.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].zone4.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(61);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(61);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 62].Value = strHeaderSpacer + "NAC3 Zone5";
                try
                {
                    gridSystemConfig[1, 62].Value = objFacp1.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc;
                    gridSystemConfig[2, 62].Value = objFacp2.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[2].zone5.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(62);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(62);
                }
                catch (NullReferenceException)
                { }
                // All twelve NAC3 rows 51–62 must match for header 50 to count as similar.
                if (mismatchCount == 12)
                {
                    arlSystemConfigSimilarIndex.Add(50);
                    arlHeaderSimilarIndexForSystemConfig.Add(50);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(50);
            }
            // This reset sits outside the panel-type test, so the count starts at zero for the
            // next sections even when NAC3 and NAC4 are skipped.
            mismatchCount = 0;
            //*****************************************NAC4
            if (!(objFacp1 is Facp9050))
            {
                // NAC4 reads nacs[3] with header 63 and items 64–75.
                gridSystemConfig[0, 63].Value = "- NAC4";
                gridSystemConfig[0, 63].Style.Font = headerfont;
                gridSystemConfig[0, 64].Value = strHeaderSpacer + "NAC4 Enabled";
                try
                {
                    gridSystemConfig[1, 64].Value = objFacp1.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, 64].Value = objFacp2.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].nACEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(64);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(64);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 65].Value = strHeaderSpacer + "1Minute Silence Inhibit Enabled";
                try
                {
                    gridSystemConfig[1, 65].Value = objFacp1.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc;
                    gridSystemConfig[2, 65].Value = objFacp2.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc;

                    if (objFacp1.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(65);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(65);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 66].Value = strHeaderSpacer + "NAC4 Silenceable";
                try
                {
                    gridSystemConfig[1, 66].Value = objFacp1.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValueDesc;
                    gridSystemConfig[2, 66].Value = objFacp2.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].silenceable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(66);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(66);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 67].Value = strHeaderSpacer + "NAC4 AutoSilence";
                try
                {
                    gridSystemConfig[1, 67].Value = objFacp1.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValueDesc;
                    gridSystemConfig[2, 67].Value = objFacp2.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].autoSilence.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(67);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(67);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 68].Value = strHeaderSpacer + "NAC4 Coding";
                try
                {
                    gridSystemConfig[1, 68].Value = objFacp1.systemConfigData.inputOutput.nacs[3].coding.strFeatureValueDesc;
                    gridSystemConfig[2, 68].Value = objFacp2.systemConfigData.inputOutput.nacs[3].coding.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].coding.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].coding.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(68);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(68);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 69].Value = strHeaderSpacer + "NAC4 TypeCode";
                try
                {
                    gridSystemConfig[1, 69].Value = objFacp1.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc;
                    gridSystemConfig[2, 69].Value = objFacp2.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(69);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(69);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 70].Value = strHeaderSpacer + "NAC4 SynchronizationType";
                try
                {
                    gridSystemConfig[1, 70].Value = objFacp1.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValueDesc;
                    gridSystemConfig[2, 70].Value = objFacp2.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].synchronizationType.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(70);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(70);
                }
                catch (NullReferenceException)
                { }
                // The NAC4 zone rows 71–75 compare on a single line each, but behave like the
                // other zone rows.
                gridSystemConfig[0, 71].Value = strHeaderSpacer + "NAC4 Zone1";
                try
                {
                    gridSystemConfig[1, 71].Value = objFacp1.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc;
                    gridSystemConfig[2, 71].Value = objFacp2.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc ==
                        objFacp2.systemConfigData.inputOutput.nacs[3].zone1.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(71);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(71);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 72].Value = strHeaderSpacer + "NAC4 Zone2";
                try
                {
                    gridSystemConfig[1, 72].Value = objFacp1.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc;
                    gridSystemConfig[2, 72].Value = objFacp2.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[3].zone2.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(72);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(72);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 73].Value = strHeaderSpacer + "NAC4 Zone3";
                try
                {
                    gridSystemConfig[1, 73].Value = objFacp1.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc;
                    gridSystemConfig[2, 73].Value = objFacp2.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[3].zone3.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(73);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(73);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 74].Value = strHeaderSpacer + "NAC4 Zone4";

                try
                {
                    gridSystemConfig[1, 74].Value = objFacp1.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc;
                    gridSystemConfig[2, 74].Value = objFacp2.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[3].zone4.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(74);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(74);
                }
                catch (NullReferenceException)
                { }
                gridSystemConfig[0, 75].Value = strHeaderSpacer + "NAC4 Zone5";
                try
                {
                    gridSystemConfig[1, 75].Value = objFacp1.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc;
                    gridSystemConfig[2, 75].Value = objFacp2.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[3].zone5.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(75);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(75);
                }
                catch (NullReferenceException)
                { }
                // All twelve NAC4 rows 64–75 must match for header 63 to count as similar.
                if (mismatchCount == 12)
                {
                    arlSystemConfigSimilarIndex.Add(63);
                    arlHeaderSimilarIndexForSystemConfig.Add(63);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(63);
            }
            // The count restarts for Relays.
            mismatchCount = 0;
            //*************************************Relays
            gridSystemConfig[0, 76].Value = "- Relays";
            // Relays uses header 76 and one row per entry relays[0] to relays[2], each showing
            // relayType, in rows 77–79.
            gridSystemConfig[0, 76].Style.Font = headerfont;
            gridSystemConfig[0, 77].Value = strHeaderSpacer + "Relay1";

            try
            {
                // Only relayType is compared for each relay, so two relays with the same type
                // count as matching even if other relay settings differ.
                gridSystemConfig[1, 77].Value = objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                gridSystemConfig[2, 77].Value = objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(77);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(77);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 78].Value = strHeaderSpacer + "Relay2";
            try
            {
                gridSystemConfig[1, 78].Value = objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                gridSystemConfig[2, 78].Value = objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(78);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(78);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 79].Value = strHeaderSpacer + "Relay3";
            try
            {
                gridSystemConfig[1, 79].Value = objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                gridSystemConfig[2, 79].Value = objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(79);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(79);
            }
            catch (NullReferenceException)
            { }
            // All three relay rows must be equal for header 76 to count as similar.
            if (mismatchCount == 3)
            {
                arlSystemConfigSimilarIndex.Add(76);
                arlHeaderSimilarIndexForSystemConfig.Add(76);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(76);
            // The count restarts for General System Settings.
            mismatchCount = 0;
            //*************************************General System Settings
            gridSystemConfig[0, 80].Value = "- General System Settings";
            // General System Settings uses header 80 and 18 item rows, 81–98, all read from
            // generalSystemSettings.
            gridSystemConfig[0, 80].Style.Font = headerfont;
            // The delay rows 81–84 compare descriptions, so a delay is matched by its displayed
            // text rather than a numeric value.
            gridSystemConfig[0, 81].Value = strHeaderSpacer + "Positive Alarm Sequence Delay";
            try
            {
                gridSystemConfig[1, 81].Value = objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                gridSystemConfig[2, 81].Value = objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(81);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(81);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 82].Value = strHeaderSpacer + "Alarm Presignal Delay";
            try
            {
                gridSystemConfig[1, 82].Value = objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                gridSystemConfig[2, 82].Value = objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(82);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(82);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 83].Value = strHeaderSpacer + "Waterflow Retard";
            try
            {
                gridSystemConfig[1, 83].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                gridSystemConfig[2, 83].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(83);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(83);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 84].Value = strHeaderSpacer + "AC Loss Delay";
            try
            {
                gridSystemConfig[1, 84].Value = objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                gridSystemConfig[2, 84].Value = objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(84);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(84);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 85].Value = strHeaderSpacer + "Clock Format";
            try
            {
                gridSystemConfig[1, 85].Value = objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                gridSystemConfig[2, 85].Value = objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(85);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(85);
            }
            catch (NullReferenceException)
            { }
            // Canadian Option is compared here as a plain setting. The ANN 80 labels further down
            // mention it, but no logic in this method depends on its value.
            gridSystemConfig[0, 86].Value = strHeaderSpacer + "Canadian Option";
            try
            {
                gridSystemConfig[1, 86].Value = objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                gridSystemConfig[2, 86].Value = objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(86);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(86);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 87].Value = strHeaderSpacer + "Trouble Reminder Enabled";
            try
            {
                gridSystemConfig[1, 87].Value = objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                gridSystemConfig[2, 87].Value = objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(87);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(87);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 88].Value = strHeaderSpacer + "WaterFlow Devices Silenceable";
            try
            {
                gridSystemConfig[1, 88].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                gridSystemConfig[2, 88].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(88);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(88);
            }
            catch (NullReferenceException)
            { }

            // Daylight saving time is split over rows 89–93: the enable flag, then start week, end
            // week, start month and end month, each compared on its own.
            gridSystemConfig[0, 89].Value = strHeaderSpacer + "Enable DayLight Savings Time";
            try
            {
                gridSystemConfig[1, 89].Value = objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                gridSystemConfig[2, 89].Value = objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(89);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(89);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 90].Value = strHeaderSpacer + "DayLight Savings Time Start Week";
            try
            {
                gridSystemConfig[1, 90].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                gridSystemConfig[2, 90].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(90);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(90);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 91].Value = strHeaderSpacer + "DayLight Savings Time End Week";
            try
            {
                gridSystemConfig[1, 91].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                gridSystemConfig[2, 91].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(91);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(91);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 92].Value = strHeaderSpacer + "DayLight Savings Time Start Month";
            try
            {
                gridSystemConfig[1, 92].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                gridSystemConfig[2, 92].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(92);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(92);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 93].Value = strHeaderSpacer + "DayLight Savings Time End Month";
            try
            {
                gridSystemConfig[1, 93].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                gridSystemConfig[2, 93].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(93);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(93);
            }
            catch (NullReferenceException)
            { }

            // PC/Printer Installed and Printer Baud are separate rows, so a baud difference is
            // flagged even when neither panel has a printer installed.
            gridSystemConfig[0, 94].Value = strHeaderSpacer + "PC/Printer Installed";
            try
            {
                gridSystemConfig[1, 94].Value = objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                gridSystemConfig[2, 94].Value = objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(94);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(94);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 95].Value = strHeaderSpacer + "Printer Baud";
            try
            {
                gridSystemConfig[1, 95].Value = objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                gridSystemConfig[2, 95].Value = objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(95);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(95);
            }
            catch (NullReferenceException)
            { }

            gridSystemConfig[0, 96].Value = strHeaderSpacer + "Banner Type";
            try
            {
                gridSystemConfig[1, 96].Value = objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                gridSystemConfig[2, 96].Value = objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc ==
                    objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(96);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(96);
            }
            catch (NullReferenceException)
            { }
            // The two banner text rows are the only General System Settings rows compared after
            // trimming.
            gridSystemConfig[0, 97].Value = strHeaderSpacer + "Banner Text 1";
            try
            {
                gridSystemConfig[1, 97].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                gridSystemConfig[2, 97].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                // Trim removes leading and trailing blanks before comparing, so "LOBBY  " and
                // "LOBBY" match, while the cells still show the untrimmed text. Trim on a null
                // description throws NullReferenceException, which the catch absorbs.
                if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim() ==
                    objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim())
                {
                    arlSystemConfigSimilarIndex.Add(97);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(97);
            }
            catch (NullReferenceException)
            { }
            gridSystemConfig[0, 98].Value = strHeaderSpacer + "Banner Text 2";
            try
            {
                gridSystemConfig[1, 98].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                gridSystemConfig[2, 98].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim() ==
                    objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim())
                {
                    arlSystemConfigSimilarIndex.Add(98); mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(98);

            }
            catch (NullReferenceException)
            { }
            // Eighteen equal rows (81–98) are needed for header 80 to count as similar.
            if (mismatchCount == 18)
            {
                arlSystemConfigSimilarIndex.Add(80);
                arlHeaderSimilarIndexForSystemConfig.Add(80);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(80);
            // The count restarts for Optional Modules.
            mismatchCount = 0;
            //*********************************************Optional Modules
            gridSystemConfig[0, 99].Value = "- OptionalModules";
            // Optional Modules uses header 99 and two item rows, 100 and 101.
            gridSystemConfig[0, 99].Style.Font = headerfont;
            gridSystemConfig[0, 100].Value = strHeaderSpacer + "Terminal Mode Enabled";
            try
            {
                gridSystemConfig[1, 100].Value = objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                gridSystemConfig[2, 100].Value = objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(100);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(100);
            }
            catch (NullReferenceException)
            { }
            // The label and the member read here differ in wording; the cell content comes from
            // udactCommunicatorEnabled.
            gridSystemConfig[0, 101].Value = strHeaderSpacer + "UDACT-F Enabled";
            try
            {
                gridSystemConfig[1, 101].Value = objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                gridSystemConfig[2, 101].Value = objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                if (objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc ==
                    objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(101);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(101);
            }
            catch (NullReferenceException)
            { }
            // Both rows 100 and 101 must match for header 99 to count as similar.
            if (mismatchCount == 2)
            {
                arlSystemConfigSimilarIndex.Add(99);
                arlHeaderSimilarIndexForSystemConfig.Add(99);
            }
            else
                arlHeaderDifferIndexForSystemConfig.Add(99);
            // The count restarts before the panel-type split at row 102.
            mismatchCount = 0;

            //***********************************************ANN Bus
            if (objFacp1 is Facp9050)
            {
                // From row 102 on, Facp9050 panels get ANN Bus, Special Zones and Lite Connect;
                // other panels take the else branch with the annunciator list. None of the reads
                // in this branch are inside try/catch, so a null along any path here ends the
                // method with a NullReferenceException before ColorDifferences runs. Item labels
                // in this section use a two-space indent.
                strHeaderSpacer = "  ";
                // ANN Bus uses header row 102, with the primary and secondary bus enable rows at
                // 103 and 104.
                gridSystemConfig[0, 102].Value = "- ANN Bus";
                gridSystemConfig[0, 102].Style.Font = headerfont;
                gridSystemConfig[0, 103].Value = strHeaderSpacer + "Primary ANN Bus Enable";
                gridSystemConfig[1, 103].Value = objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                gridSystemConfig[2, 103].Value = objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(103);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(103);

                gridSystemConfig[0, 104].Value = strHeaderSpacer + "Secondary ANN Bus Enable";
                gridSystemConfig[1, 104].Value = objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                gridSystemConfig[2, 104].Value = objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(104);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(104);

                // moduleno is the one-based module number shown in labels, and annAddress is
                // zero-based, hence moduleno - 1 in every index.
                int moduleno = 1;
                int i;
                // The body advances i a second time, so each pass fills two rows. At i=105 it
                // writes module 1 Type and at 106 module 1 Status; the next pass writes module 2
                // at 107–108, and so on up to module 8 Status at 120. After that the loop's own
                // increment makes i 121 and the loop ends, having read annAddress[0] to
                // annAddress[7].
                for (i = 105; i < 121; i++)
                {
                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Primary ANN Module " + moduleno.ToString() + " Type";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annAddress[moduleno - 1].annAddresstype.strFeatureValueDesc;
                    gridSystemConfig[2, i].Value = objFacp2.systemConfigData.annBus.annAddress[moduleno - 1].annAddresstype.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annAddress[moduleno - 1].annAddresstype.strFeatureValueDesc ==
                        objFacp2.systemConfigData.annBus.annAddress[moduleno - 1].annAddresstype.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i);
                    // This moves i to the Status row for the same module. The loop header's i++
                    // then moves it to the next module's Type row.
                    i++;
                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Primary ANN Module " + moduleno.ToString() + " Status";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc;
                    gridSystemConfig[2, i].Value = objFacp2.systemConfigData.annBus.annAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc ==
                        objFacp2.systemConfigData.annBus.annAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i);
                    // moduleno advances once per pass while i advances twice.
                    moduleno++;

                }
                // The secondary module rows 121–136 are written only when objFacp1 also tests as
                // Facp9200. They use secondaryaAnnAddress with the same two-rows-per-module
                // stepping and restart moduleno at 1.
                if (objFacp1 is Facp9200)
                {
                    moduleno = 1;
                    for (i = 121; i < 137; i++)
                    {
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Secondary ANN Module " + moduleno.ToString() + " Type";
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddresstype.strFeatureValueDesc;
                        gridSystemConfig[2, i].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddresstype.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddresstype.strFeatureValueDesc ==
                            objFacp2.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddresstype.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i);
                        i++;
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Secondary ANN Module " + moduleno.ToString() + " Status";
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc;
                        gridSystemConfig[2, i].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc ==
                            objFacp2.systemConfigData.annBus.secondaryaAnnAddress[moduleno - 1].annAddressStatus.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i);
                        moduleno++;
                    }
                }

                //***************************************ANN 80 Options
                if (objFacp1 is Facp9200)
                {
                    // The ANN 80 option rows start right after the module rows written: at 137
                    // when the secondary modules were written, otherwise at 121.
                    i = 137;
                }
                else
                {
                    i = 121;
                }
                // From here on i is the running row cursor for the rest of this branch, and each
                // row's position depends on how many rows came before it.
                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Lock Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                // The post-increment writes the second value into the current row and then moves i
                // on. The comparison therefore records i - 1, the row just filled.
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Piezo Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                // The Canadian-option note is part of the label text only; the row is compared
                // regardless of the Canadian Option setting.
                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Ack/Step (Applicable for Canadian Option only) Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Reset/Lamp (Applicable for Canadian Option only) Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Silence Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnOption + " - Drill/Sounder (Applicable for Canadian Option only) Enable";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                //*******************************ANN SPG Options
                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Printer Port";
                // Seven S/PG option rows, read from annBus.annSGPG, follow the six ANN 80 rows.
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc ==
                   objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Printer Supervision";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Baud Rate";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Parity Bits";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Data Bits";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Offline Timer";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnSpgOption + " - Stop Bits";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                if (objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc ==
                    objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                // The three ANN LED option rows are written only when objFacp1 is a Facp9050.
                if (objFacp1 is Facp9050)
                {
                    gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnLedOption + " - Piezo Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);

                    gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnLedOption + " - Lamp Test Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc ==
                       objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);

                    gridSystemConfig[0, i].Value = strHeaderSpacer + strAnnLedOption + " - Silence Button Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);
                }

                // The ANN Bus header row 102 is checked against one of two totals, chosen by
                // whether objFacp1 also tests as Facp9200.
                if (objFacp1 is Facp9200)
                {
                    if (mismatchCount == 49)
                    {
                        arlSystemConfigSimilarIndex.Add(102);
                        arlHeaderSimilarIndexForSystemConfig.Add(102);
                    }
                    else
                        arlHeaderDifferIndexForSystemConfig.Add(102);
                }
                else
                {
                    // Without the secondary modules, the section compares 2 enable rows, 16 module
                    // rows, 6 ANN 80 rows, 7 S/PG rows and 3 LED rows. That is the 34 needed for
                    // header 102 to count as similar.
                    if (mismatchCount == 34)
                    {
                        arlSystemConfigSimilarIndex.Add(102);
                        arlHeaderSimilarIndexForSystemConfig.Add(102);
                    }
                    else
                        arlHeaderDifferIndexForSystemConfig.Add(102);
                }
                // The count restarts for Special Zones.
                mismatchCount = 0;

                //*******************************Special Zones
                strHeaderSpacer = "            ";
                // Special Zones continues at the current row cursor. On the path without secondary
                // modules that is row 137, the fixed header index checked below, with the three
                // zone rows at 138–140. The i++ on the header cell moves past the header before
                // the first item.
                gridSystemConfig[0, i].Value = "- Special Zones";
                gridSystemConfig[0, i++].Style.Font = headerfont;
                // The twelve-space indent restored just above applies from this row onward.
                gridSystemConfig[0, i].Value = strHeaderSpacer + "Zone 17-PAS";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + "Zone 18-Presignal";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                gridSystemConfig[0, i].Value = strHeaderSpacer + "Zone 19-Two Stage";
                gridSystemConfig[1, i].Value = objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                if (objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc ==
                    objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc)
                {
                    arlSystemConfigSimilarIndex.Add(i - 1);
                    mismatchCount++;
                }
                else
                    arlSystemConfigDifferIndex.Add(i - 1);

                // All three zone rows must match. The header index recorded is the fixed 137, not
                // the cursor position.
                if (mismatchCount == 3)
                {
                    arlSystemConfigSimilarIndex.Add(137);
                    arlHeaderSimilarIndexForSystemConfig.Add(137);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(137);
                //*******************************************Lite Connect
                if (objFacp1 is Facp9050)
                {
                    // Lite Connect restarts the count and keeps the twelve-space indent. On the
                    // path without secondary modules, its header falls on row 141, the fixed index
                    // used for the decision at the end of the section.
                    mismatchCount = 0;
                    strHeaderSpacer = "            ";
                    gridSystemConfig[0, i].Value = "- Lite Connect";
                    gridSystemConfig[0, i++].Style.Font = headerfont;
                    // Three enable rows (Lite Connect, Class A, Hub Mode) come before the per-node
                    // hub rows.
                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Lite Connect Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);

                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Class A Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);

                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Hub Mode Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);

                    // Loops over hubNodeAddress.Length - 2 entries of objFacp1 and writes three
                    // rows for each: panel type and two central station account codes. Labels
                    // number entries from 2, so hubNodeAddress[0] is shown as Hub Mode Address 2.
                    // objFacp2's array is read with the same j, so it must have at least as many
                    // entries.
                    for (int j = 0; j < objFacp1.systemConfigData.liteConnect.hubNodeAddress.Length - 2; j++)
                    {
                        // (j + 2) inside the concatenation is evaluated as a number before being
                        // appended, so j=0 yields "Hub Mode Address 2".
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Hub Mode Address " + (j + 2) + " Panel Type";
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc;
                        gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc ==
                            objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].panelType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i - 1);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i - 1);
                        // Both account code rows reuse the same j and advance the row cursor on
                        // their own, keeping the three rows per entry adjacent.
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Hub Mode Address " + (j + 2) + " - Central Station 1 Account Code";
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc;
                        gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc ==
                            objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation1AccountCode.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i - 1);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i - 1);
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Hub Mode Address " + (j + 2) + " - Central Station 2 Account Code";
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc;
                        gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc ==
                            objFacp2.systemConfigData.liteConnect.hubNodeAddress[j].centralStation2AccountCode.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i - 1);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i - 1);
                    }
                    // The node mode enable and node mode address rows close the section after all
                    // hub entry rows.
                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Node Mode Enable";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc ==
                        objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);
                    gridSystemConfig[0, i].Value = strHeaderSpacer + "Node Mode Address";
                    gridSystemConfig[1, i].Value = objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                    gridSystemConfig[2, i++].Value = objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc ==
                        objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(i - 1);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(i - 1);
                    // 53 is the three enable rows plus three rows for each of 16 hub entries plus
                    // the two node rows (3 + 48 + 2), the total when hubNodeAddress has 18
                    // entries. With that length, the last row written is 194, inside the 196 rows
                    // added for Facp9050.
                    if (mismatchCount == 53)
                    {
                        arlSystemConfigSimilarIndex.Add(141);
                        arlHeaderSimilarIndexForSystemConfig.Add(141);
                    }
                    else
                        arlHeaderDifferIndexForSystemConfig.Add(141);
                }
            }
            else
            {
                // Panels other than Facp9050 show one enable row at 102, read from
                // optionalModules.acsModeEnabled. It still goes into a row list, but its count is
                // discarded by the reset that follows, so it affects no header decision.
                gridSystemConfig[0, 102].Value = strHeaderSpacer + "AnnunciatorEnabled";
                try
                {
                    gridSystemConfig[1, 102].Value = objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                    gridSystemConfig[2, 102].Value = objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc ==
                        objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(102);
                        mismatchCount++;
                    }
                    else
                        arlSystemConfigDifferIndex.Add(102);
                }
                catch (NullReferenceException)
                { }
                // Resetting here makes the annunciator header depend only on the annunciator rows.
                mismatchCount = 0;
                // Row 103 is the Annunciators header, and the entries start at row 104.
                gridSystemConfig[0, 103].Value = "- Annunciators";
                gridSystemConfig[0, 103].Style.Font = headerfont;
                // noOfRows is the one-based annunciator number used in labels, kept one ahead of
                // the zero-based array index.
                int noOfRows = 1;
                try
                {
                    // Writes one row per entry of objFacp1's annunciators array from row 104 on;
                    // with 3 entries, rows 104, 105 and 106 show annunciators 1 to 3. The row
                    // totals set at the top (164 or 145) limit how many entries fit. A null entry
                    // ends the loop through the catch, leaving later rows blank.
                    for (int i = 104; i < 104 + objFacp1.systemConfigData.optionalModules.annunciators.Length; i++)
                    {
                        gridSystemConfig[0, i].Value = strHeaderSpacer + "Annunciator " + noOfRows + "- Installed";
                        // Only the installed flag is compared for each annunciator.
                        gridSystemConfig[1, i].Value = objFacp1.systemConfigData.optionalModules.annunciators[noOfRows - 1].installed.strFeatureValueDesc;
                        gridSystemConfig[2, i].Value = objFacp2.systemConfigData.optionalModules.annunciators[noOfRows - 1].installed.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.optionalModules.annunciators[noOfRows - 1].installed.strFeatureValueDesc ==
                            objFacp2.systemConfigData.optionalModules.annunciators[noOfRows - 1].installed.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(i);
                            mismatchCount++;
                        }
                        else
                            arlSystemConfigDifferIndex.Add(i);
                        // noOfRows steps in lockstep with i, so the label number always equals i -
                        // 103.
                        noOfRows++;
                    }
                }
                catch (NullReferenceException)
                { }
                // Header 103 counts as similar only when every annunciator row matched, measured
                // against objFacp1's array length.
                if (mismatchCount == objFacp1.systemConfigData.optionalModules.annunciators.Length)
                {
                    arlSystemConfigSimilarIndex.Add(103);
                    arlHeaderSimilarIndexForSystemConfig.Add(103);
                }
                else
                    arlHeaderDifferIndexForSystemConfig.Add(103);
            }
            // These two calls come last for every panel type, after every cell is written and all
            // four index lists are filled for this comparison.
            ColorDifferences();
            this.collapseAllSystemConfig();
        }
    }
}
