/*
 * Fills the primary-phone event-code grids from udtFACPForDataPopulation in four fixed stages: the
 * per-zone grid and its zone descriptions, the NAC grid, the upload/download grid and the 24-row
 * system-events grid. Each stage sits in its own try, so an exception stops only that stage and
 * the method goes on to the next. Most of the catches discard the exception silently. When
 * boolForFirstTimeLoading is false, rows are added and the fixed labels are written first; when it
 * is true, the existing rows are reused and only codes and styles are rewritten. After the codes
 * are written, any non-null cell whose text is exactly "000" is shown khaki, and every other
 * non-null cell black on white.
 */
using System;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// In this method we are filling the zone event codes and zone descriptions on primary.
        /// second step for method is to fill Nac events on primary.
        /// then upload download events and system events on primary are filled.
        /// </summary>
        private void fillEventCodesPrimaryAdemco()
        {
            // Zone stage. Rows, labels, the four code columns and the per-cell styling share this
            // try. An exception at any row leaves that row part-written and every later row as it
            // was before the call.
            try
            {
                // Rows are added only when the flag is false. On a refresh, the number of rows
                // already in the grid decides how many zone entries are read.
                if (boolForFirstTimeLoading == false)
                {
                    // Adds lngZones rows in one call. The loop below visits every grid row and
                    // reads zones[i] for each one, so zones must hold at least as many entries as
                    // the grid has rows. With 8 zones, indexes 0 to 7 are read.
                    gridZoneEventsOnPrimary.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);
                }
                // i is the 0-based index into zones, and j is the 1-based number shown in the
                // label. Both advance once per row, so the third row reads zones[2] and is
                // labelled "Zone 3".
                int i = 0;
                int j = 1;
                foreach (DataGridViewRow udtRow in gridZoneEventsOnPrimary.Rows)
                {
                    if (boolForFirstTimeLoading == false)
                    {
                        // The label is written only for freshly added rows. On a refresh, the
                        // existing "Zone n" text is kept.
                        udtRow.Cells["ColZonePrimary"].Value = "Zone " + j;
                    }
                    // This grid gets four codes per row: alarm, disable, fault and zone
                    // maintenance. They are assigned without ToString(), so a null strFeatureValue
                    // leaves the cell empty instead of throwing. An index past the end of zones
                    // does throw, and that ends the stage.
                    udtRow.Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue;
                    udtRow.Cells["ColDisablePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue;
                    udtRow.Cells["ColFaultPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue;
                    udtRow.Cells["ColZoneMaintenacePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue;
                    // The counters advance before this row's styling loop. That loop touches only
                    // the row just written, so each row is styled right after its own codes.
                    i++;
                    j++;
                    // Styles every cell of this row, including the label and description columns.
                    // Cells whose value is null are skipped and keep whatever style they had
                    // before, such as khaki from an earlier call.
                    foreach (DataGridViewCell cell in udtRow.Cells)
                    {
                        if(cell.Value != null)
                        {
                            // The test is an exact string match. "000" turns the cell khaki, while
                            // "0000" or " 000" falls into the white branch.
                            if (cell.Value.ToString() == "000")
                            {
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.Khaki;
                                // The selection colours are set to the same khaki and black, so an
                                // unprogrammed cell stays recognisable while it is selected.
                                cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                            }
                            else
                            {
                                // Programmed cells use the system highlight colour when selected,
                                // so they follow the Windows colour scheme. This branch is also
                                // what turns a cell back to white if it was khaki on an earlier
                                // call.
                                cell.Style.ForeColor = System.Drawing.Color.Black;
                                cell.Style.BackColor = System.Drawing.Color.White;
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = System.Drawing.Color.White;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // intCounterOf5ZonesOnGrid indexes rows of gridZoneFirstFive, and
            // intCounterForLastFiveZonesOnGrid indexes rows of gridZoneLastFive.
            // intCounterForFirstFiveZonesOnGrid counts every row visited and decides which of the
            // two grids is checked. All three start at zero on each call.
            int intCounterOf5ZonesOnGrid = 0;
            int intCounterForFirstFiveZonesOnGrid = 0;
            int intCounterForLastFiveZonesOnGrid = 0;
            
            // Description stage. It runs after the zone styling loop, so the descriptions written
            // here are not styled in this call. On a refresh, each description cell keeps the
            // style that was given to its previous text.
            try
            {

                int intCounterOfZones = 0;
                // Fills udtZoneDescriptionContent before the loop reads it. If this call throws,
                // no description is written, and the empty catch moves on to the NAC stage.
                loadArrayZoneDescription();
                foreach (DataGridViewRow roww in gridZoneEventsOnPrimary.Rows)
                {
                    // Rows 0 to 4 are checked against gridZoneFirstFive rows 0 to 4, and every
                    // later row n against gridZoneLastFive row n-5. With ten zones, for example,
                    // row 7 checks gridZoneLastFive[5, 2] and takes udtZoneDescriptionContent[7].
                    if (intCounterForFirstFiveZonesOnGrid < 5)
                    {
                        // Both branches write the same entry, so the text in column 5 of the
                        // source grid does not change the result. The indexer still throws if that
                        // grid has fewer than six columns or too few rows, and that ends the
                        // description stage at this row.
                        if ((gridZoneFirstFive[5, intCounterOf5ZonesOnGrid].Value != null) && (gridZoneFirstFive[5, intCounterOf5ZonesOnGrid].Value.ToString().Trim().Length > 0))
                        {
                            roww.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intCounterOfZones] ;
                        }
                        else
                        {
                            roww.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intCounterOfZones] ;
                        }
                        // intCounterForFirstFiveZonesOnGrid grows in both branches.
                        // intCounterOf5ZonesOnGrid grows only in this branch, so it reaches 5
                        // after the first five rows and stays there.
                        intCounterForFirstFiveZonesOnGrid ++;
                        intCounterOf5ZonesOnGrid++;
                    }
                    else
                    {
                        if ((gridZoneLastFive[5, intCounterForLastFiveZonesOnGrid].Value != null) && (gridZoneLastFive[5, intCounterForLastFiveZonesOnGrid].Value.ToString().Trim().Length > 0))
                        {
                            roww.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intCounterOfZones] ;
                        }
                        else
                        {
                            roww.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intCounterOfZones] ;
                        }
                        intCounterForFirstFiveZonesOnGrid ++;
                        // intCounterForLastFiveZonesOnGrid is still zero when the sixth row is
                        // reached, so row n reads gridZoneLastFive row n-5; row 9, for example,
                        // reads row 4.
                        intCounterForLastFiveZonesOnGrid++;
                    }
                    // udtZoneDescriptionContent needs at least as many entries as the grid has
                    // rows. At the first missing entry the index throws, and the later rows keep
                    // their previous descriptions.
                    intCounterOfZones++;
                }
            }
            catch(Exception)
            {
            }

            // boolNacRowsAdded starts true on a refresh, and on a first fill it becomes true once
            // Rows.Add returns. The catch adds blank rows only while it is still false, which
            // means the stage failed before or during Rows.Add.
            bool boolNacRowsAdded = boolForFirstTimeLoading;
            try
            {
                if (boolForFirstTimeLoading == false)
                {
                    // Adds two rows per NAC. With four NACs that is eight rows, which matches the
                    // fixed indexes 0 to 7 below. With fewer NACs, Rows[k] throws once a missing
                    // row is reached; the cells already written stay, and no padding happens
                    // because the flag is already true.
                    gridNacEvents.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngNACs * 2);
                    boolNacRowsAdded = true;
                }
                if (boolForFirstTimeLoading == false)
                {
                    // Row 2k is "NAC k+1 Disable" and row 2k+1 is "NAC k+1 Fault". For example,
                    // "NAC 3 Fault" lands in row 5.
                    gridNacEvents.Rows[0].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Disable";
                    gridNacEvents.Rows[1].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Fault";
                    gridNacEvents.Rows[2].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Disable";
                    gridNacEvents.Rows[3].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Fault";
                    gridNacEvents.Rows[4].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Disable";
                    gridNacEvents.Rows[5].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Fault";
                    gridNacEvents.Rows[6].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Disable";
                    gridNacEvents.Rows[7].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Fault";
                }
                // nACs[k].disableCode feeds row 2k and nACs[k].faultCode feeds row 2k+1, all in
                // the one code column. nACs needs at least four entries, or the index throws at or
                // before nACs[3].
                gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;
                gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;
                gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;
                gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
                gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value =
                     udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value =
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value =
                     udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
                gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value =
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;

                // Styling runs only after all eight codes are in place, so an exception in any
                // assignment above skips it, and the cells keep the styles from the previous call.
                // Its own inner try discards styling failures, so they never reach the outer
                // catch's padding.
                try
                {
                    foreach (DataGridViewRow row in gridNacEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            catch(Exception)
            {
                // Reached only after an exception in the NAC stage. It appends eight rows with no
                // labels, codes or styles, and only when the rows had not already been added.
                if (!boolNacRowsAdded)
                {
                    gridNacEvents.Rows.Add(8);
                }
            }


            // Uses the same guard as the NAC stage: boolUploadRowsAdded tells the catch whether
            // the four rows already exist.
            bool boolUploadRowsAdded = boolForFirstTimeLoading;
            try
            {
                if (boolForFirstTimeLoading == false)
                {
                    // Always four rows, whatever the panel revision, matching the fixed indexes 0
                    // to 3 used for both labels and codes.
                    gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);
                    boolUploadRowsAdded = true;
                }
                if (boolForFirstTimeLoading == false)
                {
                    // Row order is 0 request, 1 upload successful, 2 upload/download failed and 3
                    // download successful. The code assignments below use the same indexes and
                    // must stay in step with these labels.
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Request";
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Successful";
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Failed";
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Download Successful";
                }
                // Each uploadDownload field lands in the row whose label has the same name. A null
                // value leaves the cell empty, and the styling loop then skips it.
                gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                
                // Inner try for styling, as in the NAC stage. An exception here does not trigger
                // the row padding in the outer catch.
                try
                {
                    foreach (DataGridViewRow row in gridUploadDownLoadOnPrimaryEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            catch(Exception)
            {
                if (!boolUploadRowsAdded)
                {
                    // Appends four unlabelled rows, only when the stage failed before its rows
                    // were added.
                    gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);
                }
            }

            // System-events stage with 24 fixed rows. Unlike the NAC and upload stages, its catch
            // adds no rows, so a failure before Rows.Add leaves the grid as it was.
            try
            {
                if (boolForFirstTimeLoading == false)
                {
                    // Twenty-four rows match the indexes 0 to 23 used below. Each row's label and
                    // its code field are tied together only by that index, so moving a row means
                    // changing both lists.
                    gridSystemEvents.Rows.Add(24);
                }
                if (boolForFirstTimeLoading == false)
                {
                    // Labels do not always share the field's wording. Row 0 "Ground" holds
                    // faults.earth, row 10 "CS Calc Fault" holds faults.memoryFault, row 11 "Power
                    // Supply Sync fault" holds faults.powerSupplyFault, and row 22 "Acknowledge"
                    // holds faults.ack. Trace a field by its row index, not by the label text.
                    gridSystemEvents.Rows[0].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Ground";
                    gridSystemEvents.Rows[1].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Telco Primary Line";
                    gridSystemEvents.Rows[2].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "No Battery";
                    gridSystemEvents.Rows[3].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Low Battery";
                    gridSystemEvents.Rows[4].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Option Card";
                    gridSystemEvents.Rows[5].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "AC Fault";
                    gridSystemEvents.Rows[6].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault1";
                    gridSystemEvents.Rows[7].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault2";
                    gridSystemEvents.Rows[8].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Total Comm Fault";
                    gridSystemEvents.Rows[9].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Future";
                    gridSystemEvents.Rows[10].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "CS Calc Fault";
                    gridSystemEvents.Rows[11].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Power Supply Sync fault";
                    gridSystemEvents.Rows[12].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "System Off Normal";
                    // System Off Normal Restoral is an event row of its own, with its own code in
                    // faults.systemOffNormalRestoral; it is not a restoral column.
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
                // Only the active-code column is filled in this grid. Each faults field is copied
                // as it is, so a null field leaves its cell empty and skipped by the styling loop.
                gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value =
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;
                gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value =
                   udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
                gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;
                gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value =
                     udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;
                gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;
                gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;
                gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;
                gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = 
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                // Styling runs only after all 24 codes are written. An exception in any assignment
                // above skips it, so every cell keeps its style from the previous call, and the
                // outer catch then ends the method.
                try
                {
                    foreach (DataGridViewRow row in gridSystemEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }               
            }
            catch(Exception)
            {
            }

        }
    }
}
