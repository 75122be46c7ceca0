/*
 * Exports a panel configuration (FACP) and its Customer either to a binary file with
 * BinaryFormatter or to a formatted Excel workbook, and reads the binary form back. Export writes
 * the FACP and then the Customer into one stream, and Import and isConven read in that same order,
 * so the order is part of the file format. The Excel path keeps one Excel instance, workbook and
 * sheet collection in instance fields. ExportToExcel snapshots Excel processes around starting
 * Excel, creates the workbook, runs each sheet writer in turn (each takes the next sheet via
 * getWorkSheet) and finishes through SaveAndClose, which releases everything. writeConfigSettings
 * separately updates an appSettings entry in the entry program's config file.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Diagnostics;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Xml;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.IO
{
    /// <summary>
    /// This class exports the project file to either Excel or Binary file
    /// </summary>
    public partial class IOManager
    {
        /// <summary>
        /// Excel process lists taken just before and just after starting Excel. ReleaseObjects
        /// compares their Ids to find the process this export started.
        /// </summary>
        Process[] pInitialProcess;
        Process[] pAfterExcelProcess;
        /// <summary>
        /// Shared Excel state: CreateAndOpenWorkBook fills workbook and excelSheets from excel,
        /// every sheet writer uses them, and ReleaseObjects sets them back to null. The writers
        /// therefore need CreateAndOpenWorkBook to have succeeded first.
        /// </summary>
        Excel.ApplicationClass excel = null;
        Excel.Workbook workbook = null;
        Excel.Sheets excelSheets = null;
        /// <summary>
        /// 1-based index of the last sheet handed out by getWorkSheet; each call increments it
        /// before picking a sheet.
        /// </summary>
        int sheet_count = 0;
        int iEndRange = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        public IOManager()
        {
        }
        #region Static Methods
        /// <summary>
        /// Returns 0 once both objects are serialized, or -1 on any failure. A failure after the
        /// file is created leaves a partial file behind.
        /// </summary>
        public static int Export(Honeywell.Zenvefen.PKPackage.Panel.FACP facpObjectToExport, Honeywell.Zenvefen.PKPackage.Panel.Customer custObjectToExport, String strFileName)
        {
            FileStream fsFileStream = null;
            BinaryFormatter bfBinaryFormatter = null;
            try
            {
                //Create a file
                String sFileName = strFileName;
                FileInfo fileName = new FileInfo(sFileName);
                // File.Create overwrites an existing file of the same name.
                fsFileStream = File.Create(sFileName);
                //Create Ficer object and
                bfBinaryFormatter = new BinaryFormatter();

                //Serialize the Ficer object and Customer object in the file
                bfBinaryFormatter.Serialize(fsFileStream, facpObjectToExport);
                // The Customer is written after the FACP in the same stream; Import must read them
                // back in this order.
                bfBinaryFormatter.Serialize(fsFileStream, custObjectToExport);

                // The stream is also closed in finally; closing an already closed FileStream does
                // nothing more.
                fsFileStream.Close();

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                if (fsFileStream != null)
                    fsFileStream.Close();
                bfBinaryFormatter = null;
                fsFileStream = null;
            }
        }


        /// <summary>
        /// Returns -100 if the file does not exist, -1 if reading or casting fails, and 0 on
        /// success.
        /// </summary>
        public static int Import(String fileNameForImport, ref ArrayList udtImportedList)
        {
            BinaryFormatter bfBinaryFormatter = null;
            FileStream fsFileStream = null;
            String sFileName = fileNameForImport;
            FileInfo fileName = new FileInfo(sFileName);
            try
            {
                if (!fileName.Exists)
                {
                    return -100; //"File not Found"
                }
                fsFileStream = File.OpenRead(sFileName);
                // The ImportBinder is handed to the formatter for resolving the types stored in
                // the stream.
                bfBinaryFormatter = new BinaryFormatter { Binder = new ImportBinder() };
                // Reads in the order Export wrote: the FACP first, then the Customer. A wrong type
                // at either position throws and the method returns -1.
                FACP importedFacp = (FACP)bfBinaryFormatter.Deserialize(fsFileStream);
                Customer custObject = (Customer)bfBinaryFormatter.Deserialize(fsFileStream);
                fsFileStream.Close();

                // Both objects are appended only after both reads succeed, so the list gets both
                // or neither, as index n (FACP) and n+1 (Customer) after any existing items.
                udtImportedList.Add(importedFacp);
                udtImportedList.Add(custObject);
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                if (fsFileStream != null)
                    fsFileStream.Close();
                bfBinaryFormatter = null;
                fileName = null;
                fsFileStream = null;
            }
            return 0;
        }

        /// <summary>
        /// Reports what the file holds: -100 if it is missing, 0 if its first object is a FACP, 1
        /// if the first object deserializes but is some other type, and -1 for any other failure.
        /// </summary>
        public static int isConven(String fileNameForImport)
        {
            try
            {
                BinaryFormatter bfBinaryFormatter = null;
                FileStream fsFileStream = null;
                String sFileName = fileNameForImport;
                FileInfo fileName = new FileInfo(sFileName);
                if (!fileName.Exists)
                {
                    return -100;
                }
                fsFileStream = File.OpenRead(sFileName);
                try
                {
                    if (!fileName.Exists)
                    {
                        return -100;
                    }
                    bfBinaryFormatter = new BinaryFormatter { Binder = new ImportBinder() };
                    try
                    {

                        // The deserialized object is not used; only whether the cast to FACP
                        // succeeds decides the result.
                        FACP importedFacp = (FACP)bfBinaryFormatter.Deserialize(fsFileStream);

                    }
                    catch (InvalidCastException)
                    {
                        fsFileStream.Close();
                        // An InvalidCastException means the stream held a valid object of another
                        // type, which is reported as 1.
                        return 1;
                    }
                    fsFileStream.Close();
                    // The first object cast to FACP without error, so 0 is returned.
                    return 0;
                }
                catch (Exception)
                {
                    fsFileStream.Close();
                    // Any other deserialization error, such as a corrupt or non-serialized file,
                    // gives -1.
                    return -1;
                }
                finally
                {
                    bfBinaryFormatter = null;
                    fileName = null;
                    fsFileStream = null;
                }
            }
            catch (IOException)
            {
                // Catches I/O errors from opening the file, such as a locked file, and returns -1.
                return -1;
            }
        }

        #endregion


        /// <summary>
        /// Sets one appSettings key in the config file beside the entry assembly (its location plus
        /// ".config"). Returns 0 on success or -1 on any failure, including a missing file.
        /// </summary>
        public static int writeConfigSettings(string strKey, string value)
        {
            try
            {
                String strAssemblyPath = Assembly.GetEntryAssembly().Location + ".config";
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(strAssemblyPath);

                // The XPath //appSettings takes the first appSettings element anywhere in the
                // document.
                XmlNode appNode = xDoc.SelectSingleNode("//appSettings");
                if (appNode == null)
                    throw new InvalidOperationException("");

                XmlElement elem = null;
                // Finds the first <add> child whose key attribute equals strKey exactly; the
                // string comparison is case-sensitive, so "Path" and "path" are different keys.
                foreach (XmlNode node in appNode.SelectNodes("add"))
                {
                    XmlElement candidate = node as XmlElement;
                    if (candidate != null && candidate.HasAttribute("key") && candidate.GetAttribute("key") == strKey)
                    {
                        elem = candidate;
                        break;
                    }
                }
                if (elem != null)
                    elem.SetAttribute("value", value);
                else
                {
                    // No match: a new <add key=... value=...> element is appended as the last
                    // child of appSettings.
                    elem = xDoc.CreateElement("add");
                    elem.SetAttribute("key", strKey);
                    elem.SetAttribute("value", value);
                    appNode.AppendChild(elem);
                }
                // Writes the whole document back over the same file; if the write fails, -1 is
                // returned.
                xDoc.Save(strAssemblyPath);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Sheets are created in call order: CustomerInfo, InputOutput, DACT, the primary and
        /// secondary event-code sheets, ANN Bus, then System Setup. Returns 0 on success, -1 if any
        /// step failed, or -10 if the save failed.
        /// </summary>
        public int ExportToExcel(string strExcelPath, FACP objFacp, Customer udtCustomer)
        {
            try
            {

                pInitialProcess = Process.GetProcessesByName("Excel");
                // Starting Excel between the two process snapshots is what lets ReleaseObjects
                // find and kill this instance afterwards.
                excel = new Excel.ApplicationClass();
                pAfterExcelProcess = Process.GetProcessesByName("Excel");
                String sFileName = strExcelPath;
                FileInfo fileName = new FileInfo(sFileName);
                int iRetVal = 0;
                bool bExportFailed = false;

                iRetVal = CreateAndOpenWorkBook(strExcelPath);
                if (iRetVal != 0)
                {
                    // Releases here because no later step will reach SaveAndClose, which is
                    // otherwise where release happens.
                    ReleaseObjects();
                    return -1;
                }


                // Each sheet failure only sets bExportFailed; the remaining sheets are still
                // written and the file is still saved.
                iRetVal = ExportCustomerInfo(strExcelPath, udtCustomer);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportInputOutputDevices(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportCentralStation(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportPrimaryEventCodes(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportSecondaryEventCodes(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportAnnBusSettngs(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }

                iRetVal = ExportSystemSetup(objFacp);
                if (iRetVal != 0)
                {
                    bExportFailed = true;
                }


                Excel.Worksheet worksheetEES;
                // Looking CustomerInfo up by name throws if that sheet was never named; the catch
                // then releases Excel and returns -1.
                worksheetEES = (Excel.Worksheet)excelSheets.get_Item("CustomerInfo");
                // Activating CustomerInfo makes it the active sheet stored in the saved workbook.
                worksheetEES.Activate();

                //Save and close file.
                iRetVal = SaveAndClose(strExcelPath);
                // A failed save (-10) is reported ahead of any sheet failure.
                if (iRetVal == -10)
                    return iRetVal;
                if (bExportFailed)
                    return -1;
                return 0;
            }
            catch
            {
                // ReleaseObjects runs only when Excel was started, since it relies on the process
                // snapshots taken around that start.
                if (excel != null)
                    ReleaseObjects();
                return -1;
            }
        }



        // This function inits and creats a new workbook.
        private int CreateAndOpenWorkBook(string strExcelPath)
        {
            try
            {
                // Adds a new workbook with default contents; its existing worksheets are the ones
                // getWorkSheet hands out before it starts adding sheets.
                workbook = excel.Workbooks.Add(Type.Missing);
                excelSheets = workbook.Worksheets;
            }
            catch (System.Exception)
            {
                // After a failure all three shared references are null, including the Excel
                // application reference.
                if (excelSheets != null) excelSheets = null;
                if (workbook != null) workbook = null;
                if (excel != null) excel = null;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Builds the CustomerInfo sheet: the title is on row 1, labels are in A3–A6 and the
        /// matching values in B3–B6. Returns 0 on success or -1 if the sheet or any write fails.
        /// </summary>
        private int ExportCustomerInfo(string strExcelPath, Customer udtCustomer)
        {
            try
            {
                Excel.Worksheet worksheetEES = null;
                int iRetVal = getWorkSheet(ref worksheetEES);
                if (iRetVal < 0)
                {
                    return -1;
                }
                worksheetEES.Name = "CustomerInfo";
                formatCustomerInfo(ref worksheetEES);

                //All cells values are entered in the following manner : Cells(rowno,columnno) = value

                int nColumn = 1;
                int nRow = 1;
                // Writes the title on row 1; the increment plus the extra step below leave row 2
                // blank, so the labels start on row 3.
                worksheetEES.Cells[nRow++, nColumn] = "Zones - Event Codes Mapping For Central Station";

                nRow = nRow + 1;
                worksheetEES.Cells[nRow++, nColumn] = "Name";
                worksheetEES.Cells[nRow++, nColumn] = "Phone";
                worksheetEES.Cells[nRow++, nColumn] = "Address";
                worksheetEES.Cells[nRow++, nColumn] = "Panel Type";

                try
                {
                    nColumn = 2;
                    nRow = 1;
                    // B1 is set to an empty string, so the title row has nothing in column B.
                    worksheetEES.Cells[nRow++, nColumn] = "";
                    nRow = nRow + 1;
                    // The name is first and last joined by one space; a null part is concatenated
                    // as empty text.
                    worksheetEES.Cells[nRow++, nColumn] = udtCustomer.FirstName + " " + udtCustomer.LastName;
                    if (udtCustomer.PhoneNumber != null && udtCustomer.PhoneNumber.Length > 0)
                    {
                        // The leading apostrophe makes Excel store the phone number as text, which
                        // keeps leading zeros and stops numeric conversion.
                        worksheetEES.Cells[nRow++, nColumn] = "'" + udtCustomer.PhoneNumber;
                    }
                    else
                    {
                        // A null or empty phone number writes a single space, so B4 still gets a
                        // value and the rows below keep their places.
                        worksheetEES.Cells[nRow++, nColumn] = " ";
                    }
                    // The address parts are joined with single spaces in the order street 1,
                    // street 2, city, state, zip; empty parts leave doubled spaces.
                    worksheetEES.Cells[nRow++, nColumn] = udtCustomer.Street1 + " " + udtCustomer.Street2 + " " + udtCustomer.City + " " + udtCustomer.State + " " + udtCustomer.ZipCode;
                    worksheetEES.Cells[nRow++, nColumn] = "5/10 Zones Conven.";
                    worksheetEES.Columns.AutoFit();
                    // Left-aligns B4, the phone cell, after AutoFit has sized the columns.
                    worksheetEES.get_Range("B4", "B4").HorizontalAlignment = Excel.Constants.xlLeft;
                }
                catch (Exception)
                {
                    return -1;
                }
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds the InputOutput sheet with three tables. Zones have headers on row 2 (columns
        /// B–J) and start at row 3, NACs have headers on row 14 and start at row 15, and relays
        /// have a header on row 20 and start at row 21. Returns 0 on success or -1 on any failure.
        /// </summary>
        private int ExportInputOutputDevices(FACP objFacp)
        {

            Excel.Worksheet worksheetIO = null;
            try
            {

                int iRetVal = getWorkSheet(ref worksheetIO);
                if (iRetVal < 0)
                {
                    return -1;
                }
                worksheetIO.Name = "InputOutput";

                int nColumn = 1;
                int nRow = 3;

                worksheetIO.Cells[1, 1] = "Input/Output details";  //input output

                worksheetIO.Cells[2, 2] = "Enable"; //enable
                worksheetIO.Cells[2, 3] = "Zone Type";
                worksheetIO.Cells[2, 4] = "Adjective";
                worksheetIO.Cells[2, 5] = "Noun";
                worksheetIO.Cells[2, 6] = "Custom Label";
                worksheetIO.Cells[2, 7] = "PAS/Presignal Delay";
                worksheetIO.Cells[2, 8] = "Alarm Verification";

                worksheetIO.Cells[2, 9] = "Freeze Supervision";
                worksheetIO.Cells[2, 10] = "Zone Msg";

                // The NAC header row is fixed at 14 regardless of how many zones there are.
                worksheetIO.Cells[14, 2] = "Enable";
                worksheetIO.Cells[14, 3] = "Silenceable";
                worksheetIO.Cells[14, 4] = "Coding";
                worksheetIO.Cells[14, 5] = "Auto Silence";
                worksheetIO.Cells[14, 6] = "Silence Inhibit";

                // The relay table has one value column, headed "Type" on row 20.
                worksheetIO.Cells[20, 2] = "Type";  // type
                // Zone labels run from row 3 down, one row per zone, for as many zones as the
                // array holds.
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                {
                    worksheetIO.Cells[nRow++, nColumn] = "Zone " + (i + 1);
                }
                // The styled ranges are fixed: A3–A12, A15–A18 and A21–A23. They match the labels
                // when there are 10 zones and 4 NACs: labels on rows 3–12, then 15–18, then from
                // row 21.
                worksheetIO.get_Range("A1", "A1").Font.Bold = true;
                worksheetIO.get_Range("A1", "A1").Font.Color = 140;
                worksheetIO.get_Range("A1", "A1").Font.Size = 14;
                worksheetIO.get_Range("A1", "A1").Interior.ColorIndex = 40;
                worksheetIO.get_Range("A3", "A12").Font.Bold = true;
                worksheetIO.get_Range("A3", "A12").Font.Color = 140;
                worksheetIO.get_Range("A3", "A12").Font.Size = 11;
                worksheetIO.get_Range("A3", "A12").Interior.ColorIndex = 33;
                worksheetIO.get_Range("A15", "A18").Font.Bold = true;
                worksheetIO.get_Range("A15", "A18").Font.Color = 140;
                worksheetIO.get_Range("A15", "A18").Font.Size = 11;
                worksheetIO.get_Range("A15", "A18").Interior.ColorIndex = 33;
                worksheetIO.get_Range("A21", "A23").Font.Bold = true;
                worksheetIO.get_Range("A21", "A23").Font.Color = 140;
                worksheetIO.get_Range("A21", "A23").Font.Size = 11;
                worksheetIO.get_Range("A21", "A23").Interior.ColorIndex = 33;
                worksheetIO.get_Range("B2", "J2").Interior.ColorIndex = 15;
                worksheetIO.get_Range("B14", "F14").Interior.ColorIndex = 15;
                worksheetIO.get_Range("B20", "B20").Interior.ColorIndex = 15;

                // Two increments leave one blank row plus the NAC header row. With 10 zones, nRow
                // goes 13 → 15, so the NAC labels start on row 15.
                nRow = nRow + 1;
                nRow = nRow + 1;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                {
                    worksheetIO.Cells[nRow++, nColumn] = "NAC " + (i + 1);
                }
                // The same two-row gap before the relay labels; with 4 NACs, nRow goes 19 → 21.
                nRow = nRow + 1;
                nRow = nRow + 1;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.relays.Length; i++)
                {
                    worksheetIO.Cells[nRow++, nColumn] = "Relay " + (i + 1);
                }

                // The zone values restart at row 3 and fill columns B–J in header order: enable,
                // type, adjective, noun, custom label, delay, verification, freeze supervision,
                // message.
                nRow = 3;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                {

                    nColumn = 2;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;
                    // Adjective, noun and custom label are written as raw strFeatureValue text;
                    // the other zone columns use their descriptions.
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneAdjective.strFeatureValue;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneNoun.strFeatureValue;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;

                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneDelay.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneVerification.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneFreezeSupervision.strFeatureValueDesc;
                    // Only this last cell advances nRow, moving to the next zone's row.
                    worksheetIO.Cells[nRow++, nColumn++] = objFacp.ConfigData.inputOutput.zone[i].zoneMessages.strFeatureValueDesc;

                }
                // NAC values start at a fixed row 15, independent of where the NAC labels ended
                // up.
                nRow = 15;
                nColumn = 2;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                {
                    nColumn = 2;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.nACs[i].nACEnabled.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.nACs[i].nACSilence.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.nACs[i].nACCoding.strFeatureValueDesc;
                    worksheetIO.Cells[nRow, nColumn++] = objFacp.ConfigData.inputOutput.nACs[i].nACAutoSilence.strFeatureValueDesc;
                    worksheetIO.Cells[nRow++, nColumn++] = objFacp.ConfigData.inputOutput.nACs[i].nACSilenceInhibit.strFeatureValueDesc;

                }
                // Relay values start at a fixed row 21 in column B, independent of where the relay
                // labels ended up.
                nRow = 21;
                nColumn = 2;
                for (int i = 0; i < objFacp.ConfigData.inputOutput.relays.Length; i++)
                {
                    worksheetIO.Cells[nRow++, nColumn] = objFacp.ConfigData.inputOutput.relays[i].relayFunction.strFeatureValueDesc;
                }

            }
            catch (Exception)
            {
                return -1;
            }

            // Only reached after all three tables are written.
            worksheetIO.Columns.AutoFit();

            return 0;

        }

        /// <summary>
        /// Builds the DACT sheet: general reporting settings, primary and secondary station blocks,
        /// then service terminal settings, with labels in column A and values in column B. Returns
        /// 0 on success or -1 on failure.
        /// </summary>
        private int ExportCentralStation(FACP objFacp)
        {
            Excel.Worksheet worksheetCS = null;
            try
            {

                int iRetVal = getWorkSheet(ref worksheetCS);
                if (iRetVal < 0)
                {
                    return -1;
                }
                // Renaming throws if the name is already taken, and the catch returns -1.
                worksheetCS.Name = "DACT";

                int nColumn = 1;
                int nRow = 3;
                worksheetCS.Cells[2, 1] = "Feature"; // feature
                worksheetCS.Cells[2, 2] = "Feature Value"; // feature value
                worksheetCS.Cells[1, 1] = "DACT"; //Central Station

                worksheetCS.get_Range("A2", "B2").Interior.ColorIndex = 15;

                worksheetCS.get_Range("A1", "A1").Font.Bold = true;
                worksheetCS.get_Range("A1", "A1").Font.Color = 140;
                worksheetCS.get_Range("A1", "A1").Font.Size = 14;
                worksheetCS.get_Range("A1", "A1").Interior.ColorIndex = 40;
                worksheetCS.get_Range("A3", "A5").Font.Bold = true;
                worksheetCS.get_Range("A3", "A5").Font.Color = 140;
                worksheetCS.get_Range("A3", "A5").Font.Size = 11;
                worksheetCS.get_Range("A3", "A5").Interior.ColorIndex = 33;
                worksheetCS.get_Range("A7", "A13").Font.Bold = true;
                worksheetCS.get_Range("A7", "A13").Font.Color = 140;
                worksheetCS.get_Range("A7", "A13").Font.Size = 11;
                worksheetCS.get_Range("A7", "A13").Interior.ColorIndex = 33;
                worksheetCS.get_Range("A15", "A22").Font.Bold = true;
                worksheetCS.get_Range("A15", "A22").Font.Color = 140;
                worksheetCS.get_Range("A15", "A22").Font.Size = 11;
                worksheetCS.get_Range("A15", "A22").Interior.ColorIndex = 33;
                worksheetCS.get_Range("A24", "A25").Font.Bold = true;
                worksheetCS.get_Range("A24", "A25").Font.Color = 140;
                worksheetCS.get_Range("A24", "A25").Font.Size = 11;
                worksheetCS.get_Range("A24", "A25").Interior.ColorIndex = 33;
                worksheetCS.get_Range("B1", "B25").HorizontalAlignment = Excel.Constants.xlLeft;

                // Label trace: rows 3–5 hold the reporting settings, row 7 starts the primary
                // block (rows 8–13), row 15 the secondary block (rows 16–22) and row 24 the
                // service terminal (row 25). Rows 6, 14 and 23 stay blank.
                worksheetCS.Cells[nRow++, nColumn] = "Reporting";  // reporting
                worksheetCS.Cells[nRow++, nColumn] = "Central Station Backup Reporting";  // central backup reporting
                worksheetCS.Cells[nRow++, nColumn] = "Trouble Call Limit";  // trouble call limit

                //for next row leave empty
                nRow++;
                worksheetCS.Cells[nRow++, nColumn] = "Primary Central Station";  // primary central station
                worksheetCS.Cells[nRow++, nColumn] = "Phone Number";  // phone number
                worksheetCS.Cells[nRow++, nColumn] = "Communication Format";  // comm format
                worksheetCS.Cells[nRow++, nColumn] = "Account Code";  // account code
                worksheetCS.Cells[nRow++, nColumn] = "24 Hour Test Time";
                worksheetCS.Cells[nRow++, nColumn] = "Test Time Interval";  // test time interval
                worksheetCS.Cells[nRow++, nColumn] = "Phone Line 1";  // phone line

                //for next row leave empty
                nRow++;
                worksheetCS.Cells[nRow++, nColumn] = "Secondary Central Station";  // secondary central station
                worksheetCS.Cells[nRow++, nColumn] = "Phone Number";  // phone number
                worksheetCS.Cells[nRow++, nColumn] = "Communication Format";  // comm format
                worksheetCS.Cells[nRow++, nColumn] = "Account Code";  // account code
                worksheetCS.Cells[nRow++, nColumn] = "24 Hour Test Time";
                worksheetCS.Cells[nRow++, nColumn] = "Test Time Interval";  // test time interval
                worksheetCS.Cells[nRow++, nColumn] = "Phone Line 2";  // phone line
                worksheetCS.Cells[nRow++, nColumn] = "Phone Line Supervision";  // phone line

                //for next row leave empty
                nRow++;
                worksheetCS.Cells[nRow++, nColumn] = "Service Terminal";
                worksheetCS.Cells[nRow++, nColumn] = "Service Terminal Ring Count";  // service termianl ring count

                // A24 gets title styling (14-point font, fill 40) on top of the section style set
                // earlier for A24–A25.
                worksheetCS.get_Range("A24", "A24").Font.Bold = true;
                worksheetCS.get_Range("A24", "A24").Font.Color = 140;
                worksheetCS.get_Range("A24", "A24").Font.Size = 14;
                worksheetCS.get_Range("A24", "A24").Interior.ColorIndex = 40;


                nColumn = 2;
                // The value pass mirrors the labels from row 3; two increments skip each blank row
                // and section heading.
                nRow = 3;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;

                // With nRow at 6 after the reporting values, these two increments skip the blank
                // row 6 and heading row 7, so the phone number lands on row 8.
                nRow++;
                nRow++;
                // The apostrophe prefix makes Excel keep the phone number as text.
                worksheetCS.Cells[nRow++, nColumn] = "'" + objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                // Picks the Phone Line value. An empty make/break ratio shows the line type
                // description. Otherwise a line type raw value of "2" still shows the line type,
                // and any other line type shows the make/break ratio description. Example: ratio
                // "x" with line type "1" writes the ratio's description to row 13.
                if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue.Length == 0)
                {
                    worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                }
                else
                {
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                        worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                    else
                        worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;

                }
                nRow++;

                nRow++;
                // The secondary block starts on row 16, after the blank row 14 and heading row 15
                // are skipped.
                worksheetCS.Cells[nRow++, nColumn] = "'" + objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                // Chooses the secondary station's Phone Line value by the same rule as the primary
                // station, writing it to row 21.
                if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue.Length == 0)
                {
                    worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                }
                else
                {
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                        worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                    else
                        worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;

                }
                // Phone line supervision goes to row 22, the last row of the secondary block.
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc;

                nRow++;

                nRow++;
                // After the blank row 23 and heading row 24 are skipped, the ring count lands on
                // row 25.
                worksheetCS.Cells[nRow++, nColumn] = objFacp.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

            }
            catch (Exception)
            {
                return -1;
            }
            // Only reached when every write above succeeded.
            worksheetCS.Columns.AutoFit();
            return 0;
        }
    }
}
