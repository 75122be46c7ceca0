/*
 * Builds the ANN Bus and System Setup worksheets of the configuration workbook, and holds the
 * shared workbook plumbing that hands out sheets, saves the file and shuts Excel down. Each sheet
 * writer first asks getWorkSheet for a sheet. That method moves the shared sheet_count through the
 * workbook's existing sheets and appends new ones once they run out, so sheets appear in the order
 * the writers are called. The writers put labels in column A and values in column B, each pass
 * driven by a row counter, and return 0 on success or -1 on failure. ExportCentralStation runs a
 * whole export: it snapshots Excel processes around starting Excel, creates the workbook and
 * writes its sheets. SaveAndClose then saves, and ReleaseObjects drops the references and kills
 * the Excel process that appeared after the snapshot.
 */
#region NameSpaces

using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;

#endregion NameSpaces

namespace Honeywell.Zenvefen.PKPackage.IO
{
    /// <summary>
    /// This Class is used for IO Export
    /// </summary>
    public partial class IOManager
    {
        /// <summary>
        /// This function is used to Export ANN Bus Setting
        /// </summary>
        /// <param name="objFacp">FACP</param>
        /// <returns>System.Int32</returns>
        private int ExportAnnBusSettngs(Panel.FACP objFacp)
        {
            // Declared outside the try so that the AutoFit call after the try block can still
            // reach the sheet.
            Excel.Worksheet worksheet2 = null;

            try
            {
                #region  AnnBusSettings

                //Get the active Sheet.
                int temp = getWorkSheet(ref worksheet2);
                // getWorkSheet returns 1 on success and -1 on failure, so only a negative result
                // aborts this sheet.
                if (temp < 0)
                {
                    return -1;
                }

                // Excel requires sheet names to be unique within a workbook, so a clash throws
                // here and the catch below turns it into -1.
                worksheet2.Name = "ANN Bus";
                worksheet2.Cells[2, 1] = "Feature";
                worksheet2.Cells[2, 2] = "Feature Value";
                // Row 1 holds the title and row 2 the column headers, so the label and value
                // passes below both start at row 3.
                worksheet2.Cells[1, 1] = "ANN Bus Settings";

                //Color the instruction cell in color.
                worksheet2.get_Range("A2", "B2").Interior.ColorIndex = 15;
                // Title cell A1 gets the larger 14-point font and fill colour 40; the section
                // blocks below use 11-point and fill 33.
                worksheet2.get_Range("A1", "A1").Font.Bold = true;
                worksheet2.get_Range("A1", "A1").Font.Color = 140;
                worksheet2.get_Range("A1", "A1").Font.Size = 14;
                worksheet2.get_Range("A1", "A1").Interior.ColorIndex = 40;

                // The styled ranges A3–A4, A6–A14, A16–A23, A25–A31, A33–A43 and A45–A46 match the
                // label rows written below and skip the blank spacer rows 5, 15, 24, 32 and 44.
                // Adding or removing a label means moving these ranges by hand.
                worksheet2.get_Range("A3", "A4").Font.Bold = true;
                worksheet2.get_Range("A3", "A4").Font.Color = 140;
                worksheet2.get_Range("A3", "A4").Font.Size = 11;
                worksheet2.get_Range("A3", "A4").Interior.ColorIndex = 33;

                worksheet2.get_Range("A6", "A14").Font.Bold = true;
                worksheet2.get_Range("A6", "A14").Font.Color = 140;
                worksheet2.get_Range("A6", "A14").Font.Size = 11;
                worksheet2.get_Range("A6", "A14").Interior.ColorIndex = 33;

                worksheet2.get_Range("A16", "A23").Font.Bold = true;
                worksheet2.get_Range("A16", "A23").Font.Color = 140;
                worksheet2.get_Range("A16", "A23").Font.Size = 11;
                worksheet2.get_Range("A16", "A23").Interior.ColorIndex = 33;

                worksheet2.get_Range("A25", "A31").Font.Bold = true;
                worksheet2.get_Range("A25", "A31").Font.Color = 140;
                worksheet2.get_Range("A25", "A31").Font.Size = 11;
                worksheet2.get_Range("A25", "A31").Interior.ColorIndex = 33;

                worksheet2.get_Range("A33", "A43").Font.Bold = true;
                worksheet2.get_Range("A33", "A43").Font.Color = 140;
                worksheet2.get_Range("A33", "A43").Font.Size = 11;
                worksheet2.get_Range("A33", "A43").Interior.ColorIndex = 33;

                worksheet2.get_Range("A45", "A46").Font.Bold = true;
                worksheet2.get_Range("A45", "A46").Font.Color = 140;
                worksheet2.get_Range("A45", "A46").Font.Size = 11;
                worksheet2.get_Range("A45", "A46").Interior.ColorIndex = 33;

                // B2–B46 covers the header row through row 46, which is the last value row.
                worksheet2.get_Range("B2", "B46").HorizontalAlignment = Excel.Constants.xlLeft;

                int column = 1;
                // Label pass trace: rows 3–4 hold the enable flags, row 5 is blank, row 6 is the
                // address heading, rows 7–14 the eight addresses, row 16 the printer heading, rows
                // 17–23 the printer settings, row 25 the ANN 80 heading and rows 26–31 its
                // buttons.
                int currentrow = 3;
                worksheet2.Cells[currentrow++, column] = "ANN Bus Enable";
                worksheet2.Cells[currentrow++, column] = "Secondary ANN-Bus Enable";
                // Leaves row 5 empty as a visual separator between sections.
                currentrow++;
                worksheet2.Cells[currentrow++, column] = "ANN Bus Address";
                // Writes eight address labels, "ANN Bus Address 1" to "ANN Bus Address 8", on rows
                // 7–14.
                for (int i = 0; i < 8; i++)
                {
                    worksheet2.Cells[currentrow++, column] = "ANN Bus Address " + (i + 1).ToString();
                }
                currentrow++;
                worksheet2.Cells[currentrow++, column] = "ANN S/PG";
                worksheet2.Cells[currentrow++, column] = "Printer Port";
                worksheet2.Cells[currentrow++, column] = "Printer Supervision";
                worksheet2.Cells[currentrow++, column] = "Baud Rate";
                worksheet2.Cells[currentrow++, column] = "Parity";
                worksheet2.Cells[currentrow++, column] = "Data Bits";
                worksheet2.Cells[currentrow++, column] = "Offline Timer";
                worksheet2.Cells[currentrow++, column] = "Stop Bits";
                currentrow++;
                worksheet2.Cells[currentrow++, column] = "ANN 80";
                worksheet2.Cells[currentrow++, column] = "Lock Enable";
                worksheet2.Cells[currentrow++, column] = "Piezo Enable";
                worksheet2.Cells[currentrow++, column] = "Ack Button/Step (Applicable for Canadian Option only) Enable ";
                worksheet2.Cells[currentrow++, column] = "Silence Enable";
                worksheet2.Cells[currentrow++, column] = "Reset Button/Lamp Test (Applicable for Canadian Option only) Enable";
                worksheet2.Cells[currentrow++, column] = "Drill Button/Sounder Test (Applicable for Canadian Option only) Enable ";
                currentrow++;
                worksheet2.Cells[currentrow++, column] = "ANN Relay Address";
                // Writes ten relay labels on rows 34–43, under the "ANN Relay Address" heading on
                // row 33.
                for (int i = 0; i < 10; i++)
                {
                    worksheet2.Cells[currentrow++, column] = "ANN Relay " + (i + 1).ToString();
                }
                currentrow++;
                worksheet2.Cells[currentrow++, column] = "ANN Audio 25/50 ZS";
                worksheet2.Cells[currentrow++, column] = "ANN Audio 25/50 ZS All Call Zone";

                // The value pass restarts at row 3 and must mirror the label pass row for row.
                // Each spacer row plus section heading is skipped with two increments, because
                // headings carry no value.
                column++;
                currentrow = 3;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                currentrow++;
                // Two increments after row 4 skip the blank row 5 and the heading row 6, so the
                // first address value lands on row 7 beside "ANN Bus Address 1".
                currentrow++;
                for (int i = 0; i < 8; i++)
                {
                    // Reads annBusAddr indexes 0–7. An array shorter than eight throws, and the
                    // method returns -1 with a partly filled sheet.
                    worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusAddr[i].moduleType.strFeatureValueDesc;
                }
                currentrow++;
                currentrow++;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                // The offline timer writes the raw strFeatureValue; the other printer settings
                // write their descriptive text.
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                currentrow++;
                currentrow++;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                currentrow++;
                currentrow++;
                for (int i = 0; i < 10; i++)
                {
                    // Reads annBusRelay indexes 0–9 onto rows 34–43, matching the ten relay
                    // labels.
                    worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusRelay[i].relayType.strFeatureValueDesc;
                }
                currentrow++;
                currentrow++;
                // This is the only value in the last section and it lands on row 46, beside "ANN
                // Audio 25/50 ZS All Call Zone". Row 45 stays empty in column B.
                worksheet2.Cells[currentrow++, column] = objFacp.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;
                #endregion AnnBusSettings

            }
            catch (Exception)
            {
                // Any failure leaves the partly written sheet in the workbook and skips the
                // AutoFit below.
                return -1;
            }
            // Runs only when every write succeeded, sizing the columns to fit the label and value
            // text.
            worksheet2.Columns.AutoFit();
            return 0;
        }

        /// <summary>
        /// This function is used to Export SystemSetup
        /// </summary>
        /// <param name="objFacp">FACP</param>
        /// <returns>System.Int32</returns>
        private int ExportSystemSetup(Panel.FACP objFacp)
        {
            // Declared outside the try so that the AutoFit after the try block can use the same
            // sheet.
            Excel.Worksheet worksheet = null;

            try
            {
                #region  SystemSetup

                //Get the active Sheet.
                int temp = getWorkSheet(ref worksheet);
                // A negative result from getWorkSheet means no sheet could be obtained, so nothing
                // is written.
                if (temp < 0)
                {
                    return -1;
                }

                // Renaming throws if another sheet already has this name, and the catch turns that
                // into -1.
                worksheet.Name = "System Setup";
                worksheet.Cells[2, 1] = "Feature";
                worksheet.Cells[2, 2] = "Feature Value";
                worksheet.Cells[1, 1] = "System Setup";

                //Color the instruction cell in color.
                worksheet.get_Range("A2", "B2").Interior.ColorIndex = 15;
                worksheet.get_Range("A1", "A1").Font.Bold = true;
                worksheet.get_Range("A1", "A1").Font.Color = 140;
                worksheet.get_Range("A1", "A1").Font.Size = 14;
                worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                // Styled label ranges A3, A5–A9, A11–A13, A15–A20 and A22–A25 follow the label
                // rows below, skipping the blank rows 4, 10, 14 and 21.
                worksheet.get_Range("A3", "A3").Font.Bold = true;
                worksheet.get_Range("A3", "A3").Font.Color = 140;
                worksheet.get_Range("A3", "A3").Font.Size = 11;
                worksheet.get_Range("A3", "A3").Interior.ColorIndex = 33;

                worksheet.get_Range("A5", "A9").Font.Bold = true;
                worksheet.get_Range("A5", "A9").Font.Color = 140;
                worksheet.get_Range("A5", "A9").Font.Size = 11;
                worksheet.get_Range("A5", "A9").Interior.ColorIndex = 33;

                worksheet.get_Range("A11", "A13").Font.Bold = true;
                worksheet.get_Range("A11", "A13").Font.Color = 140;
                worksheet.get_Range("A11", "A13").Font.Size = 11;
                worksheet.get_Range("A11", "A13").Interior.ColorIndex = 33;

                worksheet.get_Range("A15", "A20").Font.Bold = true;
                worksheet.get_Range("A15", "A20").Font.Color = 140;
                worksheet.get_Range("A15", "A20").Font.Size = 11;
                worksheet.get_Range("A15", "A20").Interior.ColorIndex = 33;

                worksheet.get_Range("A22", "A25").Font.Bold = true;
                worksheet.get_Range("A22", "A25").Font.Color = 140;
                worksheet.get_Range("A22", "A25").Font.Size = 11;
                worksheet.get_Range("A22", "A25").Interior.ColorIndex = 33;

                // B1–B25 covers every value row, down to the last value on row 25.
                worksheet.get_Range("B1", "B25").HorizontalAlignment = Excel.Constants.xlLeft;

                int column = 1;
                // Label pass trace: row 3 "Clock Format", row 5 "Timers" with its four delays on
                // rows 6–9, row 11 "Banner" with rows 12–13, row 15 "Day Light Savings" with rows
                // 16–20, and row 22 "Others" with rows 23–25.
                int currentrow = 3;
                worksheet.Cells[currentrow++, column] = "Clock Format";
                currentrow++;
                worksheet.Cells[currentrow++, column] = "Timers";
                worksheet.Cells[currentrow++, column] = "PAS Delay";
                worksheet.Cells[currentrow++, column] = "Presignal Delay";
                worksheet.Cells[currentrow++, column] = "Waterflow Retard Delay";
                worksheet.Cells[currentrow++, column] = "AC Loss Delay";
                currentrow++;
                worksheet.Cells[currentrow++, column] = "Banner";
                worksheet.Cells[currentrow++, column] = "Banner Type";
                worksheet.Cells[currentrow++, column] = "Banner Display";
                currentrow++;
                worksheet.Cells[currentrow++, column] = "Day Light Savings";
                worksheet.Cells[currentrow++, column] = "Enable";
                worksheet.Cells[currentrow++, column] = "Start Month";
                worksheet.Cells[currentrow++, column] = "Start Week";
                worksheet.Cells[currentrow++, column] = "End Month";
                worksheet.Cells[currentrow++, column] = "End Week";
                currentrow++;
                worksheet.Cells[currentrow++, column] = "Others";
                worksheet.Cells[currentrow++, column] = "Trouble Reminder";
                worksheet.Cells[currentrow++, column] = "Battery Charger Disabled";
                worksheet.Cells[currentrow++, column] = "Canadian Option";


                column++;
                // The value pass mirrors the label rows. Unlike the other sections, the clock
                // format value sits on row 3 beside its own header-styled label, so only a single
                // increment follows it.
                currentrow = 3;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                // These two increments skip the blank row 4 and the "Timers" heading on row 5, so
                // the first delay value lands on row 6.
                currentrow++;
                currentrow++;
                // The four timer values on rows 6–9 are written as raw strFeatureValue text, not
                // descriptions.
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                currentrow++;
                currentrow++;
                // The banner values go to rows 12 and 13, after the blank row 10 and heading row
                // 11 are skipped.
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                currentrow++;
                currentrow++;
                // The daylight-saving values fill rows 16–20, one per label from "Enable" to "End
                // Week".
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                currentrow++;
                currentrow++;
                // The last three values fill rows 23–25, so the final write lands on row 25.
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                worksheet.Cells[currentrow++, column] = objFacp.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                #endregion SystemSetup

            }
            catch (Exception)
            {
                // An exception anywhere above leaves the partial sheet and skips the AutoFit.
                return -1;
            }
            // Only reached on success.
            worksheet.Columns.AutoFit();
            return 0;
        }

        /// <summary>
        /// This function is used to get work sheet
        /// </summary>
        /// <param name="worksheet">Excel.Worksheet</param>
        /// <returns>System.Int32</returns>
        private int getWorkSheet(ref Excel.Worksheet worksheet)
        {
            //Get the current sheet object
            try
            {

                // sheet_count is shared across all the sheet writers and 1-based like Excel's
                // get_Item, so each call hands out the next sheet in order.
                sheet_count++;

                // The new workbook's own sheets are reused first. For example, with three existing
                // sheets, calls one to three return sheets 1–3.
                if (sheet_count <= excelSheets.Count)
                {
                    worksheet = (Excel.Worksheet)excelSheets.get_Item(sheet_count);
                }
                else
                {
                    // Sheets.Add takes (Before, After, Count, Type); passing the current last
                    // sheet as After appends the new sheet at the end, so a fourth call adds sheet
                    // 4 after sheet 3.
                    worksheet = (Excel.Worksheet)workbook.Sheets.Add(Type.Missing, (Excel.Worksheet)excelSheets.get_Item(excelSheets.Count), Type.Missing, Type.Missing);
                }
            }
            catch (Exception)
            {
                // Any COM failure is reported as -1 and the worksheet reference is left as it was.
                return -1;
            }
            // Success returns 1, not 0, which is why callers test for a negative result.
            return 1;
        }

        /// <summary>
        /// This function is used to format CustomerInfo
        /// </summary>
        /// <param name="worksheet">Excel.Worksheet</param>
        private void formatCustomerInfo(ref Excel.Worksheet worksheet)
        {
            // Fills the title cell A1 and the label cells A3–A6. Those are the Name, Phone,
            // Address and Panel Type rows written by ExportCustomerInfo.
            worksheet.get_Range("A1", Type.Missing).Interior.ColorIndex = 33;
            worksheet.get_Range("A3", "A6").Interior.ColorIndex = 33;
        }

        /// <summary>
        /// This function is used to Save and Close
        /// </summary>
        /// <param name="strExcelPath">System.String</param>
        /// <returns>System.Int32</returns>
        private int SaveAndClose(string strExcelPath)
        {
            try
            {
                // Saves the shared workbook to the given path with access mode xlNoChange, leaving
                // every other SaveAs option at its default.
                workbook.SaveAs(strExcelPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception)
            {
                // -10 is a distinct code so callers can tell a failed save apart from the -1 of a
                // failed sheet.
                return -10;
            }
            finally
            {
                // Release happens whether or not the save succeeded, so the shared Excel fields
                // are always cleared after this call.
                ReleaseObjects();
            }
            // Success returns 1, so callers compare only against -10 rather than testing for zero.
            return 1;
        }

        /// <summary>
        /// This function is used to release excle objeclts
        /// </summary>
        private void ReleaseObjects()
        {
            // Dropping these references leaves the shared fields null for the next export. The
            // process kill below is what ends the Excel instance.
            if (excelSheets != null)
                excelSheets = null;
            if (workbook != null)
                workbook = null;
            if (excel != null)
                excel = null;
            Process[] pAfterExcelProcess1 = null;
            pAfterExcelProcess1 = Process.GetProcessesByName("Excel");
            int iCount = 0;
            // Looks for the first process in the post-start snapshot whose Id is not in the
            // pre-start snapshot. Example: before [A] and after [A, B]; at iCount 0, A is found
            // and the loop goes on; at iCount 1, B is not found, so iCount stays 1.
            if (pAfterExcelProcess.Length > 1)
            {
                // When the after-snapshot holds a single process, this search is skipped and
                // iCount stays 0, so the check below picks that process.
                for (iCount = 0; iCount < pAfterExcelProcess.Length; iCount++)
                {
                    int tempProcessID;
                    for (tempProcessID = 0;
                        tempProcessID < pInitialProcess.Length;
                        tempProcessID++)
                    {
                        if (pInitialProcess[tempProcessID].Id ==
                            pAfterExcelProcess[iCount].Id)
                            break;
                    }
                    // The inner loop reached the end without a match, so this process was started
                    // by this export; stop with iCount pointing at it.
                    if (tempProcessID == pInitialProcess.Length)
                        break;
                }
            }
            // If every process was already present before, iCount ends at Length and nothing is
            // killed; with an empty snapshot nothing is killed either.
            if (iCount < pAfterExcelProcess.Length)
            {
                Process pTempToKill = pAfterExcelProcess[iCount];
                pTempToKill.Kill();
            }

        }

        /// <summary>
        /// This function is used to Export Central Station Settings 
        /// </summary>
        /// <param name="udtFACPExport">FACP: The export  class object</param>
        /// <param name="udtCustomer">Customer: The  Customer information</param>
        /// <param name="strExcelPath">System.String: The Path of exported file</param>
        /// <returns>Export result</returns>
        public int ExportCentralStation(Honeywell.Zenvefen.PKPackage.Panel.FACP udtFACPExport, Honeywell.Zenvefen.PKPackage.Panel.Customer udtCustomer, string strExcelPath)
        {
            // iResult holds each step's code; iError collects a sticky -1 so the remaining sheets
            // are still written after one fails.
            int iResult = 0;
            int iError = 0;

            try
            {
                //collect all the processes met before the excel is opened.
                pInitialProcess = Process.GetProcessesByName("Excel");

                // Starting Excel between the two snapshots lets ReleaseObjects identify and kill
                // the instance this call created.
                excel = new Excel.ApplicationClass();

                pAfterExcelProcess = Process.GetProcessesByName("Excel");

                string strFilePath = strExcelPath;
                FileInfo info = new FileInfo(strFilePath);

                // Without a workbook none of the sheets can be written, so the export stops at
                // once with -1.
                iResult = CreateAndOpenWorkBook(strExcelPath);
                if (iResult != 0)
                {
                    return -1;
                }

                // Sheet failures only set iError; the export carries on so the other sheets and
                // the save still happen.
                iResult = ExportCustomerInfo(strExcelPath, udtCustomer);
                if (iResult != 0)
                {
                    iError = -1;
                }

                iResult = ExportPrimaryCentralStationEventCodes(udtFACPExport);
                if (iResult != 0)
                {
                    iError = -1;
                }

                iResult = ExportSecondaryCentralStationEventCodes(udtFACPExport);
                if (iResult != 0)
                {
                    iError = -1;
                }

                // Looking the sheet up by name throws if CustomerInfo was never created; the catch
                // then releases Excel and returns -1.
                Excel.Worksheet worksheet = (Excel.Worksheet)excelSheets.get_Item("CustomerInfo");
                // Activating CustomerInfo makes it the active sheet saved in the file.
                worksheet.Activate();

                iResult = SaveAndClose(strExcelPath);
                // A save failure returns -10 and takes precedence over any earlier sheet error.
                if (iResult == -10)
                {
                    return iResult;
                }

                // Returns 0 when every step succeeded, otherwise -1 from iError.
                return iError;
            }
            catch
            {
                // ReleaseObjects runs only if Excel was started, since it relies on the process
                // snapshots taken just before and after that start.
                if (excel != null)
                    ReleaseObjects();
                return -1;
            }
        }
    }
}
