/*
 * Copies the secondary event codes stored under udtFACPForDataPopulation.ConfigData into four
 * grids: zone events, NAC events, upload/download events and system events. Each stored string
 * goes into a cell that is found by row index and column name. Every grid section follows the same
 * steps. Rows and their fixed label text are added only when boolForFirstTimeLoading is false.
 * Every cell is then reset to black text on white, and each code value is written and painted
 * Khaki when it equals "00000". The zone section also fills a description per row from
 * udtZoneDescriptionContent, checking gridZoneFirstFive for the first five rows and
 * gridZoneLastFive for the rest. Each grid's section has its own try block, so an exception in one
 * grid leaves that grid partly filled while the later grids are still processed.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    #region Using

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Summary description for PanelConfigutaion.
    /// </summary>
    public partial class PanelConfigutaion
    {

          /// <summary>
          /// Returns nothing; all of its effects land on the four grid controls, in the order
          /// zones, NACs, upload/download and then system events. It can run again on grids that
          /// already hold rows. With boolForFirstTimeLoading true, no rows are added and no labels
          /// are written, so existing rows only get fresh values and colours. Every write after the
          /// Rows.Add calls addresses rows by position. The counts added (lngZones, twice the NAC
          /// array length, 4 and 24) therefore set which later row indexes exist.
          /// </summary>
          private void fillEventCodesSecondarySIA()
        {
            // This try covers the zone code loop and, through a nested try, the zone description
            // pass. An exception in the code loop skips everything left in the zone section,
            // including the descriptions. Control then resumes at the NAC section's own try, so
            // later grids are filled regardless.
            try
            {
            // Rows are added only on this branch. When the flag is true, the rows already in
            // gridSecondaryEvents are reused unchanged in number, and the loops below walk
            // whatever count is there.
            if (!boolForFirstTimeLoading)
            {
                // One row per zone, counted by lngZones. Each row's position later indexes both
                // zones and zonesRestoral. Example: lngZones of 10 adds ten rows, which read
                // entries 0 through 9 of both arrays. Rows.Add(int) throws for a count below 1,
                // which would end the zone section at the outer catch.
                this.gridSecondaryEvents.Rows.Add(this.udtManagerForFillingFACP.udtPanelRevision.lngZones);
            }

            // Every cell is reset to plain colours before any Khaki marking. On a reused grid, a
            // cell painted Khaki by an earlier call would otherwise keep that colour after its
            // value stopped being "00000". The reset makes the marking reflect only the values
            // written in this call.
            foreach (DataGridViewRow row in gridSecondaryEvents.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.ForeColor = Color.Black;
                    cell.Style.BackColor = Color.White;

                    // The system highlight colour with white text is the default selection look.
                    // Cells left unmarked by the tests below keep this look when selected.
                    cell.Style.SelectionBackColor = SystemColors.Highlight;
                    cell.Style.SelectionForeColor = Color.White;
                }
            }

            // zoneCnt is the zero-based index into zones and zonesRestoral, and iZoneCntOut is the
            // one-based number used in the label. Both rise once per row, so iZoneCntOut is always
            // zoneCnt + 1. Example: the fourth row reads entry 3 and is labelled "Zone 4".
            int zoneCnt = 0;
            int iZoneCntOut = 1;
            foreach (DataGridViewRow row in gridSecondaryEvents.Rows)
            {
                // The label text is written only for freshly added rows. On a reused grid,
                // whatever ColZoneOnSecondaryEvents already holds is left in place.
                if (!boolForFirstTimeLoading)
                {
                    // String concatenation turns the counter into text. Example: iZoneCntOut of 7
                    // gives "Zone 7".
                    row.Cells["ColZoneOnSecondaryEvents"].Value = "Zone " + iZoneCntOut;
                }

                // This test is the pattern for every code cell in the method. It is an exact,
                // case-sensitive string match, so only the five-character value "00000" is marked.
                // A value such as "0000", "00000 " or null fails the test and keeps the white
                // style from the reset loop.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].alarmCode.strFeatureValue == "00000")
                {
                    // Khaki background with black text is the mark. The lines after it set the
                    // selection colours to the same pair, so the mark stays visible while the cell
                    // is selected instead of turning into the system highlight.
                    row.Cells["ColAlarmCodeOnSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColAlarmCodeOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColAlarmCodeOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColAlarmCodeOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                }
                // The value is written whether or not the cell was marked, so every row gets its
                // alarm code. A null strFeatureValue fails the comparison above without error.
                // Calling ToString on it here, however, throws a NullReferenceException, which
                // ends the zone loop at the outer catch and leaves the later rows with their
                // earlier values.
                row.Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].alarmCode.strFeatureValue.ToString();

                // Restoral codes come from the parallel zonesRestoral array at the same zoneCnt
                // index, so entry k of both arrays always lands on row k. Example: row 2 shows
                // zones[2].alarmCode in ColAlarmCodeOnSecondaryEvents and
                // zonesRestoral[2].alarmCode in ColAlarmRestoralCodeOnSecondaryEvents.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].alarmCode.strFeatureValue == "00000")
                {
                    row.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.BackColor = Color.Khaki;

                    // The selection colours repeat the Khaki and black pair for the same reason as
                    // in the alarm column. The marking is decided per cell, so the active and
                    // restoral cells of one row can differ.
                    row.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                // Written after the style, like every code cell here. The order of the Value and
                // Style writes does not change the final appearance, because both are settled
                // before the grid is repainted.
                row.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].alarmCode.strFeatureValue.ToString();

                // The disable pair reads disableCode from both arrays. Cells are looked up by
                // column name strings, which must match the grid's column names exactly. The Cells
                // indexer throws an ArgumentException for an unknown name, which would also stop
                // the zone loop at the outer catch.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].disableCode.strFeatureValue == "00000")
                {
                    row.Cells["ColDisableOnSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColDisableOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColDisableOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColDisableOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // The stored disable code is written as text for the current zone. ToString on
                    // a string returns the same text, so the cell shows exactly what is stored.
                    row.Cells["ColDisableOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].disableCode.strFeatureValue.ToString();

                // The restoral disable code for the same zone goes from
                // zonesRestoral[zoneCnt].disableCode into its own column, using the same five-zero
                // test and Khaki mark.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].disableCode.strFeatureValue == "00000")
                {
                    row.Cells["ColDisableRestoralOnSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColDisableRestoralOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColDisableRestoralOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColDisableRestoralOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // Like the other code cells, this one is written on both outcomes of the test
                    // above.
                    row.Cells["ColDisableRestoralOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].disableCode.strFeatureValue.ToString();

                // Fault codes come from faultCode. The column names here and in the restoral fault
                // column have no "On" before SecondaryEvents, unlike the alarm and disable
                // columns, and must be kept exactly as written for the lookup to find the cells.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].faultCode.strFeatureValue == "00000")
                {
                    row.Cells["ColFaultCodeSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColFaultCodeSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColFaultCodeSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColFaultCodeSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // The active fault code for this zone is written here; the restoral fault code
                    // follows in the next block.
                    row.Cells["ColFaultCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].faultCode.strFeatureValue.ToString();

                // The restoral fault code is read from zonesRestoral at the same index, so row k
                // pairs zones[k].faultCode with zonesRestoral[k].faultCode.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].faultCode.strFeatureValue == "00000")
                {
                    row.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // Its value is written after the style, regardless of the test.
                    row.Cells["ColFaultRestoralCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].faultCode.strFeatureValue.ToString();

                // The zoneMaintenance pair is the last of the four code kinds per row. Each zone
                // row then holds eight code cells: an active and a restoral value each for alarm,
                // disable, fault and zoneMaintenance.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].zoneMaintenance.strFeatureValue == "00000")
                {
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // Written from zones[zoneCnt].zoneMaintenance.
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[zoneCnt].zoneMaintenance.strFeatureValue.ToString();

                // The restoral zoneMaintenance value is read from zonesRestoral at the same index,
                // with the same five-zero test.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].zoneMaintenance.strFeatureValue == "00000")
                {
                    row.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.ForeColor = Color.Black;
                    row.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.BackColor = Color.Khaki;
                    row.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                    row.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                    }
                    // This is the eighth and last code cell written for the current row.
                    row.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[zoneCnt].zoneMaintenance.strFeatureValue.ToString();

                // Both counters advance only after all eight cells of a row are written. If the
                // grid has more rows than zones or zonesRestoral has entries, the next row's
                // indexing throws IndexOutOfRangeException. The section stops there, with earlier
                // rows already filled.
                zoneCnt++;
                iZoneCntOut++;
            }

            // These counters serve the description pass. iCountOfControlPointFirstFive walks rows
            // of gridZoneFirstFive, and iCountOfControlPointsSecondFive walks rows of
            // gridZoneLastFive. iAllCount counts the zone rows seen so far and decides which of
            // the two grids a row is checked against.
            int iCountOfControlPointFirstFive = 0;
            int iCountOfControlPointsSecondFive = 0;
            int iAllCount=0;
            // The nested try keeps a failure in the description pass inside this block. The outer
            // catch is not reached from here, and the method carries on to the NAC section either
            // way.
            try
            {
            // i indexes udtZoneDescriptionContent and rises once per zone row, so it always equals
            // iAllCount. Example: the seventh zone row reads entry 6.
            int i = 0;
            // Called immediately before the loop that reads udtZoneDescriptionContent, so the
            // entries read below are the ones present after this call returns.
            loadArrayZoneDescription();
            // This walks the same rows of gridSecondaryEvents that the code loop filled, in the
            // same order. Description entry i therefore lands on the row that shows zone i + 1.
            foreach (DataGridViewRow row in gridSecondaryEvents.Rows)
            {
                // The first five zone rows take this branch and are checked against
                // gridZoneFirstFive; every later row is checked against gridZoneLastFive. Example:
                // zone rows 0 to 4 read rows 0 to 4 of the first grid, row 5 reads row 0 of the
                // second grid, and row 9 reads its row 4.
                if (iAllCount < 5)
                {
                    // The DataGridView indexer takes the column index first, so this reads column
                    // 5 of the current control point row. The null test runs first, so ToString is
                    // never called on an empty cell. Trim followed by Length > 0 treats
                    // whitespace-only text as empty.
                    if (gridZoneFirstFive[5, iCountOfControlPointFirstFive].Value != null && gridZoneFirstFive[5, iCountOfControlPointFirstFive].Value.ToString().Trim().Length > 0)
                        row.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[i];
                    else
                        row.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[i];
                    // Both counters move together in this branch. After five rows, iAllCount
                    // reaches 5 and iCountOfControlPointFirstFive stays at 5 for the rest of the
                    // loop.
                    iAllCount++;
                    iCountOfControlPointFirstFive++;
                }
                else
                {
                    // This is the same column-5 test on gridZoneLastFive, using its own counter,
                    // which is 0 when iAllCount first reaches 5. If the zone grid has more rows
                    // than five plus the row count of gridZoneLastFive, this indexer throws and
                    // the pass ends at the inner catch.
                    if (gridZoneLastFive[5, iCountOfControlPointsSecondFive].Value != null && gridZoneLastFive[5, iCountOfControlPointsSecondFive].Value.ToString().Trim().Length > 0)
                    {
                        row.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[i];
                    }

                    else
                    {
                        row.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[i];
                    }
                    // iAllCount keeps growing past 5 here, so every remaining row stays in this
                    // branch. Only iCountOfControlPointsSecondFive steps through the second grid's
                    // rows.
                    iAllCount++;
                    iCountOfControlPointsSecondFive++;
                }
                // i advances once per row on both branches, keeping the description entry aligned
                // with the zone row.
                i++;
            }
            }
            catch (Exception ex)
            {

            }
            }
            catch (Exception ex)
            {
            }

            // The NAC section has its own try. It runs even when the zone section failed, and a
            // failure here does not affect the upload/download and system event grids.
            try
            {
                // On first load, two rows are added per NAC entry: one for its disable code and
                // one for its fault code.
                if (!boolForFirstTimeLoading)
                {
                    // Example: a nACs array of length 4 adds 8 rows, exactly what the fixed row
                    // indexes 0 to 7 below expect. A length of 0 gives a count of 0, which
                    // Rows.Add rejects with an exception, skipping the whole NAC section.
                    gridNacEventsSecondary.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs.Length * 2);
                }

            // This is the same colour reset as in the zone grid, needed for the same reason:
            // reused rows must lose any Khaki left from an earlier call before the five-zero tests
            // run again.
            foreach (DataGridViewRow row in gridNacEventsSecondary.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.ForeColor = Color.Black;
                    cell.Style.BackColor = Color.White;

                    cell.Style.SelectionBackColor = SystemColors.Highlight;
                    cell.Style.SelectionForeColor = Color.White;
                }
            }

            // The labels are fixed for four NACs and eight rows. Rows 0 to 7 must exist, so with
            // fewer than four entries the row indexing here or below throws and the rest of this
            // section is skipped. With more than four entries, the extra rows get no label and no
            // codes.
            if (!boolForFirstTimeLoading)
            {
                // The description column names the row. The event code columns of the same row are
                // filled by the blocks below.
                gridNacEventsSecondary.Rows[0].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Disable";
                gridNacEventsSecondary.Rows[1].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Fault";
                gridNacEventsSecondary.Rows[2].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Disable";
                gridNacEventsSecondary.Rows[3].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Fault";
                gridNacEventsSecondary.Rows[4].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Disable";
                gridNacEventsSecondary.Rows[5].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Fault";
                gridNacEventsSecondary.Rows[6].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Disable";
                gridNacEventsSecondary.Rows[7].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Fault";
            }

            // The row layout is row 2k for entry k's disableCode and row 2k + 1 for its faultCode.
            // The active value comes from nACs and the restoral value from nACsRestoral, each in
            // its own column. Row 0 is therefore entry 0's disable code, labelled "NAC 1 Disable".
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
            }
            // Unlike the zone section, strFeatureValue is assigned directly without ToString. A
            // null value here leaves the cell empty instead of throwing.
            gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;


            // This is the restoral column of row 0, read from nACsRestoral[0].disableCode. The
            // Khaki test runs separately per column, so one cell of a row can be marked while its
            // neighbour stays white.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The restoral disable code for entry 0 is written whether or not it was marked.
            gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue;

            // Row 1 holds entry 0's faultCode, following the 2k + 1 rule with k = 0, which matches
            // the label "NAC 1 Fault".
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active fault code of entry 0 is written into row 1.
            gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;

            // The restoral fault code of entry 0, from nACsRestoral[0].faultCode, goes into row
            // 1's restoral column.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // Row 1 is now complete, with both of its code cells written.
            gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue;

            // Entry 1 feeds rows 2 and 3: with k = 1, row 2 gets its disable code and row 3 its
            // fault code, matching "NAC 2 Disable" and "NAC 2 Fault".
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active disable code of entry 1 is written into row 2.
            gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;

            // The restoral disable code of entry 1 goes into row 2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // Row 2's restoral value is written on both outcomes of the test.
            gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue;

            // Row 3 = 2 × 1 + 1 holds the fault code of entry 1.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
            }
            // The active fault code of entry 1 is written into row 3.
            gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;

            // The restoral fault code of entry 1 goes into row 3's restoral column.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // This completes row 3 and the NAC 2 pair.
            gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue;

            // Entry 2 feeds rows 4 and 5, labelled NAC 3. Row 4 gets its disable code.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active disable code of entry 2 is written into row 4.
            gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;

            // The restoral disable code of entry 2 is written into row 4's restoral column.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // Row 4 is complete after this write.
            gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue;

            // Row 5 = 2 × 2 + 1 holds the fault code of entry 2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active fault code of entry 2 is written into row 5.
            gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;

            // The restoral fault code of entry 2 goes into row 5.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // This completes the NAC 3 pair.
            gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue;

            // Entry 3 feeds rows 6 and 7, the last pair. Nothing here reads entries beyond index
            // 3.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active disable code of entry 3 is written into row 6.
            gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;

            // The restoral disable code of entry 3 goes into row 6.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

             }
            // Row 6 is complete after this write.
            gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue;

            // Row 7 = 2 × 3 + 1 holds the fault code of entry 3, labelled "NAC 4 Fault".
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active fault code of entry 3 is written into row 7.
            gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;

            // The restoral fault code of entry 3 goes into row 7, the last cell the NAC section
            // writes.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue == "00000")
            {
                gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;

            }
            // After this write, all sixteen NAC code cells (eight rows, two columns) have been
            // filled.
            gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue;
            }
            catch (Exception ex)
            { }

            // Upload and download events get their own try. Four rows are added on first load, one
            // per event, and are then addressed by fixed index 0 to 3, so the grid must hold at
            // least four rows when reused.
            try
            {

                if (!boolForFirstTimeLoading)
                {
                    // A fixed count of 4, independent of the data, matches the four fields read
                    // below from uploadDownload and uploadDownloadRestoral.
                    gridUploadDownLoadSecondary.Rows.Add(4);
                }

            // Colours are reset before marking, as in the other grids, so a reused row drops Khaki
            // from an earlier call whose value has since changed.
            foreach (DataGridViewRow row in gridUploadDownLoadSecondary.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.ForeColor = Color.Black;
                    cell.Style.BackColor = Color.White;

                    cell.Style.SelectionBackColor = SystemColors.Highlight;
                    cell.Style.SelectionForeColor = Color.White;
                }
            }

            // Labels are written only for freshly added rows. Row order here fixes which field
            // each row shows below.
            if (!boolForFirstTimeLoading)
            {
                gridUploadDownLoadSecondary.Rows[0].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Request";

                gridUploadDownLoadSecondary.Rows[1].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Successful";

                gridUploadDownLoadSecondary.Rows[2].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Failed";

                gridUploadDownLoadSecondary.Rows[3].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Download Successful";
            }


            // The active codes of all four rows are written first from uploadDownload, then the
            // restoral column from uploadDownloadRestoral. Each field maps to the row whose label
            // it matches; for example, uploadDownloadFailed goes to row 2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            // The active request code fills row 0.
            gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

            // uploadSuccessful maps to row 1, labelled "Upload Successful".
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active upload-success code fills row 1.
            gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

            // uploadDownloadFailed maps to row 2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            // The active failure code fills row 2.
            gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

            // downloadSuccessful maps to row 3, the last row of this grid.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            // This completes the active column of the upload/download grid.
            gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

            // The restoral pass repeats rows 0 to 3 in the same order on the restoral column. A
            // Khaki mark in the active column has no effect on this column.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
             }
            // The restoral request code fills row 0.
            gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;


            // Row 1 restoral is read from uploadDownloadRestoral.uploadSuccessful.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            // The restoral upload-success code fills row 1.
            gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

            // Row 2 restoral is read from uploadDownloadRestoral.uploadDownloadFailed.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            // The restoral failure code fills row 2.
            gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

            // Row 3 restoral is read from uploadDownloadRestoral.downloadSuccessful.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
            {
                gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            // This completes the upload/download grid: eight cells across four rows.
            gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
            }
            catch (Exception ex)
            { }

            // The system events section has its own try. A failure in any row here leaves the rows
            // already written in place and ends the method through this catch.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // A fixed count of 24 rows, matching the row indexes 0 to 23 used for both the
                    // labels and the codes below.
                    gridSystemEventsSecondary.Rows.Add(24);
                }

            // The reset loop gives every cell black on white with the system highlight for
            // selection. The else branches for rows 22 and 23 set these same colours again below.
            foreach (DataGridViewRow row in gridSystemEventsSecondary.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.ForeColor = Color.Black;
                    cell.Style.BackColor = Color.White;

                    cell.Style.SelectionBackColor = SystemColors.Highlight;
                    cell.Style.SelectionForeColor = Color.White;
                }
            }

            // There are 24 fixed labels. Each row index below pairs one label with one field of
            // faults for the active column and the same-named field of faultsRestoral for the
            // restoral column.
            if (!boolForFirstTimeLoading)
            {
                // Row 0 is labelled "Ground" but is fed from the earth field below. The row index,
                // not the name, ties the label to its data.
                gridSystemEventsSecondary.Rows[0].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Ground";

                gridSystemEventsSecondary.Rows[1].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Primary Line";

                gridSystemEventsSecondary.Rows[2].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "No Battery";

                gridSystemEventsSecondary.Rows[3].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Low Battery";

                gridSystemEventsSecondary.Rows[4].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Option Card";

                gridSystemEventsSecondary.Rows[5].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "AC Fault";

                gridSystemEventsSecondary.Rows[6].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault1";

                gridSystemEventsSecondary.Rows[7].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault2";

                gridSystemEventsSecondary.Rows[8].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Total Comm Fault";

                gridSystemEventsSecondary.Rows[9].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Future";

                gridSystemEventsSecondary.Rows[10].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "CS Calc Fault";

                gridSystemEventsSecondary.Rows[11].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Power Supply Sync Fault";

                gridSystemEventsSecondary.Rows[12].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal";

                gridSystemEventsSecondary.Rows[13].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal Restoral";

                gridSystemEventsSecondary.Rows[14].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Time";

                gridSystemEventsSecondary.Rows[15].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Abnormal";

                gridSystemEventsSecondary.Rows[16].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Secondary Line";

                gridSystemEventsSecondary.Rows[17].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Charger";

                gridSystemEventsSecondary.Rows[18].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Printer";

                gridSystemEventsSecondary.Rows[19].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "ANN-BUS";

                gridSystemEventsSecondary.Rows[20].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Drill";

                gridSystemEventsSecondary.Rows[21].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Voice Evac";

                gridSystemEventsSecondary.Rows[22].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Acknowledge";

                gridSystemEventsSecondary.Rows[23].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Reset In System";
            }

            // The active code for row 0 comes from faults.earth. The active column here is named
            // ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes and must be used exactly as spelled
            // for the cell lookup to succeed.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;

                gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

            // Row 1, "Telco Primary Line", reads telcoPrimaryLine.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

            // Row 2, "No Battery", reads noBattery.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

            // Row 3, "Low Battery", reads lowBattery.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

            // Row 4, "Option Card", reads optionCard.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

            // Row 5, "AC Fault", reads aCFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

            // Row 6, "Comm Fault1", reads commFault1.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

            // Row 7, "Comm Fault2", reads commFault2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

            // Row 8, "Total Comm Fault", reads totalCommFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
            }
            gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

            // Row 9, labelled "Future", reads the future field and is marked like every other row.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

            // Row 10, labelled "CS Calc Fault", is fed from the memoryFault field.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

            // Row 11, labelled "Power Supply Sync Fault", reads powerSupplyFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

            // Row 12, "System Off Normal", reads systemOffNormal.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

            // Row 13's active column reads faults.systemOffNormalRestoral. Its restoral column
            // later reads faultsRestoral.systemOffNormalRestoral, so this row, like the others,
            // has two separate code cells.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

            // Row 14, "24 Hour Test Time", reads twentyFourHrTest.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

            // Row 15, "24 Hour Test Abnormal", reads twentyFourHrAbnormalTest.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

            // Row 16, "Telco Secondary Line", reads telcoSecondaryLine.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

            // Row 17, "Charger", reads charger.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

            // Row 18, "Printer", reads printer.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

            // Row 19, labelled "ANN-BUS", reads annBus.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

            }
            gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

            // Row 20, "Drill", reads drill. It is the last row written in the shorter
            // test-then-assign form.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;

             }
            gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

            // Rows 21 to 23 switch to an if/else form. For voiceEvac, the five-zero branch writes
            // the literal "00000", which equals the stored value in that branch, so the cell shows
            // the same text either way. Only the colours differ.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = "00000";
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
            }
            else
            {
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
            }
            // For ack, both branches write the stored value and set all four colours. The else
            // branch puts back the white background and system highlight the reset loop already
            // gave the cell, so the result matches the shorter form used for rows 0 to 20.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
            }
            else
            {
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                // These are the same default colours as the reset loop, written again for row 22
                // when its value is not "00000".
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.White;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = SystemColors.Highlight;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.White;
                }
            // Row 23 reads reset with the same if/else form. The else branch writes the colours
            // before the value, which gives the same result as writing the value first.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
             }
            else
            {
                // These defaults match the reset loop, so an unmarked row 23 looks like every
                // other unmarked cell.
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.White;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = SystemColors.Highlight;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.White;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
            }

            // The restoral column repeats rows 0 to 23 in the same order from faultsRestoral. Row
            // k here always reads the faultsRestoral field whose faults counterpart fed row k
            // above; row 0, for example, reads faultsRestoral.earth.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue == "00000")
            {
                // The restoral column is named ColRestoralCodeOnSystemStatusOnSecondaryEventCodes
                // ("SystemStatus", not "SystemEvents") and must be kept as written for the lookup.
                gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

            // Restoral for row 1 is read from faultsRestoral.telcoPrimaryLine.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

            // Restoral for row 2 is read from faultsRestoral.noBattery.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

        }
            gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

            // Restoral for row 3 is read from faultsRestoral.lowBattery.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

            // Restoral for row 4 is read from faultsRestoral.optionCard.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

            // Restoral for row 5 is read from faultsRestoral.aCFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

            // Restoral for row 6 is read from faultsRestoral.commFault1.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

            // Restoral for row 7 is read from faultsRestoral.commFault2.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

            // Restoral for row 8 is read from faultsRestoral.totalCommFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

            // Restoral for row 9 is read from faultsRestoral.future.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;             
            }
            gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

            // Restoral for row 10 is read from faultsRestoral.memoryFault, mirroring the active
            // column of the same row.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

            // Restoral for row 11 is read from faultsRestoral.powerSupplyFault.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

            // Restoral for row 12 is read from faultsRestoral.systemOffNormal.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

            // Restoral for row 13 is read from faultsRestoral.systemOffNormalRestoral.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

            // Restoral for row 14 is read from faultsRestoral.twentyFourHrTest.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

            // Restoral for row 15 is read from faultsRestoral.twentyFourHrAbnormalTest.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

            // Restoral for row 16 is read from faultsRestoral.telcoSecondaryLine.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

            // Restoral for row 17 is read from faultsRestoral.charger.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

            // Restoral for row 18 is read from faultsRestoral.printer.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

            // Restoral for row 19 is read from faultsRestoral.annBus.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

            // Restoral for row 20 is read from faultsRestoral.drill, the last row in the short
            // form.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

            // Row 21 restoral uses the if/else form. The five-zero branch writes the literal
            // "00000", equal to the stored value there, and the else branch writes the stored
            // value with no colour change, relying on the reset loop.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue == "00000")
            {
                
                gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = "00000";
                gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;

            }
            else { gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue; }

            // Row 22 restoral writes the stored ack value on both branches. The else branch
            // restores black on white with the system highlight, the same defaults the reset loop
            // set.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            else
            {
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.White;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.White;
                gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = SystemColors.Highlight;
                }
            // Row 23 restoral reads faultsRestoral.reset. In the else branch, the later of the two
            // Value assignments decides the text, so the cell shows the stored reset value
            // together with the default colours.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue == "00000")
            {
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
            }
            else
            {
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = "00000";
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.White;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.White;
                gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = SystemColors.Highlight;
                }
            }
            catch (Exception ex)
            { }
        }

    }
}
