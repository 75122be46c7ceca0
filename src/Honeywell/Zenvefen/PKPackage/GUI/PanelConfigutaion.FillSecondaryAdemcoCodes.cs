/*
 * Fills the four secondary-phone event code grids on the panel configuration form from the
 * configuration held in udtFACPForDataPopulation: zones, NACs, upload/download and system events.
 * When boolForFirstTimeLoading is false, each grid first gets its rows added and its fixed
 * description labels written. When it is true, the existing rows and labels are kept and only the
 * code values are overwritten, so a later call refreshes the grids in place. After the values are
 * written, each non-null cell whose text is exactly "000" is painted khaki and every other
 * non-null cell white, so "000" codes stand out from the rest. Each grid is filled inside its own
 * try block with an empty catch, so a failure leaves the rest of that grid unfilled but does not
 * stop the grids after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion
    {
        #region private functions
        #region Function Name	:	fillEventCodesSecondaryAdemco
        /// <summary>
        /// This function Populates the Event codes for Secondary Ademco At the First instance
        /// </summary>
        private void fillEventCodesSecondaryAdemco()
        {
            //Populating Event codes for the zones in Event codes tab
            try
            {
                // Rows are added only on the first fill. The row count comes from the panel
                // revision in udtManagerForFillingFACP, while the codes below come from
                // udtFACPForDataPopulation. If the grid ends up with more rows than zones has
                // entries, zones[intIndexInGridEventCodes] throws, the outer catch swallows it,
                // and the zone descriptions further down are skipped as well.
                if (boolForFirstTimeLoading == false)
                {
                    //Creating rows for zones in event codes tab
                    this.gridSecondaryEvents.Rows.Add(this.udtManagerForFillingFACP.udtPanelRevision.lngZones);
                }
                // intIndexInGridEventCodes is the zero-based index into zones, and
                // intCountForZoneStrings is the one-based number in the label. Both advance once
                // per row, so row 0 reads zones[0] and is labelled "Zone 1", and row 4 reads
                // zones[4] and is labelled "Zone 5".
                int intIndexInGridEventCodes = 0;
                int intCountForZoneStrings = 1;
                //Iterating over each row in Event codes grid
                foreach (DataGridViewRow gridRow in this.gridSecondaryEvents.Rows)
                {
                    // The zone label is written only on the first fill; on later calls the text
                    // already in the cell is kept.
                    if (boolForFirstTimeLoading == false)
                    {
                        //Populating their string value in grid
                        gridRow.Cells["ColZoneOnSecondaryEvents"].Value = "Zone " + intCountForZoneStrings;
                    }
                    //Populating Alarm, Disable, Fault, Maintenance events for that zone
                    gridRow.Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intIndexInGridEventCodes].alarmCode.strFeatureValue.ToString();
                    // All four codes for a row come from the same zones entry. ToString is called
                    // on each strFeatureValue, so a null value there throws and ends the zone fill
                    // through the outer catch.
                    gridRow.Cells["ColDisableOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intIndexInGridEventCodes].disableCode.strFeatureValue.ToString();
                    gridRow.Cells["ColFaultCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intIndexInGridEventCodes].faultCode.strFeatureValue.ToString();
                    gridRow.Cells["ColZoneMaintenanceOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intIndexInGridEventCodes].zoneMaintenance.strFeatureValue.ToString();

                    //Changing font of event code cells having value as 000 to khaki
                    foreach (DataGridViewCell cell in gridRow.Cells)
                    {
                        // The style pass covers every cell in the row, including the zone label
                        // and the description cell. Cells whose Value is still null keep the style
                        // they had. On the first fill this applies to the description cell,
                        // because descriptions are written only after this loop.
                        if (cell.Value != null)
                        {
                            // Only the exact text "000" selects the khaki style; values such as
                            // "0", "00" or "000" with surrounding spaces fall to the white branch.
                            if (cell.Value.ToString() == "000")
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.Style.BackColor = Color.Khaki;
                                // In this grid a selected khaki cell is drawn with a black
                                // background and khaki text. The NAC, upload/download and system
                                // grids below instead keep a selected "000" cell khaki with black
                                // text.
                                cell.Style.SelectionBackColor = Color.Black;
                                cell.Style.SelectionForeColor = Color.Khaki;
                            }
                            else
                            {
                                // Any other non-null value, including a label such as "Zone 3",
                                // gets the white look with the system highlight on selection. This
                                // also clears khaki styling left from an earlier fill in which the
                                // same cell held "000".
                                cell.Style.ForeColor = Color.Black;
                                cell.Style.BackColor = Color.White;
                                cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                cell.Style.SelectionForeColor = Color.White;
                            }
                        }
                    }
                    //Incrementing index in grid and string value by 1
                    intIndexInGridEventCodes++;
                    intCountForZoneStrings++;
                }

                //Populating description fields for the zones
                int intIndexInZoneDescriptionFirstFive = 0;
                // intIndexInZoneDescriptionFirstFive walks rows 0 to 4 of gridZoneFirstFive, and
                // intIndexInZoneDescriptionLastFive walks gridZoneLastFive from row 0 for grid
                // rows 5 onward. intCountForFirsFiveZones counts grid rows and decides which of
                // the two grids is consulted.
                int intIndexInZoneDescriptionLastFive = 0;
                int intCountForFirsFiveZones = 0;
                try
                {
                    // intZoneIndex matches the position of the current row, so row n always takes
                    // udtZoneDescriptionContent[n], whichever branch runs.
                    int intZoneIndex = 0;
                    // loadArrayZoneDescription is called before the loop reads
                    // udtZoneDescriptionContent. An exception from it or from the loop lands in
                    // the empty catch below, and description cells not yet reached keep their
                    // previous values.
                    this.loadArrayZoneDescription();
                    foreach (DataGridViewRow gridRow in this.gridSecondaryEvents.Rows)
                    {
                        // The first five grid rows consult gridZoneFirstFive and every later row
                        // consults gridZoneLastFive. For example, grid row 7 reads
                        // gridZoneLastFive row 2 (7 − 5).
                        if (intCountForFirsFiveZones < 5)
                        {
                            // Column 5 of the gridZoneFirstFive row at the same position is read
                            // here. If that grid has fewer than five rows or fewer than six
                            // columns, the indexer throws and the empty catch ends the description
                            // fill.
                            if (this.gridZoneFirstFive[5, intIndexInZoneDescriptionFirstFive].Value != null && this.gridZoneFirstFive[5, intIndexInZoneDescriptionFirstFive].Value.ToString().Trim().Length > 0)
                            {
                                gridRow.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[intZoneIndex];
                            }
                            else
                            {
                                gridRow.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[intZoneIndex];
                            }
                            intCountForFirsFiveZones++;
                            intIndexInZoneDescriptionFirstFive++;
                        }
                        else
                        {
                            // Rows past the fifth read the same column of gridZoneLastFive,
                            // indexed again from 0. A zone grid with 12 rows therefore needs at
                            // least 7 rows in gridZoneLastFive.
                            if (this.gridZoneLastFive[5, intIndexInZoneDescriptionLastFive].Value != null && this.gridZoneLastFive[5, intIndexInZoneDescriptionLastFive].Value.ToString().Trim().Length > 0)
                            {
                                gridRow.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[intZoneIndex];
                            }
                            else
                            {
                                gridRow.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[intZoneIndex];
                            }
                            // The row counter keeps growing in this branch too, so once it reaches
                            // 5 every later row stays here.
                            intCountForFirsFiveZones++;
                            intIndexInZoneDescriptionLastFive++;
                        }
                        intZoneIndex++;
                    }
                }
                catch (Exception ex)
                {
                    //Empty catch Block--handled inside zone description array itself
                }
            }
            catch (Exception ex)
            {
            }

            #region Populating Event codes for the Nac Events in Event codes tab
            // The NAC section has its own try, so a failure in the zone section above does not
            // stop it, and a failure here does not stop the upload/download and system sections.
            try
            {
                // On a refresh the existing rows are reused. Their count was fixed on the first
                // fill, so a later change in the length of nACs does not change the number of
                // rows.
                if (boolForFirstTimeLoading == false)
                {
                    // Two rows are added per NAC, one for its disable code and one for its fault
                    // code. A nACs array of length 4 therefore gives the 8 rows that are labelled
                    // and filled below.
                    this.gridNacEventsSecondary.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs.Length * 2);
                }
                // Every cell is first reset to the white style before any values are written. The
                // later pass restyles only cells with a non-null value, so this reset is what
                // gives cells that stay null the default look instead of an older khaki style.
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridNacEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                            cell.Style.BackColor = System.Drawing.Color.White;
                            cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                            cell.Style.SelectionForeColor = System.Drawing.Color.White;
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                // The labels and codes below address rows 0 to 7 directly, so they rely on the
                // grid holding at least eight rows and nACs having at least four entries. With
                // fewer, the first out-of-range index throws and the outer catch skips the rest of
                // this section.
                if (boolForFirstTimeLoading == false)
                {
                    this.gridNacEventsSecondary.Rows[0].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Disable";
                    this.gridNacEventsSecondary.Rows[1].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Fault";
                    this.gridNacEventsSecondary.Rows[2].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Disable";
                    this.gridNacEventsSecondary.Rows[3].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Fault";
                    this.gridNacEventsSecondary.Rows[4].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Disable";
                    this.gridNacEventsSecondary.Rows[5].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Fault";
                    this.gridNacEventsSecondary.Rows[6].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Disable";
                    this.gridNacEventsSecondary.Rows[7].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Fault";
                }
                // Even rows take nACs[k].disableCode and odd rows take nACs[k].faultCode, with k =
                // row / 2; for example, row 5 gives k = 2 and reads nACs[2].faultCode. Unlike the
                // zone grid, strFeatureValue is stored as is, and the check below compares the
                // text from its ToString.
                this.gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
                this.gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;

                // Recolouring runs after all codes are written, so each "000" cell is found. The
                // description cells hold label text and so take the white style.
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridNacEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            // Cells with a null Value are skipped here and keep the white style
                            // set by the reset pass above.
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    // A selected "000" cell keeps the khaki background with black
                                    // text, so selection leaves its look unchanged.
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
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region Populating Event codes for the Upload Download events for secondary Ademco
            // Upload/download events always use four fixed rows, whatever the panel reports, and
            // this section runs even if the NAC section failed.
            try
            {
                if (boolForFirstTimeLoading == false)
                {
                    this.gridUploadDownLoadSecondary.Rows.Add(4);
                }
                // This is the same reset to white as in the NAC section, so cells left null by the
                // assignments below do not keep an older style.
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridUploadDownLoadSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                            cell.Style.BackColor = System.Drawing.Color.White;
                            cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                            cell.Style.SelectionForeColor = System.Drawing.Color.White;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // Rows 0 to 3 are labelled in the same order as the uploadDownload fields read
                // below: request, upload successful, failed, download successful.
                if (boolForFirstTimeLoading == false)
                {
                    this.gridUploadDownLoadSecondary.Rows[0].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Request";
                    this.gridUploadDownLoadSecondary.Rows[1].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Successful";
                    this.gridUploadDownLoadSecondary.Rows[2].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Failed";
                    this.gridUploadDownLoadSecondary.Rows[3].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Download Successful";
                }
                // Each row reads one named field of uploadDownload. The grid holds four rows only
                // if this call or an earlier one added them while boolForFirstTimeLoading was
                // false; otherwise Rows[0] throws and the outer catch ends the section.
                this.gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                this.gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                this.gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                this.gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridUploadDownLoadSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            if (cell.Value != null)
                            {
                                // The khaki test again needs the exact text "000". Other values,
                                // including the description labels, take the white style with the
                                // system highlight on selection.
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
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region Populating Event codes for the system events for secondary ademco
            // System events have their own try, so a failure in any section above does not stop
            // this one.
            try
            {
                if (boolForFirstTimeLoading == false)
                {
                    // Twenty-four rows are added, one per fixed system event, matching the 24
                    // labels and 24 faults fields written below.
                    this.gridSystemEventsSecondary.Rows.Add(24);
                }
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridSystemEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                            cell.Style.BackColor = System.Drawing.Color.White;
                            cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                            cell.Style.SelectionForeColor = System.Drawing.Color.White;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // Labels are written only on the first fill. Their order must match the faults
                // fields read into the same rows below, because changing one list without the
                // other pairs a label with another event's code.
                if (boolForFirstTimeLoading == false)
                {
                    this.gridSystemEventsSecondary.Rows[0].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Ground";
                    this.gridSystemEventsSecondary.Rows[1].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Primary Line";
                    this.gridSystemEventsSecondary.Rows[2].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "No Battery";
                    this.gridSystemEventsSecondary.Rows[3].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Low Battery";
                    this.gridSystemEventsSecondary.Rows[4].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Option Card";
                    this.gridSystemEventsSecondary.Rows[5].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "AC Fault";
                    this.gridSystemEventsSecondary.Rows[6].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault1";
                    this.gridSystemEventsSecondary.Rows[7].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault2";
                    this.gridSystemEventsSecondary.Rows[8].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Total Comm Fault";
                    this.gridSystemEventsSecondary.Rows[9].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Future";
                    this.gridSystemEventsSecondary.Rows[10].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "CS Calc Fault";
                    this.gridSystemEventsSecondary.Rows[11].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Power Supply Sync Fault";
                    this.gridSystemEventsSecondary.Rows[12].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal";
                    this.gridSystemEventsSecondary.Rows[13].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal Restoral";
                    this.gridSystemEventsSecondary.Rows[14].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Time";
                    this.gridSystemEventsSecondary.Rows[15].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Abnormal";
                    this.gridSystemEventsSecondary.Rows[16].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Secondary Line";
                    this.gridSystemEventsSecondary.Rows[17].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Charger";
                    this.gridSystemEventsSecondary.Rows[18].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Printer";
                    this.gridSystemEventsSecondary.Rows[19].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "ANN-BUS";
                    this.gridSystemEventsSecondary.Rows[20].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Drill";
                    this.gridSystemEventsSecondary.Rows[21].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Voice Evac";
                    this.gridSystemEventsSecondary.Rows[22].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Acknowledge";
                    this.gridSystemEventsSecondary.Rows[23].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Reset In System";
                }
                // Each row index pairs with one faults field. Row 0 "Ground" reads earth, row 10
                // "CS Calc Fault" reads memoryFault, and row 11 "Power Supply Sync Fault" reads
                // powerSupplyFault, so the field names do not always repeat the label text.
                this.gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                this.gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                // Restyling runs over all 24 rows after the codes are in place. A failure here is
                // swallowed without undoing the values already written.
                try
                {
                    foreach (DataGridViewRow gridRow in this.gridSystemEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell cell in gridRow.Cells)
                        {
                            // A cell whose Value is null, for example a row whose faults field
                            // held null, keeps the white style from the reset pass.
                            if (cell.Value != null)
                            {
                                // As in the NAC and upload/download grids, a selected "000" cell
                                // stays khaki with black text, while other codes use the system
                                // highlight colour.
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
                catch (Exception ex)
                {
                }

            }
            catch (Exception ex)
            {
            }
            #endregion

        }
        #endregion

        #endregion
    }
}
