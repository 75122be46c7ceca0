/*
 * Writes the secondary central-station event codes of one panel configuration into an Excel
 * worksheet through Office interop. ExportSecondaryCentralStationEventCodes runs in two passes.
 * The first lays out labels, column headers and cell styling for four blocks at fixed rows: zones
 * from row 4, NACs from row 16, upload/download from row 27 and system events from row 34. The
 * second fills the code values into columns B and C, or B to K for zones, and matches each value
 * to its label only by starting row and order, so the two passes must change together. Restoral
 * codes are written only when the secondary phone's communication format value is "2"; otherwise
 * those cells get empty strings. The method returns 0 on success and -1 when getWorkSheet reports
 * failure or any exception is thrown.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.IO
{
    public partial class IOManager
    {
        private int ExportSecondaryCentralStationEventCodes(FACP objFacp)
        {
            // Starts as null and is set through the ref argument of getWorkSheet; every later step
            // writes into this one sheet.
            Excel.Worksheet objWOrkSheet = null;
            // Any exception from here to the final AutoFit is caught below and turned into -1,
            // including an index past the end of an event-code array or an interop failure; cells
            // written before the throw stay on the sheet.
            try
            {
                // A negative result from getWorkSheet means no sheet is available, so the method
                // returns -1 before objWOrkSheet is used.
                if (getWorkSheet(ref objWOrkSheet) < 0)
                    return (-1);

                // At 25 characters the name fits Excel's 31-character limit for sheet names, which
                // any new name here must also respect.
                objWOrkSheet.Name = "Secondary Central Station";



                // A1 holds the sheet title. The same four settings (bold, font color, size, fill)
                // are repeated for each section title, with size 14 here and 12 for the later
                // titles. Cell text and formatting are set separately, so styling a cell before
                // writing its value works.
                objWOrkSheet.get_Range("A1", "A1").Font.Bold = true;
                objWOrkSheet.get_Range("A1", "A1").Font.Color = 140;
                objWOrkSheet.get_Range("A1", "A1").Font.Size = 14;
                objWOrkSheet.get_Range("A1", "A1").Interior.ColorIndex = 40;
                // Cells[row, column] is one-based, so Cells[1, 1] is A1 and Cells[2, 2] is B2.
                objWOrkSheet.Cells[1, 1] = "Secondary Central Station Event Codes";
                objWOrkSheet.Cells[2, 1] = "Secondary Central Station Communication Format";
                
                objWOrkSheet.get_Range("A2", "A2").Font.Bold = true;
                objWOrkSheet.get_Range("A2", "A2").Font.Color = 140;
                objWOrkSheet.get_Range("A2", "A2").Font.Size = 11;
                objWOrkSheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                // B2 shows the description text of the format, while every restoral branch below
                // tests the raw strFeatureValue instead.
                objWOrkSheet.Cells[2, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;

                // Zone labels go down column A from row 5, one row per entry of inputOutput.zone.
                // Zone i therefore lands on row 5 + i, the same row the fill loop computes later.
                int nRow = 5;
                int nColumn = 1;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                {
                    // The parentheses make (i+1) an integer addition. Without them, string
                    // concatenation would give "Zone 01" for i = 0 instead of "Zone 1".
                    objWOrkSheet.Cells[nRow++, nColumn] = "Zone " + (i+1);
                }
                // Headers sit one row above the first zone, starting at column B. Ten headers
                // written with post-increment run from column 2 to column 11, which is the B4:K4
                // range shaded below.
                nRow = 4;
                nColumn = 2;

                objWOrkSheet.Cells[nRow, nColumn++] = "Zone Description";
                objWOrkSheet.Cells[nRow, nColumn++] = "Zone Type";
                objWOrkSheet.Cells[nRow, nColumn++] = "Alarm Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Alarm Restoral Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Disable Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Disable Restoral Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Fault Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Fault Restoral Code";
                objWOrkSheet.Cells[nRow, nColumn++] = "Zone Maintenance Code";
                // The last header uses nColumn without ++, leaving it at 11 (column K); it is
                // reset before it is read again.
                objWOrkSheet.Cells[nRow, nColumn] = "Zone Maintenance Restoral Code";

                // The shading uses the literal B4:K4 address, so adding or removing a zone column
                // means changing both the header list and this range.
                objWOrkSheet.get_Range("B4", "K4").Interior.ColorIndex = 15;

                // The label styling covers the fixed rows A5:A14, ten rows, whatever number of
                // zones the loop above wrote.
                objWOrkSheet.get_Range("A5", "A14").Font.Bold = true;
                objWOrkSheet.get_Range("A5", "A14").Font.Color = 140;
                objWOrkSheet.get_Range("A5", "A14").Font.Size = 11;
                objWOrkSheet.get_Range("A5", "A14").Interior.ColorIndex = 33;


                // Section anchors are literal rows. Zone rows 5 to 4 + n stay clear of this title
                // only while there are at most eleven zones, because a twelfth zone would land on
                // row 16.
                objWOrkSheet.Cells[16, 1] = "NAC Event Codes";
                objWOrkSheet.get_Range("A16", "A16").Font.Bold = true;
                objWOrkSheet.get_Range("A16", "A16").Font.Color = 140;
                objWOrkSheet.get_Range("A16", "A16").Font.Size = 12;
                objWOrkSheet.get_Range("A16", "A16").Interior.ColorIndex = 40;

                // Each NAC gets two label rows, Disable then Fault, so zero-based NAC i uses rows
                // 18 + 2i and 19 + 2i; for i = 1 that is rows 20 and 21.
                nRow = 18;
                nColumn = 1;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                {
                    // Each iteration advances nRow twice, leaving it at 18 + 2n; that value is not
                    // reused, because nRow is reset before the next block.
                    objWOrkSheet.Cells[nRow++, nColumn] = "NAC " + (i+1) + " Disable";
                    objWOrkSheet.Cells[nRow++, nColumn] = "NAC " + (i+1) + " Fault";
                }
                // The Active/Restoral headers for this block sit on row 17, between the title and
                // the first NAC row.
                objWOrkSheet.Cells[17, 2] = "Active Code";
                objWOrkSheet.Cells[17, 3] = "Restoral Code";

                // A18:A25 is eight rows, the height of four NACs at two rows each. With four NACs
                // the last label is on row 25; a fifth NAC would reach row 27, the Upload/Download
                // title.
                objWOrkSheet.get_Range("A18", "A25").Font.Bold = true;
                objWOrkSheet.get_Range("A18", "A25").Font.Color = 140;
                objWOrkSheet.get_Range("A18", "A25").Font.Size = 11;
                objWOrkSheet.get_Range("A18", "A25").Interior.ColorIndex = 33;
                objWOrkSheet.get_Range("B17", "C17").Interior.ColorIndex = 15;

                // Upload/Download block: title on row 27, headers on row 28, and four fixed labels
                // on rows 29 to 32, which the fill section matches by order.
                objWOrkSheet.Cells[27, 1] = "Upload/Download Event Codes";
                objWOrkSheet.get_Range("A27", "A27").Font.Bold = true;
                objWOrkSheet.get_Range("A27", "A27").Font.Color = 140;
                objWOrkSheet.get_Range("A27", "A27").Font.Size = 12;
                objWOrkSheet.get_Range("A27", "A27").Interior.ColorIndex = 40;


                nRow = 29;
                nColumn = 1;
                objWOrkSheet.Cells[nRow++, nColumn] = "Upload Download Request";
                objWOrkSheet.Cells[nRow++, nColumn] = "Upload Successful";
                objWOrkSheet.Cells[nRow++, nColumn] = "Upload Download Failed";
                objWOrkSheet.Cells[nRow++, nColumn] = "Download Successful";
                
                objWOrkSheet.Cells[28, 2] = "Active Code";
                objWOrkSheet.Cells[28, 3] = "Restoral Code";

                // A29:A32 matches exactly the four labels written above.
                objWOrkSheet.get_Range("A29", "A32").Font.Bold = true;
                objWOrkSheet.get_Range("A29", "A32").Font.Color = 140;
                objWOrkSheet.get_Range("A29", "A32").Font.Size = 11;
                objWOrkSheet.get_Range("A29", "A32").Interior.ColorIndex = 33;
                objWOrkSheet.get_Range("B28", "C28").Interior.ColorIndex = 15;

                // System block: title on row 34, headers on row 35, and 24 fixed labels on rows 36
                // to 59.
                objWOrkSheet.Cells[34, 1] = "System Event Codes";
                objWOrkSheet.get_Range("A34", "A34").Font.Bold = true;
                objWOrkSheet.get_Range("A34", "A34").Font.Color = 140;
                objWOrkSheet.get_Range("A34", "A34").Font.Size = 12;
                objWOrkSheet.get_Range("A34", "A34").Interior.ColorIndex = 40;
        
                nRow = 36;
                nColumn = 1;

                // The order of these 24 labels is the contract with the fill section at the end.
                // The nth label here is paired with the nth faults/faultsRestoral field read
                // there, counting from row 36.
                objWOrkSheet.Cells[nRow++, nColumn] = "Ground";
                objWOrkSheet.Cells[nRow++, nColumn] = "Telco Primary Line";
                objWOrkSheet.Cells[nRow++, nColumn] = "No Battery";
                objWOrkSheet.Cells[nRow++, nColumn] = "Low battery";
                objWOrkSheet.Cells[nRow++, nColumn] = "Option Card";
                objWOrkSheet.Cells[nRow++, nColumn] = "AC Fault";
                objWOrkSheet.Cells[nRow++, nColumn] = "Comm Fault 1";
                objWOrkSheet.Cells[nRow++, nColumn] = "Comm Fault 2";
                objWOrkSheet.Cells[nRow++, nColumn] = "Total Comm Fault";
                objWOrkSheet.Cells[nRow++, nColumn] = "Future";
                // Row 46. Its value comes from faults.memoryFault, and row 47 is filled from
                // powerSupplyFault. The label texts and field names differ, so only position links
                // them.
                objWOrkSheet.Cells[nRow++, nColumn] = "CS Calc Fault";
                objWOrkSheet.Cells[nRow++, nColumn] = "Power Supply Sync Fault";
                objWOrkSheet.Cells[nRow++, nColumn] = "System Off Normal";
                objWOrkSheet.Cells[nRow++, nColumn] = "System Off Normal Restoral";
                objWOrkSheet.Cells[nRow++, nColumn] = "24 Hour Test Time";
                objWOrkSheet.Cells[nRow++, nColumn] = "24 Hour Test Abnormal";
                objWOrkSheet.Cells[nRow++, nColumn] = "Telco Secondary Line";
                objWOrkSheet.Cells[nRow++, nColumn] = "Charger";
                objWOrkSheet.Cells[nRow++, nColumn] = "Printer";
                objWOrkSheet.Cells[nRow++, nColumn] = "ANN-BUS";
                objWOrkSheet.Cells[nRow++, nColumn] = "Drill";
                objWOrkSheet.Cells[nRow++, nColumn] = "Voice Evac";
                objWOrkSheet.Cells[nRow++, nColumn] = "Acknowledge";
                objWOrkSheet.Cells[nRow++, nColumn] = "Reset In System";


                // The Active/Restoral header pair repeats for the NAC, Upload/Download and System
                // blocks, always in columns B and C of the row just above the first label.
                objWOrkSheet.Cells[35, 2] = "Active Code";
                objWOrkSheet.Cells[35, 3] = "Restoral Code";

                // A36:A59 covers exactly the 24 labels (36 + 24 - 1 = 59).
                objWOrkSheet.get_Range("A36", "A59").Font.Bold = true;
                objWOrkSheet.get_Range("A36", "A59").Font.Color = 140;
                objWOrkSheet.get_Range("A36", "A59").Font.Size = 11;
                objWOrkSheet.get_Range("A36", "A59").Interior.ColorIndex = 33;
                objWOrkSheet.get_Range("B35", "C35").Interior.ColorIndex = 15;

                
                // Second pass, filling the zone rows. nRow and nColumn are recomputed from i on
                // every iteration, so this loop does not depend on where the label loops left
                // them.
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                {
                    nRow = 5 + i;
                    nColumn = 2;

                    // Column B gets the raw zone description value, and column C gets the
                    // description of the zone function, shown under the Zone Type header.
                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;
                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;

                    #region Zone Events

                    // eventCodes.zones is indexed with the same i as inputOutput.zone, so it must
                    // be at least as long. A shorter array throws, and the catch returns -1 with
                    // the sheet half filled; zonesRestoral has the same need whenever the format
                    // is "2".
                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;

                    // Only a format value of exactly "2" fills the restoral column. Any other
                    // value, including null under C# string equality, takes the else branch.
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                   }
                    else
                    {
                        // The empty string still advances nColumn, keeping the next active code
                        // under its own header. For zone 0, the disable code lands at F5 either
                        // way.
                        objWOrkSheet.Cells[nRow, nColumn++] = "";
                    }

                    // Disable code in F and its restoral in G. Fault and maintenance follow the
                    // same active/restoral pairing in H-I and J-K, ending at K under the last
                    // header.
                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = "";
                    }

                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = "";
                    }

                    objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                    }
                    else
                    {
                        objWOrkSheet.Cells[nRow, nColumn++] = "";
                    }

                    #endregion Zone Events


                 }

                   
               
                // Rewinds to the first NAC label row so values line up with the earlier NAC
                // labels. Unlike the zone loop, nRow here carries across iterations.
                nRow = 18;

                
                for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                {
                    #region NAC Event Codes
                    // The active code goes to column B without moving nRow. The row advances only
                    // in the column C write, which is why both branches below carry nRow++.
                    objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // nACsRestoral is read only when the format is "2", so its length matters
                        // only then; eventCodes.nACs is read for every NAC.
                        objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objWOrkSheet.Cells[nRow++, 3] = "";
                    }

                    // Fault row for the same NAC, one below its disable row. For NAC index 1,
                    // disable lands on row 20 and fault on row 21, matching "NAC 2 Disable" and
                    // "NAC 2 Fault".
                    objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                    }
                    else
                    {
                        objWOrkSheet.Cells[nRow++, 3] = "";
                    }


                    #endregion NAC Event Codes

                }
                // Rewinds to row 29, the first Upload/Download label; the four entries below
                // advance one row each through row 32.
                nRow = 29;

                #region upload Download Event Codes

                
                // Row 29 pairs uploadDownloadRequest with the "Upload Download Request" label. The
                // next entries follow the label order: successful upload on 30, failed on 31,
                // successful download on 32.
                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                }
                else
                {
                    // Writing an empty string instead of skipping keeps nRow in step. Without an
                    // else branch, every following code would shift up one row.
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }


                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }


                #endregion upload Download Event Codes


                // Rewinds to row 36; the 24 entries below fill rows 36 to 59 in label order.
                nRow = 36;
                #region System Event Codes

                // faults.earth fills the row labelled "Ground", and each restoral in this block
                // reads the same-named field from faultsRestoral.
                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                // Row 49 takes an active code from faults.systemOffNormalRestoral and a restoral
                // code from faultsRestoral.systemOffNormalRestoral, and follows the same format
                // test as every other row.
                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }
                // Row 51. twentyFourHrAbnormalTest backs the "24 Hour Test Abnormal" label, and
                // row 50 above reads twentyFourHrTest.
                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }

                // Row 59, the last label row, where faults.reset fills "Reset In System"; nRow
                // ends at 60.
                objWOrkSheet.Cells[nRow, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    objWOrkSheet.Cells[nRow++, 3] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                }
                else
                {
                    objWOrkSheet.Cells[nRow++, 3] = "";
                }


                #endregion System Event Codes

             
                // AutoFit runs after every cell is written so widths reflect the final text.
                // Column A is sized by its widest entry, which includes the section titles.
                objWOrkSheet.Columns.AutoFit();

                // 0 means all four blocks were written.
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception ends in -1, the same code as a getWorkSheet failure, so callers
                // cannot tell the two apart from the return value.
                return (-1);
            }
        }
    }
}
