/*
 * Fills a three-column comparison grid with system configuration settings read from two fire alarm
 * panel objects, one row per setting, grouped under bold section header rows. Column 0 holds the
 * setting label and columns 1 and 2 hold each panel's description text. Each setting's row index
 * goes into a similar list or a differ list, depending on whether the two values match. A
 * per-section counter marks the section header row as similar when every item matched, and as
 * differing otherwise. Item rows are placed by a running index, but header row numbers are
 * hard-coded constants, so the layout and those constants must stay in step. Once the lists are
 * complete, the coloring and collapsing helpers run.
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : Form
    {
         #region PANEL 9600 - Display Different System Value
            /// <summary>
            /// Takes the two panels to compare. Only objFacp1 decides the row count, the revision
            /// and panel-type branches, the ANN Bus labels and which sections appear; objFacp2 is
            /// read only for its values, so both objects are assumed to share type and revision.
            /// Any exception that no per-row handler catches lands in the method-wide catch. That
            /// catch shows the message in a message box and skips ColorDifferences and
            /// collapseAllSystemConfig, leaving the grid filled only up to the failing row and the
            /// index lists only partly built.
            /// </summary>
            private void compareAndDisplaySystemConfig_V4(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1, Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2)
            {
                try
                {
                    System.Drawing.Font _headerRowFont;
                    // These three prefixes are joined into ANN Bus row labels: strValue1 for the
                    // ANN-80 option rows, strValue2 for the LED option rows that only two panel
                    // types show, and strValue3 for the serial printer and gateway rows. They are
                    // only read in the ANN Bus block, so panels that skip that block never use
                    // them.
                    string strValue1 = "Ann 80 Options";
                    string strValue2 = "Ann LED Options";
                    string strValue3 = "Ann S/PG Options";
                    // Clearing first makes row indices restart at zero, which every hard-coded
                    // header index below relies on. The similar, differ and header lists are only
                    // appended to in this method and never cleared here, so resetting them before
                    // a repeat call has to happen elsewhere; otherwise the indices from an earlier
                    // comparison stay in the lists next to the new ones.
                    gridSystemConfig.Rows.Clear();
                    // Twelve spaces of indent mark item rows under a header, so headers and items
                    // are told apart by indent as well as by font. The value is swapped for a
                    // two-space indent on one panel type in the ANN Bus section and set back to
                    // twelve spaces before Special Zones.
                    string strSubString = "            ";
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc.ToString() != objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc.ToString())
                    {
                    }
                    // Header rows use the grid's default font family at 8 points bold, so they
                    // differ from item rows only in weight and size. A single Font object is
                    // created once and assigned to every header cell in the method.
                    _headerRowFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
                    // Rows.Add with an integer appends that many empty rows. The count has to
                    // cover the last row j reaches for that panel layout, because indexing
                    // gridSystemConfig[col, j] past the last row throws
                    // ArgumentOutOfRangeException, which only the method-wide handler catches.
                    // Revision 5 gets 176 rows, a Facp9200 gets 196, and any other panel gets 170.
                    // For the Facp9200 layout traced below, the last written row is 194.
                    if (objFacp1.intRevisionID == 5)
                        gridSystemConfig.Rows.Add(176);
                    else
                    {
                        if (objFacp1 is Facp9200)
                            gridSystemConfig.Rows.Add(196);
                        else
                        gridSystemConfig.Rows.Add(170);
                    }

                    // Central Station Options
                    int j = 0, k = 0;
                    
                    // j is the next free row and k counts matching items in the current section.
                    // Every item row ends by putting j into exactly one list and then incrementing
                    // it, so j advances by one per item whether the values match or not, and row
                    // numbers stay predictable for the hard-coded header indices.
                    gridSystemConfig[0, j].Value = "- Central Station";
                    // The post-increment here moves j past the header only after its font is set,
                    // so this header occupies row 0 and the first item lands on row 1. Every later
                    // header uses the same two-line pattern.
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    // Each item follows the same pattern: label in column 0, each panel's
                    // description in columns 1 and 2, then a string equality test. With == on
                    // strings, two null descriptions count as equal, while null against an empty
                    // string counts as a difference, even though both cells look blank.
                    gridSystemConfig[0, j].Value = strSubString + "Communicator Enabled";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc)
                    {
                        // A match records the row as similar and bumps k, which is later compared
                        // with the section's item count to decide how the section header is
                        // classified.
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        // A mismatch records the row as differing and leaves k unchanged, so a
                        // single mismatch anywhere in the section keeps the Central Station header
                        // out of the similar lists.
                        arlSystemConfigDifferIndex.Add(j++);
                       

                    }

                    // Panel Id, like most rows in this first section, has no local try. If
                    // centralStation or panelId is null, the NullReferenceException goes straight
                    // to the method-wide handler and ends the whole build, instead of skipping
                    // just this row.
                    gridSystemConfig[0, j].Value = strSubString + "Panel Id";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);
                    }

                    // The number of rings is compared as description text, so two descriptions
                    // that differ only in formatting would show as a difference here, unlike the
                    // numeric comparison used for Trouble Call Limit further down.
                    gridSystemConfig[0, j].Value = strSubString + "No. of Rings to Answer";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);
                    }

                    gridSystemConfig[0, j].Value = strSubString + "Service Terminal1";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                      
                        arlSystemConfigDifferIndex.Add(j++);

                    }

                    gridSystemConfig[0, j].Value = strSubString + "Service Terminal2";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                       
                        arlSystemConfigDifferIndex.Add(j++);

                    }

                    gridSystemConfig[0, j].Value = strSubString + "Central Station Reporting Enabled";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);
                    }

                    gridSystemConfig[0, j].Value = strSubString + "Trouble Call Limit";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                    // Trouble Call Limit is compared as integers rather than strings, so "05" and
                    // "5" match. Convert.ToInt32 turns a null string into 0, so null against "0"
                    // also counts as a match. Text that is not a number throws FormatException,
                    // which has no local handler and ends the build through the method-wide catch.
                    if (Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc) == Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc))
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                       
                        arlSystemConfigDifferIndex.Add(j++);

                    }

                    gridSystemConfig[0, j].Value = strSubString + "Reporting Style";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);
                    }

                    gridSystemConfig[0, j].Value = strSubString + "Central Station Backup Reporting";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);
                    }

                    gridSystemConfig[0, j].Value = strSubString + "PhoneLine1 TouchTone/Rotary";
                    // From here on, many rows sit in their own try with a NullReferenceException
                    // catch. The label is written before the try, so the row keeps its caption
                    // even when the panel data is missing. The values for this row come from
                    // primaryCentralStation, although the row is listed under the Central Station
                    // header.
                    try
                    {
                        // When a reference on this path is null, the catch advances j so the next
                        // item does not overwrite this row. The row then goes into neither list
                        // and k is not incremented, so one missing value is enough to record the
                        // section header as differing.
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // PhoneLine2 reads from secondaryCentralStation, although the row is listed
                    // under the Central Station header. Its catch handles a missing object the
                    // same way as PhoneLine1.
                    gridSystemConfig[0, j].Value = strSubString + "PhoneLine2 TouchTone/Rotary";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    // Secondary PhoneLine Supervision has no try of its own, so a null here
                    // reaches the method-wide handler rather than being skipped like the two phone
                    // line rows above it.
                    gridSystemConfig[0, j].Value = strSubString + "Secondary PhoneLine Supervision";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);

                    }
                    // Twelve item rows, rows 1 to 12, sit under this header, so k == 12 means
                    // every one matched. Header row 0 then goes into both the similar row list and
                    // the header-similar list; otherwise it goes only into the header-differ list.
                    // A row skipped by a caught NullReferenceException counts as not matching
                    // here.
                    if (k == 12)
                    {
                        arlSystemConfigSimilarIndex.Add(0);
                        arlHeaderSimilarIndexForSystemConfig.Add(0);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(0);
                    }
                    // k is reset before each section so every threshold check only sees matches
                    // from its own items; leaving it unreset would carry the twelve Central
                    // Station matches into the next count.
                    k = 0;
                    //Primary central station sub-items
                    gridSystemConfig[0, j].Value = "- Primary Central Station";
                    // The Primary Central Station header lands on row 13: header row 0 plus twelve
                    // items. The constant 13 used for this header's index below assumes exactly
                    // that, so adding or removing a Central Station row means updating it and
                    // every later header constant.
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    // Phone Number has no local try, unlike the four rows after it, so a null
                    // primaryCentralStation ends the build here before those guarded rows are
                    // reached.
                    gridSystemConfig[0, j].Value = strSubString + "Phone Number";
                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc)
                    {
                        arlSystemConfigSimilarIndex.Add(j++);
                        k++;
                    }
                    else
                    {
                        
                        arlSystemConfigDifferIndex.Add(j++);

                    }

                    // The field name communictaionFormat is used as it is declared on the panel
                    // data.
                    gridSystemConfig[0, j].Value = strSubString + "Communication Format";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                         
                            arlSystemConfigDifferIndex.Add(j++);
                           

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Account Code";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                         
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // The test interval is compared as description text, so only identical
                    // descriptions count as a match.
                    gridSystemConfig[0, j].Value = strSubString + "Test Time Interval";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Test Start Time";
                    try
                    {
                        // Test Start Time shows the raw feature value, not the description, with a
                        // colon inserted after the second character, so "0830" becomes "08:30".
                        // Each side is formatted only when its value is neither null nor empty;
                        // otherwise that cell is left blank.
                        if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null &&
                            objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue!="")
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                        // The null and empty checks appear in the opposite order from panel 1's,
                        // but != on strings never throws on null, so both orders behave the same.
                        // A one-character value makes Insert(2, ":") throw
                        // ArgumentOutOfRangeException, which the local catch does not handle, so
                        // that case ends the build through the method-wide handler.
                        if(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "" &&
                            objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue !=null)
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                        // Equality uses the raw values rather than the formatted cells. So "0830"
                        // matches "0830", and null against "" counts as a difference even though
                        // both cells show blank.
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }
                    //Secondary central station sub-items
                    if (k == 5)
                    {
                        // Five items follow the Primary header: Phone Number, Communication
                        // Format, Account Code, Test Time Interval and Test Start Time. So k == 5
                        // marks header row 13 as similar.
                        arlSystemConfigSimilarIndex.Add(13);
                        arlHeaderSimilarIndexForSystemConfig.Add(13);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(13);
                    }
                    k = 0;
                    // The Secondary Central Station header lands on row 19: header 13, plus the
                    // header row itself, plus five items. The constant 19 used below depends on
                    // the Primary section keeping exactly five rows.
                    gridSystemConfig[0, j].Value = "- Secondary Central Station";
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    // Unlike the primary Phone Number, this row is inside a try, so a null
                    // secondaryCentralStation skips the row instead of ending the build.
                    gridSystemConfig[0, j].Value = strSubString + "Phone Number";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Communication Format";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Account Code";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Test Time Interval";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // Formatting and comparison work the same way as the primary Test Start Time:
                    // the colon is inserted for display only, and the raw values are compared.
                    gridSystemConfig[0, j].Value = strSubString + "Test Start Time";
                    try
                    {
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null &&
                            objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "")
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                        if(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue !="" &&
                            objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue !=null)
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    if (k == 5)
                    {
                        // Header row 19 follows the same five-item rule as the primary section,
                        // and again needs every row to have compared successfully and matched.
                        arlSystemConfigSimilarIndex.Add(19);
                        arlHeaderSimilarIndexForSystemConfig.Add(19);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(19);
                    }
                    k = 0;

                    //NAC Field Wiring
                    bool bIsPanelUSANCLoaded = false;
                    int _intNACIndex = 25;
                    // Four NAC blocks are built, with i running from 1 to 4 and reading nacs[i -
                    // 1]. Each block is one header plus 14 item rows, 15 rows in all, so the
                    // headers land on rows 25, 40, 55 and 70. nacs needs at least four entries: a
                    // shorter array throws IndexOutOfRangeException, which the local
                    // NullReferenceException catches do not handle.
                    for (int i = 1; i < 5; i++)
                    {
                        // Both k and the blank-value flag restart for each NAC, so neither a match
                        // count nor a pending flag from one NAC carries into the next.
                        k = 0; bIsPanelUSANCLoaded = false;
                        // The header text and every item label embed the 1-based NAC number i,
                        // while the data is read from the 0-based index i - 1.
                        gridSystemConfig[0, j].Value = "- NAC" + i;
                        gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Enabled";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc;
                            // The flag is raised when one panel's description is the empty string
                            // and the other's is null. Such a pair is unequal under ==, but it is
                            // treated as a match below. For example, "" on panel 1 and null on
                            // panel 2 sets the flag; the equality test then fails, and the else
                            // branch files the row as similar and counts it in k.
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACEnabled.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                // Without the flag, a real mismatch is recorded as differing. With
                                // the flag, the row is filed as similar and the flag is cleared,
                                // so the next row starts unflagged. The flag can only be set when
                                // the two values are unequal, so it is always used up in this
                                // branch.
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }


                        // The next eight NAC items, from this one through SynchronizationType, use
                        // plain equality with no empty-versus-null allowance. For them, "" against
                        // null shows as a difference.
                        gridSystemConfig[0, j].Value = strSubString + "1Minute Silence Inhibit Enabled";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].oneminuteSilenceInhibit.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                              
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }

                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Silenceable";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].silenceable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                               
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }

                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " AutoSilence";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].autoSilence.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                             
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Coding";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].coding.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                              
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " TypeCode";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].typeCode.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        // The Override and Activate rows read the nACMNSOverride and
                        // nACMNSActivate fields of the same NAC entry.
                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Override";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSOverride.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                              
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Activate";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].nACMNSActivate.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                               
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " SynchronizationType";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].synchronizationType.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                
                                arlSystemConfigDifferIndex.Add(j++);

                            }
                        }
                        catch (NullReferenceException) { j++; }


                        // Zone1 through Zone5 repeat the empty-versus-null allowance from the
                        // Enabled row, each raising and then clearing the shared flag within its
                        // own row.
                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Zone1";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone1.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Zone2";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone2.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }


                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Zone3";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone3.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }

                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Zone4";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone4.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }

                        gridSystemConfig[0, j].Value = strSubString + "NAC" + i + " Zone5";
                        try
                        {
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == null ||
                                objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == "")
                            {
                                bIsPanelUSANCLoaded = true;
                            }
                            if (objFacp1.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.nacs[i - 1].zone5.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                if (!bIsPanelUSANCLoaded)
                                    arlSystemConfigDifferIndex.Add(j++);
                                else
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                    bIsPanelUSANCLoaded = false;
                                }
                            }
                        }
                        catch (NullReferenceException) { j++; }
                        // Each NAC has fourteen items: Enabled, eight plain settings and five
                        // zones. With i = 3 the formula gives 25 + 15 * 2 = 55, which is the row j
                        // pointed at when that pass wrote its header. The constants 25 and 15 must
                        // change if NAC rows are added or removed.
                        if (k == 14)
                        {
                            arlSystemConfigSimilarIndex.Add(25 + (15 * (i - 1)));
                            arlHeaderSimilarIndexForSystemConfig.Add(25 + (15 * (i - 1)));
                        }
                        else
                        {
                            arlHeaderDifferIndexForSystemConfig.Add(25 + (15 * (i - 1)));
                        }
                    }                 

                    //Relays
                    k = 0;
                    // The Relays header lands on row 85, straight after NAC4's last item on row
                    // 84. The hard-coded 85 below depends on each NAC block keeping exactly 15
                    // rows.
                    gridSystemConfig[0, j].Value = "- Relays";
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    gridSystemConfig[0, j].Value = strSubString + "Relay1";
                    // Relays are read at the fixed indices 0 to 2. An array with fewer than three
                    // entries throws IndexOutOfRangeException, which these NullReferenceException
                    // catches do not handle.
                    try{
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                        catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Relay2";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Relay3";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    if (k == 3)
                    {
                        // With three relay rows, all three must match for header row 85 to be
                        // marked similar.
                        arlSystemConfigSimilarIndex.Add(85);
                        arlHeaderSimilarIndexForSystemConfig.Add(85);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(85);
                    }

                    //General System Settings
                    k = 0;
                    // The General System Settings header sits on row 89: the Relays header at 85
                    // plus three items. Nineteen settings follow, each in its own
                    // NullReferenceException guard.
                    gridSystemConfig[0, j].Value = "- General System Settings";
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    gridSystemConfig[0, j].Value = strSubString + "Positive Alarm Sequence Delay";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Alarm Presignal Delay";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Waterflow Retard";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // The Canadian Option value is only compared here. It does not decide which
                    // labels are used; the Canadian-specific ANN-80 labels further down depend on
                    // the panel type instead.
                    gridSystemConfig[0, j].Value = strSubString + "Canadian Option";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "AC Loss Delay";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                         

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Clock Format";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Trouble Reminder Enabled";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "WaterFlow Devices Silenceable";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "MNS Override";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {


                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    //Enable Day light savings
                    gridSystemConfig[0, j].Value = strSubString + "Enable DayLight Savings Time";
                    // The five daylight saving rows (enable, start week, end week, start month,
                    // end month) are each compared as description text, so a difference in one
                    // week or month field marks only that row.
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                         

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    //DayLight Start Week
                    gridSystemConfig[0, j].Value = strSubString + "DayLight Savings Time StartWeek";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    //DayLight End Week
                    gridSystemConfig[0, j].Value = strSubString + "DayLight Savings Time EndWeek";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    //DayLight Start Month
                    gridSystemConfig[0, j].Value = strSubString + "DayLight Savings Time StartMonth";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    
                    //Day Light End Month
                    gridSystemConfig[0, j].Value = strSubString + "DayLight Savings Time EndMonth";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // PC/Printer Installed and Printer Baud are separate rows, so a panel pair can
                    // match on one and differ on the other; both count toward the nineteen needed
                    // for the section header.
                    gridSystemConfig[0, j].Value = strSubString + "PC/Printer Installed";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Printer Baud";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           

                            arlSystemConfigDifferIndex.Add(j++);
                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Banner Type";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc == objFacp2.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Banner Text1";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        // Banner text is compared after Trim, so leading and trailing spaces do
                        // not count: "MAIN LOBBY " equals "MAIN LOBBY". A null text makes Trim
                        // throw NullReferenceException, which the catch turns into a skipped row.
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim() == objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim())
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Banner Text2";
                    try
                    {
                        // The Banner Text2 cell for panel 1 shows the trimmed text and the cell
                        // for panel 2 shows the text unchanged. The comparison trims both sides,
                        // so the match result does not depend on that display difference.
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim();
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim() == objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim())
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }
                    if (k == 19)
                    {
                        // The nineteen general settings take rows 90 to 108, so header row 89 is
                        // similar only when k reaches 19. The Optional Modules header then falls
                        // on row 109.
                        arlSystemConfigSimilarIndex.Add(89);
                        arlHeaderSimilarIndexForSystemConfig.Add(89);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(89);

                    }


                    //Enable Option Modules
                    k = 0;
                    // The Optional Modules header sits on row 109. Three fixed rows follow, then
                    // one row for each annunciator position that is not skipped.
                    gridSystemConfig[0, j].Value = "- OptionalModules";
                    gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                    gridSystemConfig[0, j].Value = strSubString + "Terminal Mode Enabled";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           

                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "UDACT-F Enabled";
                    try
                    {
                        // The UDACT-F row reads udactCommunicatorEnabled, and the Annunciators row
                        // after it reads acsModeEnabled. Both are compared as description text.
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    gridSystemConfig[0, j].Value = strSubString + "Annunciators";
                    try
                    {
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                    }
                    catch (NullReferenceException) { j++; }

                    // intAnnIndex is the 1-based array position that is read, and intAnnIndex1 is
                    // the number shown in the label. Both advance once per pass, including skipped
                    // passes other than position 31, so while reading they both equal intCounter +
                    // 1.
                    int intAnnIndex, intAnnIndex1, intCounter;
                    // A NullReferenceException anywhere in the loop ends it silently. The
                    // remaining annunciators get no rows, and because j was not advanced, the
                    // label already written for the failing entry stays at row j until the next
                    // section overwrites it.
                    try
                    {
                        intAnnIndex = 1;
                        intAnnIndex1 = 0;
                        // The loop bound comes from objFacp1's array, and objFacp2's array is read
                        // at the same positions. If objFacp2's array is shorter, the
                        // IndexOutOfRangeException is not caught here and goes to the method-wide
                        // handler.
                        for (intCounter = 0; intCounter < objFacp1.systemConfigData.optionalModules.annunciators.Length; intCounter++)
                        {
                            intAnnIndex1++;
                            // Positions 12 through 18 (labels 13 to 19) get no row, but
                            // intAnnIndex is still advanced so reading stays lined up with the
                            // label. For example, at intCounter 19 the label reads "Annunciator 20
                            // Installed" and annunciators[19] is the entry read.
                            if ((intCounter >= 12) && (intCounter <= 18))
                            {
                                intAnnIndex++;
                                continue;
                            }
                            // Position 31 is skipped without advancing intAnnIndex and without
                            // writing a row.
                            if (intCounter == 31)
                                continue;
                            gridSystemConfig[0, j].Value = strSubString + "Annunciator " + intAnnIndex1 + " Installed";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.optionalModules.annunciators[intAnnIndex - 1].installed.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.optionalModules.annunciators[intAnnIndex - 1].installed.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.optionalModules.annunciators[intAnnIndex - 1].installed.strFeatureValueDesc == objFacp2.systemConfigData.optionalModules.annunciators[intAnnIndex - 1].installed.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                
                                arlSystemConfigDifferIndex.Add(j++);

                            }

                            intAnnIndex++;
                        }
                    }
                    catch (NullReferenceException) { }
                    // The value 27 is the three fixed rows plus 24 annunciator rows. A 32-entry
                    // array leaves 24 after skipping the seven positions 12 to 18 and position 31.
                    // The next header is hard-coded as row 137, which is 109 + 1 + 27.
                    if (k == 27)
                    {
                        arlSystemConfigSimilarIndex.Add(109);
                        arlHeaderSimilarIndexForSystemConfig.Add(109);
                    }
                    else
                    {
                        arlHeaderDifferIndexForSystemConfig.Add(109);
                    }

                    //Annuciator
                    if (objFacp1 is Facp9200)
                    {
                        // Facp9200 panels get a two-space indent in the ANN Bus rows instead of
                        // twelve spaces. The indent is set back before Special Zones, but only
                        // inside the block below.
                        strSubString = "  ";
                    }
                    // The ANN Bus, Special Zones and Lite Connect sections all sit inside this
                    // block, so a panel that is neither Facp9050 nor marked by bIsV4Panel stops
                    // after Optional Modules. Apart from the module status rows, no row here has
                    // its own try, so any null reference ends the build through the method-wide
                    // handler.
                    if (objFacp1 is Facp9050 ||  bIsV4Panel)
                    {
                        k = 0;
                        // The ANN Bus header lands on row 137, the index used by the revision
                        // checks at the end of this section.
                        gridSystemConfig[0, j].Value = "- ANN Bus";
                        gridSystemConfig[0, j++].Style.Font = _headerRowFont;
                        gridSystemConfig[0, j].Value = strSubString + "Primary ANN Bus Enable";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                        // Only Facp9200 adds a Secondary ANN Bus Enable row, which moves every
                        // later row in this block down by one and adds one to the section's match
                        // target.
                        if (objFacp1 is Facp9200)
                        {
                            gridSystemConfig[0, j].Value = strSubString + "Secondary ANN Bus Enable";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j++);
                                k++;
                            }
                            else
                            {
                                
                                arlSystemConfigDifferIndex.Add(j++);

                            }        
                        }
                        #region AnnAddress values

                        intAnnIndex = 1;
                       
                    
                            // Eight primary modules each get an address row and a status row, 16
                            // rows in all. annAddress needs at least eight entries: the address is
                            // read outside any try, so a short array or a null entry stops the
                            // whole build.
                            for (intCounter = 0; intCounter < 8; intCounter++)
                            {
                                gridSystemConfig[0, j].Value = strSubString + "Primary ANN Module " + intAnnIndex + " Address";
                                gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc;
                                gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc;
                                if (objFacp1.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc)
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                }
                                else
                                {

                                    arlSystemConfigDifferIndex.Add(j++);

                                }
                                // The status row catches any exception but neither advances j nor
                                // records the row. If it throws, the next module's address label
                                // overwrites that row, and k falls short of the section total, so
                                // the header counts as differing.
                                try
                                {
                                    gridSystemConfig[0, j].Value = strSubString + "Primary ANN Module " + intAnnIndex + " Status";
                                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc;
                                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc;
                                    if (objFacp1.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc)
                                    {
                                        arlSystemConfigSimilarIndex.Add(j++);
                                        k++;
                                    }
                                    else
                                    {
                                        
                                        arlSystemConfigDifferIndex.Add(j++);

                                    }
                                }
                                catch (Exception) { }

                                intAnnIndex++;
                            }
                        if (objFacp1 is Facp9200)
                        {
                            intAnnIndex = 1;


                            // Facp9200 adds eight secondary modules read from
                            // secondaryaAnnAddress. They use the same address-plus-status layout
                            // and the same status exception handling as the primary modules, and
                            // add another 16 rows.
                            for (intCounter = 0; intCounter < 8; intCounter++)
                            {
                                gridSystemConfig[0, j].Value = strSubString + "Secondary ANN Module " + intAnnIndex + " Address";
                                gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc;
                                gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc;
                                if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc == objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddresstype.strFeatureValueDesc)
                                {
                                    arlSystemConfigSimilarIndex.Add(j++);
                                    k++;
                                }
                                else
                                {

                                    arlSystemConfigDifferIndex.Add(j++);

                                }
                                try
                                {
                                    gridSystemConfig[0, j].Value = strSubString + "Secondary ANN Module " + intAnnIndex + " Status";
                                    gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc;
                                    gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc;
                                    if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc == objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAnnIndex - 1].annAddressStatus.strFeatureValueDesc)
                                    {
                                        arlSystemConfigSimilarIndex.Add(j++);
                                        k++;
                                    }
                                    else
                                    {

                                        arlSystemConfigDifferIndex.Add(j++);

                                    }
                                }
                                catch (Exception) { }

                                intAnnIndex++;
                            }
                        }

                        #endregion

                        // Six ANN-80 option rows follow. On Facp9200, three of the labels name
                        // Canadian Option variants (Ack/Step, Reset/Lamp, Drill/Sounder), but the
                        // compared fields are the same for every panel type.
                        gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Lock Enable";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Piezo Enable";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }
                        if (objFacp1 is Facp9200)
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Ack/Step (Applicable for Canadian Option only) Enable";
                        else
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Ack Enable";

                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        if (objFacp1 is Facp9200)
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Reset/Lamp (Applicable for Canadian Option only) Enable";
                        else
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Reset Enable";

                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Silence Enable";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);


                        }

                        if (objFacp1 is Facp9200)
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Drill/Sounder (Applicable for Canadian Option only) Enable";
                        else
                            gridSystemConfig[0, j].Value = strSubString + strValue1 + " - Drill Enable";

                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        // Seven strValue3 rows compare the annSGPG serial settings: printer port,
                        // printer supervision, baud rate, parity bits, data bits, offline timer
                        // and stop bits.
                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Printer Port";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Printer Supervision";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Baud Rate";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Parity Bits";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Data Bits";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                          
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Offline Timer";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        gridSystemConfig[0, j].Value = strSubString + strValue3 + " - Stop Bits";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        gridSystemConfig[2, j].Value = objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j++);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j++);

                        }

                        // The three LED rows appear only for Facp9200 and Facp9600. These rows
                        // increment j inside the column-2 assignment and then record j - 1, which
                        // is the same row the earlier pattern would record.
                        if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                        {
                            gridSystemConfig[0, j].Value = strSubString + strValue2 + " - Piezo Enable";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                            gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j - 1);
                                k++;
                            }
                            else
                            {
                               
                                arlSystemConfigDifferIndex.Add(j - 1);

                            }

                            gridSystemConfig[0, j].Value = strSubString + strValue2 + " - Lamp Test Enable";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                            gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j - 1);
                                k++;
                            }
                            else
                            {
                              
                                arlSystemConfigDifferIndex.Add(j - 1);

                            }

                            gridSystemConfig[0, j].Value = strSubString + strValue2 + " - Silence Button Enable";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                            gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc == objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j - 1);
                                k++;
                            }
                            else
                            {
                                

                                arlSystemConfigDifferIndex.Add(j - 1);

                            }
                        }
                        


                        // Only revisions 5 and 6 record the ANN Bus header at all. Any other
                        // revision leaves row 137 out of every header list.
                        if (objFacp1.intRevisionID == 5)
                        {
                            // For a revision 5 panel that shows the LED rows, the value 33 is one
                            // bus-enable row, 16 primary module rows, six ANN-80 rows, seven
                            // serial rows and three LED rows, so the header is similar only if all
                            // of them matched.
                            if (k == 33)
                            {
                                arlSystemConfigSimilarIndex.Add(137);
                                arlHeaderSimilarIndexForSystemConfig.Add(137);
                            }
                            else
                            {
                                
                                arlHeaderDifferIndexForSystemConfig.Add(137);

                            }
                        }
                        else if (objFacp1.intRevisionID == 6)
                        {
                            // For revision 6, the value 50 covers both bus-enable rows, 32 module
                            // rows for the primary and secondary buses, six ANN-80 rows, seven
                            // serial rows and three LED rows, which is the Facp9200 layout.
                            if (k == 50)
                            {
                                arlSystemConfigSimilarIndex.Add(137);
                                arlHeaderSimilarIndexForSystemConfig.Add(137);
                            }
                            else
                            {
                                
                                arlHeaderDifferIndexForSystemConfig.Add(137);

                            }
                        }

                        //Special zones

                        k = 0; strSubString = "            ";
                        // The Special Zones header lands straight after the ANN Bus rows: row 171
                        // when there are 33 bus rows (137 + 1 + 33), and row 188 when there are 50
                        // (137 + 1 + 50). These are the constants checked after this section.
                        gridSystemConfig[0, j].Value = "- Special Zones";
                        gridSystemConfig[0, j++].Style.Font = _headerRowFont;

                        // The three special zone values come from inputOutput, not from annBus,
                        // and no row in this section has a local try.
                        gridSystemConfig[0, j].Value = strSubString + "Zone 97-PAS";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                        gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j - 1);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j - 1);

                        }

                        gridSystemConfig[0, j].Value = strSubString + "Zone 98-Presignal";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                        gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j - 1);
                            k++;
                        }
                        else
                        {
                            
                            arlSystemConfigDifferIndex.Add(j - 1);

                        }

                        gridSystemConfig[0, j].Value = strSubString + "Zone 99-Two Stage";
                        gridSystemConfig[1, j].Value = objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                        gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;
                        if (objFacp1.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc == objFacp2.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc)
                        {
                            arlSystemConfigSimilarIndex.Add(j - 1);
                            k++;
                        }
                        else
                        {
                           
                            arlSystemConfigDifferIndex.Add(j - 1);

                        }

                        // There are three special zone rows. The header index recorded is 171 for
                        // revision 5 and 188 for revision 6; other revisions record neither.
                        if (objFacp1.intRevisionID == 5)
                        {
                            if (k == 3)
                            {
                                arlSystemConfigSimilarIndex.Add(171);
                                arlHeaderSimilarIndexForSystemConfig.Add(171);
                            }
                            else
                            {
                              
                                arlHeaderDifferIndexForSystemConfig.Add(171);

                            }
                        }
                        else if (objFacp1.intRevisionID == 6)
                        {
                            if (k == 3)
                            {
                                arlSystemConfigSimilarIndex.Add(188);
                                arlHeaderSimilarIndexForSystemConfig.Add(188);
                            }
                            else
                            {
                                
                                arlHeaderDifferIndexForSystemConfig.Add(188);

                            }
                        }

                        //Lite Connect
                        if (objFacp1.intRevisionID == 6)
                        {
                            // Lite Connect appears only for revision 6 and starts at row 192 (188
                            // + 1 + 3). Its two rows bring the last used row to 194, which fits
                            // inside the 196 rows added for a Facp9200.
                            k = 0; strSubString = "            ";
                            gridSystemConfig[0, j].Value = "- Lite Connect";
                            gridSystemConfig[0, j++].Style.Font = _headerRowFont;

                            gridSystemConfig[0, j].Value = strSubString + "Node Mode Enable";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                            gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                            if (objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc == objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc)
                            {
                                arlSystemConfigSimilarIndex.Add(j - 1);
                                k++;
                            }
                            else
                            {

                                arlSystemConfigDifferIndex.Add(j - 1);

                            }

                            gridSystemConfig[0, j].Value = strSubString + "Node Mode Address";
                            gridSystemConfig[1, j].Value = objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                            gridSystemConfig[2, j++].Value = objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                             
                            // Node Mode Address is compared as integers unless either side is the
                            // literal "N/A", so "007" and "7" match. With "N/A" on one or both
                            // sides, plain string equality applies, so "N/A" matches only "N/A". A
                            // value that is neither "N/A" nor numeric throws FormatException to
                            // the method-wide handler.
                            if(objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != "N/A" && objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != "N/A")
                            {
                                if (Convert.ToInt32(objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc) == Convert.ToInt32(objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc))
                                {
                                    arlSystemConfigSimilarIndex.Add(j - 1);
                                    k++;
                                }
                                else
                                {

                                    arlSystemConfigDifferIndex.Add(j - 1);

                                }
                            }
                            else
                            {
                                if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc == objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc)
                                {
                                    arlSystemConfigSimilarIndex.Add(j - 1);
                                    k++;
                                }
                                else
                                {

                                    arlSystemConfigDifferIndex.Add(j - 1);

                                }
                            }
                            
                            if (k == 2)
                            {
                                // With two Lite Connect rows, both must match for header row 192
                                // to be marked similar.
                                arlSystemConfigSimilarIndex.Add(192);
                                arlHeaderSimilarIndexForSystemConfig.Add(192);
                            }
                            else
                            {

                                arlHeaderDifferIndexForSystemConfig.Add(192);

                            }

                        }
                    }

                // ColorDifferences runs only after every index list is complete. It sits inside
                // the try, so an uncaught exception earlier skips both this call and the collapse
                // call after it.
                ColorDifferences();
               
                // collapseAllSystemConfig is called last, after coloring, so it works on a grid
                // whose rows and index lists are already final.
                collapseAllSystemConfig();

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion
    }
}
