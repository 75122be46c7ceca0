/*
 * Writes the configuration held in a PKPlus.Panel.FACP object into an Excel workbook through COM
 * interop, and saves or loads that object together with its Customer through BinaryFormatter. The
 * Excel path runs through a constructor that starts Excel, then ExportToExcel or ExportCSToExcel,
 * then CreateAndOpenWorkBook, then a fixed sequence of per-sheet Export methods, then
 * SaveAndClose, which calls ReleaseObjects. Each sheet method asks getWorkSheet for the next
 * sheet, so the shared sheet_count field and the order of calls decide which workbook sheet each
 * section lands in. Panel flags set at the start of an export steer both the rows written and the
 * format helpers that style them. Excel methods return 1 on success and negative codes on failure;
 * the binary methods return 0 on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Reflection;
using System.Diagnostics;




using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;


namespace Honeywell.Zenvefen.PKPlus.IO
{
    /// <summary>
    /// Each instance drives one interop Excel application and one workbook. SaveAndClose sets the
    /// excel field to null, so a second export on the same instance throws inside
    /// CreateAndOpenWorkBook, which catches it and returns -1, and the entry point then returns -9.
    /// An instance built with Export(int) and a value other than 1 never starts Excel and has no
    /// process snapshots. Only the binary file methods work on such an instance.
    /// </summary>
    public class Export
    {


        /// <summary>
        /// Snapshot of the Excel processes that were running before this instance created its own
        /// Excel. ReleaseObjects compares against it to decide which process this instance started.
        /// </summary>
        private Process[] pInitialProcess;
        /// <summary>
        /// Snapshot taken right after the interop Excel is created. The first process in it whose
        /// Id is missing from pInitialProcess is the one ReleaseObjects kills.
        /// </summary>
        private Process[] pAfterExcelProcess;
        /// <summary>
        /// Marker text for the system event code sheets: any code whose description contains it
        /// gets no row, and the row counter does not advance for it.
        /// </summary>
        private String strNotUsed = "Not Used";
        /// <summary>
        /// Maps each Excel process Id to its position in the process list. Only
        /// CheckExcellProcesses fills it, and that method rebuilds it from scratch on each call.
        /// </summary>
        private Hashtable htExcelProcess = new Hashtable();
        private String strExcelName = "";
        /// <summary>
        /// Set to true by either export entry point when the panel object is a Facp9050, and never
        /// reset afterwards. formatCommunicatorSettings, formatInputoutput and
        /// formatGeneralSystemSettings read it, so it must be set before the sheets are built.
        /// </summary>
        bool boolFacp_9050 = false;
        /// <summary>
        /// True when PanelRevisionId is 5 or 6. It selects the longer row layout in
        /// formatInputoutput and one of the coloured ranges in formatGeneralSystemSettings.
        /// </summary>
        bool boolV4 = false;
        /// <summary>
        /// The interop Excel application. It is null on an Export(int) instance built with a value
        /// other than 1, and it is set to null by a failed CreateAndOpenWorkBook and by
        /// ReleaseObjects.
        /// </summary>
        Excel.ApplicationClass excel = null;
        /// <summary>
        /// Workbook created by CreateAndOpenWorkBook. getWorkSheet appends sheets to it, and
        /// SaveAndClose writes it to the path given by the caller.
        /// </summary>
        private Excel.Workbook workbook = null;
        /// <summary>
        /// The workbook's Worksheets collection. getWorkSheet indexes it by position, and the entry
        /// points look CustomerInfo up in it by name before saving.
        /// </summary>
        private Excel.Sheets excelSheets = null;

        /// <summary>
        /// Count of sheets handed out so far by getWorkSheet, which is also the 1-based position of
        /// the last sheet handed out. Each call increments it before anything can fail, so a
        /// section whose getWorkSheet call throws still uses up a slot.
        /// </summary>
        int sheet_count = 0;
        /// <summary>
        /// Shared scratch field. A sheet method stores the last row of the block it is about to
        /// colour or align here. Its value carries no meaning from one method to the next.
        /// </summary>
        int iEndRange = 0;

        /// <summary>
        /// Set only when PanelRevisionId is 5, whatever the panel class.
        /// formatGeneralSystemSettings uses it to pick the 23-row colour range.
        /// </summary>
        bool bFACP_9600 = false;
        /// <summary>
        /// Shared scratch field holding the first row of the block being formatted. Several sheet
        /// methods reuse it.
        /// </summary>
        int iStartRange = 0;
        /// <summary>
        /// Several sheet methods store getWorkSheet's result here and then return it. Methods that
        /// declare a local iRetVal hide this field and leave it untouched.
        /// </summary>
        int iRetVal = 0;


        #region Functions
        /// <summary>
        /// Takes one snapshot of Excel processes, starts an interop Excel instance, then takes a
        /// second snapshot. The two snapshots must bracket the creation of Excel so that
        /// ReleaseObjects can tell the new process apart from ones that were already running.
        /// </summary>
        public Export()
        {

            pInitialProcess = Process.GetProcessesByName("Excel");
            excel = new Excel.ApplicationClass();
            pAfterExcelProcess = Process.GetProcessesByName("Excel");

        }

        /// <summary>
        /// Only an export type of 1 starts Excel and takes both snapshots. Any other value leaves
        /// excel, pInitialProcess and pAfterExcelProcess null, so the workbook methods must not be
        /// used on such an instance.
        /// </summary>
        public Export(int iExportType)
        {
            if (iExportType == 1)
            {
                pInitialProcess = Process.GetProcessesByName("Excel");
                excel = new Excel.ApplicationClass();
                pAfterExcelProcess = Process.GetProcessesByName("Excel");
            }
        }


        /// <summary>
        /// Rebuilds htExcelProcess from the current Excel processes, mapping each Id to its
        /// position in the list. For example, processes with Ids 412 and 980 listed in that order
        /// give 412→0 and 980→1. A fresh Hashtable on every call means Ids of processes that have
        /// since ended do not linger in it.
        /// </summary>
        private void CheckExcellProcesses()
        {
            Process[] processArray = Process.GetProcessesByName("excel");
            htExcelProcess = new Hashtable();
            int counter = 0;
            foreach (Process p in processArray)
            {
                // Process Ids are unique among running processes, so Add does not meet a duplicate
                // key within one snapshot.
                htExcelProcess.Add(p.Id, counter);
                counter++;
            }
        }

        /// <summary>
        /// Builds the central-station mapping workbook with these sheets in order: CustomerInfo,
        /// Primary Central Station, Secondary Central Station, Primary System Event Codes and
        /// Secondary System Event Codes. Each section's failure code (-1 to -5) goes into iRetVal
        /// and is then overwritten by the next call. The method therefore returns -9 when the
        /// workbook cannot be created, and otherwise only SaveAndClose's result: 1, or -10.
        /// </summary>
        public int ExportCSToExcel(string strExcelPath, ref PKPlus.Panel.FACP objFacp)
        {
            int iRetVal;
            Excel.Worksheet worksheet;
            // The flags are set before any sheet is built because the format helpers read them.
            // They are only ever set to true, never cleared, so reusing an instance would keep the
            // flags from an earlier panel.
            if (objFacp is PKPlus.Panel.Facp9050) boolFacp_9050 = true;

            // Revision 5 sets both boolV4 and bFACP_9600; revision 6 sets only boolV4.
            if (objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 6)
            {
                boolV4 = true;
                if (objFacp.PanelRevisionId == 5)
                {
                    bFACP_9600 = true;
                }
            }

            iRetVal = 0;
            // This must succeed before any sheet method runs, because getWorkSheet reads the
            // workbook and the sheets collection that this call creates.
            iRetVal = CreateAndOpenWorkBook(strExcelPath);
            // This early return does not call ReleaseObjects, so the Excel process started by the
            // constructor is left running.
            if (iRetVal != 1)
            {
                return -9;
            }

            //Export Customer Info            
            iRetVal = ExportCustomerInfo(strExcelPath, objFacp);
            // The -1 written here does not reach the caller, because the next section call
            // overwrites iRetVal.
            if (iRetVal != 1) { iRetVal = -1; }


            //ExportPrimaryCSMapping
            iRetVal = ExportPrimaryCSMapping(objFacp);

            if (iRetVal != 1) { iRetVal = -2; }

            //ExportSecondaryCSMapping
            iRetVal = ExportSecondaryCSMapping(objFacp);
            if (iRetVal != 1) { iRetVal = -3; }

            //ExportPrimarySysEvtCodes
            iRetVal = ExportPrimarySysEvtCodes(objFacp);
            if (iRetVal != 1) { iRetVal = -4; }

            //ExportSecondarySysEvtCodes
            iRetVal = ExportSecondarySysEvtCodes(objFacp);
            if (iRetVal != 1) { iRetVal = -5; }

            // To set cursor as customer info(Primary tab)
            worksheet = (Excel.Worksheet)excelSheets["CustomerInfo"];
            // Activating CustomerInfo makes it the sheet shown when the saved file is opened. The
            // sheet is found by the name ExportCustomerInfo gives it, so both strings must stay
            // identical.
            worksheet.Activate();

            // SaveAndClose always ends in ReleaseObjects, which reads both process snapshots. This
            // entry point therefore needs an instance built by Export() or Export(1).
            iRetVal = SaveAndClose(strExcelPath);

            return iRetVal;


        }

        /// <summary>
        /// Fills the next sheet with the secondary central station's system event codes from index
        /// 65 upward. Each code whose description lacks strNotUsed gets one row. The loop bound
        /// comes from the primary station's eventCodes array while the rows read the secondary
        /// station's array, so the secondary array must be at least as long. Only revisions 4, 5
        /// and 6 produce rows, and their branches run the same code; any other revision gives a
        /// sheet with headers only. Returns 1 on success, or -1 on any exception.
        /// </summary>
        int ExportSecondarySysEvtCodes(PKPlus.Panel.FACP objFacp)
        {
            try
            {
                int iRetVal = 0;
                Excel.Worksheet worksheet = null;
                // The sheet comes from the shared counter, so this section lands in whichever slot
                // follows the previous section's call.
                iRetVal = getWorkSheet(ref worksheet);
                if (iRetVal < 0)
                {
                    return -1;
                }

                // Excel refuses a sheet name already used in the workbook by raising an error
                // through interop; the catch below would turn that into -1.
                worksheet.Name = "Secondary System Event Codes";

                // The title goes in row 1 and row 2 stays empty. The column headers go in row 3,
                // and data starts at row 4 because iRow is incremented before each write.
                worksheet.get_Range("A1", "A1").Interior.ColorIndex = 33;
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.Cells[1, 1] = "Secondary System Event Codes";


                worksheet.get_Range("A1", "A2").Font.Bold = true;
                int iCol = 1, iRow = 3;

                worksheet.Cells[iRow, iCol++] = "Event Description";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";

                worksheet.get_Range("A3", "C3").Font.Bold = true;
                worksheet.get_Range("A3", "C3").Font.Color = 100;//Brown
                worksheet.get_Range("A3", "C3").Interior.ColorIndex = 40;

                // Revision decides whether any rows are written. Every branch below handles rows
                // in the same way.
                if (objFacp.intRevisionID == 6)
                {
                    // Entries 0 to 64 are never listed on this sheet; only index 65 and above
                    // appear.
                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        // Codes whose description contains strNotUsed are skipped without
                        // advancing iRow, so the written rows stay contiguous.
                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            // For a one-character format, both values are cut to their first
                            // character when Active has exactly two characters. For example, with
                            // format 2, Active "3A" and Restoral "3B" are written as "3" and "3".
                            // A one-character Active is written as stored.
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                // This is a string comparison, so only the exact text "14" writes
                                // an empty Restoral cell. Every other multi-character format
                                // writes both values as stored.
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }
                        }
                    }
                }
                else if (objFacp.intRevisionID == 5)
                {
                    // Revision 5 handles rows exactly as revision 6 does.
                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }
                        }
                    }
                }
                else if (objFacp.intRevisionID == 4)
                {

                    // Revision 4 handles rows exactly as revisions 5 and 6 do.
                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }

                        }
                    }

                }


                // Left-aligns columns A to G from row 4 down to the last written row. With no rows
                // written, iRow is still 3, and Excel treats the corners A4 and G3 as the
                // rectangle A3:G4.
                worksheet.get_Range("A" + 4, "G" + iRow).HorizontalAlignment = Excel.Constants.xlLeft;

                // AutoFit runs after all writes so that the column widths fit the longest text
                // written.
                worksheet.Columns.AutoFit();
                // This iRetVal is the local holding getWorkSheet's result, so a completed sheet
                // returns 1.
                return iRetVal;
            }
            catch (Exception e)
            {
                // Any exception ends the section with -1, for example a communication format that
                // is not numeric, or an index past the end of the secondary array. Rows already
                // written stay in the sheet.
                return -1;
            }
        }

        /// <summary>
        /// Primary-station counterpart of ExportSecondarySysEvtCodes. It writes the same layout and
        /// applies the same filters and format rules, reading primaryCentralStation both for the
        /// loop bound and for the rows.
        /// </summary>
        int ExportPrimarySysEvtCodes(PKPlus.Panel.FACP objFacp)
        {
            try
            {
                int iRetVal = 0;
                Excel.Worksheet worksheet = null;
                iRetVal = getWorkSheet(ref worksheet);
                if (iRetVal < 0)
                {
                    return -1;
                }

                worksheet.Name = "Primary System Event Codes";

                worksheet.get_Range("A1", "A1").Interior.ColorIndex = 33;
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.Cells[1, 1] = "Primary System Event Codes";


                worksheet.get_Range("A1", "A2").Font.Bold = true;
                worksheet.get_Range("A2", "A2").Font.Color = 100;//Brown
                // Headers go in row 3 and data rows start at row 4, as on the secondary sheet.
                int iCol = 1, iRow = 3;

                worksheet.Cells[iRow, iCol++] = "Event Description";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";

                worksheet.get_Range("A3", "C3").Font.Bold = true;
                worksheet.get_Range("A3", "C3").Font.Color = 100;//Brown
                worksheet.get_Range("A3", "C3").Interior.ColorIndex = 40;

                // Revisions 4, 5 and 6 each produce rows; any other revision leaves the header row
                // alone.
                if (objFacp.intRevisionID == 6)
                {
                    // The loop starts at index 65, and here its bound and the entries it reads
                    // come from the same array.
                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            // Convert.ToInt32 returns 0 for a null format string, and
                            // IsOneCharFormat treats 0 as a one-character format. A non-numeric
                            // format throws FormatException, which the catch below turns into -1.
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                // Only a two-character Active value is cut to its first character,
                                // along with its Restoral value. Other lengths are written
                                // unchanged.
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                // Format "14" writes an empty Restoral cell; the comparison is on
                                // the exact string.
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }
                        }
                    }
                }
                else if (objFacp.intRevisionID == 5)
                {
                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }
                        }
                    }
                }
                else if (objFacp.intRevisionID == 4)
                {

                    for (int iEvtCodeIndex = 65; iEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvtCodeIndex++)
                    {
                        iCol = 1;
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                        {
                            continue;
                        }
                        else
                        {
                            iRow++;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Length == 2)
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue.Remove(1);
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;
                                }

                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = "";

                                }
                                else
                                {
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Active.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvtCodeIndex].Restoral.strFeatureValue;

                                }
                            }

                        }
                    }

                }


                // Aligns columns A to G from the first data row, row 4, down to the last row
                // written.
                worksheet.get_Range("A" + 4, "G" + iRow).HorizontalAlignment = Excel.Constants.xlLeft;

                worksheet.Columns.AutoFit();
                // Returns the local result from getWorkSheet, which is 1 when the sheet was
                // obtained.
                return iRetVal;
            }
            catch (Exception e)
            {
                // Rows written before an exception remain in the sheet; only the return value
                // signals the failure.
                return -1;
            }
        }

        /// <summary>
        /// Lists every configured detector and input module with the secondary station's Active and
        /// Restoral codes for its device type. Detectors are listed first, then modules. A device
        /// is included only when its DeviceTypeDescription value is non-empty. The device type
        /// number is used directly as the index into eventCodes, except that a few module types are
        /// remapped or skipped depending on revision and panel class.
        /// </summary>
        int ExportSecondaryCSMapping(PKPlus.Panel.FACP objFacp)
        {
            try
            {
                bool bOwm = false;
                int iRetVal = 0;
                Excel.Worksheet worksheet = null;
                iRetVal = getWorkSheet(ref worksheet);
                if (iRetVal < 0)
                {
                    return -1;
                }

                // The sheet name, the title in A1 and the format label in A2 make up the fixed
                // header.
                worksheet.Name = "Secondary Central Station";

                worksheet.get_Range("A1", "A1").Interior.ColorIndex = 33;
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.Cells[1, 1] = "Secondary Central Station";
                worksheet.get_Range("A1", "A2").Font.Bold = true;
                worksheet.get_Range("A2", "A2").Font.Color = 100;//Brown
                worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;

                worksheet.Cells[2, 1] = "Communication Format";

                // Column headers go in row 4, and devices start at row 5 because iRow is
                // incremented before each write.
                int iCol = 1, iRow = 4;

                worksheet.Cells[iRow, iCol++] = "Loop";
                worksheet.Cells[iRow, iCol++] = "Address";
                worksheet.Cells[iRow, iCol++] = "CS Address";
                worksheet.Cells[iRow, iCol++] = "Detector/Module";
                worksheet.Cells[iRow, iCol++] = "Type";
                worksheet.Cells[iRow, iCol++] = "CustomLabel";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";


                worksheet.get_Range("A4", "H4").Font.Bold = true;
                worksheet.get_Range("A4", "H4").Font.Color = 100;//Brown
                worksheet.get_Range("A4", "H4").Interior.ColorIndex = 40;

                // Starts at -1 and is always set before it is used to index eventCodes.
                int iID = -1;

                // B2 shows the format's description. The branching below uses the numeric
                // strFeatureValue of the same setting.
                worksheet.Cells[2, 2] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;

                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.detector.Length; iDevIndex++)
                {
                    iCol = 1;

                    // A null or empty type means there is no device in this slot, so no row is
                    // written and iRow does not move.
                    if (objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        iRow++;
                        iStartRange = iRow;
                        bOwm = true;
                        // The type number doubles as the event-code index: type "12" reads
                        // eventCodes[12]. A non-numeric type throws, and the catch returns -1.
                        iID = Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue);
                        // Loop and address are written as text, then parsed as integers for the CS
                        // Address column. For example, a detector at address 10 on loop 2 of a
                        // Facp9600 gives "328".
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].LoopId.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].LoopId.strFeatureValue), "Detector");
                        worksheet.Cells[iRow, iCol++] = "Detector";
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].CustomLabel.strFeatureValue;
                        // Unlike the system-event sheets, this path always cuts one-character
                        // formats to the first character, without checking that the value has two
                        // characters. An empty value would make Remove throw.
                        if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            // Here the format is compared as a number, so any text that parses to
                            // 14 takes the empty-Restoral branch.
                            if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                            {
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = "";
                            }
                            else
                            {
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                            }
                        }
                    }

                }

                // Modules follow detectors. The skip list and the remapped types differ between
                // revision 4 and the other revisions.
                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.module.Length; iDevIndex++)
                {
                    iCol = 1;
                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        bOwm = true;
                        // Any revision other than 4 uses the first table of skipped types;
                        // revision 4 uses the second.
                        if (objFacp.intRevisionID != 4)
                        {
                            // Modules of these types get no row on this sheet. The empty branch
                            // leaves iRow unchanged.
                            if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "65" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "76" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "77" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "78" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "79" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "80" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "81" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "82" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "83"
                               )
                            {

                            }
                            else
                            {
                                // Type 71 reads event code 68 instead of the entry at its own
                                // number.
                                if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "71")
                                {
                                    iRow++;
                                    iID = 68;

                                }
                                else
                                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacp is PKPlus.Panel.Facp9200)
                                {
                                    // Type 63 is remapped by panel class: a Facp9200 reads event
                                    // code 108 and a Facp9600 reads 111. Any other class falls
                                    // through to the default below and reads 63.
                                    iRow++;
                                    iID = 108;

                                }
                                else
                                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacp is PKPlus.Panel.Facp9600)
                                {
                                    iRow++;
                                    iID = 111;
                                }
                                else
                                {
                                    iRow++;
                                    // All other module types index eventCodes by their own number.
                                    iID = Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue);

                                }
                                // The Address column takes the module's DeviceAddress value, while
                                // the CS Address column parses its description. Detector rows use
                                // the description for both columns.
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValue;
                                // The "Module" label makes UpdateCentralStationAddressToReport
                                // apply the module offsets. For example, address 10 on loop 1 of a
                                // Facp9600 gives "169".
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue), "Module");
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].CustomLabel.strFeatureValue;

                                // One-character formats cut both codes to their first character;
                                // format 14 leaves Restoral blank.
                                if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                                {

                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                                }
                                else
                                {
                                    if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                        worksheet.Cells[iRow, iCol++] = "";
                                    }
                                    else
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                                    }

                                }
                            }//else
                        }//facp rev e/f
                        else//facp rev d
                        {
                            // Skip list for revision 4. Types 66 to 70 are skipped in both
                            // revision tables. Type 71 is skipped here but remapped to 68 for the
                            // other revisions.
                            if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "55" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "56" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "57" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "59" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "60" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "68" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "71" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "72" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "73"
                               )
                            {

                            }
                            else
                            {
                                // Type 61 reads event code 58; every other type that is not
                                // skipped reads the entry at its own number.
                                if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "61")
                                {
                                    iRow++;
                                    iID = 58;

                                }
                                else
                                {
                                    iRow++;
                                    iID = Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue);

                                }
                                // The columns and CS Address are the same as in the other-revision
                                // branch.
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue), "Module");
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].CustomLabel.strFeatureValue;

                                if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                                {

                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                                }
                                else
                                {
                                    if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                        worksheet.Cells[iRow, iCol++] = "";
                                    }
                                    else
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                                    }

                                }
                            }//else

                        }//else facp rev d
                    }
                }

                // Left-aligns columns A to G from row 5, the first device row, down to the last
                // written row.
                worksheet.get_Range("A" + 5, "G" + iRow).HorizontalAlignment = Excel.Constants.xlLeft;





                // AutoFit runs once, after both the detector and the module loops.
                worksheet.Columns.AutoFit();


                // Returns the local result from getWorkSheet, which is 1 after a successful call.
                return iRetVal;
            }
            catch (Exception e)
            {
                // A parse failure, a bad event-code index or an interop error ends the sheet with
                // -1, keeping the rows already written.
                return -1;

            }
        }

        /// <summary>
        /// Rreturn the Central station address of device for event code mapping report.
        /// </summary>
        /// <param name="objFacpForEventCodeDevMap"></param>
        /// <param name="deviceaddress"></param>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        static string UpdateCentralStationAddressToReport(PKPlus.Panel.FACP objFacpForEventCodeDevMap, int deviceaddress, int loop, string device)
        {
            // The panel class decides the numbering. A Facp9600 has two loops of up to 159
            // addresses. Detectors keep their address on loop 1 and add 318 on loop 2; modules add
            // 159 on loop 1 and 477 on loop 2. For example, a module at address 5 on loop 2 gives
            // "482".
            if (objFacpForEventCodeDevMap is PKPlus.Panel.Facp9600)
            {
                // On a Facp9600, an address above 159, or any loop other than 1 or 2, falls
                // through to the empty result at the end.
                if (loop == 1 && deviceaddress <= 159)
                {
                    if (device == "Detector")
                        return deviceaddress.ToString();
                    else
                        return (deviceaddress + 159).ToString();
                }
                else if (loop == 2 && deviceaddress <= 159)
                {
                    if (device == "Detector")
                        return (318 + deviceaddress).ToString();
                    else
                        return (477 + deviceaddress).ToString();
                }
            }
            else if (objFacpForEventCodeDevMap is PKPlus.Panel.Facp9200)
            {
                // A Facp9200 ignores the loop number. Addresses up to 99 map to themselves for
                // detectors and to address plus 159 for modules, so module 99 gives "258". Above
                // 99 the result is empty.
                if (deviceaddress <= 99)
                {
                    if (device == "Detector")
                        return deviceaddress.ToString();
                    else
                        return (deviceaddress + 159).ToString();

                }
            }
            else if (objFacpForEventCodeDevMap is PKPlus.Panel.Facp9050)
            {
                // A Facp9050 returns the address unchanged for both device kinds and any loop. Any
                // other FACP subclass gets an empty cell.
                return deviceaddress.ToString();
            }

            //Default case will return blank.
            return "";

        }

        /// <summary>
        /// Primary-station counterpart of ExportSecondaryCSMapping. It uses the same row rules,
        /// remapping and skip lists. Unlike the secondary method, it stores getWorkSheet's result
        /// in the shared iRetVal field and returns that field.
        /// </summary>
        int ExportPrimaryCSMapping(PKPlus.Panel.FACP objFacp)
        {
            try
            {
                bool bOwm = false;
                Excel.Worksheet worksheet = null;
                // With no local iRetVal declared here, the result goes into the class field, and
                // that field is what the method returns.
                iRetVal = getWorkSheet(ref worksheet);
                if (iRetVal < 0)
                {
                    return -1;
                }

                worksheet.Name = "Primary Central Station";

                worksheet.get_Range("A1", "A1").Interior.ColorIndex = 33;
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.Cells[1, 1] = "Primary Central Station";
                worksheet.get_Range("A1", "A2").Font.Bold = true;
                worksheet.get_Range("A2", "A2").Font.Color = 100;//Brown
                worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;

                worksheet.Cells[2, 1] = "Communication Format";

                // Headers go in row 4 and device rows start at row 5.
                int iCol = 1, iRow = 4;

                worksheet.Cells[iRow, iCol++] = "Loop";
                worksheet.Cells[iRow, iCol++] = "Address";
                worksheet.Cells[iRow, iCol++] = "CS Address";
                worksheet.Cells[iRow, iCol++] = "Detector/Module";
                worksheet.Cells[iRow, iCol++] = "Type";
                worksheet.Cells[iRow, iCol++] = "CustomLabel";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";

                

                worksheet.get_Range("A4", "H4").Font.Bold = true;
                worksheet.get_Range("A4", "H4").Font.Color = 100;//Brown
                worksheet.get_Range("A4", "H4").Interior.ColorIndex = 40;

                int iID = -1;

                // B2 shows the primary station's format description beside the label written in
                // A2.
                worksheet.Cells[2, 2] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;

                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.detector.Length; iDevIndex++)
                {
                    iCol = 1;

                    // Detectors without a type value are skipped without using a row.
                    if (objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        iRow++;
                        iStartRange = iRow;
                        bOwm = true;
                        // The detector type is the index into the primary station's eventCodes
                        // array.
                        iID = Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValue);
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].LoopId.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[iDevIndex].LoopId.strFeatureValue), "Detector");
                        worksheet.Cells[iRow, iCol++] = "Detector";
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].CustomLabel.strFeatureValue;
                        // A numeric format of 0, 2, 4, 6 or 8 cuts both codes to their first
                        // character.
                        if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            // A format that parses to 14 leaves the Restoral cell empty.
                            if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                            {
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = "";
                            }
                            else
                            {
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                            }
                        }
                    }

                }

                // Module handling follows the same revision split as on the secondary sheet.
                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.module.Length; iDevIndex++)
                {
                    iCol = 1;
                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue != "")
                    {
                        bOwm = true;
                        // Revision 4 uses the second skip list; every other revision uses the
                        // first.
                        if (objFacp.intRevisionID != 4)
                        {
                            // These module types get no row on the primary sheet either.
                            if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "65" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "76" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "77" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "78" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "79" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "80" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "81" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "82" ||
                                objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "83"
                               )
                            {

                            }
                            else
                            {
                                // Type 71 is remapped to event code 68, and type 63 is remapped to
                                // 108 on a Facp9200 or 111 on a Facp9600.
                                if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "71")
                                {
                                    iRow++;
                                    iID = 68;

                                }
                                else
                                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacp is PKPlus.Panel.Facp9200)
                                {
                                    iRow++;
                                    iID = 108;

                                }
                                else
                                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "63" && objFacp is PKPlus.Panel.Facp9600)
                                {
                                    iRow++;
                                    iID = 111;
                                }
                                else
                                {
                                    iRow++;
                                    iID = Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue);

                                }
                                // Column layout matches the detector rows, except that the Address
                                // column holds the raw DeviceAddress value.
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue), "Module");
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].CustomLabel.strFeatureValue;

                                if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                                {

                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                                }
                                else
                                {
                                    if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                        worksheet.Cells[iRow, iCol++] = "";
                                    }
                                    else
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                                    }

                                }
                            }//else
                        }//facp rev e/f
                        else//facp rev d
                        {
                            // Revision 4 skip list, identical to the one on the secondary sheet.
                            if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "55" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "56" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "57" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "59" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "60" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "66" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "67" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "68" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "69" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "70" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "71" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "72" ||
                               objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "73"
                               )
                            {

                            }
                            else
                            {
                                // In revision 4, type 61 reads event code 58.
                                if (objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue == "61")
                                {
                                    iRow++;
                                    iID = 58;

                                }
                                else
                                {
                                    iRow++;
                                    iID = Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValue);

                                }
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValue), "Module");
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].CustomLabel.strFeatureValue;

                                if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                                {

                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue.Remove(1).ToString();
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue.Remove(1).ToString();
                                }
                                else
                                {
                                    if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;
                                        worksheet.Cells[iRow, iCol++] = "";
                                    }
                                    else
                                    {
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Active.strFeatureValue;

                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iID].Restoral.strFeatureValue;
                                    }

                                }
                            }//else

                        }//else facp rev d
                    }
                }

                // Alignment here starts at the header row 4, one row higher than on the secondary
                // sheet.
                worksheet.get_Range("A" + 4, "G" + iRow).HorizontalAlignment = Excel.Constants.xlLeft;

                worksheet.Columns.AutoFit();


                // Returns the iRetVal field, which getWorkSheet's result set to 1.
                return iRetVal;
            }
            catch (Exception e)
            {
                // Exceptions from parsing, from indexing or from Excel all give -1.
                return -1;
                              
            }
        }

        /// <summary>
        /// Builds the full configuration workbook with these sheets in order: CustomerInfo,
        /// Detectors, Modules, Communicator, EventCodes, InputOutputDevices, GeneralSystemSettings,
        /// then Annunciators and/or ANN Bus, and Lite Connect for a Facp9050. A failing section
        /// does not stop the rest. Returns -9 if the workbook cannot be created and -10 if saving
        /// fails. Otherwise it returns the code of the first section that failed (-1 to -8), or 1.
        /// </summary>
        public int ExportToExcel(string strExcelPath, ref PKPlus.Panel.FACP objFacp)
        {
            int iRetVal;
            Excel.Worksheet worksheet;
            // The panel flags must be set before any format helper runs.
            if (objFacp is PKPlus.Panel.Facp9050) boolFacp_9050 = true;

            // Revision 5 marks both boolV4 and bFACP_9600; revision 6 marks only boolV4.
            if (objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 6)
            {
                boolV4 = true;
                if (objFacp.PanelRevisionId == 5 )
                {
                    bFACP_9600 = true;                
                }
            
            }

            
            iRetVal = 0;
            // Creates the workbook that every later getWorkSheet call draws from.
            iRetVal = CreateAndOpenWorkBook(strExcelPath);

            if (iRetVal != 1)
            {
                // This failure path releases Excel, but only when the post-creation snapshot
                // exists, because ReleaseObjects reads it.
                if (pAfterExcelProcess != null) ReleaseObjects();
                return -9;
            }

            //Export Customer Info            
            iRetVal = ExportCustomerInfo(strExcelPath, objFacp);
            // The code recorded for the customer sheet is carried into iErrCode on the next line,
            // not through iRetVal.
            if (iRetVal != 1) { iRetVal = -1; }

            //ExportDetectors            
                int iErrCode = (iRetVal != 1) ? -1 : 0;
                // iErrCode starts at -1 if the customer sheet failed and at 0 otherwise. Each
                // later step writes it only while it is still 0, so the first failure wins. For
                // example, if detectors fail (-2) and event codes later fail (-5), the method
                // returns -2.
                iRetVal = ExportDetectors(objFacp);
                if (iRetVal != 1) { iRetVal = -2; if (iErrCode == 0) iErrCode = -2; }

            //ExportModules            
                iRetVal = ExportModules(objFacp);
                // A module sheet failure records -3 unless an earlier failure is already recorded.
                if (iRetVal != 1) { iRetVal = -3; if (iErrCode == 0) iErrCode = -3; }

            //ExportCommunicatorSetting                            
            iRetVal = ExportCommunicatorSettings(objFacp);
            // Communicator failures record -4, with the same first-failure rule.
            if (iRetVal != 1) { iRetVal = -4; if (iErrCode == 0) iErrCode = -4; }

            //Export Event codes
            iRetVal = ExportEventCodes(objFacp);
            // Event code failures record -5.
            if (iRetVal != 1) { iRetVal = -5; if (iErrCode == 0) iErrCode = -5; }

            //Export Input Output Settings           
            iRetVal = ExportInputOutputDevices(objFacp);
            // Input/output failures record -6.
            if (iRetVal != 1) { iRetVal = -6; if (iErrCode == 0) iErrCode = -6; }
            

            //Export General System Setting
            iRetVal = ExportGeneralSystemSettings(objFacp);
            // General settings failures record -7.
            if (iRetVal != 1) { iRetVal = -7; if (iErrCode == 0) iErrCode = -7; }

            // The branch picks the annunciator sheets. A panel that is not a Facp9050, with a
            // revision other than 5 or 6, gets only Annunciators. A non-9050 panel with revision 5
            // or 6 gets Annunciators and ANN Bus. A Facp9050 gets ANN Bus, plus Lite Connect
            // below. All of these report failure as -8.
            if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5 && objFacp.PanelRevisionId != 6)
            {
                //Export Annunciators
                iRetVal = ExportAnnunciators(objFacp);
                if (iRetVal != 1) { iRetVal = -8; if (iErrCode == 0) iErrCode = -8; }
            }
            else
            {
                // Inside this branch the panel has revision 5 or 6 or is a Facp9050; only the
                // non-9050 panels also get the Annunciators sheet.
                if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    //Export Annunciators
                    iRetVal = ExportAnnunciators(objFacp);
                    if (iRetVal != 1) { iRetVal = -8; if (iErrCode == 0) iErrCode = -8; }
                }
                //Export ANN-BUS
                iRetVal = ExportANNBus(objFacp);
                // ANN Bus is added for every panel that reaches this branch.
                if (iRetVal != 1) { iRetVal = -8; if (iErrCode == 0) iErrCode = -8; }
            
            }
            // Lite Connect is written only for a Facp9050, after ANN Bus, so it is the last sheet
            // in the workbook.
            if (objFacp is PKPlus.Panel.Facp9050)
            {
                //Export Lite Connect
                iRetVal = ExportLiteConnect(objFacp);
                if (iRetVal != 1) { iRetVal = -8; if (iErrCode == 0) iErrCode = -8; }
            }

            // To set cursor as customer info(Primary tab)
            worksheet = (Excel.Worksheet)excelSheets["CustomerInfo"];
            // The CustomerInfo sheet is found by name, so any rename in ExportCustomerInfo must be
            // mirrored in this lookup.
            worksheet.Activate();

            // The save runs even after section failures, so a partly filled workbook is still
            // written to disk.
            iRetVal = SaveAndClose(strExcelPath);

            // A save failure (-10) takes precedence over section codes, because iErrCode replaces
            // only a result of 1.
            if (iRetVal == 1 && iErrCode != 0) { iRetVal = iErrCode; }
            return iRetVal;
        }

        /// <summary>
        /// Lays out the Lite Connect sheet at fixed positions. Labels go in column A rows 1 to 10,
        /// node mode labels in column D rows 1 to 3, and hub table headers in row 11. Values are
        /// then filled in columns B and E, and the hub table runs from row 12. Only the liteConnect
        /// settings are read.
        /// </summary>
        private int ExportLiteConnect(PKPlus.Panel.FACP objFacp)
        {
            try
            {
                
                Excel.Worksheet worksheet = null;
                iRetVal = getWorkSheet(ref worksheet);
                if (iRetVal < 0)
                {
                    return -1;
                }

                worksheet.Name = "Lite Connect";

                int iCol = 1, iRow = 1;

                #region wiring

                try
                {


                    // Label rows are: title 1, enabled 2, Class A 4 and 5, Hub Mode 7 and 8, Hub
                    // Mode Settings 10, and table headers 11. Each bare iRow++ leaves an empty
                    // spacer row.
                    worksheet.Cells[iRow++, iCol] = "Lite Connect";
                    worksheet.Cells[iRow++, iCol] = "Lite Connect Enabled";
                    iRow++;
                    worksheet.Cells[iRow++, iCol] = "Class A";
                    worksheet.Cells[iRow++, iCol] = "Class A Enabled";
                    iRow++;
                    worksheet.Cells[iRow++, iCol] = "Hub Mode";
                    worksheet.Cells[iRow++, iCol] = "Hub Mode Enabled";
                    iRow++;
                    worksheet.Cells[iRow++, iCol] = "Hub Mode Settings";
                    worksheet.Cells[iRow, iCol] = "Address Number";
                    worksheet.Cells[iRow, iCol + 1] = "Panel Type";
                    worksheet.Cells[iRow, iCol + 2] = "Central Station 1 Account Code (0-9,A-F)"; 
                    worksheet.Cells[iRow, iCol + 3] = "Central Station 2 Account Code (0-9,A-F)"; 
                    // This advance is discarded, because the next step resets iRow to 1 for the
                    // node mode labels in column D.
                    iRow += 11;

                    //Node Settings
                   

                    iRow = 1;
                    // Node mode labels sit in column D, rows 1 to 3, beside the Lite Connect
                    // block.
                    iCol = 4;
                    
                    worksheet.Cells[iRow++, 4] = "Node Mode";
                    worksheet.Cells[iRow++, iCol] = "Node Mode Enabled";
                    worksheet.Cells[iRow++, iCol] = "Node Address";

                    //Header title and values
                    worksheet.get_Range("A1", "A1").Font.Size = 13;
                    // The styling below targets the fixed label rows written above: titles in rows
                    // 1, 4 and 7, and the hub table in rows 10 and 11.
                    worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;
                    worksheet.get_Range("A1", "A2").Font.Bold = true;

                    worksheet.get_Range("D1", "D1").Font.Size = 11;
                    worksheet.get_Range("D1", "E1").Interior.ColorIndex = 33;
                    worksheet.get_Range("D1", "D3").Font.Bold = true;

                    worksheet.get_Range("A4", "A4").Font.Size = 11;
                    worksheet.get_Range("A4", "B4").Interior.ColorIndex = 33;
                    worksheet.get_Range("A4", "A5").Font.Bold = true;                    

                    worksheet.get_Range("A7", "A7").Font.Size = 11;
                    worksheet.get_Range("A7", "B7").Interior.ColorIndex = 33;
                    worksheet.get_Range("A7", "A9").Font.Bold = true;

                    
                    worksheet.get_Range("A9", "D9").Font.Bold = true;
                   
                    worksheet.get_Range("A10", "A10").Font.Bold = true;

                    worksheet.get_Range("A11", "D11").Font.Bold = true;
                    worksheet.get_Range("A10", "D10").Interior.ColorIndex = 33;
                   

                    //Gray
                    worksheet.get_Range("B2", "B2").Interior.ColorIndex = 15;
                    // Gray marks the value cells: B2, E2 and E3, B5 and B8.
                    worksheet.get_Range("E2", "E3").Interior.ColorIndex = 15;                    
                    worksheet.get_Range("B5", "B5").Interior.ColorIndex = 15;
                    worksheet.get_Range("B8", "B8").Interior.ColorIndex = 15;

                    //Brown kind of
                    worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                    worksheet.get_Range("A5", "A5").Interior.ColorIndex = 40;
                    worksheet.get_Range("D2", "D3").Interior.ColorIndex = 40;
                    worksheet.get_Range("A8", "A8").Interior.ColorIndex = 40;
                    worksheet.get_Range("A11", "D11").Interior.ColorIndex = 40;


                    // Values go in column B beside each label. Node mode values go three columns
                    // to the right, into E2 and E3.
                    iRow = 2;
                    iCol = 2;
                    //Settings
                    iStartRange = iRow;

                    worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                    worksheet.Cells[iRow, iCol + 3] = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                    worksheet.Cells[iRow+1, iCol + 3] = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;

                    // The Class A value lands in B5 and the hub mode value in B8, matching the
                    // label rows.
                    iRow += 3;
                    worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc;
                    iRow += 3;
                    worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;

                    // iRow becomes 12, the first row under the table headers in row 11.
                    iRow += 4;

                    //Hub Mode Settings
                    iCol = 1;

                    // Every hubNodeAddress entry except the last two gets a row. For example, a
                    // four-entry array gives rows 12 and 13 for entries 0 and 1. An array with
                    // fewer than two entries gives a bound of zero or less, so no rows are
                    // written.
                    for (int i = 0; i < objFacp.systemConfigData.liteConnect.hubNodeAddress.Length - 2; i++)
                    {
                        // The address number is the index plus 2, so the first hub entry shows as
                        // address 2.
                        worksheet.Cells[iRow, iCol++] = i + 2;
                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValueDesc;
                        // The leading apostrophe makes Excel store the account code as text, so
                        // leading zeros and letter digits are kept as typed.
                        worksheet.Cells[iRow, iCol++] = "'" + objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = "'" + objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue;
                        iRow++;
                        iCol = 1;
                    }
                }
                catch (Exception e)
                {
                    // A failure while writing labels or values returns -1 before AutoFit.
                    return -1;
                }
                #endregion wiring

                worksheet.Columns.AutoFit();

                // Returns the iRetVal field, which holds getWorkSheet's result of 1 at this point.
                return iRetVal;
            }
            catch (Exception e)
            {
                // The outer handler covers getWorkSheet, the rename and AutoFit.
                return -1;
                              
            }
        }

        /// <summary>
        /// Styles the Communicator sheet at fixed rows, so these rows must match what
        /// ExportCommunicatorSettings writes. The non-9050 rows (titles at 1, 14 and 23) match the
        /// layout written when PanelRevisionId is 5 or 6: 11 common rows, primary 14 to 20 and
        /// secondary 23 to 29. The method reads boolFacp_9050, so an entry point must set that flag
        /// first.
        /// </summary>
        private void formatCommunicatorSettings(ref Excel.Worksheet worksheet)
        {
            if (boolFacp_9050)
            {
                this.formatCommunicatorSettings_9050(ref worksheet);
            }
            else
            {
                worksheet.get_Range("A1", "A11").Font.Bold = true;
                worksheet.get_Range("A1", "A11").Font.Color = 2; //Red
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.get_Range("A2", "A11").Interior.ColorIndex = 40; //Brown    
                
                //phone communicator and test
                worksheet.get_Range("A14", "A20").Font.Bold = true;
                worksheet.get_Range("A14", "A20").Font.Color = 2; //Red
                worksheet.get_Range("A14", "B14").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A14", "A14").Font.Size = 13;
                worksheet.get_Range("A15", "A20").Interior.ColorIndex = 40; //Brown
                
                //secondary call data
                worksheet.get_Range("A23", "A29").Font.Bold = true;
                worksheet.get_Range("A23", "A29").Font.Color = 2; //Red
                worksheet.get_Range("A23", "A29").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A23", "B23").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A23", "A23").Font.Size = 13;
            }
        }

        /// <summary>
        /// Layout for a Facp9050: titles at rows 1, 10 and 19, each followed by six label rows.
        /// Seven common rows plus two spacers put the primary title at 10. Its seven rows plus two
        /// spacers put the secondary title at 19.
        /// </summary>
        private void formatCommunicatorSettings_9050(ref Excel.Worksheet worksheet)
        {
           
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A1", "A7").Font.Bold = true;

                worksheet.get_Range("A10", "A10").Font.Size = 13;
                worksheet.get_Range("A10", "B10").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A10", "A16").Font.Bold = true;

                worksheet.get_Range("A19", "A19").Font.Size = 13;
                worksheet.get_Range("A19", "B19").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A19", "A25").Font.Bold = true;

                worksheet.get_Range("A2", "A7").Interior.ColorIndex = 40; //Brown    
                worksheet.get_Range("A11", "A16").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A20", "A25").Interior.ColorIndex = 40; //Brown
                           
           
        }

        /// <summary>
        /// Styles InputOutputDevices at fixed positions. Zone columns G to J, rows 2 to 101, are
        /// shaded whatever the number of zones. The boolV4 branch puts titles at rows 17 and 22,
        /// which is where ExportInputOutputDevices puts Relays and Special Zones when the two MNS
        /// rows are present. The other branch uses rows 15 and 20.
        /// </summary>
        private void formatInputoutput(ref Excel.Worksheet worksheet)
        {
            if (boolFacp_9050)
            {
                formatInputoutput_9050(ref worksheet);
            }
            else
            {

            worksheet.get_Range("A1", "E1").Font.Bold = true;
            worksheet.get_Range("A1", "E1").Font.Size = 13;
            worksheet.get_Range("A1", "E1").Interior.ColorIndex = 33; //Yellow

            // The label column runs to row 15 with boolV4 and to row 13 without it.
            if (!boolV4)
            {
                worksheet.get_Range("A2", "A13").Font.Bold = true;
                worksheet.get_Range("A2", "A13").Font.Color = 140;                
                worksheet.get_Range("A2", "A13").Interior.ColorIndex = 40; //Brown
            }
            else
            {
                worksheet.get_Range("A2", "A15").Font.Bold = true;
                worksheet.get_Range("A2", "A15").Font.Color = 140;
                worksheet.get_Range("A2", "A15").Interior.ColorIndex = 40; //Brown
            }



            worksheet.get_Range("G1", "J1").Font.Bold = true;
            worksheet.get_Range("G1", "J1").Interior.ColorIndex = 33; //Yellow
            worksheet.get_Range("J2", "J101").Interior.ColorIndex = 15; //gray
            worksheet.get_Range("G2", "G101").Interior.ColorIndex = 15; //gray    
            worksheet.get_Range("H2", "H101").Interior.ColorIndex = 15; //gray    
            worksheet.get_Range("I2", "I101").Interior.ColorIndex = 15; //gray    


            if (!boolV4)
            {
                // Passing Type.Missing as the second corner makes the range the single cell A15.
                worksheet.get_Range("A15", System.Type.Missing).Font.Size = 13;
                worksheet.get_Range("A15", "A18").Font.Bold = true;
                worksheet.get_Range("A16", "A18").Font.Color = 140;
                worksheet.get_Range("A16", "A18").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A15", "B15").Interior.ColorIndex = 33; //Yellow

                worksheet.get_Range("A20", System.Type.Missing).Font.Size = 13;
                worksheet.get_Range("A20", "A23").Font.Bold = true;
                worksheet.get_Range("A21", "A23").Font.Color = 140;
                worksheet.get_Range("A21", "A23").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A20", "B20").Interior.ColorIndex = 33; //Yellow
            

                // The gray value block B2 to E13 covers four NAC columns down to row 13.
                worksheet.get_Range("B2", "E13").Interior.ColorIndex = 15; //gray    
                worksheet.get_Range("B2", "E13").HorizontalAlignment = Excel.Constants.xlLeft;


            }
            else
            {
                worksheet.get_Range("A17", System.Type.Missing).Font.Size = 13;
                worksheet.get_Range("A17", "A20").Font.Bold = true;
                worksheet.get_Range("A18", "A20").Font.Color = 140;
                worksheet.get_Range("A18", "A20").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A17", "B17").Interior.ColorIndex = 33; //Yellow

                worksheet.get_Range("A22", System.Type.Missing).Font.Size = 13;
                worksheet.get_Range("A22", "A25").Font.Bold = true;
                worksheet.get_Range("A23", "A25").Font.Color = 140;
                worksheet.get_Range("A23", "A25").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("A22", "B22").Interior.ColorIndex = 33; //Yellow

                // With boolV4 the gray value block extends to row 15, covering the two MNS rows.
                worksheet.get_Range("B2", "E15").Interior.ColorIndex = 15; //gray    
                worksheet.get_Range("B2", "E15").HorizontalAlignment = Excel.Constants.xlLeft;

                }


            }
        }

        /// <summary>
        /// Layout for a Facp9050: two NAC columns B and C, and a zone table in E to H for rows 2 to
        /// 21. The Relays title is at row 15 and the Special Zones title at row 20, matching the
        /// rows ExportInputOutputDevices writes without MNS rows.
        /// </summary>
        private void formatInputoutput_9050(ref Excel.Worksheet worksheet)
        {

            worksheet.get_Range("A1", "C1").Font.Bold = true;
            worksheet.get_Range("A1", "C1").Font.Size = 13;
            worksheet.get_Range("A1", "C1").Interior.ColorIndex = 33; //Yellow

            //Nac1 settings
            worksheet.get_Range("A2", "A13").Font.Bold = true;
            worksheet.get_Range("A2", "A13").Font.Color = 140;                
            worksheet.get_Range("A2", "A13").Interior.ColorIndex = 40; //Brown
            worksheet.get_Range("B2", "B13").Interior.ColorIndex = 15; //Gray
            worksheet.get_Range("C2", "C13").Interior.ColorIndex = 15; //Gray   

            //Zone list
            worksheet.get_Range("E1", "H1").Font.Bold = true;
            worksheet.get_Range("E1", "H1").Interior.ColorIndex = 33; //Yellow
            worksheet.get_Range("E2", "E21").Interior.ColorIndex = 15; //gray
            worksheet.get_Range("F2", "F21").Interior.ColorIndex = 15; //gray    
            worksheet.get_Range("G2", "G21").Interior.ColorIndex = 15; //gray    
            worksheet.get_Range("H2", "H21").Interior.ColorIndex = 15; //gray        

            worksheet.get_Range("A15", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A15", "A18").Font.Bold = true;
            worksheet.get_Range("A16", "A18").Font.Color = 140;
            worksheet.get_Range("A16", "A18").Interior.ColorIndex = 40; //Brown
            worksheet.get_Range("A15", "B15").Interior.ColorIndex = 33; //Yellow

            worksheet.get_Range("A20", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A20", "A23").Font.Bold = true;
            worksheet.get_Range("A21", "A23").Font.Color = 140;
            worksheet.get_Range("A21", "A23").Interior.ColorIndex = 40; //Brown
            worksheet.get_Range("A20", "B20").Interior.ColorIndex = 33; //Yellow

        }
        /// <summary>
        /// Styles the two header blocks of EventCodes: A1 to C1 for the primary list and E1 to G1
        /// for the secondary list. Column D is left plain as the gap between them.
        /// </summary>
        private void formatEventCodes(ref Excel.Worksheet worksheet)
        {

            worksheet.get_Range("A1", "G1").Font.Bold = true;

            worksheet.get_Range("A1", "C1").Font.Color = 20; //Gray
            worksheet.get_Range("A1", "C1").Interior.ColorIndex = 40;  //Brown;
            worksheet.get_Range("E1", "G1").Font.Color = 20; //Gray
            worksheet.get_Range("E1", "G1").Interior.ColorIndex = 40;   //Brown;

            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("E1", System.Type.Missing).Font.Size = 13;

        }


        /// <summary>
        /// Colours the label column of GeneralSystemSettings to the row count of each panel layout.
        /// That is 19 rows for a Facp9050, 24 when boolV4 is set without bFACP_9600, and 23 with
        /// bFACP_9600. The 24 and 23 equal the number of labels ExportGeneralSystemSettings writes
        /// for a Facp9200 and a Facp9600. With none of these flags set, only A1:A24 bold and the
        /// title styling are applied.
        /// </summary>
        private void formatGeneralSystemSettings(ref Excel.Worksheet worksheet)
        {

            worksheet.get_Range("A1", "A24").Font.Bold = true;
            if (boolFacp_9050)
                worksheet.get_Range("A1", "A19").Font.Color = 180;
            else
                if (boolV4 && !bFACP_9600)
                    worksheet.get_Range("A1", "A24").Font.Color = 180;
                else if (bFACP_9600)
                    worksheet.get_Range("A1", "A23").Font.Color = 180;

            if (boolFacp_9050)
                worksheet.get_Range("A2", "A19").Interior.ColorIndex = 40; //Brown
            else
                if (boolV4 && !bFACP_9600)
                    worksheet.get_Range("A2", "A24").Interior.ColorIndex = 40; //Brown
                else if (bFACP_9600)
                    worksheet.get_Range("A2", "A23").Interior.ColorIndex = 40; //Brown

            // Title cell styling applies to every panel, whatever the flags.
            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33; //Yellow
          
        }

        /// <summary>
        /// Styles the Annunciators sheet: labels A1 to A4, the ACS title in row 7 and the header
        /// row 8.
        /// </summary>
        private void formatAnnunciators(ref Excel.Worksheet worksheet)
        {
            worksheet.get_Range("A1", "A4").Font.Bold = true;
            worksheet.get_Range("A7", "A8").Font.Bold = true;

            worksheet.get_Range("B8", System.Type.Missing).Font.Bold = true;

            worksheet.get_Range("A1", "A18").Font.Color = 40;//Brown;

            worksheet.get_Range("A2", "A4").Interior.ColorIndex = 40; //Brown
            worksheet.get_Range("B8", System.Type.Missing).Font.Color = 20;//Gray;
            worksheet.get_Range("A7", "B7").Interior.ColorIndex = 33; //Yellow
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33; //Yellow

            worksheet.get_Range("A7", System.Type.Missing).Font.Size = 12;
            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 12;

        }

        /// <summary>
        /// Highlights the title cell A1 and the four label cells A3 to A6 that ExportCustomerInfo
        /// writes.
        /// </summary>
        private void formatCustomerInfo(ref Excel.Worksheet worksheet)
        {
            worksheet.get_Range("A1", System.Type.Missing).Interior.ColorIndex = 33; //Yellow
            worksheet.get_Range("A3", "A6").Interior.ColorIndex = 33; //Yellow

        }


        /// <summary>
        /// Returns true only for format numbers 0, 2, 4, 6 and 8. Negative, odd and larger values
        /// all return false. Callers use the result to cut two-character Active and Restoral codes
        /// down to their first character.
        /// </summary>
        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            switch (iSelectedFormatType)
            {
                case 0:
                case 2:
                case 4:
                case 6:
                case 8:
                    {
                        return true;
                    }

                default:
                    {
                        return false;
                    }

            }
        }

        /// <summary>
        /// Writes the optional-module flags in B2 to B4 and a two-column annunciator table starting
        /// at row 9. The labels and headers are written before the try block, so an interop error
        /// there is not caught here and propagates to ExportToExcel.
        /// </summary>
        int ExportAnnunciators(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "Annunciators";
            formatAnnunciators(ref worksheet);
            int iCol = 1, iRow = 1;
            worksheet.Cells[iRow++, iCol] = "OptionalModules";
            worksheet.Cells[iRow++, iCol] = "EIA-485 Terminal Mode Enabled";
            worksheet.Cells[iRow++, iCol] = "UDACT-F Communicator Installed";
            worksheet.Cells[iRow++, iCol] = "ACS Installed";
            // Skips rows 5 and 6, which puts the ACS title at row 7 and the table header at row 8.
            iRow += 2;
            worksheet.Cells[iRow++, iCol] = "ACS Annunciator Installed";
            worksheet.Cells[iRow, iCol] = "Address Number";
            worksheet.Cells[iRow, iCol + 1] = "Installed";

            iCol = 2;
            iRow = 2;
            try
            {
                //Optional modules
                iStartRange = iRow;
                // Values sit beside their labels: terminal mode in B2, UDACT in B3 and ACS mode in
                // B4.
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                // iRow is 5 after three writes, so the shaded range is B2 to B4.
                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                
                //ACS Annunciators
                iRow+=3;
                iStartRange = iRow;
                for (int anncounter = 0; anncounter < objFacp.systemConfigData.optionalModules.annunciators.Length; anncounter++)
                {
                    // Indices 12 to 18 and index 31 are left out of the table. For example, 32
                    // entries give 24 rows: indices 0 to 11 and then 19 to 30, in rows 9 to 32.
                    if ((anncounter >= 12 && anncounter <= 18) || anncounter == 31)
                    {
                        continue;
                    }
                    else
                    {
                        iRow++;  iCol = 1;
                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.optionalModules.annunciators[anncounter].annAddress.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.optionalModules.annunciators[anncounter].installed.strFeatureValueDesc;

                    }
                }

                // Shading starts at the header row 8 and ends at the last written row. With no
                // entries written, the range is just row 8.
                iEndRange = iRow;
                worksheet.get_Range("A" + iStartRange, "A" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                worksheet.get_Range("A" + iStartRange, "A" + iEndRange).Interior.ColorIndex = 40;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;

            }
            catch (Exception e)
            {
                return -1;
            }
            
            // AutoFit and the success return run only when the try block completed.
            worksheet.Columns.AutoFit();
            return 1;

        }

        /// <summary>
        /// Writes labels in column A and values in column B of GeneralSystemSettings. Both passes
        /// use the same panel-class conditions, so each value stays beside its label. The printer,
        /// MNS override and node mode rows appear only for some panel classes, which shifts every
        /// later row. formatGeneralSystemSettings assumes the resulting row counts.
        /// </summary>
        int ExportGeneralSystemSettings(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "GeneralSystemSettings";
            formatGeneralSystemSettings(ref worksheet);
            int iCol = 1, iRow = 1;


            worksheet.Cells[iRow++, iCol] = "General System Settings";
            worksheet.Cells[iRow++, iCol] = "Banner Display";
            worksheet.Cells[iRow++, iCol] = "Banner1";
            worksheet.Cells[iRow++, iCol] = "Banner2";


            // The printer rows exist on every panel except a Facp9050, and they push every later
            // label down by two.
            if (!(objFacp is PKPlus.Panel.Facp9050))
            {
                worksheet.Cells[iRow++, iCol] = "PC/PrinterInstalled";
                worksheet.Cells[iRow++, iCol] = "PrinterBaud";
            }


            worksheet.Cells[iRow++, iCol] = "Trouble Reminder Enabled";
            worksheet.Cells[iRow++, iCol] = "Waterflow Devices Silenceable";
            worksheet.Cells[iRow++, iCol] = "Canadian Option";
            worksheet.Cells[iRow++, iCol] = "Positive Alarm Sequence Delay Timer";
            worksheet.Cells[iRow++, iCol] = "Alarm presignal Delay Timer";
            worksheet.Cells[iRow++, iCol] = "WaterflowRetard Delay Timer";
            worksheet.Cells[iRow++, iCol] = "AC Loss Delay Timer";
            worksheet.Cells[iRow++, iCol] = "Clock Format";
            worksheet.Cells[iRow++, iCol] = "Enable Daylight Savings Time";
            worksheet.Cells[iRow++, iCol] = "Daylight Savings Month starts";
            worksheet.Cells[iRow++, iCol] = "Daylight Savings Month Ends";
            worksheet.Cells[iRow++, iCol] = "Daylight Savings Week starts";
            worksheet.Cells[iRow++, iCol] = "Daylight Savings Week Ends";
            worksheet.Cells[iRow++, iCol] = "Loop 1 Style";
            // Only a Facp9600 has a second loop style row.
            if (objFacp is PKPlus.Panel.Facp9600)
            {
                worksheet.Cells[iRow++, iCol] = "Loop 2 Style";
            }
            worksheet.Cells[iRow++, iCol] = "Loop Protocol";
            if (!(objFacp is PKPlus.Panel.Facp9050))
            {
                worksheet.Cells[iRow++, iCol] = "MNS Override";
            }
            // Only a Facp9200 lists node mode settings here; they are read from liteConnect, not
            // from generalSystemSettings.
            if (objFacp is PKPlus.Panel.Facp9200)
            {
                worksheet.Cells[iRow++, iCol] = "Lite Connect - Node Mode Enable";
                worksheet.Cells[iRow++, iCol] = "Lite Connect - Node Mode Address";
            }

            //Starting from here, input on column B
            try
            {

                // Values start at B2, beside Banner Display; the title row has no value.
                iCol = 2; iRow = 2;
                iStartRange = iRow;

                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                // Banner type "0" blanks both banner text cells. The two rows are still used, so
                // later values keep their place.
                if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "0")
                {
                    worksheet.Cells[iRow++, iCol] = "";
                    worksheet.Cells[iRow++, iCol] = "";
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue;
                }


                // The same class test as for the labels keeps the printer values aligned with
                // their labels.
                if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                }

                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;

                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                // The timer rows use the raw strFeatureValue, while most other rows use the
                // description.
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
                if (objFacp is PKPlus.Panel.Facp9600)
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                }
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc;
                if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                }
                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                }

                // iRow points one past the last value, so the range covers exactly the written
                // values.
                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15; //gray




            }
            catch (Exception e)
            {
                // An exception while reading settings gives -1; values already written stay.
                return -1;
            }

            worksheet.Columns.AutoFit();
            return 1;
        }

        /// <summary>
        /// Writes both stations' full event code lists side by side: primary in columns A to C, and
        /// secondary starting two columns after the primary list's last column. Both lists start at
        /// row 2. Unlike the system event sheets, it starts at index 0 and does not filter out
        /// strNotUsed rows.
        /// </summary>
        int ExportEventCodes(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "EventCodes";
            formatEventCodes(ref worksheet);
            int iCol = 1, iRow = 1;
                       

           
                worksheet.Cells[iRow, iCol++] = "Primary Station Event Codes";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";
                // Leaves column D blank between the two lists.
                iCol++;
                worksheet.Cells[iRow, iCol++] = "Secondary Station Event Codes";
                worksheet.Cells[iRow, iCol++] = "Active/Value";
                worksheet.Cells[iRow, iCol++] = "Restoral";

            

            try
            {

                // Row 1 holds the headers; each code increments iRow before writing, so the first
                // code lands in row 2.
                iRow = 1;
                int iSecColumn1 = 0;
                iStartRange = iRow;
                for (int iPriEvtCodeIndex = 0; iPriEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iPriEvtCodeIndex++)
                {
                    
                    iCol = 1; iRow++;
                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].EventDescription.strFeatureValueDesc;
                    // Same one-character rule as on the system event sheets: a two-character value
                    // is cut to its first character, and shorter or longer values are written as
                    // stored.
                    if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Active.strFeatureValue.Length == 2)
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Active.strFeatureValue.Remove(1);
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                        }
                        else
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Restoral.strFeatureValue;
                        }
                        
                    }
                    else
                    {
                        // Exact text "14" blanks the Restoral cell.
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = "";

                        }
                        else
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iPriEvtCodeIndex].Restoral.strFeatureValue;

                        }
                    }
                }
                iEndRange = iRow;
                worksheet.get_Range("A" + iStartRange, "C" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;

                // After a non-empty primary list iCol is 4, so the secondary list starts in column
                // 5 (E). If the primary list is empty, iCol still holds 8 from the headers, and
                // the secondary values start in column 9 (I).
                iSecColumn1 = iCol + 1;

                iRow = 1; iCol = iSecColumn1;
                iStartRange = iRow;


                for (int iSecEvtCodeIndex = 0; iSecEvtCodeIndex < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iSecEvtCodeIndex++)
                {
                    // Each secondary row restarts at the column computed above.
                    iCol = iSecColumn1; iRow++;
                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].EventDescription.strFeatureValueDesc;
                    if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Active.strFeatureValue.Length == 2)
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Active.strFeatureValue.Remove(1);
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Restoral.strFeatureValue.Remove(1);
                        }
                        else
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Restoral.strFeatureValue;
                        }

                    }
                    else
                    {
                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = "";

                        }
                        else
                        {
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Active.strFeatureValue;
                            worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSecEvtCodeIndex].Restoral.strFeatureValue;

                        }
                    }
                }
                iEndRange = iRow;
                // The alignment range is fixed to columns E to G, the usual start of the secondary
                // list.
                worksheet.get_Range("E" + iStartRange, "G" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;




            }
            catch (Exception e)
            {
                return -1;
            }
            // AutoFit runs only after both lists were written without an exception.
            worksheet.Columns.AutoFit();
            return 1;
        }

        /// <summary>
        /// Lays out three blocks in columns A and B: common settings, the primary central station
        /// and the secondary central station. The label pass and the value pass use the same
        /// conditions on panel class and revision, so they stay row-aligned. The label pass leaves
        /// two spacer rows before each station title. The value pass skips three rows, which lands
        /// on the row after that title.
        /// </summary>
        int ExportCommunicatorSettings(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "Communicator";
            formatCommunicatorSettings(ref worksheet);
            int iCol = 1, iRow = 1;
            worksheet.Cells[iRow++, iCol] = "Central Station Settings";
            worksheet.Cells[iRow++, iCol] = "Communicator Enabled";
            // Service terminal and panel identification rows appear only for panels that are not a
            // Facp9050 and whose revision is not 5 or 6.
            if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5 && objFacp.PanelRevisionId != 6)
            {
                worksheet.Cells[iRow++, iCol] = "Service Terminal1";
                worksheet.Cells[iRow++, iCol] = "Service Terminal2";
            }
            worksheet.Cells[iRow++, iCol] = "No. of Rings to answer";
            if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5 && objFacp.PanelRevisionId != 6)
            {
                worksheet.Cells[iRow++, iCol] = "Panel Identification Number";
            }
            worksheet.Cells[iRow++, iCol] = "Central Station Reporting Enabled";
            worksheet.Cells[iRow++, iCol] = "Trouble Call limit";
            worksheet.Cells[iRow++, iCol] = "Reporting Style";
            worksheet.Cells[iRow++, iCol] = "Central Station Backup Reporting";
            
            // These four rows exist on every panel except a Facp9050. On older revisions the
            // service terminal values therefore appear twice, under two different labels.
            if (!(objFacp is PKPlus.Panel.Facp9050))           
            {                
                worksheet.Cells[iRow++, iCol] = "Phone Line 2 Supervision";
                worksheet.Cells[iRow++, iCol] = "Service Terminal Phone Number 1";
                worksheet.Cells[iRow++, iCol] = "Service Terminal Phone Number 2";
                worksheet.Cells[iRow++, iCol] = "Panel ID";
            }

            // Two spacer rows, then the primary title. On a panel with revision 5 or 6 that is not
            // a Facp9050, the common labels end at row 11, so the title lands at 14.
            iRow += 2;
            worksheet.Cells[iRow++, iCol] = "Primary Central Station";
            worksheet.Cells[iRow++, iCol] = "Phone Number";
            worksheet.Cells[iRow++, iCol] = "Communication Format";
            worksheet.Cells[iRow++, iCol] = "Account Code";
            worksheet.Cells[iRow++, iCol] = "Test Time Interval";
            worksheet.Cells[iRow++, iCol] = "Test Start Time";
            worksheet.Cells[iRow++, iCol] = "PhoneLine1";
            // Two spacer rows again put the secondary title seven rows after the primary title.
            iRow += 2;
            worksheet.Cells[iRow++, iCol] = "Secondary Central Station";
            worksheet.Cells[iRow++, iCol] = "Phone Number";
            worksheet.Cells[iRow++, iCol] = "Communication Format";
            worksheet.Cells[iRow++, iCol] = "Account Code";
            worksheet.Cells[iRow++, iCol] = "Test Time Interval";
            worksheet.Cells[iRow++, iCol] = "Test Start Time";
            worksheet.Cells[iRow++, iCol] = "PhoneLine2"; 

            try
            {
                // The range fields are reset because earlier sheets left their own values in them.
                iStartRange = 0;
                iEndRange = 0;

                //common settings
                iCol = 2; iRow = 2;
                // Common values start at B2 beside Communicator Enabled; the title row has no
                // value.
                iStartRange = iRow;

                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5 && objFacp.PanelRevisionId != 6)
                {
                    // The apostrophe makes Excel store the value as text, so leading zeros and
                    // symbols are kept.
                    worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                }
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
                if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5 && objFacp.PanelRevisionId != 6)
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                }
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                }
                if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                }


                // iRow points past the last common value, so the gray range stops at that value.
                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15; //gray
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;

                //+3 = empty row      
                iRow += 3; iStartRange = iRow;

                // For a Facp9050, the common values end at B7, iRow becomes 8, and the step of
                // three reaches 11: the Phone Number row under the primary title at row 10.
                worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc.Trim();
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                // The test start time is stored as digits and gets a colon after the second one,
                // so "0930" becomes "09:30". A value shorter than two characters makes Insert
                // throw, which ends the sheet with -1.
                string strTime = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                worksheet.Cells[iRow++, iCol] = strTime;
                if (objFacp is PKPlus.Panel.Facp9050)
                {
                    // For a Facp9050 with phone line "1" or "2", only the first six characters of
                    // the description are written. A shorter description makes Substring throw.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == "1" || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue == "2")
                    {
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc.Substring(0, 6);
                    }
                    else
                    {
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    }
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                }

                // Shades and aligns just the six primary values.
                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15; //gray
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;


                //+3 = empty row
                iRow += 3; iStartRange = iRow;

                // The secondary block starts three rows after the last primary value, on the row
                // under its title.
                worksheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc.Trim();
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                // Same colon insertion as for the primary station.
                strTime = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");
                worksheet.Cells[iRow++, iCol] = strTime;
                if (objFacp is PKPlus.Panel.Facp9050)
                {
                    if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == "1" || objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue == "2")
                    {
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc.Substring(0, 6);
                    }
                    else
                    {
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    }
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                }

                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15; //gray
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;

             


            }
            catch (Exception e)
            {
                return -1;
            }
            // AutoFit runs only when every value was written.
            worksheet.Columns.AutoFit();
            return 1;
        }
        /// <summary>
        /// Builds the NAC table, one column per NAC starting at B, with a zone table to its right,
        /// then relay types and special zones under the NAC labels. A Facp9050 has two NACs and no
        /// MNS or zone message columns; other panels have four NACs. Row and column positions pass
        /// from one block to the next through iZoneColumn, iZoneStartRow and iRelayID.
        /// </summary>
        int ExportInputOutputDevices(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "InputOutputDevices";
            formatInputoutput(ref worksheet);
            int iCol = 2, iRow = 1;
            // NAC1 to NAC4 go in B to E (B and C on a Facp9050), then one blank column, then the
            // zone headers starting at G (E on a Facp9050).
            worksheet.Cells[iRow, iCol++] = "NAC1";
            worksheet.Cells[iRow, iCol++] = "NAC2";
            if (!(objFacp is PKPlus.Panel.Facp9050))
            {
                worksheet.Cells[iRow, iCol++] = "NAC3";
                worksheet.Cells[iRow, iCol++] = "NAC4";
            }
            // This skip makes the blank column between the NAC table and the zone table.
            iCol++;              
                worksheet.Cells[iRow, iCol++] = "ZoneNumber";
                worksheet.Cells[iRow, iCol++] = "ZoneType";
                worksheet.Cells[iRow, iCol++] = "Enabled/Disabled";
            if (!(objFacp is PKPlus.Panel.Facp9050))
                {
                    worksheet.Cells[iRow, iCol++] = "ZoneMessages";
                }


            iCol = 1;
            iRow = 2;
            // Label rows 2 to 8 hold NAC settings. The two MNS rows, 9 and 10, exist only on
            // panels other than a Facp9050, which pushes Zone1 to Zone5 to rows 11 to 15 (9 to 13
            // on a Facp9050).
            worksheet.Cells[iRow++, iCol] = "Enabled";
            worksheet.Cells[iRow++, iCol] = "SilenceInhibit";
            worksheet.Cells[iRow++, iCol] = "Silenceable";
            worksheet.Cells[iRow++, iCol] = "AutoSilence";
            worksheet.Cells[iRow++, iCol] = "Coding";
            worksheet.Cells[iRow++, iCol] = "Type Code";
            worksheet.Cells[iRow++, iCol] = "Synch.Type";
            if (!(objFacp is PKPlus.Panel.Facp9050))
            {
                worksheet.Cells[iRow++, iCol] = "MNS Override";
                worksheet.Cells[iRow++, iCol] = "MNS Activate";
                
            }
                worksheet.Cells[iRow++, iCol] = "Zone1";
                worksheet.Cells[iRow++, iCol] = "Zone2";
                worksheet.Cells[iRow++, iCol] = "Zone3";
                worksheet.Cells[iRow++, iCol] = "Zone4";
                worksheet.Cells[iRow++, iCol] = "Zone5";
            // One spacer row, then the Relays title and three relay rows.
            iRow++;  
                worksheet.Cells[iRow++, iCol] = "Relays";
                worksheet.Cells[iRow++, iCol] = "Relay1 Type";
                worksheet.Cells[iRow++, iCol] = "Relay2 Type";
                worksheet.Cells[iRow++, iCol] = "Relay3 Type";
            // Another spacer row, then Special Zones and three labels. The labels differ by panel
            // class but read the same three settings.
            iRow++;
                worksheet.Cells[iRow++, iCol] = "Special Zones";
                if (objFacp is PKPlus.Panel.Facp9050)
                {
                    worksheet.Cells[iRow++, iCol] = "Zone 17 -PAS";
                    worksheet.Cells[iRow++, iCol] = "Zone 18 -PreSignal";
                    worksheet.Cells[iRow++, iCol] = "Zone 19 -TwoStage";
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = "Zone 97 -PAS";
                    worksheet.Cells[iRow++, iCol] = "Zone 98 -PreSignal";
                    worksheet.Cells[iRow++, iCol] = "Zone 99 -TwoStage";
                }
            
            

            try
            {
                iCol = 1;
                int iZoneColumn = 0;
                int iZoneStartRow = 0;
                iStartRange = 0; iEndRange = 0;
                // The NAC count is fixed at 4, or 2 for a Facp9050, so nacs must hold at least
                // that many entries.
                int in_NUM_NACS = 4;
                if (objFacp is PKPlus.Panel.Facp9050) in_NUM_NACS = 2;

                for (int nacIndex = 0; nacIndex < in_NUM_NACS; nacIndex++)
                {
                    // Each NAC gets its own column: index 0 goes in B, index 3 in E.
                    iCol++;
                    iRow = 2;                    
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].nACEnabled.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].oneminuteSilenceInhibit.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].silenceable.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].autoSilence.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].coding.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].typeCode.strFeatureValueDesc;
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].synchronizationType.strFeatureValueDesc;
                    // The MNS values follow the same class test as the MNS labels, keeping Zone1
                    // to Zone5 aligned with their labels.
                    if (!(objFacp is PKPlus.Panel.Facp9050))
                    {
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].nACMNSOverride.strFeatureValueDesc;
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].nACMNSActivate.strFeatureValueDesc;
                        
                    }
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].zone1.strFeatureValueDesc;
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].zone2.strFeatureValueDesc;
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].zone3.strFeatureValueDesc;
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].zone4.strFeatureValueDesc;
                        worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[nacIndex].zone5.strFeatureValueDesc;
                        
                    // After the last NAC, iZoneColumn is that NAC's column (E, or C on a
                    // Facp9050), and iZoneStartRow is the row after Zone5 (16, or 14 on a
                    // Facp9050).
                    iZoneColumn = iCol;
                    iZoneStartRow = iRow;

                }

                // Only columns B and C are aligned here, whatever the number of NACs.
                worksheet.get_Range("B2", "B13").HorizontalAlignment = Excel.Constants.xlLeft;
                worksheet.get_Range("C2", "C13").HorizontalAlignment = Excel.Constants.xlLeft;
                iRow = 1;
                iStartRange = iRow + 1; 
                for (int zoneIndex = 0; zoneIndex < objFacp.systemConfigData.inputOutput.zone.Length; zoneIndex++)
                {
                    // The zone table starts two columns after the last NAC: G normally, E on a
                    // Facp9050.
                    iCol = iZoneColumn + 2;
                    iRow++;
                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[zoneIndex].zoneNumber;
                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[zoneIndex].zoneType.strFeatureValueDesc;
                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[zoneIndex].zoneEnabled.strFeatureValueDesc;
                    if (!(objFacp is PKPlus.Panel.Facp9050))
                    {
                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[zoneIndex].zoneMessage.strFeatureValueDesc;
                    }
                }
                if (!(objFacp is PKPlus.Panel.Facp9050) && objFacp.PanelRevisionId != 5)
                {
                    iEndRange = iRow;
                    worksheet.get_Range("G" + iStartRange, "I" + iEndRange).Interior.ColorIndex = 15;//gray
                    worksheet.get_Range("G" + iStartRange, "I" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                }
                iCol = 2;
                int iRelayID=0;
                // Relay values start two rows below the row after Zone5, which is the row of
                // Relay1 Type: 18, or 16 on a Facp9050.
                iRow = iZoneStartRow + 2;
              
                for (int relaysIndex = 0; relaysIndex < objFacp.systemConfigData.inputOutput.relays.Length; relaysIndex++)
                {
                   
                    worksheet.get_Range("B" + iRow, System.Type.Missing).Interior.ColorIndex = 15;//gray
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.relays[relaysIndex].relayType.strFeatureValueDesc;
                    
                    // Tracks the row after the last relay written. With no relays it stays 0.
                    iRelayID = iRow;
                }
                iCol = 2;
                // Special zone values go two rows after the last relay, beside the first special
                // zone label. With an empty relays array iRelayID is 0, so they land in B2 to B4.
                iRow = iRelayID + 2;
                
                iStartRange = iRow;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;//gray
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;




            }
            catch(Exception e)
            {
                // A missing NAC, zone or relay entry, or any interop failure, returns -1.
                return -1;
            }
            worksheet.Columns.AutoFit();
            return 1;
        }
        /// <summary>
        /// Writes one row per module whose address description is non-empty. A row has 15 columns,
        /// or 14 on a Facp9050, which has no MNS Override column. The header and value passes use
        /// the same class test, so the Zone columns stay aligned.
        /// </summary>
        int ExportModules(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "Modules";
            //format for module sheet

            worksheet.get_Range("A1", "O1").Font.Bold = true;
            // The header styling covers A to O whether the row has 14 or 15 columns.
            worksheet.get_Range("A1", "O1").Font.Color = 60;//Dark brown;
            worksheet.get_Range("A1", "O1").Interior.ColorIndex = 40;

            int iCol = 1, iRow = 1;
            worksheet.Cells[iRow, iCol++] = "Loop";
            worksheet.Cells[iRow, iCol++] = "Address";
            worksheet.Cells[iRow, iCol++] = "Enable/Disable";
            worksheet.Cells[iRow, iCol++] = "Type";
            worksheet.Cells[iRow, iCol++] = "Device Silenceable";
            worksheet.Cells[iRow, iCol++] = "WalkTest";
            worksheet.Cells[iRow, iCol++] = "Presignal";
            worksheet.Cells[iRow, iCol++] = "PAS";
            if (!(objFacp is PKPlus.Panel.Facp9050))
            {
                worksheet.Cells[iRow, iCol++] = "MNS Override";
            }
            worksheet.Cells[iRow, iCol++] = "CustomLabel";
            worksheet.Cells[iRow, iCol++] = "Zone1";
            worksheet.Cells[iRow, iCol++] = "Zone2";
            worksheet.Cells[iRow, iCol++] = "Zone3";
            worksheet.Cells[iRow, iCol++] = "Zone4";
            worksheet.Cells[iRow, iCol++] = "Zone5";

            try
            {
                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.module.Length; iDevIndex++)
                {
                    iCol = 1;

                    // A module slot with an empty or null address description is treated as absent
                    // and gets no row.
                    if (objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc != "" && objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc != null)
                    {
                        iRow++;
                        iStartRange = iRow;
                        // The Loop column uses LoopId's description here; the Detectors sheet uses
                        // its raw value.
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].LoopId.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceAddress.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Status.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceSilenceable.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].DeviceWalktestable.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].PreSignalEnabled.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].PASEnabled.strFeatureValueDesc;
                        if (!(objFacp is PKPlus.Panel.Facp9050))
                        {
                            // A missing MNS Override description is shown as "False".
                            if (objFacp.deviceConfigData.module[iDevIndex].MNSOverride.strFeatureValueDesc == null)
                            {
                                worksheet.Cells[iRow, iCol++] = "False";
                            }
                            else
                            {
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].MNSOverride.strFeatureValueDesc;
                            }
                        }
                        
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].CustomLabel.strFeatureValueDesc;
                        // Zones are written from strFeatureValue, while the other columns use
                        // descriptions.
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Zone1.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Zone2.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Zone3.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Zone4.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[iDevIndex].Zone5.strFeatureValue;

                        iEndRange = iCol;
                        worksheet.get_Range("A" + iStartRange, "O" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;//Horizontal alignment
                    }
                }
            }
            catch (Exception e)
            {
                // A failure partway leaves earlier module rows in place and returns -1.
                return -1;
            }

            worksheet.Columns.AutoFit();
            return 1;
        }
        /// <summary>
        /// Uses the same row rule as ExportModules, with Verification in place of Device
        /// Silenceable and no MNS Override column, so every panel gets 14 columns.
        /// </summary>
        int ExportDetectors(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            worksheet.Name = "Detectors";
            //format for detector sheet

            worksheet.get_Range("A1", "O1").Font.Bold = true;
            worksheet.get_Range("A1", "O1").Font.Color = 100;//Brown;
            worksheet.get_Range("A1", "O1").Interior.ColorIndex = 40;

            int iCol = 1, iRow = 1;
            worksheet.Cells[iRow, iCol++] = "Loop";
            worksheet.Cells[iRow, iCol++] = "Address";
            worksheet.Cells[iRow, iCol++] = "Enable/Disable";
            worksheet.Cells[iRow, iCol++] = "Type";
            worksheet.Cells[iRow, iCol++] = "Verification";
            worksheet.Cells[iRow, iCol++] = "WalkTest";
            worksheet.Cells[iRow, iCol++] = "Presignal";
            worksheet.Cells[iRow, iCol++] = "PAS";
            worksheet.Cells[iRow, iCol++] = "CustomLabel";
            worksheet.Cells[iRow, iCol++] = "Zone1";
            worksheet.Cells[iRow, iCol++] = "Zone2";
            worksheet.Cells[iRow, iCol++] = "Zone3";
            worksheet.Cells[iRow, iCol++] = "Zone4";
            worksheet.Cells[iRow, iCol++] = "Zone5";

            try
            {

                for (int iDevIndex = 0; iDevIndex < objFacp.deviceConfigData.detector.Length; iDevIndex++)
                {
                    iCol = 1;
                    // A detector slot with an empty or null address description gets no row.
                    if (objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc != "" && objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc != null)
                    {
                        iRow++;
                        iStartRange = iRow;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].LoopId.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceAddress.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Status.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceTypeDescription.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].AlarmVerificationEnabled.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].DeviceWalktestable.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].PreSignalEnabled.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].PASEnabled.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].CustomLabel.strFeatureValueDesc;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Zone1.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Zone2.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Zone3.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Zone4.strFeatureValue;
                        worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[iDevIndex].Zone5.strFeatureValue;

                        iEndRange = iCol;
                        worksheet.get_Range("A" + iStartRange, "O" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;//Horizontal alignment
                    }
                }
            }
            catch(Exception e)
            {
                // Any exception while reading detector fields returns -1.
                return -1;
            }

            worksheet.Columns.AutoFit();
            return 1;
        }
        /// <summary>
        /// Fills CustomerInfo: a title in A1, then the Name, Phone, Address and Panel Type labels
        /// in A3 to A6 with their values in B3 to B6. The other entry points later activate this
        /// sheet by its name.
        /// </summary>
        int ExportCustomerInfo(string strPath, PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }


            worksheet.Name = "CustomerInfo";
            formatCustomerInfo(ref worksheet);

            int iCol = 1, iRow = 1;

            // Row 2 is skipped, so the labels start at row 3.
            worksheet.Cells[iRow++, iCol] = "Device Types - Event Codes Mapping For Central Station";

            iRow++;

            worksheet.Cells[iRow++, iCol] = "Name";
            worksheet.Cells[iRow++, iCol] = "Phone";
            worksheet.Cells[iRow++, iCol] = "Address";
            worksheet.Cells[iRow++, iCol] = "Panel Type";

            try
            {
                iCol = 2;
                iRow = 1;
                // B1 is cleared and row 2 skipped, so the values start at B3 beside Name.
                worksheet.Cells[iRow++, iCol] = "";
                iRow++;
                worksheet.Cells[iRow++, iCol] = objFacp.strCustomerName;
                // A null or empty phone shows as "(None)". Otherwise the apostrophe makes Excel
                // keep the phone as text.
                if (objFacp.strCustomerPhoneNumber == null || objFacp.strCustomerPhoneNumber.Length == 0)
                {
                    worksheet.Cells[iRow++, iCol] = "(None)";
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = "'" + objFacp.strCustomerPhoneNumber;

                }

                // A null or empty address also shows as "(None)".
                if (objFacp.strAddress == "" || objFacp.strAddress == null)
                {
                    worksheet.Cells[iRow++, iCol] = "(None)";
                }
                else
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.strAddress;
                }


                // The panel type text comes from the subclass; any other FACP subclass leaves B6
                // empty.
                if (objFacp is PKPlus.Panel.Facp9600) worksheet.Cells[iRow++, iCol] = "636 Pt Addr."; else
                if (objFacp is PKPlus.Panel.Facp9200) worksheet.Cells[iRow++, iCol] = "198 Pt Addr."; else
                if (objFacp is PKPlus.Panel.Facp9050) worksheet.Cells[iRow++, iCol] = "50 Pt Addr."; 



                // AutoFit runs before B4 is aligned, inside the try block, so a failure here also
                // returns -1.
                worksheet.Columns.AutoFit();
                worksheet.get_Range("B4", "B4").HorizontalAlignment = Excel.Constants.xlLeft;

            }
            catch (Exception e)
            {
                return -1;
            }



            return 1;

        }
        /// <summary>
        /// Builds the ANN Bus sheet: labels in column A, values in B and C, primary relay detail in
        /// E to G and secondary relay detail in J to L. Labels are placed by counting rows, but
        /// values and styling use fixed row numbers, so the two must agree. Primary ANN Bus Address
        /// is always row 5 and its address table is rows 7 to 14. The global option blocks start at
        /// row 17, or 29 on a Facp9200, which adds a secondary bus table.
        /// </summary>
        private int ExportANNBus(PKPlus.Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);
            if (iRetVal < 0)
            {
                return -1;
            }
            string statusText;
            bool relayFieldFormat;
            int indexValue, indexRelay;
            bool annrelayCheck;

            worksheet.Name = "ANN Bus";
            int iCol = 1, iRow = 1;
            worksheet.Cells[iRow++, iCol] = "ANN Bus";
            worksheet.Cells[iRow++, iCol] = "Primary ANN Bus Enabled";
            // Both branches put Primary ANN Bus Address in row 5: with the secondary label iRow
            // goes 4 to 5, and without it 3 to 5.
            if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050)
            {
                worksheet.Cells[iRow++, iCol] = "Secondary ANN Bus Enabled";
                iRow++;
            }
            else
            {
                iRow += 2;
            }
            worksheet.Cells[iRow++, iCol] = "Primary ANN Bus Address";

            worksheet.Cells[iRow, iCol] = "Address Number";
            worksheet.Cells[iRow, iCol + 1] = "Module Type";
            worksheet.Cells[iRow, iCol + 2] = "Status";
            // Reserves rows 7 to 16 for eight addresses plus spacing, so the next title lands in
            // row 17.
            iRow += 11;

            // Only a Facp9200 gets the secondary address table, in rows 17 to 28.
            if (objFacp is PKPlus.Panel.Facp9200)
            {
                worksheet.Cells[iRow++, iCol] = "Secondary ANN Bus Address";
                worksheet.Cells[iRow, iCol] = "Address Number";
                worksheet.Cells[iRow, iCol + 1] = "Module Type";
                worksheet.Cells[iRow, iCol + 2] = "Status";
                iRow += 11;
            }

            // The ANN 80 title is at row 17, or 29 on a Facp9200, and its six option rows follow.
            worksheet.Cells[iRow++, iCol] = "ANN 80 Options (Global)";
            worksheet.Cells[iRow++, iCol] = "Lock Enable";

            // The label text differs by panel class, but the same six ann80Options values fill
            // these rows.
            if (objFacp is PKPlus.Panel.Facp9600)
            {
                worksheet.Cells[iRow++, iCol] = "Ack Enable";
            }
            else
            {
                worksheet.Cells[iRow++, iCol] = "Ack/Step (Applicable for Canadian Option only) Enable";
            }
            worksheet.Cells[iRow++, iCol] = "Silence Enable";
            worksheet.Cells[iRow++, iCol] = "Piezo Enable";

            if (objFacp is PKPlus.Panel.Facp9600)
            {
                worksheet.Cells[iRow++, iCol] = "Reset Enable";
                worksheet.Cells[iRow++, iCol] = "Drill Enable";
            }
            else
            {
                worksheet.Cells[iRow++, iCol] = "Reset/Lamp (Applicable for Canadian Option only) Enable";
                worksheet.Cells[iRow++, iCol] = "Drill/Sounder (Applicable for Canadian Option only) Enable";
            }

            // Two spacer rows put the S/PG title at row 26, or 38 on a Facp9200.
            iRow += 2;
            worksheet.Cells[iRow++, iCol] = "ANN S/PG Options (Global)";
            worksheet.Cells[iRow++, iCol] = "Printer Port";
            worksheet.Cells[iRow++, iCol] = "Printer Supervision";
            worksheet.Cells[iRow++, iCol] = "Baud Rate";
            worksheet.Cells[iRow++, iCol] = "Parity";
            worksheet.Cells[iRow++, iCol] = "Data Bits";
            worksheet.Cells[iRow++, iCol] = "Offline Timer";
            worksheet.Cells[iRow++, iCol] = "Stop Bits";

            // The LED options block is written only for a Facp9200, Facp9050 or Facp9600; other
            // subclasses end after S/PG.
            if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9600)
            {
                iRow += 2;
                worksheet.Cells[iRow++, iCol] = "ANN LED Option (Global)";
                worksheet.Cells[iRow++, iCol] = "Piezo Enable";
                worksheet.Cells[iRow++, iCol] = "Lamp Test Enable";
                worksheet.Cells[iRow++, iCol] = "Silence Button Enable";

            }


            iCol = 1;
            iRow = 1;
            

            int relayLine1 = iRow;
            relayLine1++;
            int relayLine2 = iRow;
            relayLine2++;
            // Primary relay detail sits in columns E to G: title in E1 and headers in row 2.
            worksheet.Cells[iRow++, 5] = "Primary ANN Relay";
            worksheet.Cells[iRow, 5] = "ANN Address";
            worksheet.Cells[iRow, 6] = "Relay";
            worksheet.Cells[iRow, 7] = "Relay Type";
            // relayLine is the next free row in the primary relay detail block, starting at 3
            // under the headers.
            int relayLine = iRow;
            relayLine++;
            iRow = 2;
            iCol = 10;
            // Secondary relay headers are written only for revision 6, while the secondary loop
            // below runs for a Facp9200.
            if (objFacp.intRevisionID == 6)
            {
                worksheet.Cells[1, iCol] = "Secondary ANN Relay";
                worksheet.Cells[iRow, iCol] = "ANN Address";
                worksheet.Cells[iRow, 11] = "Relay";
                worksheet.Cells[iRow, 12] = "Relay Type";
            }
            iCol = 2;
            iRow = 2;

            try
            {

                //ANN Bus enable settings
                iStartRange = iRow;
                // The values are in B2, and in B3 on a Facp9200 or Facp9050.
                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050)
                {
                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;

                }

                iEndRange = iRow - 1;
                worksheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;

                // Both paths move iRow to 6, the address table header row: 4 plus 2 with the
                // secondary flag, 3 plus 3 without it.
                if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050)
                {
                    iRow += 2;
                }
                else
                {
                    iRow += 3;
                }

                iStartRange = iRow;
                

                relayFieldFormat = false;
                
                string currentStatus = null;
                // Exactly eight addresses are read, so annAddress needs at least eight entries.
                // Address n goes in row 6 plus n, so address 1 is in row 7 and address 8 in row
                // 14.
                for (indexValue = 0; indexValue < 8; indexValue++)
                {
                    relayFieldFormat = false;
                    // The status defaults to "N/A" for any type not handled below.
                    currentStatus = "N/A";
                    iRow++; iCol = 1;
                    worksheet.Cells[iRow, iCol++] = (indexValue + 1).ToString();
                    worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc;

                    // I/O and LED modules show their own status description.
                    if (objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-I/O")
                    {
                        currentStatus = objFacp.systemConfigData.annBus.annAddress[indexValue].annAddressStatus.strFeatureValueDesc;

                    }
                    else if (objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-LED")
                    {
                        currentStatus = objFacp.systemConfigData.annBus.annAddress[indexValue].annAddressStatus.strFeatureValueDesc;

                    }
                    else if (objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-Relay")
                    {

                        // A relay module writes "ANN n" once, at the first row of its block. It
                        // then writes one row per relay, with the name in F and the value in G,
                        // advancing the shared relayLine so the next relay module continues below.
                        relayFieldFormat = true;

                        worksheet.Cells[relayLine, 5] = "ANN " + (indexValue + 1).ToString();

                        for (indexRelay = 0; indexRelay < objFacp.systemConfigData.annBus.annAddress[indexValue].annRelay.Length; indexRelay++)
                        {
                            worksheet.Cells[relayLine, 6] = objFacp.systemConfigData.annBus.annAddress[indexValue].annRelay[indexRelay].annStatus.strFeatureName;
                            worksheet.Cells[relayLine++, 7] = objFacp.systemConfigData.annBus.annAddress[indexValue].annRelay[indexRelay].annStatus.strFeatureValueDesc;
                        }

                        currentStatus = "Ann-Relay";
                    }
                    // Type names are copied into the status column: Ann-80, Ann-S/PG and Ann-Audio
                    // on a Facp9050, and Ann-80, Ann-S/PG, Ann-ACC and Ann-ECC on other panels.
                    if (objFacp is PKPlus.Panel.Facp9050)
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                       objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                       objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-Audio")
                        {
                            currentStatus = objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc;
                        }
                    }
                    else
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                       objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                       objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-ACC" ||
                       objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-ECC"
                       )
                        {
                            currentStatus = objFacp.systemConfigData.annBus.annAddress[indexValue].annAddresstype.strFeatureValueDesc;
                        }

                    }

                    // iCol is 2 here, so the status goes in column C.
                    worksheet.Cells[iRow, iCol + 1] = currentStatus;
                    // The shading is redone after each relay module and always runs from row 3
                    // down to the last relay row written so far.
                    if (relayFieldFormat)
                    {
                        worksheet.get_Range("E" + 3, "E" + (relayLine - 1)).Interior.ColorIndex = 40;
                        worksheet.get_Range("F" + 3, "F" + (relayLine - 1)).Interior.ColorIndex = 15;
                        worksheet.get_Range("G" + 3, "G" + (relayLine - 1)).Interior.ColorIndex = 15;
                    }
                }
               
                relayLine1 = 3;
                // Secondary rows follow from row 18, so the addresses land in rows 19 to 26, under
                // the headers in row 18.
                iRow = 18;
                annrelayCheck = false;
                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    for (indexValue = 0; indexValue < 8; indexValue++)
                    {
                        iCol = 1;
                        currentStatus = "N/A";
                        iRow++;  // increment row irrespective of number of secondary annunciator connection
                        annrelayCheck = false;
                        worksheet.Cells[iRow, iCol++] = (indexValue + 1).ToString();
                        // The secondary address type goes in column B of the same row.
                        worksheet.Cells[iRow, iCol] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc;

                        if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-I/O")
                        {
                            currentStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddressStatus.strFeatureValueDesc;


                        }
                        else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-LED")
                        {
                            currentStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddressStatus.strFeatureValueDesc;
                        }
                        else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-Relay")
                        {
                            // Secondary relay detail starts at row 3 in columns J to L and
                            // advances relayLine1 the same way as the primary block.
                            annrelayCheck = true;
                            worksheet.Cells[relayLine1, 10] = "ANN " + (indexValue + 1).ToString();

                            for (indexRelay = 0; indexRelay < objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annRelay.Length; indexRelay++)
                            {
                                worksheet.Cells[relayLine1, 11] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annRelay[indexRelay].annStatus.strFeatureName;
                                worksheet.Cells[relayLine1++, 12] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annRelay[indexRelay].annStatus.strFeatureValueDesc;
                            }

                            currentStatus = "Ann-Relay";
                        }
                        else
                        {
                            // The secondary loop checks these type names only when the type is not
                            // I/O, LED or relay, and it always uses the list without Ann-Audio.
                            if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-ACC" ||
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc == "Ann-ECC")
                            {
                                currentStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[indexValue].annAddresstype.strFeatureValueDesc;
                            }

                        }

                        worksheet.Cells[iRow, iCol + 1] = currentStatus;

                        // The J to L shading runs from row 3 down to the last secondary relay row.
                        if (annrelayCheck)
                        {
                            worksheet.get_Range("J" + 3, "J" + (relayLine1 - 1)).Interior.ColorIndex = 40;
                            worksheet.get_Range("K" + 3, "K" + (relayLine1 - 1)).Interior.ColorIndex = 15;
                            worksheet.get_Range("L" + 3, "L" + (relayLine1 - 1)).Interior.ColorIndex = 15;
                        }
                    }
                 
                }
                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    // The ANN 80 values start one row below the title: row 30 on a Facp9200, 18
                    // otherwise.
                    iRow = 30;
                }
                else
                {
                    iRow = 18;
                }
                // ackEnable, resetEnable and drillEnable fill the rows whose labels vary by panel
                // class.
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                // Skips two spacer rows and the S/PG title, so the values start at 39 or 27.
                iRow += 3;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;

                if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9600)
                {
                    // The LED option values land in rows 49 to 51, or 37 to 39 otherwise.
                    iRow += 3;
                    worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                    worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                    worksheet.Cells[iRow++, 2] = objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;

                }



                // The styling below uses hard-coded rows that mirror the layout computed above.
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A1", "A2").Font.Bold = true;

                //Topmost
                worksheet.get_Range("A5", "A5").Font.Size = 11;
                // Row 5 is the Primary ANN Bus Address title and row 6 its header.
                worksheet.get_Range("A5", "C5").Interior.ColorIndex = 33; //Yellow
                worksheet.get_Range("A1", "A5").Font.Bold = true;

                
                worksheet.get_Range("A6", "C6").Font.Bold = true;

                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A18", "C18").Font.Bold = true;
                }

            

                worksheet.get_Range("A17", "A17").Font.Size = 11;
                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A17", "C17").Interior.ColorIndex = 33; //Yellow
                }
                else
                {
                    worksheet.get_Range("A17", "B17").Interior.ColorIndex = 33; //Yellow                
                }

                worksheet.get_Range("A17", "A17").Font.Bold = true;

                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A18", "C18").Font.Bold = true;
                }


                worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40; //Brown
                if (objFacp is PKPlus.Panel.Facp9200 || objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9600)
                {
                    worksheet.get_Range("A2", "A3").Interior.ColorIndex = 40;
                }
                // The brown label range is rows 18 to 26 on a Facp9200 (the secondary table) and
                // rows 18 to 23 otherwise (the ANN 80 labels).
                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A18", "A26").Interior.ColorIndex = 40;
                }
                else
                {
                    worksheet.get_Range("A18", "A23").Interior.ColorIndex = 40;
                }

                worksheet.get_Range("A18", "C18").Font.Size = 10;
                worksheet.get_Range("A6", "C6").Font.Size = 10;


                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A29", "A29").Font.Size = 13;
                    worksheet.get_Range("A29", "B29").Interior.ColorIndex = 33; //Yellow
                    worksheet.get_Range("A29", "B29").Font.Bold = true;
                    

                }
                else
                {
                    worksheet.get_Range("A26", "A26").Font.Size = 13;
                    worksheet.get_Range("A26", "B26").Interior.ColorIndex = 33; //Yellow
                    worksheet.get_Range("A26", "B26").Font.Bold = true;
                }


                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("A38", "B38").Font.Size = 13;
                    worksheet.get_Range("A38", "B38").Interior.ColorIndex = 33; //Yellow
                    worksheet.get_Range("A38", "A38").Font.Bold = true;

                }

              

                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    // These are the Facp9200 positions of the ANN 80 and S/PG label and value
                    // rows.
                    worksheet.get_Range("A30", "A35").Interior.ColorIndex = 40; //Brown
                    worksheet.get_Range("A39", "A45").Interior.ColorIndex = 40; //Brown

                    worksheet.get_Range("B30", "B35").Interior.ColorIndex = 15; //gray 
                    worksheet.get_Range("B39", "B45").Interior.ColorIndex = 15; //gray 
                }
                else
                {
                    worksheet.get_Range("A18", "A23").Interior.ColorIndex = 40; //Brown
                    worksheet.get_Range("A27", "A33").Interior.ColorIndex = 40; //Brown

                    worksheet.get_Range("B18", "B23").Interior.ColorIndex = 15; //gray 
                    worksheet.get_Range("B27", "B33").Interior.ColorIndex = 15; //gray 

                }
               



                // C6 to C14 is the primary status column.
                worksheet.get_Range("C6", "C14").Interior.ColorIndex = 15; //Gray

                if (objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("C18", "C26").Interior.ColorIndex = 15; //Gray
                    worksheet.get_Range("B18", "B26").Interior.ColorIndex = 15; //gray 

                }
                else
                {
                     worksheet.get_Range("B18", "B23").Interior.ColorIndex = 15; //gray 

                }
                worksheet.get_Range("A6", "A14").Interior.ColorIndex = 40; //Brown
                worksheet.get_Range("B6", "B14").Interior.ColorIndex = 15; //Gray

                 
                #region misc

                //second column ann module
                if (objFacp.intRevisionID == 6)
                    {
                        //ANN1 relay
                        worksheet.get_Range("J1", "L1").Font.Size = 13;                        
                        // The J to L header styling is applied only when the secondary relay
                        // headers were written, on revision 6.
                        worksheet.get_Range("J1", "L1").Interior.ColorIndex = 33; //Yellow
                        worksheet.get_Range("J1", "L1").Font.Bold = true;

                        worksheet.get_Range("J2", "L2").Font.Size = 11;
                        worksheet.get_Range("J2", "L2").Interior.ColorIndex = 40; //Brown
                        worksheet.get_Range("J2", "L2").Font.Bold = true;
                    }

                        // Bold is applied every ten rows from row 3 in column J, and in column E
                        // below.
                        worksheet.get_Range("J3", "J3").Font.Bold = true;
                        worksheet.get_Range("J13", "J13").Font.Bold = true;
                        worksheet.get_Range("J23", "J23").Font.Bold = true;
                        worksheet.get_Range("J33", "J33").Font.Bold = true;
                        worksheet.get_Range("J43", "J43").Font.Bold = true;
                        worksheet.get_Range("J53", "J53").Font.Bold = true;
                        worksheet.get_Range("J63", "J63").Font.Bold = true;
                        worksheet.get_Range("J73", "J73").Font.Bold = true;

                        //ANN1 Status
                        worksheet.get_Range("E1", "G1").Font.Size = 13;
                        worksheet.get_Range("E1", "G1").Interior.ColorIndex = 33; //Yellow
                        worksheet.get_Range("E1", "G1").Font.Bold = true;

                        worksheet.get_Range("E2", "G2").Font.Size = 11;
                        worksheet.get_Range("E2", "G2").Interior.ColorIndex = 40; //Brown
                        worksheet.get_Range("E2", "G2").Font.Bold = true;

                        worksheet.get_Range("E3", "E3").Font.Bold = true;
                        worksheet.get_Range("E13", "E13").Font.Bold = true;
                        worksheet.get_Range("E23", "E23").Font.Bold = true;
                        worksheet.get_Range("E33", "E33").Font.Bold = true;
                        worksheet.get_Range("E43", "E43").Font.Bold = true;
                        worksheet.get_Range("E53", "E53").Font.Bold = true;
                        worksheet.get_Range("E63", "E63").Font.Bold = true;
                        worksheet.get_Range("E73", "E73").Font.Bold = true;

                    // The LED block styling for a Facp9200 matches its label rows 48 to 51.
                    if (objFacp is PKPlus.Panel.Facp9200)
                    {
                        worksheet.get_Range("A48", "B48").Font.Size = 13;
                        worksheet.get_Range("A48", "B48").Interior.ColorIndex = 33; //Yellow
                        worksheet.get_Range("A48", "A48").Font.Bold = true;

                        worksheet.get_Range("A49", "A51").Interior.ColorIndex = 40; //Brown
                        worksheet.get_Range("B49", "B51").Interior.ColorIndex = 15; //gray 
                    }

                    // For a Facp9050 and a Facp9600 the LED block sits at rows 36 to 39.
                    if (objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9600)
                {
                    worksheet.get_Range("A36", "B36").Font.Size = 13;
                    worksheet.get_Range("A36", "B36").Interior.ColorIndex = 33; //Yellow
                    worksheet.get_Range("A36", "A36").Font.Bold = true;

                    worksheet.get_Range("A37", "A39").Interior.ColorIndex = 40; //Brown
                    worksheet.get_Range("B37", "B39").Interior.ColorIndex = 15; //gray 
                }

                if (objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9200)
                {
                    worksheet.get_Range("B18", "B39").HorizontalAlignment = Excel.Constants.xlLeft;
                }
                #endregion misc
            }
            catch (Exception e)
            {
                return -1;
            }


            //Horizontal alignment of status values
            worksheet.get_Range("E2", "E7").HorizontalAlignment = Excel.Constants.xlLeft;//Status-ANN1 - Relay
            // These alignments run only when the try block completed, because the catch returns
            // first.
            worksheet.get_Range("B27", "B32").HorizontalAlignment = Excel.Constants.xlLeft;//Ann-80-Ann1-8
            
            worksheet.get_Range("E3", "E10").HorizontalAlignment = Excel.Constants.xlLeft;//Status-ANN1 - BUS 1
            worksheet.get_Range("E15", "E22").HorizontalAlignment = Excel.Constants.xlLeft;//Status-ANN9 - BUS 2
            worksheet.get_Range("B30", "B35").HorizontalAlignment = Excel.Constants.xlLeft;//BUS 2
            worksheet.get_Range("B39", "B45").HorizontalAlignment = Excel.Constants.xlLeft;//ANN S/PG
            
            // Only a Facp9200 has LED values in B49 to B51.
            if (objFacp is PKPlus.Panel.Facp9200)
            {
                worksheet.get_Range("B49", "B51").HorizontalAlignment = Excel.Constants.xlLeft;//ANN-LED option
            }
            
            
            if (objFacp is PKPlus.Panel.Facp9050 || objFacp is PKPlus.Panel.Facp9600)
            {
                worksheet.get_Range("B18", "B23").HorizontalAlignment = Excel.Constants.xlLeft;//BUS 1                
            }

           


            // AutoFit covers every column used, including the relay detail columns.
            worksheet.Columns.AutoFit();
            return 1;

        }

        #region excel Functions

        /// <summary>
        /// Adds a new workbook to the interop Excel instance and keeps its sheets collection. On
        /// any exception it drops all three references, including excel, so later calls on this
        /// instance also fail, and it returns -1.
        /// </summary>
        private int CreateAndOpenWorkBook(string strExcelPath)
        {
            try
            {
                // Passing Type.Missing creates a workbook from Excel's default template.
                workbook = excel.Workbooks.Add(System.Type.Missing);
                excelSheets = workbook.Worksheets;
            }
            catch (Exception e)
            {
                #region Set C

                if (excelSheets != null) excelSheets = null;
                if (workbook != null) workbook = null;
                if (excel != null) excel = null;
                #endregion

                return -1;
            }
            return 1;
        }
        
        /// <summary>
        /// Hands out sheets in sequence. While sheet_count is within the number of sheets the
        /// workbook already has, it returns that existing sheet; past that, it adds one after the
        /// current last sheet. For example, with a workbook that starts with three sheets, the
        /// fourth call adds a sheet after sheet 3. Returns 1, or -1 if an interop call throws, in
        /// which case the caller's worksheet stays as passed in.
        /// </summary>
        private int getWorkSheet(ref Excel.Worksheet worksheet)
        {
            try
            {
                sheet_count++;
                if (sheet_count <= excelSheets.Count)
                {
                    worksheet = (Excel.Worksheet)excelSheets[sheet_count];
                }
                else
                {
                    // Adding after the current last sheet keeps the sheets in the order the
                    // sections ask for them.
                    worksheet = (Excel.Worksheet)workbook.Sheets.Add(System.Type.Missing, excelSheets[excelSheets.Count], System.Type.Missing, System.Type.Missing);
                }

            }
            catch (Exception e)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// Saves the workbook to strExcelPath and releases Excel whether or not the save worked,
        /// because the finally block runs ReleaseObjects on both return paths. Returns 1, or -10
        /// when SaveAs throws.
        /// </summary>
        private int SaveAndClose(string strExcelPath)
        {

            try
            {
                
                #region Save As
                try
                {
                    // Only the path and xlNoChange are given; Type.Missing leaves the file format
                    // and the other options to Excel's defaults.
                    workbook.SaveAs(strExcelPath, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);

                }
                catch (Exception e)
                {
                    return -10;
                }
                #endregion
            }
            finally
            {
                ReleaseObjects();

            }

            return 1;

        }

        /// <summary>
        /// Drops the interop references, then looks for the Excel process this instance started and
        /// kills it. It walks pAfterExcelProcess and stops at the first process whose Id is not in
        /// pInitialProcess. If every process was already running before, nProcessIndex ends at the
        /// array length and nothing is killed. It needs both snapshots, so it throws on an instance
        /// built with Export(int) and a value other than 1.
        /// </summary>
        private void ReleaseObjects()
        {
            if (excelSheets != null) excelSheets = null;
            if (workbook != null) workbook = null;
            if (excel != null) excel = null;
            Process[] pAfterExcelProcess1 = Process.GetProcessesByName("Excel");
            int nProcessIndex = 0;
            // The search runs only when more than one Excel process was seen after creation. With
            // exactly one, nProcessIndex stays 0 and that process is killed without comparison;
            // with none, nothing happens.
            if (pAfterExcelProcess.Length > 1)
            {
                for (nProcessIndex = 0; nProcessIndex < pAfterExcelProcess.Length; nProcessIndex++)
                {
                    int nPreviousProcessIndex = 0;
                    // Linear search of the earlier snapshot for the current Id.
                    for (nPreviousProcessIndex = 0; nPreviousProcessIndex < pInitialProcess.Length; nPreviousProcessIndex++)
                    {
                        if (pInitialProcess[nPreviousProcessIndex].Id == pAfterExcelProcess[nProcessIndex].Id)
                            break;
                    }
                    // The inner loop reaching the end means the Id was not in the earlier list, so
                    // the outer loop stops with nProcessIndex on that process.
                    if (nPreviousProcessIndex == pInitialProcess.Length)
                        break;
                }
            }

            // For example, with initial Ids {100} and later Ids {100, 240}: 100 is found and 240
            // is not, so the search stops at index 1 and process 240 is killed.
            if (nProcessIndex < pAfterExcelProcess.Length)
            {
                Process p = pAfterExcelProcess[nProcessIndex];
                p.Kill();
            }
            

        }

        #endregion
        #endregion

        #region Binary Export And Import Functions
        /// <summary>
        /// Writes the FACP object and then the Customer object into one file with BinaryFormatter.
        /// ImportFromBinaryFile reads them back in the same order, so this order must not change.
        /// File.Create overwrites an existing file. Returns 0 on success and -1 on any exception,
        /// which can leave a partly written file behind.
        /// </summary>
        public int ExportToBinaryFile(Honeywell.Zenvefen.PKPlus.Panel.FACP facpObjectToExport,
                                Honeywell.Zenvefen.PKPlus.Panel.Customer custObjectToExport, string strFileName)
        {

            FileStream fs = null;
            BinaryFormatter serializer = null;

            try
            {

                string fileNameForExport = strFileName;
                FileInfo fileInExist = new FileInfo(fileNameForExport);
                    fs = File.Create(fileNameForExport);
                    serializer = new BinaryFormatter();

                    // Both objects share one stream, each serialized graph following the previous
                    // one.
                    serializer.Serialize(fs, facpObjectToExport);
                    serializer.Serialize(fs, custObjectToExport);

                    // The stream is closed here and again in the finally block; closing a
                    // FileStream a second time has no effect.
                    fs.Close();
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {
                serializer = null;
                if (fs != null) fs.Close();
                fs = null;
            }
        }

        
        /// <summary>
        /// Reads a file written by ExportToBinaryFile and appends the FACP object, then the
        /// Customer object, to udtImportedList. Returns -100 when the file does not exist, -1 on
        /// any read, cast or deserialization failure, and 0 on success. Both objects are read
        /// before either is added, so a failure on the second read leaves the list unchanged.
        /// </summary>
        public int ImportFromBinaryFile(string fileNameForImport, ref ArrayList udtImportedList)
        {
            BinaryFormatter serializer;
            string fileNameForRead = fileNameForImport;
            FileInfo fileInExist = new FileInfo(fileNameForRead);
            FileStream fs1 = null;

            try
            {
                // The existence check uses the FileInfo created before the try block.
                if (!fileInExist.Exists)
                {
                    return -100;
                }
                else
                {
                    fs1 = File.OpenRead(fileNameForRead);
                    // ImportBinder is assigned as the formatter's Binder, so it takes part in
                    // resolving the serialized type names during both Deserialize calls.
                    serializer = new BinaryFormatter { Binder = new Honeywell.Zenvefen.PKPackage.IO.ImportBinder() };
                    // The casts must match the order written by ExportToBinaryFile, FACP first and
                    // then Customer; a mismatch throws InvalidCastException, which returns -1.
                    Honeywell.Zenvefen.PKPlus.Panel.FACP objFacpImported = (Honeywell.Zenvefen.PKPlus.Panel.FACP)serializer.Deserialize(fs1);
                    Honeywell.Zenvefen.PKPlus.Panel.Customer objCustImported = (Honeywell.Zenvefen.PKPlus.Panel.Customer)serializer.Deserialize(fs1);                   
                    fs1.Close();
                    // Both objects are added only after both reads succeed, in the order written.
                    udtImportedList.Add(objFacpImported);
                    udtImportedList.Add(objCustImported);
                }
            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {
                serializer = null;
                fileInExist = null;
                if (fs1 != null) fs1.Close();
                fs1 = null;
            }
            return 0;

        }

        #endregion
    }
}
