/*
 * Fills the form's event-code grids for the primary phone line from udtFACPForDataPopulation: a
 * per-zone grid (with zone descriptions), a NAC grid, an upload/download grid and a 24-row
 * system-events grid. Each grid gets its own try block, and the blocks run in that order, so an
 * exception ends only the block it happens in and the method carries on with the next grid. When
 * boolForFirstTimeLoading is false the rows are added and the fixed label texts written first;
 * when it is true the existing rows are reused and only styles and codes are refreshed. Within
 * each block every cell is first reset to black on white, and each code cell is then turned khaki
 * if its stored value is "00000".
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;


using Honeywell.Zenvefen.PKPackage;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form{

        /// <summary>
        /// Takes no arguments and returns nothing. It reads form fields (udtFACPForDataPopulation,
        /// udtManagerForFillingFACP, boolForFirstTimeLoading, udtZoneDescriptionContent,
        /// gridZoneFirstFive, gridZoneLastFive) and writes only into the grids' cells and styles.
        /// Rows.Add appends rather than replaces. Calling the method with the flag false on grids
        /// that already hold rows therefore adds a second set of rows. The hard-coded indexes in
        /// the NAC, upload/download and system blocks would then keep writing to the first rows.
        /// </summary>
        private void fillEventCodesPrimarySIA()
        {
             // Zone block. Row creation, the style reset and all eight code columns share this
             // try. An exception part-way through leaves the rows from that point on as they were
             // before the call. The catch at the end of the block discards the exception without
             // any message, and execution moves on to the description fill.
             try
                {
                       // Rows are added only when the flag is false. On a refresh the rows already
                       // in the grid are reused, and their count decides how many zone entries the
                       // loops below read.
                       if (boolForFirstTimeLoading == false)
                       {
                           // Adds one row per zone as given by udtPanelRevision.lngZones. The fill
                           // loop walks every grid row, so this count is also the number of
                           // entries it expects in both the zones and the zonesRestoral arrays.
                           // For example, 10 zones means indexes 0 to 9 of each.
                           this.gridZoneEventsOnPrimary.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);
                       }
 


                       // To get Black color in cells
                foreach (DataGridViewRow row in this.gridZoneEventsOnPrimary.Rows)
                {
                    // Resets every cell of every row, including the label and description columns,
                    // to the plain style. This has to run before the "00000" checks below, because
                    // those checks only set khaki and no step sets a code cell back to white.
                    // Without this reset, a cell highlighted on an earlier call would stay khaki
                    // after its code had been programmed.
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.White;
                                // Selected programmed cells use the system highlight colour, so
                                // they follow the Windows colour scheme. Unprogrammed cells get
                                // their own khaki selection colours below, which replace these
                                // values for that cell.
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                }
                // Code to fill up 
                    int intCount = 0;

                // j is the 1-based zone number shown in the label column, and intCount is the
                // 0-based index into zones and zonesRestoral. Both step together at the end of
                // each row, so row n shows "Zone n+1" and reads element n. For example, the fourth
                // row gets "Zone 4" and its codes come from zones[3] and zonesRestoral[3].
                int j = 1;
                
                // Each row carries eight codes: alarm, disable, fault and zone maintenance. Each
                // of these comes as an event code from zones[intCount] and a restoral code from
                // zonesRestoral[intCount]. If either array has fewer entries than the grid has
                // rows, the index throws at the first missing entry. The catch then ends the zone
                // fill, and all later rows keep their old contents.
                foreach (DataGridViewRow row in this.gridZoneEventsOnPrimary.Rows)
                {
                    // Labels are written only when the rows were just added. On a refresh the
                    // existing "Zone n" text stays unchanged, and only styles and codes are
                    // rewritten.
                    if (boolForFirstTimeLoading == false)
                        row.Cells["ColZonePrimary"].Value = "Zone " + j;
                        
                    // The test is a plain string comparison. Exactly "00000" turns the cell khaki;
                    // any other text, such as "0000" or " 00000", leaves the white style from the
                    // reset loop. A null value makes the comparison false without throwing. The
                    // ToString() call in the assignment that follows does throw on null, and that
                    // ends the zone block at this row.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].alarmCode.strFeatureValue == "00000")
                    {
                        // The selection colours are set to the same khaki and black so that an
                        // unprogrammed cell stays recognisable while it is selected. Every
                        // highlighted cell in this method uses the same four-property pattern.
                        row.Cells["ColAlarmPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColAlarmPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColAlarmPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColAlarmPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    // The value is assigned after the style, whichever branch was taken, so the
                    // cell shows the stored code whether or not it was highlighted. No length or
                    // digit check is made on the way into the grid.
                    row.Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].alarmCode.strFeatureValue.ToString();

                    // The alarm restoral code is read from zonesRestoral at the same intCount as
                    // the alarm code from zones. This keeps the event cell and the restoral cell
                    // of one row describing the same zone.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].alarmCode.strFeatureValue == "00000")
                    {
                        row.Cells["ColAlarmRestoralPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColAlarmRestoralPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColAlarmRestoralPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColAlarmRestoralPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    // A khaki restoral cell and a white alarm cell can sit side by side in one
                    // row, because each of the eight cells is tested on its own value.
                    row.Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].alarmCode.strFeatureValue.ToString();
                    // The assignments in this loop go in pairs of event then restoral for each
                    // kind of code: alarm, disable, fault, then zone maintenance. Adding a new
                    // code kind means adding both halves with the same intCount index.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].disableCode.strFeatureValue == "00000")
                    {
                        row.Cells["ColDisablePrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColDisablePrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColDisablePrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColDisablePrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColDisablePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].disableCode.strFeatureValue.ToString();
                    // The disable restoral code comes from zonesRestoral[intCount].disableCode,
                    // the counterpart of the zones field used just above.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].disableCode.strFeatureValue == "00000")
                    {
                        row.Cells["ColDisableRestoralPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColDisableRestoralPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColDisableRestoralPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColDisableRestoralPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColDisableRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].disableCode.strFeatureValue.ToString();
                    // Cells are looked up by column name, so moving a column in the designer does
                    // not affect this loop. Renaming a column does: the name lookup then throws
                    // and stops the zone fill at the current row.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].faultCode.strFeatureValue == "00000")
                    {
                        row.Cells["ColFaultPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColFaultPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColFaultPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColFaultPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColFaultPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].faultCode.strFeatureValue.ToString();
                    // The fault restoral code follows the same test, highlight and assignment
                    // order as every other cell in this loop.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].faultCode.strFeatureValue == "00000")
                    {
                        row.Cells["ColFaultRestoralPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColFaultRestoralPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColFaultRestoralPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColFaultRestoralPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColFaultRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].faultCode.strFeatureValue.ToString();
                    // The maintenance code is read from the zoneMaintenance member, not from a
                    // member with a Code suffix like the three kinds above. The column name string
                    // must match the grid column's name exactly as written here.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].zoneMaintenance.strFeatureValue == "00000")
                    {
                        row.Cells["ColZoneMaintenacePrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColZoneMaintenacePrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColZoneMaintenacePrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColZoneMaintenacePrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColZoneMaintenacePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intCount].zoneMaintenance.strFeatureValue.ToString();
                    // The maintenance restoral cell is the last of the eight per row. If it
                    // throws, the whole row has been written except this one value, and the
                    // counters below are not advanced.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].zoneMaintenance.strFeatureValue == "00000")
                    {
                        row.Cells["ColZoneMaintenaceRestoralPrimary"].Style.BackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColZoneMaintenaceRestoralPrimary"].Style.ForeColor = System.Drawing.Color.Black;
                        row.Cells["ColZoneMaintenaceRestoralPrimary"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        row.Cells["ColZoneMaintenaceRestoralPrimary"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    row.Cells["ColZoneMaintenaceRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intCount].zoneMaintenance.strFeatureValue.ToString();
                    // Both counters advance only after all eight columns of the row have been
                    // written. An exception in the middle of a row leaves that row part-filled and
                    // every later row untouched.
                    intCount++;
                         j++;
                }

                }
                catch (Exception ex4)
                {
                }
              




            // ZoneCount counts the rows visited and chooses which source grid to check. count1 and
            // count2 are separate row indexes into gridZoneFirstFive and gridZoneLastFive. All
            // three are local and start at zero on every call.
            int ZoneCount = 0;
            int count1 = 0;
            int count2 = 0;
           

            // Fill up zone event description column
            try
            {


                // intRecordNumber is the row's index into udtZoneDescriptionContent. It advances
                // once per row whichever branch is taken, so it always equals the current row
                // index.
                int intRecordNumber = 0;

                // Called before the loop, so udtZoneDescriptionContent is read only after this
                // call has returned. If the call throws, no description cell is written and the
                // catch below shows its message box.
                loadArrayZoneDescription();



                // Rows 0 to 4 are paired with gridZoneFirstFive rows 0 to 4, and every later row n
                // with gridZoneLastFive row n-5. With ten zones, for example, row 7 checks
                // gridZoneLastFive[5, 2] and takes udtZoneDescriptionContent[7].
                foreach (DataGridViewRow row in this.gridZoneEventsOnPrimary.Rows)
                {

                    // The split at five follows the two source grids. The first five rows of this
                    // grid map to gridZoneFirstFive and the rest to gridZoneLastFive.
                    // gridZoneLastFive must therefore hold at least as many rows as this grid has
                    // beyond five, or the lookup throws.
                    if (ZoneCount < 5)
                    {


                        // Reads column index 5 of gridZoneFirstFive at row count1 and trims its
                        // text. A null cell or whitespace-only text takes the else branch. The
                        // indexer throws if that grid has fewer than six columns or fewer than
                        // count1 + 1 rows, and that ends the description fill at this row.
                        if (gridZoneFirstFive[5, count1].Value != null && gridZoneFirstFive[5, count1].Value.ToString().Trim().Length > 0)
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intRecordNumber];
                   
                        else
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intRecordNumber];

                        // ZoneCount and count1 step together while ZoneCount is below five. count1
                        // therefore reaches five after the first five rows and stays there for the
                        // rest of the loop.
                        ZoneCount++;
                        count1++;
                    }
                    else
                    {

                        // The same check against gridZoneLastFive, using its own index count2,
                        // which is still zero when the sixth row of this grid is reached.
                        if (gridZoneLastFive[5, count2].Value != null && gridZoneLastFive[5, count2].Value.ToString().Trim().Length > 0)
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intRecordNumber];
                   
                        else
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intRecordNumber];
                        // count2 increments only in this branch, so on row n (n of five or more)
                        // it equals n - 5 before the increment. For example, row 9 reads
                        // gridZoneLastFive row 4.
                        ZoneCount++;
                        count2++;
                    }

                    // udtZoneDescriptionContent must hold at least as many entries as the grid has
                    // rows. Otherwise the index throws at the first missing entry, and the rows
                    // after it keep their previous descriptions.
                    intRecordNumber++;
                }


            }
            catch (Exception ex3)
            {
                // Any failure in the description fill, whether from the source grids or from
                // udtZoneDescriptionContent, shows a box with the exception's message. Execution
                // then continues with the NAC grid, and rows filled before the failure keep their
                // descriptions.
                MessageBox.Show(ex3.Message);
            }

            // NAC block. There are two rows per NAC: even rows for the disable event and odd rows
            // for the fault event. Each row carries an active code and a restoral code in separate
            // columns.
            try
            {


                // Adds lngNACs * 2 rows. With four NACs that is eight rows, which matches the
                // fixed indexes 0 to 7 used below. With fewer NACs the row indexer throws once a
                // missing row is reached, and the catch at the end of this block runs.
                if (boolForFirstTimeLoading == false)
                    this.gridNacEvents.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngNACs * 2);

            // To get Black color in cells
                foreach (DataGridViewRow row in this.gridNacEvents.Rows)
                {
                    // The same reset as in the zone grid, needed for the same reason: the checks
                    // below set khaki but nothing sets a cell back to white.
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.White;
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                }



                // Fixed labels for four NACs. Row 2k is "NAC k+1 Disable" and row 2k+1 is "NAC k+1
                // Fault". For example, "NAC 3 Fault" lands in row 5.
                if (boolForFirstTimeLoading == false)
                {

                    gridNacEvents.Rows[0].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Disable";
                    gridNacEvents.Rows[1].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Fault";
                    gridNacEvents.Rows[2].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Disable";
                    gridNacEvents.Rows[3].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Fault";
                    gridNacEvents.Rows[4].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Disable";
                    gridNacEvents.Rows[5].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Fault";
                    gridNacEvents.Rows[6].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Disable";
                    gridNacEvents.Rows[7].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Fault";

                }
                // nACs[k].disableCode feeds the active column of row 2k, and nACs[k].faultCode
                // feeds row 2k+1; here k is 0, so rows 0 and 1. Unlike the zone loop, the value is
                // assigned without ToString(), so a null code leaves the cell empty instead of
                // throwing.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }

           
                   // The value is written whether or not the cell was highlighted, so the grid
                   // text and the khaki style always agree with the same stored field.
                   gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;
                

                // NAC 2 comes from nACs[1] and fills rows 2 and 3, continuing the 2k / 2k+1
                // pattern.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
               

                // NAC 3 comes from nACs[2] and fills rows 4 and 5.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                

                // NAC 4 comes from nACs[3] and fills rows 6 and 7, the last rows this block
                // writes. If nACs has fewer than four entries, the index throws at or before this
                // point.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;
                


                // The restoral column repeats the same row pairing: nACsRestoral[k].disableCode
                // goes to row 2k and nACsRestoral[k].faultCode to row 2k+1. A restoral cell is
                // highlighted independently of the active cell in its row, so one row can show one
                // khaki cell and one white cell.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue;
               

                // Row 1 holds the NAC 1 fault restoral code from nACsRestoral[0].faultCode, next
                // to the active fault code written above.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue;
               

                // Rows 2 and 3 take their restoral codes from nACsRestoral[1], the same entry
                // index as the active codes in those rows.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                   gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue;
               

                // Row 7 is the last restoral cell, read from nACsRestoral[3].faultCode.
                // nACsRestoral therefore needs at least four entries for this block to complete.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue == "00000")
                {
                      gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue;
                
            }
            catch (Exception)
            {
                    // Reached when any step of the NAC block throws, for example because fewer
                    // than eight rows exist or an array has fewer than four entries. It pads the
                    // grid to eight rows without labels, codes or styles. Cells written before the
                    // exception keep their values.
                    if (this.gridNacEvents.Rows.Count < 8)
                        this.gridNacEvents.Rows.Add(8 - this.gridNacEvents.Rows.Count);
            }





            // Upload/download block. It has four fixed rows, one per transfer event, each with an
            // active code from uploadDownload and a restoral code from uploadDownloadRestoral.
            try
            {
                // Always four rows, whatever the panel revision, matching the indexes 0 to 3 used
                // below.
                if (boolForFirstTimeLoading == false)
                    this.gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);

            // The reset runs before the checks, so a code that was "00000" on an earlier fill but
            // has since been changed shows white again.
            foreach (DataGridViewRow row in this.gridUploadDownLoadOnPrimaryEvents.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.White;
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                }

                // Row order is 0 request, 1 upload successful, 2 upload/download failed, 3
                // download successful. The code assignments below use the same indexes and must
                // stay in step with these labels.
                if (boolForFirstTimeLoading == false)
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Request";
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Successful";
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Failed";
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Download Successful";
                }
                // uploadDownload.uploadDownloadRequest goes to row 0. Each of the four fields maps
                // to the row whose label was written above, and the active column name is shared
                // by all four rows.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }

               
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
               

                // uploadSuccessful goes to row 1. As in the NAC grid, a null value leaves the cell
                // empty instead of throwing.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                        gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                

                // uploadDownloadFailed goes to row 2, matching the "Upload Download Failed" label.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                

                // downloadSuccessful goes to row 3, the last row added for this grid.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
               

                // The restoral column mirrors the active column field by field from
                // uploadDownloadRestoral, using the same row for the same event name. For example,
                // uploadDownloadRestoral.uploadSuccessful lands in row 1.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;
                

                // The last restoral cell of this grid. An exception anywhere in this block ends up
                // in the empty catch below, and the system-events grid is filled next regardless.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                {
                       gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = System.Drawing.Color.Black;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;


            }
            catch (Exception ex6)
            {
            }




            /* fill up data in system event grid*/

            try
            {
                // System-events block with 24 fixed rows. Each row's label, its active code from
                // faults and its restoral code from faultsRestoral are tied together only by the
                // row index. Inserting or moving a row means changing all three places.
                if (boolForFirstTimeLoading == false)
                    this.gridSystemEvents.Rows.Add(24);
                // The same white-then-khaki order as the other grids. The reset must come first so
                // that only the cells still at "00000" end up khaki.
                foreach (DataGridViewRow row in this.gridSystemEvents.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.White;
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                }

                // Fill up description column
                if (boolForFirstTimeLoading == false)
                {

                    // The field read for each row does not always share the label's wording. For
                    // example, row 0 "Ground" holds faults.earth and row 10 "CS Calc Fault" holds
                    // faults.memoryFault. Trace a field by its row index, not by the label text.
                    gridSystemEvents.Rows[0].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Ground";
                    gridSystemEvents.Rows[1].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Telco Primary Line";
                    gridSystemEvents.Rows[2].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "No Battery";
                    gridSystemEvents.Rows[3].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Low Battery";
                    gridSystemEvents.Rows[4].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Option Card";
                    gridSystemEvents.Rows[5].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "AC Fault";
                    gridSystemEvents.Rows[6].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault1";
                    gridSystemEvents.Rows[7].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault2";
                    gridSystemEvents.Rows[8].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Total Comm Fault";
                    // Row 9 is labelled "Future" and still gets codes from faults.future and
                    // faultsRestoral.future, tested the same way as every other row.
                    gridSystemEvents.Rows[9].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Future";
                    gridSystemEvents.Rows[10].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "CS Calc Fault";
                    gridSystemEvents.Rows[11].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Power Supply Sync fault";
                    // Rows 12 and 13 are separate events, each with its own active and restoral
                    // code. systemOffNormalRestoral is therefore read from both the faults group
                    // and the faultsRestoral group.
                    gridSystemEvents.Rows[12].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "System Off Normal";
                    gridSystemEvents.Rows[13].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "System Off Normal Restoral";
                    gridSystemEvents.Rows[14].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "24 Hour Test Time";
                    gridSystemEvents.Rows[15].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "24 Hour Test Abnormal";
                    gridSystemEvents.Rows[16].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Telco Secondary Line";
                    gridSystemEvents.Rows[17].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Charger";
                    gridSystemEvents.Rows[18].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Printer";
                    gridSystemEvents.Rows[19].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "ANN-BUS";
                    gridSystemEvents.Rows[20].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Drill";
                    gridSystemEvents.Rows[21].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Voice Evac";
                    gridSystemEvents.Rows[22].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Acknowledge";
                    gridSystemEvents.Rows[23].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Reset In System";

                }


                // Row 0 takes faults.earth. As in the NAC grid, values are assigned without
                // ToString(), so a null field leaves the cell empty and white instead of ending
                // the block.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                

                    // Written after the style for the same reason as in the other grids: the text
                    // and the highlight both come from the same field read.
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;


                // Row 1 takes faults.telcoPrimaryLine. The secondary line's code is in row 16, not
                // next to it.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                        gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                

                // Rows 2 and 3 take noBattery and lowBattery in the same order as their labels.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                

                // Row 3 is the low-battery code. A "00000" here highlights only the active column;
                // the restoral column for the same row is tested separately further down.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
               

                // Row 4 takes faults.optionCard, labelled "Option Card".
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                

                // Row 5 takes faults.aCFault, labelled "AC Fault".
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                

                // Rows 6, 7 and 8 hold commFault1, commFault2 and totalCommFault in that order,
                // matching the three communication labels.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }

                
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;
             

                // Row 8 is totalCommFault, the third of the communication rows.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                

                // Row 9 takes faults.future under the "Future" label.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;
                

                // Row 10 takes faults.memoryFault, the field paired with the label "CS Calc Fault"
                // above.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
               

                // Row 11 takes faults.powerSupplyFault for the "Power Supply Sync fault" label.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                   gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                

                // Row 12 takes faults.systemOffNormal.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                

                // Row 13 takes faults.systemOffNormalRestoral. It is an event row of its own, so
                // its restoral code is faultsRestoral.systemOffNormalRestoral.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                   gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                

                // Rows 14 and 15 take twentyFourHrTest and twentyFourHrAbnormalTest, labelled "24
                // Hour Test Time" and "24 Hour Test Abnormal".
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                  gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                

                // Row 16 takes faults.telcoSecondaryLine, kept apart from the primary line in row
                // 1.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                

                // Rows 17 to 20 take charger, printer, annBus and drill in label order.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;
              

                // Row 20 is the drill code, the last row handled with the plain test-then-assign
                // pattern before the null-checked rows 21 to 23.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;
             

                // Rows 21 to 23 test for null before comparing. When the code is "00000", the cell
                // is highlighted and given the literal "00000", which equals the stored value.
                // Otherwise the stored value is copied as it is.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                        // A null voiceEvac value reaches this branch, so the cell gets no value
                        // and keeps the white style from the reset loop.
                        gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                }

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {

                        gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                }
                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                        gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                else
                {

                        gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;

                }



                // Restoral column of the system grid. It uses faultsRestoral fields in the same
                // order and rows as the faults fields above, so row 0 is faultsRestoral.earth and
                // row 23 is faultsRestoral.reset.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;
               

                // Row 1 restoral comes from faultsRestoral.telcoPrimaryLine, beside the active
                // code from faults.telcoPrimaryLine.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;
              

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;
                 

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;
               

                // Row 4 restoral comes from faultsRestoral.optionCard. A null value here leaves
                // the cell empty, as in the active column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;
                 

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                 
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;


                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;
                 

                // Row 8 restoral comes from faultsRestoral.totalCommFault, after the two single
                // communication rows.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                   gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;
                

                // Row 10 restoral comes from faultsRestoral.memoryFault, again under the "CS Calc
                // Fault" label.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;
               

                // Row 13 restoral comes from faultsRestoral.systemOffNormalRestoral, the restoral
                // of the separate system-off-normal-restoral event.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;
                

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;
                 

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
              
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;
                 

                // Row 16 restoral comes from faultsRestoral.telcoSecondaryLine.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
               
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;
               

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;
                 

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;
                   

                // Row 19 restoral comes from faultsRestoral.annBus.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                   
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;
                 

                // Row 20 restoral comes from faultsRestoral.drill, the last row using the plain
                // pattern.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                            gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                            gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                  
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;
                    

                // The voice evacuation restoral code uses the same null-then-"00000" test as row
                // 21 of the active column. "00000" gives a khaki cell holding "00000"; any other
                // value, including null, is copied into the cell as it is.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                        // A null faultsRestoral.voiceEvac value leaves this cell empty and white.
                        // An exception anywhere in the system block goes to the empty catch below,
                        // which ends the method.
                        gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                }

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                        gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                }

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue != null
                    && udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue == "00000")
                {
                        gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = System.Drawing.Color.Black;
                                gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                        gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                }
                
            }
            catch (Exception ex7)
            {
            }
            



        }


    }








}
