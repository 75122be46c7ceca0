/*
 * Fills the form's read-only result views after a panel upload. For each kind of data that the
 * shared upload flags mark as present (history, walk test, system and zone status with voltages,
 * and time and date), it loads the stored records for the current customer from the database into
 * one fresh FACP object. It then formats those records into grid rows and copies the same values
 * into the print lists. A database call that returns -1 marks the matching entry in
 * structUploadValidate, clears that upload flag and leaves the tab button disabled. Afterwards,
 * the flags that are still set decide which tab button gets clicked, and boolDisableUploaded
 * decides whether the configuration buttons end up disabled or enabled. The method returns 0 on
 * completion, -5 when formatting the time and date throws, and -1 for any other exception that
 * escapes.
 */
using System.Windows.Forms;
using System;
using Honeywell.Zenvefen.PKPackage.Panel;
using static Honeywell.Zenvefen.PKPackage.Panel.FACP;
using System.Text;
using System.Xml.Serialization;
using UploadDownload = Honeywell.Zenvefen.PKPackage.GUI.Upload_Download_Conventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        #region Function To Populate Uploaded Panel Configuration Data On GUI
        /// <summary>
        /// Fill the fields in the GUI to show the panel status after the panel is uploaded. 
        /// </summary>
        /// <returns>0 If filling is completed successfully</returns>
        /// <returns>-1 If any exception occures when filling the GUI with the data</returns>
        private int checkForUploadedFiles()
        {

            // This outer handler turns any exception that a section does not catch into a return
            // value of -1. Examples are an index past the end of an event array on history pages 1
            // to 3, or on any walk test page. When that happens, the later sections, the tab click
            // and the button enabling at the end are all skipped.
            try
            {
                #region To Populate Uploaded History Data On GUI
                // All population happens inside this block. When boolDisableUploaded is false,
                // nothing is read from the database. Only the tab click chain and the final
                // enabling of the configuration buttons run, and both of those act on the flags
                // and controls as they already stand.
                if (boolDisableUploaded)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    // The flag is set here and is reset to false only at the end of the method, on
                    // the path where boolDisableUploaded is false. After a populating run it
                    // therefore stays true.
                    boolCheckForUpload = true;
                    // Each call starts from a new FACP, so values loaded by an earlier call are
                    // not shown again. Every Get...FromDB call below fills this same object
                    // through its ref parameter, and the grid code reads from it.
                    udtFACPForDataPopulation = new FACP();

                    //History Data
                    if (Upload_Download_Conventional.udtUploadedFlags.blnHistoryData)
                    {
                        // The refresh is guarded because a form shown without an owner has a null
                        // Owner. It repaints the owning window before the database read blocks
                        // this thread.
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        //Get the uploaded history from the database
                        udtFACPForDataPopulation.historyData = new History[4];
                        // Four pages were allocated just above. The code below reads
                        // historyData[0] to historyData[3] and walks up to 64 events from each
                        // page into grid rows 0–63, 64–127, 128–191 and 192–255.
                        int intResult = udtManagerForFillingFACP.GetHistoryDataFromDB(CustomerDetail.intCustId,
                                                                                          ref udtFACPForDataPopulation);

                        #region Populate History Data GUI if Upload Data Exist
                        // A result of -1 does not stop the section. The grid and print-list code
                        // still runs over whatever the object holds, and btnHistory is assigned
                        // again from intResult further down, so it stays disabled.
                        if (intResult == -1)
                        {
                            btnHistory.Enabled = false;
                            structUploadValidate.boolHistory = true;
                            btnHistory.Enabled = false;
                            // UploadDownload is a using alias for Upload_Download_Conventional, so
                            // this statement and the next one write the same static flag. Clearing
                            // the flag keeps history out of the tab click chain at the end of the
                            // method.
                            UploadDownload.udtUploadedFlags.blnHistoryData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnHistoryData = false;
                        }
                        // intRow is the event number shown to the user and intIndex is the slot in
                        // historyEvents. Both advance together, so the numbers keep the slot
                        // positions even when rows are skipped.
                        int intRow = 1;
                        int intIndex = 0;
                        // The print list is emptied once here. All four history pages then append
                        // to it in page order, so it holds only this call's events.
                        arrHistoryPrnt.Clear();

                        //Fill the panel history grid with the data to be printed
                        gridHistory.Rows.Clear();
                        // These are the 64 rows for page 0. The grid was emptied first, so in this
                        // loop the row order and the event order line up until a stop or skip
                        // occurs.
                        gridHistory.Rows.Add(64);
                        foreach (DataGridViewRow row in gridHistory.Rows)
                        {
                            // A NullReferenceException (for example a null event number) skips the
                            // event and advances both counters. Any other exception is swallowed
                            // without advancing, so the next row tries the same event again.
                            try
                            {
                                // A null Day marks the end of the page's events. The row is hidden
                                // and intIndex is not advanced, so every later row re-tests the
                                // same slot and is hidden as well.
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Day.strFeatureValueDesc == null)
                                {
                                    row.Visible = false;
                                    continue;
                                }

                                // Example: slot 0 is valid and slot 1 holds "N/A". Row 0 shows
                                // number 1. Row 1 gets no cells, and intRow moves to 3. Slot 2
                                // then appears in row 2 as number 3, and the empty row 1 is hidden
                                // by the pass that follows the loop.
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRow++;
                                    intIndex++;
                                    continue;
                                }
                                else
                                {
                                    // The number is written before the strings are built. If a
                                    // later step throws, the row keeps its number but its
                                    // description cell stays null, and the hiding pass after the
                                    // loop removes it from view.
                                    row.Cells["ColEventsNumberOnHistory"].Value = intRow.ToString();
                                }
                                StringBuilder strHistory = new StringBuilder();
                                StringBuilder strDateTime = new StringBuilder();
                                StringBuilder strTime = new StringBuilder();
                                // The description column takes the event type's display text, not
                                // the event number.
                                strHistory.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventType.strFeatureValueDesc);
                                // The change is written back into the FACP object, so the stored
                                // hour becomes "12" for anything that reads it later in the call.
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                // The hour is not padded, the minute is padded to two digits, and
                                // the seconds are always ":00". Example: Hour "0" and Minute "5"
                                // give "12:05:00", and Hour "9" with Minute "30" gives "9:30:00".
                                strTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    strTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Minute.strFeatureValueDesc);
                                else
                                    strTime.Append("0" + udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Minute.strFeatureValueDesc);
                                strTime.Append(":00");
                                // The date is built as Month/Day/ followed by the century digits
                                // and then the Year text.
                                strDateTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                // A one-character year gets "200" in front and a longer one gets
                                // "20". For example, a Year of "7" becomes 2007 and a Year of "15"
                                // becomes 2015.
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                }
                                strDateTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventDateTime.Year.strFeatureValueDesc);
                                row.Cells["ColEventsOnHistory"].Value = strHistory.ToString();
                                // ColEventOnHistory receives the raw event number value, while
                                // ColEventsOnHistory, set just above, holds the event type text.
                                row.Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventNumber.strFeatureValue;
                                row.Cells["ColTimeOnHistory"].Value = strTime.ToString();
                                row.Cells["ColDateOnHistory"].Value = strDateTime.ToString();
                                row.Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventZoneType.strFeatureValueDesc;
                                // The print record mirrors the grid row. strEventType receives the
                                // event number value and strZone receives the zone type text.
                                FACP.SHistoryPrnt sHistory = new FACP.SHistoryPrnt();
                                sHistory.strEventNum = intRow.ToString();
                                sHistory.strEventDesc = strHistory.ToString();
                                sHistory.strEventType = udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventNumber.strFeatureValue;
                                sHistory.strTime = strTime.ToString();
                                sHistory.strDate = strDateTime.ToString();
                                sHistory.strZone = udtFACPForDataPopulation.historyData[0].historyEvents[intIndex].historyEventZoneType.strFeatureValueDesc;
                                arrHistoryPrnt.Add(sHistory);
                                // Both counters advance only after a fully written row, or when
                                // the NullReferenceException handler runs.
                                intRow++;
                                intIndex++;
                            }
                            catch (NullReferenceException) { intRow++; intIndex++; }
                            catch (Exception) { }
                        }
                        // Rows whose description is still null are hidden. These are the "N/A"
                        // slots, slots that threw part way, and slots past the end marker.
                        foreach (DataGridViewRow row in gridHistory.Rows)
                        {
                            if (row.Cells["ColEventsOnHistory"].Value == null)
                            {
                                row.Visible = false;
                            }
                        }
                        // The count covers only page 0's rows, because the later pages have not
                        // been added yet. Hidden rows are not counted. The padding step after page
                        // 3 uses this count.
                        int intPossibleEvents = 0;
                        foreach (DataGridViewRow row in gridHistory.Rows)
                        {
                            if (row.Visible) intPossibleEvents++;
                        }

                        // Page 1's events are numbered from 65, so slot k on this page shows 65 +
                        // k. In general, page p, slot k shows 64p + k + 1.
                        int intRow2 = 65;
                        int intIndex2 = 0;
                        // These 64 appended rows take indexes 64–127, which the loop below
                        // addresses directly instead of using foreach.
                        gridHistory.Rows.Add(64);
                        for (int intIndex3 = 64; intIndex3 < 128; intIndex3++)
                        {
                            // On this page a NullReferenceException advances both counters, and an
                            // ArgumentException (such as an unknown column name) skips the row
                            // without advancing. Other exceptions, such as an index past the end
                            // of historyEvents, reach the outer handler, which returns -1.
                            try
                            {
                                // The end marker works as on page 0: intIndex2 stops advancing, so
                                // every remaining row from here up to 127 is hidden.
                                if (udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Day.strFeatureValueDesc == null)
                                {
                                    gridHistory.Rows[intIndex3].Visible = false;
                                    continue;
                                }

                                // An "N/A" slot leaves grid row intIndex3 empty but still uses up
                                // its number. For example, if slot 0 is "N/A", the next shown
                                // event is numbered 66.
                                if (udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRow2++;
                                    intIndex2++;
                                    continue;
                                }
                                else
                                {
                                    // The number is written first, as on page 0, so a later
                                    // failure leaves a numbered row with no description, and the
                                    // row is hidden afterwards.
                                    gridHistory.Rows[intIndex3].Cells["ColEventsNumberOnHistory"].Value = intRow2.ToString();
                                }
                                StringBuilder strHistory = new StringBuilder();
                                StringBuilder strDateTime = new StringBuilder();
                                StringBuilder strTime = new StringBuilder();
                                strHistory.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventType.strFeatureValueDesc);
                                // The "0" to "12" hour rewrite also changes page 1's stored event.
                                if (udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                strTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    strTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Minute.strFeatureValueDesc);
                                else
                                    strTime.Append("0" + udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Minute.strFeatureValueDesc);
                                strTime.Append(":00");
                                strDateTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                // The same year rule applies: "7" becomes 2007 and "15" becomes
                                // 2015.
                                if (udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                }

                                strDateTime.Append(udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventDateTime.Year.strFeatureValueDesc);
                                // The cells are written in a different order from page 0, but the
                                // same columns receive the same values.
                                gridHistory.Rows[intIndex3].Cells["ColEventsOnHistory"].Value = strHistory.ToString();
                                gridHistory.Rows[intIndex3].Cells["ColTimeOnHistory"].Value = strTime.ToString();
                                gridHistory.Rows[intIndex3].Cells["ColDateOnHistory"].Value = strDateTime.ToString();
                                gridHistory.Rows[intIndex3].Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventNumber.strFeatureValue;
                                gridHistory.Rows[intIndex3].Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventZoneType.strFeatureValueDesc;

                                // Page 1's records are appended to the same print list, after page
                                // 0's.
                                FACP.SHistoryPrnt sHistory = new FACP.SHistoryPrnt();
                                sHistory.strEventNum = intRow2.ToString();
                                sHistory.strEventDesc = strHistory.ToString();
                                sHistory.strEventType = udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventNumber.strFeatureValue;
                                sHistory.strTime = strTime.ToString();
                                sHistory.strDate = strDateTime.ToString();
                                sHistory.strZone = udtFACPForDataPopulation.historyData[1].historyEvents[intIndex2].historyEventZoneType.strFeatureValueDesc;
                                arrHistoryPrnt.Add(sHistory);
                                // Advancing both counters keeps the shown number tied to the slot:
                                // slot intIndex2 is always numbered 65 + intIndex2.
                                intRow2++;
                                intIndex2++;
                            }
                            catch (NullReferenceException) { intRow2++; intIndex2++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Only this page's rows are checked. The earlier rows were already handled
                        // by their own pass.
                        for (int intIndex3 = 64; intIndex3 < 128; intIndex3++)
                        {
                            if (gridHistory.Rows[intIndex3].Cells["ColEventsOnHistory"].Value == null)
                            {
                                gridHistory.Rows[intIndex3].Visible = false;
                            }
                        }

                        // Page 2 shows slot k as 129 + k.
                        int intRow3 = 129;
                        int intIndex4 = 0;
                        // These rows take indexes 128–191.
                        gridHistory.Rows.Add(64);
                        // intIndex5 walks the grid rows, and intIndex4 walks historyData[2]'s
                        // slots.
                        for (int intIndex5 = 128; intIndex5 < 192; intIndex5++)
                        {
                            try
                            {
                                // A null Day hides the rest of page 2 in the same way as on
                                // earlier pages.
                                if (udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Day.strFeatureValueDesc == null)
                                {
                                    gridHistory.Rows[intIndex5].Visible = false;
                                    continue;
                                }
                                // An "N/A" slot still uses up its number. For example, slot 3 as
                                // "N/A" means number 132 never appears.
                                if (udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRow3++;
                                    intIndex4++;
                                    continue;
                                }
                                else
                                {
                                    gridHistory.Rows[intIndex5].Cells["ColEventsNumberOnHistory"].Value = intRow3.ToString();
                                }
                                StringBuilder strHistory = new StringBuilder();
                                StringBuilder strDateTime = new StringBuilder();
                                StringBuilder strTime = new StringBuilder();

                                // The description comes from the event type text, as on the other
                                // history pages.
                                strHistory.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventType.strFeatureValueDesc);
                                // The midnight hour rewrite applies here too and changes the
                                // stored event.
                                if (udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                strTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    strTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Minute.strFeatureValueDesc);
                                else
                                    strTime.Append("0" + udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Minute.strFeatureValueDesc);
                                strTime.Append(":00");
                                strDateTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                // A one-character Year gets "200" in front, and longer ones get
                                // "20".
                                if (udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                }
                                strDateTime.Append(udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventDateTime.Year.strFeatureValueDesc);
                                // The cells written match those on pages 0 and 1.
                                gridHistory.Rows[intIndex5].Cells["ColEventsOnHistory"].Value = strHistory.ToString();
                                gridHistory.Rows[intIndex5].Cells["ColTimeOnHistory"].Value = strTime.ToString();
                                gridHistory.Rows[intIndex5].Cells["ColDateOnHistory"].Value = strDateTime.ToString();
                                gridHistory.Rows[intIndex5].Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventNumber.strFeatureValue;
                                gridHistory.Rows[intIndex5].Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventZoneType.strFeatureValueDesc;

                                // Page 2's records follow pages 0 and 1 in the print list.
                                FACP.SHistoryPrnt sHistory = new FACP.SHistoryPrnt();
                                sHistory.strEventNum = intRow3.ToString();
                                sHistory.strEventDesc = strHistory.ToString();
                                sHistory.strEventType = udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventNumber.strFeatureValue;
                                sHistory.strTime = strTime.ToString();
                                sHistory.strDate = strDateTime.ToString();
                                sHistory.strZone = udtFACPForDataPopulation.historyData[2].historyEvents[intIndex4].historyEventZoneType.strFeatureValueDesc;
                                arrHistoryPrnt.Add(sHistory);
                                // The counters advance together, so the shown number stays 129 +
                                // slot.
                                intRow3++;
                                intIndex4++;
                            }
                            catch (NullReferenceException) { intRow3++; intIndex4++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Hides page 2 rows that never got a description.
                        for (int intIndex5 = 128; intIndex5 < 192; intIndex5++)
                        {
                            if (gridHistory.Rows[intIndex5].Cells["ColEventsOnHistory"].Value == null)
                            {
                                gridHistory.Rows[intIndex5].Visible = false;
                            }
                        }

                        // Page 3 shows slot k as 193 + k, so 64 full slots end at number 256.
                        int intRow4 = 193;
                        int intIndex6 = 0;
                        // These final 64 rows take indexes 192–255.
                        gridHistory.Rows.Add(64);
                        // intIndex7 walks the grid rows, and intIndex6 walks historyData[3]'s
                        // slots.
                        for (int intIndex7 = 192; intIndex7 < 256; intIndex7++)
                        {
                            try
                            {
                                // A null Day hides the rest of the last page.
                                if (udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Day.strFeatureValueDesc == null)
                                {
                                    gridHistory.Rows[intIndex7].Visible = false;
                                    continue;
                                }
                                // An "N/A" slot uses up its number here as on the other pages.
                                if (udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRow4++;
                                    intIndex6++;
                                    continue;
                                }
                                else
                                {
                                    gridHistory.Rows[intIndex7].Cells["ColEventsNumberOnHistory"].Value = intRow4.ToString();
                                }
                                StringBuilder strHistory = new StringBuilder();
                                StringBuilder strDateTime = new StringBuilder();
                                StringBuilder strTime = new StringBuilder();
                                // The description comes from the event type text.
                                strHistory.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventType.strFeatureValueDesc);
                                // The midnight hour rewrite applies on the last page too.
                                if (udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                strTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    strTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Minute.strFeatureValueDesc);
                                else
                                    strTime.Append("0" + udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Minute.strFeatureValueDesc);
                                strTime.Append(":00");
                                strDateTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                // The same two-branch year prefix is used.
                                if (udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strDateTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                }
                                strDateTime.Append(udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventDateTime.Year.strFeatureValueDesc);
                                // The same five columns are filled as on the other pages.
                                gridHistory.Rows[intIndex7].Cells["ColEventsOnHistory"].Value = strHistory.ToString();
                                gridHistory.Rows[intIndex7].Cells["ColTimeOnHistory"].Value = strTime.ToString();
                                gridHistory.Rows[intIndex7].Cells["ColDateOnHistory"].Value = strDateTime.ToString();
                                gridHistory.Rows[intIndex7].Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventNumber.strFeatureValue;
                                gridHistory.Rows[intIndex7].Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventZoneType.strFeatureValueDesc;

                                // These are the last records added to the history print list.
                                FACP.SHistoryPrnt sHistory = new FACP.SHistoryPrnt();
                                sHistory.strEventNum = intRow4.ToString();
                                sHistory.strEventDesc = strHistory.ToString();
                                sHistory.strEventType = udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventNumber.strFeatureValue;
                                sHistory.strTime = strTime.ToString();
                                sHistory.strDate = strDateTime.ToString();
                                sHistory.strZone = udtFACPForDataPopulation.historyData[3].historyEvents[intIndex6].historyEventZoneType.strFeatureValueDesc;
                                arrHistoryPrnt.Add(sHistory);
                                // Advancing keeps the number at 193 + slot.
                                intRow4++;
                                intIndex6++;
                            }
                            catch (NullReferenceException) { intRow4++; intIndex6++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Hides the last page's rows that never got a description.
                        for (int intIndex7 = 192; intIndex7 < 256; intIndex7++)
                        {
                            if (gridHistory.Rows[intIndex7].Cells["ColEventsOnHistory"].Value == null)
                            {
                                gridHistory.Rows[intIndex7].Visible = false;
                            }
                        }
                        // The button is enabled from the query result alone, whatever the grid
                        // ended up showing. A -1 result therefore keeps it disabled.
                        btnHistory.Enabled = intResult != -1;
                        #endregion
                        try
                        {
                            // When page 0 shows fewer than 27 rows, blank visible rows are
                            // appended after row 255 to make up the difference. For example, 20
                            // shown events add 7 blank rows. Any failure in adding them is
                            // ignored.
                            if (intPossibleEvents < 27)
                                gridHistory.Rows.Add(27 - intPossibleEvents);
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        // History was not uploaded, so the grid is left as it was and only the
                        // button is disabled.
                        btnHistory.Enabled = false;
                    }
                    #endregion

                    #region To Populate Uploaded WalkTest Data on GUI
                    // The walk test section follows the same page-by-page scheme as history, over
                    // walktestData[0..3] into grid rows 0–255. It fills a different set of columns
                    // and ends with its own print list.
                    if (Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData)
                    {
                        // The owner is repainted before the walk test database read, guarded for
                        // an absent owner.
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        
                        //Get the uploaded walktest from the database
                        udtFACPForDataPopulation.walktestData = new WalkTest[4];
                        // Four pages are allocated before the call, and each page is read for up
                        // to 64 events.
                        int intResult = udtManagerForFillingFACP.GetWalktestDataFromDB(CustomerDetail.intCustId,
                                                                                           ref udtFACPForDataPopulation);

                        #region Populate Walktest GUI if Upload Data Exist
                        // On -1 the section still runs. btnWalkTestData is assigned again from
                        // intResult after page 3, so it stays disabled.
                        if (intResult == -1)
                        {
                            structUploadValidate.boolWalkTest = true;
                            btnWalkTestData.Enabled = false;
                            UploadDownload.udtUploadedFlags.blnWalkTestData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData = false;
                        }
                        // The print list is cleared once, and all four pages append to it in
                        // order.
                        arrWalktestPrnt.Clear();
                        // The grid is emptied before the 64 rows for page 0 are added, so grid
                        // rows 0–63 line up with page 0's slots.
                        gridWalkTest.Rows.Clear();
                        gridWalkTest.Rows.Add(64);
                        // Numbering starts at 1, 65 and 129 for pages 0–2, so slot k on page p
                        // shows 64p + k + 1. Page 3's counters are declared before its own loop.
                        int intRow = 1;
                        int int2ndRow = 65;
                        int int3rdRow = 129;
                        int intWalkEvent = 0;
                        int intWalkEvent2nd = 0;
                        int intWalkEvent3rd = 0;
                        // The grid row index and the event slot (intWalkEvent) are separate,
                        // because a null end marker stops the slot from advancing.
                        for (int intIndex = 0; intIndex < 64; intIndex++)
                        {
                            // A NullReferenceException advances both counters, and an
                            // ArgumentException skips the row without advancing. Any other
                            // exception, such as a slot past the end of walktestEvents, goes to
                            // the outer handler and returns -1, and the status and time sections
                            // are not reached.
                            try
                            {
                                // A null Day is the end marker. intWalkEvent stops advancing, so
                                // every later row on this page is hidden.
                                if (udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Day.strFeatureValueDesc == null)
                                {
                                    gridWalkTest.Rows[intIndex].Visible = false;
                                    continue;
                                }

                                // An "N/A" slot uses up its number and leaves the row empty. For
                                // example, with slot 1 as "N/A", the next shown event is numbered
                                // 3.
                                if (udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRow++;
                                    intWalkEvent++;
                                    continue;
                                }
                                // The number cell is not written until all three strings are
                                // built. A slot that throws while being formatted therefore leaves
                                // the row completely empty, and the row is hidden.
                                StringBuilder strWalkTest = new StringBuilder();                               
                                StringBuilder strWalkDateTime = new StringBuilder();
                                StringBuilder strWalkTime = new StringBuilder();
                                // The walk test description is the zone type's display text,
                                // whereas history uses the event type.
                                strWalkTest.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventZoneType.strFeatureValueDesc);
                                // The midnight hour is rewritten to "12" in the stored walk test
                                // event.
                                if (udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Hour.strFeatureValueDesc = "12";
                                // The time has the form hour:MM:00, with only the minute
                                // zero-padded. For example, "12" and "7" give "12:07:00".
                                strWalkTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Minute.strFeatureValueDesc.Length > 1)
                                    strWalkTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                else
                                    strWalkTime.Append("0" + udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                strWalkTime.Append(":00");
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Month.strFeatureValueDesc + "/");
                                // The year prefix rule matches history: "7" becomes 2007 and "15"
                                // becomes 2015.
                                if (udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Day.strFeatureValueDesc + "/20");
                                }
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventTimeDate.Year.strFeatureValueDesc);
                                // All five cells are written together here, after every value has
                                // been computed.
                                gridWalkTest.Rows[intIndex].Cells["ColEventNumber"].Value = intRow.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value = strWalkTest.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColTime"].Value = strWalkTime.ToString();
                                // ColEventWalkTest receives the raw event number value.
                                gridWalkTest.Rows[intIndex].Cells["ColEventWalkTest"].Value = udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventNumber.strFeatureValue;
                                gridWalkTest.Rows[intIndex].Cells["ColDateOnWalkTest"].Value = strWalkDateTime.ToString();

                                // The walk test print record carries no zone type. Its strZone
                                // field receives the event number value instead.
                                FACP.SWalktestPrnt sWalktest = new FACP.SWalktestPrnt();
                                sWalktest.strEventNum = intRow.ToString();
                                sWalktest.strEventDesc = strWalkTest.ToString();
                                sWalktest.strTime = strWalkTime.ToString();
                                sWalktest.strDate = strWalkDateTime.ToString();
                                sWalktest.strZone = udtFACPForDataPopulation.walktestData[0].walktestEvents[intWalkEvent].walktestEventNumber.strFeatureValue;
                                arrWalktestPrnt.Add(sWalktest);
                                intRow++;
                                // Both counters advance only after a completed row or in the
                                // NullReferenceException handler.
                                intWalkEvent++;
                            }
                            catch (NullReferenceException) { intRow++; intWalkEvent++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Rows with no description are hidden: "N/A" slots, slots that threw, and
                        // rows after the end marker.
                        for (int intIndex = 0; intIndex < 64; intIndex++)
                        {
                            if (gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value == null)
                            {
                                gridWalkTest.Rows[intIndex].Visible = false;
                            }
                        }
                        // Counts page 0's visible rows before the other pages are added. The
                        // padding after page 3 uses this count.
                        int intPossible1stEvents = 0;
                        foreach (DataGridViewRow row in gridWalkTest.Rows)
                        {
                            if (row.Visible) intPossible1stEvents++;
                        }
                        // Page 1's 64 rows take indexes 64–127.
                        gridWalkTest.Rows.Add(64);
                        // The grid index runs 64–127, while intWalkEvent2nd walks walktestData[1]
                        // from slot 0.
                        for (int intIndex = 64; intIndex < 128; intIndex++)
                        {
                            try
                            {
                                // A null Day hides the remainder of page 1.
                                if (udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Day.strFeatureValueDesc == null)
                                {
                                    gridWalkTest.Rows[intIndex].Visible = false;
                                    continue;
                                }

                                // An "N/A" slot still uses up its number. For example, if slot 0
                                // is "N/A", the first shown event is 66.
                                if (udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    int2ndRow++;
                                    intWalkEvent2nd++;
                                    continue;
                                }
                                StringBuilder strWalkTest = new StringBuilder();                                
                                StringBuilder strWalkDateTime = new StringBuilder();
                                StringBuilder strWalkTime = new StringBuilder();
                                // The description comes from the zone type text, as on page 0.
                                strWalkTest.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventZoneType.strFeatureValueDesc);
                                if (udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Hour.strFeatureValueDesc = "12";
                                strWalkTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Minute.strFeatureValueDesc.Length > 1)
                                    strWalkTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                else
                                    strWalkTime.Append("0" + udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                strWalkTime.Append(":00");
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Month.strFeatureValueDesc + "/");
                                // A one-character year gets "200" in front, and longer ones get
                                // "20".
                                if (udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Day.strFeatureValueDesc + "/20");
                                }

                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventTimeDate.Year.strFeatureValueDesc);
                                // Page 1 fills the same five columns as page 0.
                                gridWalkTest.Rows[intIndex].Cells["ColEventNumber"].Value = int2ndRow.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value = strWalkTest.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColTime"].Value = strWalkTime.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventWalkTest"].Value = udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventNumber.strFeatureValue;
                                gridWalkTest.Rows[intIndex].Cells["ColDateOnWalkTest"].Value = strWalkDateTime.ToString();

                                // Page 1's records follow page 0's in the walk test print list.
                                FACP.SWalktestPrnt sWalktest = new FACP.SWalktestPrnt();
                                sWalktest.strEventNum = int2ndRow.ToString();
                                sWalktest.strEventDesc = strWalkTest.ToString();
                                sWalktest.strTime = strWalkTime.ToString();
                                sWalktest.strDate = strWalkDateTime.ToString();
                                sWalktest.strZone = udtFACPForDataPopulation.walktestData[1].walktestEvents[intWalkEvent2nd].walktestEventNumber.strFeatureValue;
                                arrWalktestPrnt.Add(sWalktest);
                                int2ndRow++;
                                // The shown number stays 65 + slot.
                                intWalkEvent2nd++;
                            }
                            catch (NullReferenceException) { int2ndRow++; intWalkEvent2nd++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Hides page 1 rows that received no description.
                        for (int intIndex = 64; intIndex < 128; intIndex++)
                        {
                            if (gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value == null)
                            {
                                gridWalkTest.Rows[intIndex].Visible = false;
                            }
                        }
                        // Page 2's rows take indexes 128–191.
                        gridWalkTest.Rows.Add(64);
                        // intWalkEvent3rd walks walktestData[2] while intIndex walks the grid.
                        for (int intIndex = 128; intIndex < 192; intIndex++)
                        {
                            try
                            {
                                // A null Day hides the remainder of page 2.
                                if (udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Day.strFeatureValueDesc == null)
                                {
                                    gridWalkTest.Rows[intIndex].Visible = false;
                                    continue;
                                }

                                // An "N/A" slot still uses up its number in the 129-based
                                // sequence.
                                if (udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    int3rdRow++;
                                    intWalkEvent3rd++;
                                    continue;
                                }
                                StringBuilder strWalkTest = new StringBuilder();                              
                                StringBuilder strWalkDateTime = new StringBuilder();
                                StringBuilder strWalkTime = new StringBuilder();
                                // The description is the zone type text.
                                strWalkTest.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventZoneType.strFeatureValueDesc);
                                if (udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Hour.strFeatureValueDesc = "12";
                                strWalkTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Minute.strFeatureValueDesc.Length > 1)
                                    strWalkTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                else
                                    strWalkTime.Append("0" + udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                strWalkTime.Append(":00");
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Month.strFeatureValueDesc + "/");
                                // The same year prefix rule applies.
                                if (udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Day.strFeatureValueDesc + "/20");
                                }

                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventTimeDate.Year.strFeatureValueDesc);
                                // The same five columns are filled, numbered from 129.
                                gridWalkTest.Rows[intIndex].Cells["ColEventNumber"].Value = int3rdRow.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value = strWalkTest.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColTime"].Value = strWalkTime.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventWalkTest"].Value = udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventNumber.strFeatureValue;
                                gridWalkTest.Rows[intIndex].Cells["ColDateOnWalkTest"].Value = strWalkDateTime.ToString();

                                // Page 2's records are appended to the print list.
                                FACP.SWalktestPrnt sWalktest = new FACP.SWalktestPrnt();
                                sWalktest.strEventNum = int3rdRow.ToString();
                                sWalktest.strEventDesc = strWalkTest.ToString();
                                sWalktest.strTime = strWalkTime.ToString();
                                sWalktest.strDate = strWalkDateTime.ToString();
                                sWalktest.strZone = udtFACPForDataPopulation.walktestData[2].walktestEvents[intWalkEvent3rd].walktestEventNumber.strFeatureValue;
                                arrWalktestPrnt.Add(sWalktest);
                                int3rdRow++;
                                // The shown number stays 129 + slot.
                                intWalkEvent3rd++;
                            }
                            catch (NullReferenceException) { int3rdRow++; intWalkEvent3rd++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Hides page 2 rows without a description.
                        for (int intIndex = 128; intIndex < 192; intIndex++)
                        {
                            if (gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value == null)
                            {
                                gridWalkTest.Rows[intIndex].Visible = false;
                            }
                        }


                        // The last 64 rows take indexes 192–255.
                        gridWalkTest.Rows.Add(64);
                        // Page 3 shows slot k as 193 + k.
                        int intRowLast = 193;
                        int intWalkEventLast = 0;
                        // intWalkEventLast walks walktestData[3] while intIndex walks the grid.
                        for (int intIndex = 192; intIndex < 256; intIndex++)
                        {
                            try
                            {
                                // A null Day hides the rest of the last page.
                                if (udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Day.strFeatureValueDesc == null)
                                {
                                    gridWalkTest.Rows[intIndex].Visible = false;
                                    continue;
                                }

                                // An "N/A" slot uses up its number here too.
                                if (udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    intRowLast++;
                                    intWalkEventLast++;
                                    continue;
                                }
                                StringBuilder strWalkTest = new StringBuilder();                                
                                StringBuilder strWalkDateTime = new StringBuilder();
                                StringBuilder strWalkTime = new StringBuilder();
                                // The description comes from the zone type text.
                                strWalkTest.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventZoneType.strFeatureValueDesc);
                                if (udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Hour.strFeatureValueDesc == "0")
                                    udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Hour.strFeatureValueDesc = "12";
                                strWalkTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Hour.strFeatureValueDesc + ":");
                                if (udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Minute.strFeatureValueDesc.Length > 1)
                                    strWalkTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                else
                                    strWalkTime.Append("0" + udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                strWalkTime.Append(":00");
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Month.strFeatureValueDesc + "/");
                                // The same year prefix rule applies.
                                if (udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Year.strFeatureValueDesc.Length == 1)
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Day.strFeatureValueDesc + "/200");
                                }
                                else
                                {
                                    strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Day.strFeatureValueDesc + "/20");
                                }
                                strWalkDateTime.Append(udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventTimeDate.Year.strFeatureValueDesc);
                                // The same five columns are filled, numbered from 193.
                                gridWalkTest.Rows[intIndex].Cells["ColEventNumber"].Value = intRowLast.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value = strWalkTest.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColTime"].Value = strWalkTime.ToString();
                                gridWalkTest.Rows[intIndex].Cells["ColEventWalkTest"].Value = udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventNumber.strFeatureValue;
                                gridWalkTest.Rows[intIndex].Cells["ColDateOnWalkTest"].Value = strWalkDateTime.ToString();

                                // These are the last walk test records for printing.
                                FACP.SWalktestPrnt sWalktest = new FACP.SWalktestPrnt();
                                sWalktest.strEventNum = intRowLast.ToString();
                                sWalktest.strEventDesc = strWalkTest.ToString();
                                sWalktest.strTime = strWalkTime.ToString();
                                sWalktest.strDate = strWalkDateTime.ToString();
                                sWalktest.strZone = udtFACPForDataPopulation.walktestData[3].walktestEvents[intWalkEventLast].walktestEventNumber.strFeatureValue;
                                arrWalktestPrnt.Add(sWalktest);
                                intRowLast++;
                                // Advancing keeps the shown number at 193 + slot.
                                intWalkEventLast++;
                            }
                            catch (NullReferenceException) { intRowLast++; intWalkEventLast++; }
                            catch (ArgumentException) { continue; }

                        }
                        // Hides the last page's rows without a description.
                        for (int intIndex = 192; intIndex < 256; intIndex++)
                        {
                            if (gridWalkTest.Rows[intIndex].Cells["ColEventOnWalkTest"].Value == null)
                            {
                                gridWalkTest.Rows[intIndex].Visible = false;
                            }
                        }
                        // Enabled from the query result alone.
                        btnWalkTestData.Enabled = intResult != -1;
                        try
                        {
                            // When page 0 shows fewer than 27 rows, blank rows are appended after
                            // row 255 to make up the difference. For example, 5 shown events add
                            // 22 rows. Errors in adding them are ignored.
                            if (intPossible1stEvents < 27)
                                gridWalkTest.Rows.Add(27 - intPossible1stEvents);
                        }
                        catch (Exception) { }
                        #endregion
                    }
                    else
                    {
                        // No walk test upload took place, so only the button is disabled.
                        btnWalkTestData.Enabled = false;
                    }
                    #endregion

                    //System Status Data
                    #region To Populate Uploaded Panel Status On GUI
                    if (Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData || Upload_Download_Conventional.udtUploadedFlags.blnVoltageData)
                    {
                        // This section runs when either status or voltage data was uploaded. The
                        // voltage grids further down still require the status flag.
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        //Get the uploaded System Status from the database
                        int intResult = udtManagerForFillingFACP.GetPanelStatusFromDB(CustomerDetail.intCustId, 10, ref udtFACPForDataPopulation);
                        // A panel status failure disables btnSystemStatus and clears the status
                        // flag. The voltage grids below check that flag, so they are skipped as
                        // well.
                        if (intResult == -1)
                        {
                            // The zone status query below repeats this handling, so a failure of
                            // either query has the same effect on the button and the flag.
                            structUploadValidate.boolSystemStaus = true;
                            btnSystemStatus.Enabled = false;   
                            UploadDownload.udtUploadedFlags.blnSystemStatusData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData = false;
                        }

                        //Get the uploaded Zone Status from the database
                        int intResult1 = udtManagerForFillingFACP.GetZoneStatusDataFromDB(CustomerDetail.intCustId, 11, ref udtFACPForDataPopulation);
                        // The zone status result is handled like the panel status result. The two
                        // are independent, so either one alone is enough to clear the status flag.
                        if (intResult1 == -1)
                        {
                            structUploadValidate.boolSystemStaus = true;
                            btnSystemStatus.Enabled = false;  
                            UploadDownload.udtUploadedFlags.blnSystemStatusData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData = false;
                        }

                        #region Display Status On GUI if Data Uploaded is Present

                        #region Append Panel Faults to Grid for Printing
                        // Everything up to the matching catch is one unit: a failure anywhere
                        // inside it skips the remaining rows and both print-list additions in this
                        // block, and the exception is swallowed.
                        try
                        {

                            // Nine status rows and 57 fault rows are appended. The code then
                            // addresses rows 0–8 and 0–56 by index.
                            gridOthersStatus.Rows.Add(9);
                            // Row i of this grid is labelled for panelFaults[i]. The label list,
                            // the print labels and the data index must stay in the same order, or
                            // faults will be shown under the wrong names.
                            gridPanelFault.Rows.Add(57);
                            // Labels are written by fixed row index, in the order the panel fault
                            // array is read in the loop below.
                            gridPanelFault.Rows[0].Cells["ColFault"].Value = "Drill";
                            gridPanelFault.Rows[1].Cells["ColFault"].Value = "AC Fault";
                            gridPanelFault.Rows[2].Cells["ColFault"].Value = "Zone 1 Open";
                            gridPanelFault.Rows[3].Cells["ColFault"].Value = "Zone 2 Open";
                            gridPanelFault.Rows[4].Cells["ColFault"].Value = "Zone 3 Open";
                            gridPanelFault.Rows[5].Cells["ColFault"].Value = "Zone 4 Open";
                            gridPanelFault.Rows[6].Cells["ColFault"].Value = "Zone 5 Open";
                            gridPanelFault.Rows[7].Cells["ColFault"].Value = "Zone 6 Open";
                            gridPanelFault.Rows[8].Cells["ColFault"].Value = "Zone 7 Open";
                            gridPanelFault.Rows[9].Cells["ColFault"].Value = "Zone 8 Open";
                            gridPanelFault.Rows[10].Cells["ColFault"].Value = "Zone 9 Open";
                            gridPanelFault.Rows[11].Cells["ColFault"].Value = "Zone 10 Open";
                            gridPanelFault.Rows[12].Cells["ColFault"].Value = "Zone 1 Dirty";
                            gridPanelFault.Rows[13].Cells["ColFault"].Value = "Zone 2 Dirty";
                            gridPanelFault.Rows[14].Cells["ColFault"].Value = "Zone 3 Dirty";
                            gridPanelFault.Rows[15].Cells["ColFault"].Value = "Zone 4 Dirty";
                            gridPanelFault.Rows[16].Cells["ColFault"].Value = "Zone 5 Dirty";
                            gridPanelFault.Rows[17].Cells["ColFault"].Value = "Zone 6 Dirty";
                            gridPanelFault.Rows[18].Cells["ColFault"].Value = "Zone 7 Dirty";
                            gridPanelFault.Rows[19].Cells["ColFault"].Value = "Zone 8 Dirty";
                            gridPanelFault.Rows[20].Cells["ColFault"].Value = "Zone 9 Dirty";
                            gridPanelFault.Rows[21].Cells["ColFault"].Value = "Zone 10 Dirty";
                            gridPanelFault.Rows[22].Cells["ColFault"].Value = "Ground Fault";
                            gridPanelFault.Rows[23].Cells["ColFault"].Value = "Low Battery";
                            gridPanelFault.Rows[24].Cells["ColFault"].Value = "No Battery";
                            gridPanelFault.Rows[25].Cells["ColFault"].Value = "Charger Fault";
                            gridPanelFault.Rows[26].Cells["ColFault"].Value = "Telco Line 1";
                            gridPanelFault.Rows[27].Cells["ColFault"].Value = "Telco Line 2";
                            gridPanelFault.Rows[28].Cells["ColFault"].Value = "Comm Fault 1";
                            gridPanelFault.Rows[29].Cells["ColFault"].Value = "Comm Fault 2";
                            gridPanelFault.Rows[30].Cells["ColFault"].Value = "NAC 1 Fault";
                            gridPanelFault.Rows[31].Cells["ColFault"].Value = "NAC 2 Fault";
                            gridPanelFault.Rows[32].Cells["ColFault"].Value = "NAC 3 Fault";
                            gridPanelFault.Rows[33].Cells["ColFault"].Value = "NAC 4 Fault";
                            gridPanelFault.Rows[34].Cells["ColFault"].Value = "Voice Evac Fault";
                            gridPanelFault.Rows[35].Cells["ColFault"].Value = "Total Comm Fault";
                            gridPanelFault.Rows[36].Cells["ColFault"].Value = "ANN-BUS Fault";
                            gridPanelFault.Rows[37].Cells["ColFault"].Value = "NAC 1 Disable";
                            gridPanelFault.Rows[38].Cells["ColFault"].Value = "NAC 2 Disable";
                            gridPanelFault.Rows[39].Cells["ColFault"].Value = "NAC 3 Disable";
                            gridPanelFault.Rows[40].Cells["ColFault"].Value = "NAC 4 Disable";
                            gridPanelFault.Rows[41].Cells["ColFault"].Value = "Zone 1 Disable";
                            gridPanelFault.Rows[42].Cells["ColFault"].Value = "Zone 2 Disable";
                            gridPanelFault.Rows[43].Cells["ColFault"].Value = "Zone 3 Disable";
                            gridPanelFault.Rows[44].Cells["ColFault"].Value = "Zone 4 Disable";
                            gridPanelFault.Rows[45].Cells["ColFault"].Value = "Zone 5 Disable";
                            gridPanelFault.Rows[46].Cells["ColFault"].Value = "Zone 6 Disable";
                            gridPanelFault.Rows[47].Cells["ColFault"].Value = "Zone 7 Disable";
                            gridPanelFault.Rows[48].Cells["ColFault"].Value = "Zone 8 Disable";
                            gridPanelFault.Rows[49].Cells["ColFault"].Value = "Zone 9 Disable";
                            gridPanelFault.Rows[50].Cells["ColFault"].Value = "Zone 10 Disable";
                            gridPanelFault.Rows[51].Cells["ColFault"].Value = "CS Calc Fault";
                            gridPanelFault.Rows[52].Cells["ColFault"].Value = "Power Supply Sync Fault";
                            gridPanelFault.Rows[53].Cells["ColFault"].Value = "Option Card Fault";
                            gridPanelFault.Rows[54].Cells["ColFault"].Value = "Printer Fault";
                            gridPanelFault.Rows[55].Cells["ColFault"].Value = "Future";
                            gridPanelFault.Rows[56].Cells["ColFault"].Value = "Off Normal Message";

                            // The print list is emptied before the fault array is built. If the
                            // block throws before the Add below, the list stays empty.
                            arrPanelFaultPrnt.Clear();
                            // The print labels repeat the grid labels in the same 57 positions, so
                            // grid row i and print entry i describe the same fault.
                            FACP.SPanelFaultsPrnt[] sPnlFaults = new FACP.SPanelFaultsPrnt[57];
                            sPnlFaults[0].strFault = "Drill";
                            sPnlFaults[1].strFault = "AC Fault";
                            sPnlFaults[2].strFault = "Zone 1 Open";
                            sPnlFaults[3].strFault = "Zone 2 Open";
                            sPnlFaults[4].strFault = "Zone 3 Open";
                            sPnlFaults[5].strFault = "Zone 4 Open";
                            sPnlFaults[6].strFault = "Zone 5 Open";
                            sPnlFaults[7].strFault = "Zone 6 Open";
                            sPnlFaults[8].strFault = "Zone 7 Open";
                            sPnlFaults[9].strFault = "Zone 8 Open";
                            sPnlFaults[10].strFault = "Zone 9 Open";
                            sPnlFaults[11].strFault = "Zone 10 Open";
                            sPnlFaults[12].strFault = "Zone 1 Dirty";
                            sPnlFaults[13].strFault = "Zone 2 Dirty";
                            sPnlFaults[14].strFault = "Zone 3 Dirty";
                            sPnlFaults[15].strFault = "Zone 4 Dirty";
                            sPnlFaults[16].strFault = "Zone 5 Dirty";
                            sPnlFaults[17].strFault = "Zone 6 Dirty";
                            sPnlFaults[18].strFault = "Zone 7 Dirty";
                            sPnlFaults[19].strFault = "Zone 8 Dirty";
                            sPnlFaults[20].strFault = "Zone 9 Dirty";
                            sPnlFaults[21].strFault = "Zone 10 Dirty";
                            sPnlFaults[22].strFault = "Ground Fault";
                            sPnlFaults[23].strFault = "Low Battery";
                            sPnlFaults[24].strFault = "No Battery";
                            sPnlFaults[25].strFault = "Charger Fault";
                            sPnlFaults[26].strFault = "Telco Line 1";
                            sPnlFaults[27].strFault = "Telco Line 2";
                            sPnlFaults[28].strFault = "Comm Fault 1";
                            sPnlFaults[29].strFault = "Comm Fault 2";
                            sPnlFaults[30].strFault = "NAC 1 Fault";
                            sPnlFaults[31].strFault = "NAC 2 Fault";
                            sPnlFaults[32].strFault = "NAC 3 Fault";
                            sPnlFaults[33].strFault = "NAC 4 Fault";
                            sPnlFaults[34].strFault = "Voice Evac Fault";
                            sPnlFaults[35].strFault = "Total Comm Fault";
                            sPnlFaults[36].strFault = "ANN-BUS Fault";
                            sPnlFaults[37].strFault = "NAC 1 Disable";
                            sPnlFaults[38].strFault = "NAC 2 Disable";
                            sPnlFaults[39].strFault = "NAC 3 Disable";
                            sPnlFaults[40].strFault = "NAC 4 Disable";
                            sPnlFaults[41].strFault = "Zone 1 Disable";
                            sPnlFaults[42].strFault = "Zone 2 Disable";
                            sPnlFaults[43].strFault = "Zone 3 Disable";
                            sPnlFaults[44].strFault = "Zone 4 Disable";
                            sPnlFaults[45].strFault = "Zone 5 Disable";
                            sPnlFaults[46].strFault = "Zone 6 Disable";
                            sPnlFaults[47].strFault = "Zone 7 Disable";
                            sPnlFaults[48].strFault = "Zone 8 Disable";
                            sPnlFaults[49].strFault = "Zone 9 Disable";
                            sPnlFaults[50].strFault = "Zone 10 Disable";
                            sPnlFaults[51].strFault = "CS Calc Fault";
                            sPnlFaults[52].strFault = "Power Supply Sync Fault";
                            sPnlFaults[53].strFault = "Option Card Fault";
                            sPnlFaults[54].strFault = "Printer Fault";
                            sPnlFaults[55].strFault = "Future";
                            sPnlFaults[56].strFault = "Off Normal Message";
 
                            #region Populate GUI Grid
                            // For each of the 57 faults, the acknowledged, active and restore
                            // texts go into grid cells 1–3 and into the print entry at the same
                            // index. A panelFaults array shorter than 57 throws here, which ends
                            // the whole block.
                            for (int intIndex = 0; intIndex < 57; intIndex++)
                            {
                                // Cells are addressed by position here, so the column order of
                                // gridPanelFault must be label, acked, active, restore.
                                gridPanelFault.Rows[intIndex].Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Acked.strFeatureValueDesc;
                                gridPanelFault.Rows[intIndex].Cells[2].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Active.strFeatureValueDesc;
                                gridPanelFault.Rows[intIndex].Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Restore.strFeatureValueDesc;
                                sPnlFaults[intIndex].strAckedEvent = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Acked.strFeatureValueDesc;
                                sPnlFaults[intIndex].strACtiveEvent = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Active.strFeatureValueDesc;
                                sPnlFaults[intIndex].strRestoreEvent = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[intIndex].Restore.strFeatureValueDesc;
                            }
                            #endregion

                            // The whole 57-entry array is added as a single element of the print
                            // list.
                            arrPanelFaultPrnt.Add(sPnlFaults);

                        #endregion

                        #region Append Panel Buttons Status to Grid for Printing
                            // The print list is emptied before the nine status entries are built.
                            arrOthersStatusPrnt.Clear();
                            // Nine entries are needed: three relays, five LEDs and the piezo, in
                            // grid row order.
                            FACP.SOthersStatusPrnt[] sOthrStatus = new FACP.SOthersStatusPrnt[9];

                            // The row labels fix which panel value belongs in each row. Rows 0–2
                            // map to relayStatus[0..2], rows 3–7 to the LED fields, and row 8 to
                            // piezo.
                            gridOthersStatus.Rows[0].Cells["ColOthers"].Value = "Relay 1";
                            gridOthersStatus.Rows[1].Cells["ColOthers"].Value = "Relay 2";
                            gridOthersStatus.Rows[2].Cells["ColOthers"].Value = "Relay 3";
                            gridOthersStatus.Rows[3].Cells["ColOthers"].Value = "AC LED";
                            gridOthersStatus.Rows[4].Cells["ColOthers"].Value = "Alarm LED";
                            gridOthersStatus.Rows[5].Cells["ColOthers"].Value = "Silence LED";
                            gridOthersStatus.Rows[6].Cells["ColOthers"].Value = "Trouble LED";
                            gridOthersStatus.Rows[7].Cells["ColOthers"].Value = "Supervisory LED";
                            gridOthersStatus.Rows[8].Cells["ColOthers"].Value = "Piezo";

                            // Each status cell takes the display text of the field that matches
                            // its label.
                            gridOthersStatus.Rows[0].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc;
                            gridOthersStatus.Rows[1].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc;
                            gridOthersStatus.Rows[2].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc;
                            gridOthersStatus.Rows[3].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[4].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[5].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[6].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[7].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[8].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.piezo.strFeatureValueDesc;

                            //Print
                            sOthrStatus[0].strOther = "Relay 1";
                            // The print labels repeat the grid labels position by position.
                            sOthrStatus[1].strOther = "Relay 2";
                            sOthrStatus[2].strOther = "Relay 3";
                            sOthrStatus[3].strOther = "AC LED";
                            sOthrStatus[4].strOther = "Alarm LED";
                            sOthrStatus[5].strOther = "Silence LED";
                            sOthrStatus[6].strOther = "Trouble LED";
                            sOthrStatus[7].strOther = "Supervisory LED";
                            sOthrStatus[8].strOther = "Piezo";
                            // The print statuses are read from the same fields as the grid cells,
                            // so a printout matches the screen.
                            sOthrStatus[0].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc;
                            sOthrStatus[1].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc;
                            sOthrStatus[2].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc;
                            sOthrStatus[3].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc;
                            sOthrStatus[4].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc;
                            sOthrStatus[5].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc;
                            sOthrStatus[6].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc;
                            sOthrStatus[7].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc;
                            sOthrStatus[8].strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.piezo.strFeatureValueDesc;
                            // The nine-entry array is added as one element, in the same way as the
                            // fault array.
                            arrOthersStatusPrnt.Add(sOthrStatus);

                        #endregion
                        }
                        catch (Exception) { }
                        // The zone status grid gets its own try block, so a failure here leaves
                        // the fault and relay grids intact.
                        try
                        {
                            // The number of rows comes from the configured zone count, not from
                            // the status data. A zoneStatusProperties array shorter than this
                            // count throws partway through the loop.
                            gridZoneStatus.Rows.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length);
                            int intPnt = 1;
                            arrZoneStatusPrnt.Clear();
                            // The print array has the same length as the configured zone count.
                            FACP.SZoneStatusPrnt[] sZoneStats = new FACP.SZoneStatusPrnt[udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length];
                            // intPnt numbers the rows from 1 and also indexes the zone data and
                            // print array at intPnt - 1. Every row in the grid is visited, so the
                            // row count must not exceed the zone count.
                            foreach (DataGridViewRow row in gridZoneStatus.Rows)
                            {
                                row.Cells[0].Value = "Zone " + intPnt.ToString();
                                // Cell 1 takes the zoneDisabled text and cell 3 the zoneActive
                                // text. Cell 2 is not written here.
                                row.Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt-1].zoneDisabled.strFeatureValueDesc;
                                row.Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt - 1].zoneActive.strFeatureValueDesc;

                                sZoneStats[intPnt-1].strZone = "Zone " + intPnt.ToString();
                                // The strEabled field receives the zoneDisabled text, matching
                                // grid cell 1.
                                sZoneStats[intPnt - 1].strEabled = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt - 1].zoneDisabled.strFeatureValueDesc;
                                sZoneStats[intPnt - 1].strStatus = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt - 1].zoneActive.strFeatureValueDesc;                                
                                intPnt++;
                            }
                            // The array is added only after every row succeeds. Any exception in
                            // the loop leaves arrZoneStatusPrnt empty.
                            arrZoneStatusPrnt.Add(sZoneStats);
                        }
                        catch (Exception) { }
                        //NAC Status for Printing

                        gridNacStatus.Rows.Add(4);
                        // The NAC rows are added outside this try, so they remain even if filling
                        // them fails.
                        try
                        {
                            // intPnt is the label number (NAC 1–4), and intPnt2 the zero-based
                            // index into nacStatus.
                            int intPnt = 1;
                            int intPnt2 = 0;
                            arrNACStatusPrnt.Clear();
                            // Each grid row creates one print record, so unlike the fault list
                            // this print list receives one element per NAC.
                            foreach (DataGridViewRow row in gridNacStatus.Rows)
                            {
                                row.Cells[0].Value = "NAC " + intPnt.ToString();
                                row.Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACOn.strFeatureValueDesc;
                                row.Cells[2].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenced.strFeatureValueDesc;

                                // A silenced NAC shows "Off" as its on-state, whatever the stored
                                // on value is. The comparison ignores case through ToUpper. For
                                // example, nACOn "On" with nACSilenced "yes" displays "Off".
                                if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                {
                                    row.Cells[1].Value = "Off";
                                }
                                // Cell 3 takes the silence-inhibited text unchanged.
                                row.Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenceInhibited.strFeatureValueDesc;
                                // The print record applies the same "Off" override as the grid, so
                                // the two agree.
                                FACP.SNACStatusPrnt sNACStat = new FACP.SNACStatusPrnt();
                                sNACStat.strNAC = "NAC " + intPnt.ToString();
                                sNACStat.strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACOn.strFeatureValueDesc;
                                sNACStat.strSilenced = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenced.strFeatureValueDesc;
                                // The comparison ignores case, as in the grid override above.
                                if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                {
                                    sNACStat.strStatus = "Off";
                                }
                                sNACStat.strSilencedInhibit = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[intPnt2].nACSilenceInhibited.strFeatureValueDesc;
                                // Records are added row by row. If a later NAC throws, the list
                                // keeps the NACs that were added before it.
                                arrNACStatusPrnt.Add(sNACStat);
                                intPnt++;
                                intPnt2++;
                            }
                        }
                        catch (Exception) { }
                        #endregion
                        // Troubleshoot is enabled whenever this section runs, even if both status
                        // queries failed.
                        btnTroubleshoot.Enabled = true;

                        #region Populating Zone and NAC Voltages On GUI

                        // The zone and NAC voltage grids are filled only while the status flag is
                        // still set. A failed status query has already cleared it.
                        if (Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData)
                        {
                            // The row count comes from the panel revision's zone count held by the
                            // manager, not from the status data.
                            gridZonesTrouble.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);
                            int intPnt = 1;
                            int intPnt2 = 0;
                            // intPnt labels rows from 1, and intPnt2 indexes zoneStatusProperties
                            // from 0.
                            foreach (DataGridViewRow row in gridZonesTrouble.Rows)
                            {
                                // The counters advance only at the end of the try. A row that
                                // throws leaves them unchanged, so the next row reuses the same
                                // zone label and index.
                                try
                                {
                                    row.Cells["ColZoneNumberOnUploadTroubleshoot"].Value = "Zone " + intPnt.ToString();
                                    // Each troubleshoot column takes a different zone status
                                    // field. Column names and field names differ, so the pairing
                                    // must be kept as written.
                                    row.Cells["ColActualVoltageOnZoneTrouble"].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt2].zoneVoltage.strFeatureValueDesc;
                                    // ColNormalWEOLOnZoneTrouble takes the freeze condition text,
                                    // and ColShortedOnZoneTrouble takes the combo supervisory
                                    // text.
                                    row.Cells["ColNormalWEOLOnZoneTrouble"].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt2].zoneFreezeCondition.strFeatureValueDesc;
                                    row.Cells["ColShortedOnZoneTrouble"].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt2].zoneComboSupervisory.strFeatureValueDesc;
                                    row.Cells["ColOpenCircuitOnZoneTrouble"].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt2].zoneOpenCircuitCondition.strFeatureValueDesc;
                                    row.Cells["ColMain"].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[intPnt2].zoneMaintenance.strFeatureValueDesc;
                                    // Both counters move only when a row has been fully written.
                                    intPnt++;
                                    intPnt2++;
                                }
                                catch (Exception) { }

                            }
                            #region Populating NAC Voltages On GUI
                            // Four NAC rows are added and labelled NAC 1–4 by fixed index.
                            gridOthersTrouble.Rows.Add(4);
                            gridOthersTrouble.Rows[0].Cells["ColDescriptionOnOthers"].Value = "NAC 1";
                            gridOthersTrouble.Rows[1].Cells["ColDescriptionOnOthers"].Value = "NAC 2";
                            gridOthersTrouble.Rows[2].Cells["ColDescriptionOnOthers"].Value = "NAC 3";
                            gridOthersTrouble.Rows[3].Cells["ColDescriptionOnOthers"].Value = "NAC 4";
                            // cntr indexes nacStatus. Each branch below advances it exactly once
                            // per row, keeping row i paired with nacStatus[i].
                            int cntr = 0;
                            try
                            {
                                foreach (DataGridViewRow row in gridOthersTrouble.Rows)
                                {
                                    // A null on-state skips the silenced check and shows the
                                    // measured voltage.
                                    if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr].nACOn.strFeatureValueDesc != null)
                                    {
                                        // The "On" comparison is case-sensitive, unlike the
                                        // silenced check, so only the exact text "On" takes this
                                        // branch.
                                        if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr].nACOn.strFeatureValueDesc == "On")
                                        {
                                            // An active but silenced NAC shows its measured
                                            // voltage. The post-increment advances cntr after the
                                            // element is read.
                                            if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                            {
                                                row.Cells["ColActualVoltageOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr++].nACVoltage.strFeatureValueDesc;
                                            }
                                            else
                                            {
                                                // An active NAC that is not silenced shows the
                                                // form's strAlarmVoltage value instead of its
                                                // measured one. For example, NAC 2 with "On" and
                                                // "No" displays strAlarmVoltage.
                                                row.Cells["ColActualVoltageOnOthers"].Value = strAlarmVoltage;
                                                cntr++;
                                            }
                                        }
                                        else
                                        {
                                            // A NAC that is not "On" shows its measured voltage.
                                            row.Cells["ColActualVoltageOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr++].nACVoltage.strFeatureValueDesc;
                                        }
                                    }
                                    else
                                    {
                                        // A NAC with a null on-state also shows its measured
                                        // voltage. An exception anywhere in the loop leaves the
                                        // remaining rows blank, because the try wraps the whole
                                        // loop.
                                        row.Cells["ColActualVoltageOnOthers"].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[cntr++].nACVoltage.strFeatureValueDesc;
                                    }
                                }
                            }
                            catch (Exception) { }
                            #endregion

                            // The status button is enabled only on this path, where the status
                            // flag survived both queries.
                            btnSystemStatus.Enabled = true;
                        }
                        else
                        {
                            // Status data was not uploaded or a query failed, so the button stays
                            // off even though voltage data may have been uploaded.
                            btnSystemStatus.Enabled = false;
                        }
                        // Troubleshoot is enabled again, after the voltage grids have been filled.
                        btnTroubleshoot.Enabled = true;

                        #endregion
                    }
                    else
                    {
                        // Neither status nor voltage data was uploaded, so troubleshooting stays
                        // unavailable.
                        btnTroubleshoot.Enabled = false;
                    }
                    
                    #endregion

                    //Time Date
                    #region To Populate Uploaded Time Date On GUI
                    if (Upload_Download_Conventional.udtUploadedFlags.blnTimeData)
                    {

                        //Get the uploaded time date from the database
                        int intResult = udtManagerForFillingFACP.GetTimeDateFromDB(CustomerDetail.intCustId, 9, ref udtFACPForDataPopulation);
                        // On failure, the flag is cleared through the UploadDownload alias, which
                        // keeps time and date out of the tab click chain.
                        if (intResult == -1)
                        {
                            structUploadValidate.boolTimeDate = true;
                            btnTimeDateData.Enabled = false;
                            // This writes the same static flag that the
                            // Upload_Download_Conventional spelling reads further down.
                            UploadDownload.udtUploadedFlags.blnTimeData = false;
                        }
                        #region Display Time Date On GUI if Data Uploaded is Present
                        // A failure in this block returns -5 straight away, skipping the button
                        // update, the tab click chain and the final button enabling. Callers can
                        // therefore see -5 as well as 0 and -1.
                        try
                        {
                            if (Owner != null)
                            {
                                Owner.Refresh();
                            }
                            // One row is added, and its cells are addressed by position: label,
                            // time, date.
                            gridTimeDate.Rows.Add(1);
                            gridTimeDate.Rows[0].Cells[0].Value = "Panel Time Date";
                            StringBuilder strDateTime = new StringBuilder();
                            StringBuilder strTime = new StringBuilder();
                            // Unlike the event grids, time and date use the raw strFeatureValue
                            // rather than the display text. A null hour leaves the time and date
                            // cells empty.
                            if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue != null)
                            {
                                // The midnight hour is rewritten to "12" in the stored time and
                                // date object before it is formatted.
                                if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue == "0")
                                    udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue = "12";
                                // Hour, minute and seconds are each padded to two digits. For
                                // example, Hour "9", Minute "5" and Seconds "30" give "09:05:30",
                                // and Hour "0" becomes "12".
                                if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue.Length < 2)
                                    strTime.Append("0" + udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue + ":");
                                else
                                    strTime.Append(udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue + ":");
                                // A null minute or seconds value throws here, which leads to the
                                // -5 return.
                                if (udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue.Length < 2)
                                    strTime.Append("0" + udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue + ":");
                                else
                                    strTime.Append(udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue + ":");
                                // The seconds value comes from the panel here, whereas the event
                                // grids use a fixed ":00".
                                if (udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue.Length < 2)
                                    strTime.Append("0" + udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue);
                                else
                                    strTime.Append(udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue);
                                // The date has the form Month/Day/ followed by a four-digit year.
                                strDateTime.Append(udtFACPForDataPopulation.timeDateData.Month.strFeatureValue + "/");
                                // A one-character Year gets "200" in front and a longer one gets
                                // "20". For example, "7" becomes 2007 and "15" becomes 2015.
                                if (udtFACPForDataPopulation.timeDateData.Year.strFeatureValue.Length == 1)
                                    strDateTime.Append(udtFACPForDataPopulation.timeDateData.Day.strFeatureValue + "/200");
                                else
                                    strDateTime.Append(udtFACPForDataPopulation.timeDateData.Day.strFeatureValue + "/20");
                                strDateTime.Append(udtFACPForDataPopulation.timeDateData.Year.strFeatureValue);
                                gridTimeDate.Rows[0].Cells[1].Value = strTime.ToString();
                                gridTimeDate.Rows[0].Cells[2].Value = strDateTime.ToString();
                            }
                        }
                        catch (Exception)
                        {
                            // -5 marks a failure in the time and date formatting specifically, as
                            // distinct from the -1 returned by the outer handler.
                            return -5;
                        }

                        #endregion
                        // Enabled from the query result alone, whatever was displayed.
                        btnTimeDateData.Enabled = intResult != -1;
                        // Clicking the button right after a successful load runs its Click handler
                        // now, before the tab click chain below.
                        if (intResult != -1)
                            btnTimeDateData.PerformClick();
                    }
                    else
                    {
                        btnTimeDateData.Enabled = false;
                    }
                    #endregion
                }

                #region Set the focus on the tab for which upload and populating is complete
                // These checks run whether or not population took place. Each pair of operands
                // names the same flag through the alias. Failed sections have already cleared
                // their flags, so only successfully loaded data is clicked. The first match in
                // this order wins: history, walk test, status, voltage, time.
                if (UploadDownload.udtUploadedFlags.blnHistoryData || Upload_Download_Conventional.udtUploadedFlags.blnHistoryData)
                {
                    btnHistory.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnWalkTestData || Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData)
                {
                    btnWalkTestData.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnSystemStatusData || Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData)
                {
                    // After the click, both the status and troubleshoot buttons are set enabled
                    // again.
                    btnSystemStatus.PerformClick();
                    btnSystemStatus.Enabled = true;
                    btnTroubleshoot.Enabled = true;
                }
                else if (UploadDownload.udtUploadedFlags.blnVoltageData || Upload_Download_Conventional.udtUploadedFlags.blnVoltageData)
                {
                    // This branch is reached when voltage data was uploaded without history, walk
                    // test or status data.
                    btnTroubleshoot.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnTimeData || Upload_Download_Conventional.udtUploadedFlags.blnTimeData)
                {
                    btnTimeDateData.PerformClick();
                }                
                #endregion

                // When time data was uploaded without voltage data, the time and date Click
                // handler runs again here, after whatever click the chain above made.
                if (UploadDownload.udtUploadedFlags.blnTimeData &&
                    !UploadDownload.udtUploadedFlags.blnVoltageData)
                {
                    btnTimeDateData.PerformClick();
                }
                #region Activate Control buttons on successful upload
                // On a populating run, the eleven configuration buttons end disabled, and
                // boolCheckForUpload keeps the true value set at the start.
                if (boolDisableUploaded)
                    {
                    btnInputOutput.Enabled = false;
                    btnDACT.Enabled = false;
                    btnCentralStation.Enabled = false;
                    btnPrimary.Enabled = false;                        
                    btnPrimaryEvent.Enabled = false;
                    btnSecondary.Enabled = false;                        
                    btnSecondaryEvent.Enabled = false;
                    btnANNBus.Enabled = false;
                    btnANNBUSOption.Enabled = false;
                    btnServiceTerminal.Enabled = false;
                    btnSystemSetup.Enabled = false;
                    // The configuration buttons were disabled, so the method returns here and
                    // skips the enabling block below.
                    return 0;
                }
                // Without population, the flag is cleared and all eleven configuration buttons are
                // enabled.
                boolCheckForUpload = false;
                btnInputOutput.Enabled = true;                
                btnDACT.Enabled = true;
                btnCentralStation.Enabled = true;
                btnPrimary.Enabled = true;                
                btnPrimaryEvent.Enabled = true;
                btnSecondary.Enabled = true;                
                btnSecondaryEvent.Enabled = true;
                btnANNBus.Enabled = true;
                btnANNBUSOption.Enabled = true;
                btnServiceTerminal.Enabled = true;
                btnSystemSetup.Enabled = true;
                #endregion
                // Reached on the path where boolDisableUploaded is false, after the buttons have
                // been enabled.
                return 0;
            }
            catch (Exception)
            {
                // Any exception not handled inside a section ends here. The grids and print lists
                // keep whatever was written before it.
                return -1;
            }
        }
        #endregion
    }
}
