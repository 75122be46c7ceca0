/*
 * Builds one Excel worksheet that lists the event codes set for an FACP's primary central-station
 * phone. The codes come in four blocks: zones, NACs, upload/download events and system faults. The
 * method works in two passes over a fixed layout. First it writes the row labels in column A and a
 * header row above each block. Then it writes each event's code in column B and its restoral code
 * beside it, at the row its label was given. Restoral cells are left blank when the phone's
 * communication format value is "2". The method returns 0 on success and -1 if no sheet was
 * obtained or any step threw.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Panel;
using Excel = Microsoft.Office.Interop.Excel;

namespace Honeywell.Zenvefen.PKPackage.IO
{
    public partial class IOManager
    {
        #region PRIMARY EVENT CODES

        /// <summary>
        /// For a given FACP will create a Primary Event Codes document
        /// /Assumes that FACP has a CS Phone specified and that that specified
        //  /CS phone is for Primary Events
        /// </summary>
        /// <param name="objFacp">FACP that contains Primary Events</param>
        private int ExportPrimaryEventCodes(FACP objFacp)
        {
            // getWorkSheet fills this reference through ref, so it stays null until that call
            // succeeds. The layout is fixed. Each block has labels at set rows in column A and a
            // header one row above. The second pass uses the same row positions, and that keeps
            // codes aligned with their labels.
            Excel.Worksheet objSheet = null;
            // Any exception is caught below and becomes -1. This includes a null link anywhere in
            // the long ConfigData chain under primaryPhone, or an index past the end of an
            // event-code array. Cells written before the throw stay on the sheet, because nothing
            // clears them on failure.
            try
            {
                // A negative result from getWorkSheet ends the export before any cell is touched,
                // so objSheet is never used while it may still be null.
                if (getWorkSheet(ref objSheet) < 0)
                {
                    return -1;
                }

                // The tab name is set first, then the title cell A1 gets its value and its font
                // and fill styling.
                objSheet.Name = "Primary Event Codes";
                objSheet.Cells[1,1] = "Event Codes";
                // Font.Color takes a plain colour number, while Interior.ColorIndex picks an entry
                // from the workbook's colour palette. The same pair of values is reused below to
                // style every label column.
                objSheet.Range["A1", "A1"].Font.Bold = true;
                objSheet.Range["A1", "A1"].Font.Color = 140;
                objSheet.Range["A1", "A1"].Font.Size = 14;
                objSheet.Range["A1", "A1"].Interior.ColorIndex = 40;
                // This second write to A1 replaces the "Event Codes" text written above, so
                // "Primary Event Codes" is the title that remains. The styling already applied to
                // A1 is kept, because only the cell value changes.
                objSheet.Cells[1, 1] = "Primary Event Codes";

                // iRow and iCol are shared cursors for every block below. Each block resets them
                // to its own fixed start, so no block depends on where the previous one stopped.
                int iRow;
                int iCol;

                //Create Zone Heading Column
                iRow = 4;
                iCol = 1;

                // One label per zone goes down column A starting at row 4, so zero-based zone
                // index i lands on row 4 + i as "Zone i+1". For example, index 2 becomes "Zone 3"
                // on row 6. The value loop further down uses the same 4 + i formula. Because the
                // NAC header is fixed at row 15, zone rows stay clear of it only while there are
                // at most 11 zones.
                for (int iIndex = 0; iIndex < objFacp.ConfigData.inputOutput.zone.Length; iIndex++)
                {
                    objSheet.Cells[iRow++, iCol] = "Zone " + (iIndex + 1);
                }

                //Create Header Row
                iRow = 3;
                // The header row sits on row 3, one row above the first zone, and starts at column
                // B so column A stays free for labels. The eight headers pair each event with its
                // restoral in columns B to I, in the order the value loop writes them.
                iCol = 2;
                objSheet.Cells[iRow, iCol++] = "Alarm Code";
                objSheet.Cells[iRow, iCol++] = "Alarm Restoral Code";

                objSheet.Cells[iRow, iCol++] = "Disable Code";
                objSheet.Cells[iRow, iCol++] = "Disable Restoral Code";

                objSheet.Cells[iRow, iCol++] = "Fault Code";
                objSheet.Cells[iRow, iCol++] = "Fault Restoral Code";

                objSheet.Cells[iRow, iCol++] = "Zone Maintenance Code";
                // This last header uses iCol without an increment because no further header
                // follows it in this row.
                objSheet.Cells[iRow, iCol] = "Zone Maintenance Restoral Code";

                // The header fill is a fixed range, B3 to K3, and is not computed from where iCol
                // ended.
                objSheet.Range["B3", "K3"].Interior.ColorIndex = 15;

                // The label styling covers exactly ten fixed rows, A4 to A13, and is not derived
                // from the zone count. With a different number of zones, the styled rows and the
                // labelled rows do not coincide.
                objSheet.Range["A4", "A13"].Font.Bold = true;
                objSheet.Range["A4", "A13"].Font.Color = 140;
                objSheet.Range["A4", "A13"].Font.Size = 11;
                objSheet.Range["A4", "A13"].Interior.ColorIndex = 33;

                //Create NAC Heading Column
                iRow = 16;
                iCol = 1;

                // Each NAC takes two rows, disable then fault, so NAC index i uses rows 16 + 2i
                // and 17 + 2i. For example, index 1 writes "NAC 2Disable" on row 18 and "NAC
                // 2Fault" on row 19. Four NACs fill rows 16 to 23, which matches the styled range
                // below. A fifth NAC would reach row 25, where the upload/download header is
                // written.
                for (int iIndex = 0; iIndex < objFacp.ConfigData.inputOutput.nACs.Length; iIndex++)
                {
                    objSheet.Cells[iRow++, iCol] = "NAC " + (iIndex + 1) + "Disable";
                    objSheet.Cells[iRow++, iCol] = "NAC " + (iIndex + 1) + "Fault";
                }

                //Create Header Row for NAC
                objSheet.Cells[15, 2] = "Active Code";
                // The NAC, upload/download and fault blocks use only two value columns: B for the
                // active code and C for the restoral code.
                objSheet.Cells[15, 3] = "Restoral Code";

                objSheet.Range["A16", "A23"].Font.Bold = true;
                objSheet.Range["A16", "A23"].Font.Color = 140;
                objSheet.Range["A16", "A23"].Font.Size = 11;
                objSheet.Range["A16", "A23"].Interior.ColorIndex = 33;
                objSheet.Range["B15", "C15"].Interior.ColorIndex = 15;

                //UpLoad Download Heading Column
                iRow = 26;
                iCol = 1;
                // The four upload/download labels occupy rows 26 to 29. The value section later
                // writes request, upload successful, failed and download successful in this same
                // row order.
                objSheet.Cells[iRow++, iCol] = "Upload Download Request";
                objSheet.Cells[iRow++, iCol] = "Upload Successful";
                objSheet.Cells[iRow++, iCol] = "Upload Download Failed";
                objSheet.Cells[iRow++, iCol] = "Download Successful";

                //Create Header Row for UploadDownload
                objSheet.Cells[25, 2] = "Active Code";
                objSheet.Cells[25, 3] = "Restoral Code";

                objSheet.Range["A26", "A29"].Font.Bold = true;
                objSheet.Range["A26", "A29"].Font.Color = 140;
                objSheet.Range["A26", "A29"].Font.Size = 11;
                objSheet.Range["A26", "A29"].Interior.ColorIndex = 33;
                objSheet.Range["B25", "C25"].Interior.ColorIndex = 15;

                //Faults Heading Column
                iRow = 32;
                iCol = 1;
                // These 24 fault labels fill rows 32 to 55. Both these labels and the value writes
                // below step iRow by one from row 32, so they match only by order. Adding,
                // removing or moving a label requires the same change to the matching value write.
                objSheet.Cells[iRow++, iCol] = "Ground";
                objSheet.Cells[iRow++, iCol] = "Telco Primary Line";
                objSheet.Cells[iRow++, iCol] = "No Battery";
                objSheet.Cells[iRow++, iCol] = "Low battery";
                objSheet.Cells[iRow++, iCol] = "Option Card";
                objSheet.Cells[iRow++, iCol] = "AC Fault";
                objSheet.Cells[iRow++, iCol] = "Comm Fault 1";
                objSheet.Cells[iRow++, iCol] = "Comm Fault 2";
                objSheet.Cells[iRow++, iCol] = "Total Comm Fault";
                objSheet.Cells[iRow++, iCol] = "Future";
                objSheet.Cells[iRow++, iCol] = "CS Calc Fault";
                objSheet.Cells[iRow++, iCol] = "Power Supply Sync Fault";
                objSheet.Cells[iRow++, iCol] = "System Off Normal";
                objSheet.Cells[iRow++, iCol] = "System Off Normal Restoral";
                objSheet.Cells[iRow++, iCol] = "24 Hour Test Time";
                objSheet.Cells[iRow++, iCol] = "24 Hour Test Abnormal";
                objSheet.Cells[iRow++, iCol] = "Telco Secondary Line";
                objSheet.Cells[iRow++, iCol] = "Charger";
                objSheet.Cells[iRow++, iCol] = "Printer";
                objSheet.Cells[iRow++, iCol] = "ANN-BUS";
                objSheet.Cells[iRow++, iCol] = "Drill";
                objSheet.Cells[iRow++, iCol] = "Voice Evac";
                objSheet.Cells[iRow++, iCol] = "Acknowledge";
                objSheet.Cells[iRow++, iCol] = "Reset In System";

                //Create Header Row for Faults
                objSheet.Cells[31, 2] = "Active Code";
                objSheet.Cells[31, 3] = "Restoral Code";

                // A32 to A55 covers exactly the 24 fault labels above.
                objSheet.Range["A32", "A55"].Font.Bold = true;
                objSheet.Range["A32", "A55"].Font.Color = 140;
                objSheet.Range["A32", "A55"].Font.Size = 11;
                objSheet.Range["A32", "A55"].Interior.ColorIndex = 33;
                objSheet.Range["B31", "C31"].Interior.ColorIndex = 15;

                for (int iIndex = 0; iIndex < objFacp.ConfigData.inputOutput.zone.Length; iIndex++)
                {
                    iRow = 4 + iIndex;
                    iCol = 2;
                    // The column-B alarm code is written for every zone, whatever the
                    // communication format.
                    objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex].alarmCode.strFeatureValueDesc;

                    // When the communication format value is the string "2", the restoral cell
                    // gets an empty string and zonesRestoral is not read at all. iCol still
                    // advances in both branches, which keeps the later codes under their own
                    // headers. Without the increment in the else branch, disable, fault and
                    // maintenance would each shift one column left.
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex].alarmCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow, iCol++] = "";
                    }

                    // Columns D and E hold the disable pair, after the alarm pair in B and C has
                    // moved iCol to 4.
                    objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex].disableCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex].disableCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow, iCol++] = "";
                    }

                    objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex].faultCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex].faultCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow, iCol++] = "";
                    }

                    // The maintenance pair closes the row in columns H and I. iCol ends at 10, and
                    // the next zone resets it.
                    objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex].zoneMaintenance.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        objSheet.Cells[iRow, iCol++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex].zoneMaintenance.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow, iCol++] = "";
                    }
                }

                // NAC values start at row 16 to match their labels. Here the row advances only in
                // the column-C write, so each branch of every check must post-increment iRow. The
                // column-B code is always written to the current row before that increment. For
                // example, NAC index 0 writes its disable pair on row 16 and its fault pair on row
                // 17.
                iRow = 16;
                for (int iIndex = 0; iIndex < objFacp.ConfigData.inputOutput.nACs.Length; iIndex++)
                {
                    objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iIndex].disableCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        // nACsRestoral is indexed by the same NAC index, and it is read only when
                        // the format value is not "2".
                        objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iIndex].disableCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow++, 3] = "";
                    }

                    // The fault pair lands on the row after the disable pair because the column-C
                    // write just above moved iRow forward.
                    objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iIndex].faultCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iIndex].faultCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objSheet.Cells[iRow++, 3] = "";
                    }
                }

                // Upload/download values follow the same pattern on rows 26 to 29. Active codes
                // come from uploadDownload, restorals come from uploadDownloadRestoral, and the
                // same "2" check blanks column C.
                iRow = 26;
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // Row 27 holds the upload-successful pair, after the request pair moved iRow from
                // 26.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // This fourth pair finishes on row 29, the last styled upload/download row.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // Fault values start at row 32. Column B reads from faults and column C reads from
                // faultsRestoral. Each of the 24 pairs moves iRow once, in its column-C write.
                iRow = 32;
                // The earth field fills row 32, the row labelled "Ground".
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The comm-fault pairs fill rows 38 and 39, and total comm fault follows on row
                // 40.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The memoryFault field fills row 42, the row labelled "CS Calc Fault".
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The powerSupplyFault field fills row 43, the row labelled "Power Supply Sync
                // Fault".
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // systemOffNormalRestoral has a row of its own, row 45. It is written like every
                // other pair, with an active value from faults and a column-C value from
                // faultsRestoral.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The two 24-hour test pairs fill rows 46 and 47.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The ack field fills row 54, the row labelled "Acknowledge".
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // The reset pair is the twenty-fourth write, so after its column-C write iRow sits
                // at 56, one row past the last label at 55.
                objSheet.Cells[iRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    objSheet.Cells[iRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                }
                else
                {
                    objSheet.Cells[iRow++, 3] = "";
                }

                // AutoFit sizes each column to its longest content. It runs after the last write
                // so that every value is measured; cells written after it would not be.
                objSheet.Columns.AutoFit();

                // 0 is returned only after all four blocks have been written.
                return 0;
            }
            catch (Exception)
            {
                // The same -1 is returned here as when getWorkSheet fails, so the caller sees one
                // failure value for both cases.
                return -1;
            }
        }
        #endregion
    }
}
