/*
 * Fills the event-code grid with a side-by-side comparison of two panel configurations, covering
 * the primary and then the secondary central station. Each event code takes two rows, File1 then
 * File2, and each station starts with one bold header row. While the rows are written, each pair
 * is checked, and its row indexes go into either the similar or the differ lists. Header rows are
 * sorted the same way, by whether every code under them matched. After both stations are done, the
 * rows and headers in the differ lists are painted red. The grid is then collapsed through
 * collapseAllEventCodes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : Form
    {
        #region Method to compare and display event codes data
        /// <summary>
        /// Writes into rows it adds to dataGridEventCodes and appends indexes to the four arl
        /// lists, which are not cleared here. Every array is indexed by objFacp1's lengths, and
        /// objFacp2 is read at the same positions. If objFacp2 has fewer codes, the index error
        /// reaches the outer catch. The method then stops with a message box, and rows already
        /// filled stay as they are.
        /// </summary>
        private void compareAndDisplayEventCodes(FACP objFacp1, FACP objFacp2)
        {



            // isCommFormat1 and isCommFormat3 say whether file1 and file2 use a format accepted by
            // IsOneCharFormat; together they choose which display branch runs for each code.
            bool isCommFormat1 = false;
            bool isCommFormat2 = false;
            bool isCommFormat3 = false;
            bool isCommFormat4 = false;

            // Stays true only while every code in the current station matches; it decides whether
            // that station's header row counts as similar or different.
            bool isInEqual = true;
            try
            {
                isCommFormat1 = false;
                isCommFormat2 = false;
                isCommFormat3 = false;
                isCommFormat4 = false;

                isInEqual = true;

                // Adds two rows per event code plus one header row per station, with both counts
                // taken from objFacp1. For example, 4 primary and 4 secondary codes give (4+4)*2+2
                // = 18 rows: row 0 is the primary header, rows 1–8 hold the primary pairs, row 9
                // is the secondary header and rows 10–17 hold the secondary pairs.
                dataGridEventCodes.Rows.Add((((objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                    + (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length)) * 2) + 2);
                // Starts at 1 because row 0 holds the primary header.
                int rowIndex = 1;
                bool subIsEquall = true;
                // The header font takes its family from the system-settings grid, not the
                // event-code grid, at 8 points bold.
                Font font_header = new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                dataGridEventCodes[0, 0].Value = "- Primary Central Station";
                dataGridEventCodes[0, 0].Style.Font = font_header;
                // The format value is a string parsed with Convert.ToInt32; a non-numeric value
                // throws here and ends the method through the outer catch.
                isCommFormat1 = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat2 = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat3 = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat4 = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));

                // Each pass fills rows rowIndex (file1) and rowIndex+1 (file2) for the same
                // position in both files' primary arrays.
                for (int Pri_EventCodes_Count = 0; Pri_EventCodes_Count < objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; Pri_EventCodes_Count++)
                {
                    subIsEquall = true;
                    try
                    {
                        // Column 0 names the file; the event text goes in column 1, Active in
                        // column 2 and Restoral in column 3.
                        dataGridEventCodes[0, rowIndex].Value = "File1";
                        dataGridEventCodes[0, rowIndex + 1].Value = "File2";

                        // Shades the File2 row gray so the pairs can be told apart; a red color
                        // set at the end of the method overrides this on differing rows.
                        dataGridEventCodes.Rows[rowIndex + 1].DefaultCellStyle.BackColor = Color.FromArgb(236, 236, 236);


                        dataGridEventCodes[1, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].EventDescription.strFeatureValueDesc;
                        dataGridEventCodes[1, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].EventDescription.strFeatureValueDesc;

                        // Both files use the short format, so both sides show only the first
                        // character, uppercased. Each file has its own try, so a failure on one
                        // side does not change how the other side is shown.
                        if ((isCommFormat1) && (isCommFormat3))
                        {
                            try
                            {
                                // Remove(1) keeps only the first character, so "ab" shows as "A".
                                // A value too short for Remove(1), such as an empty string,
                                // throws, and the catch shows the whole value uppercased instead.
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception ex)
                            {
                                // If the value is null, ToUpper here throws a
                                // NullReferenceException, which the per-code catch below swallows.
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.ToUpper();
                            }
                            try
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.ToUpper();
                            }
                        }
                        else if (isCommFormat3)
                        {

                            // Only file2 uses the short format. File1 is shown as stored, and its
                            // Restoral cell stays empty when its format value is "14". File2 is
                            // shortened as in the branch above.
                            try
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue;
                                // For format "14" no Restoral value is shown, and the cell keeps
                                // whatever it held.
                                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue;
                                }
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();

                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.ToUpper();
                            }

                        }
                        else if (isCommFormat1)
                        {

                            // Mirror of the branch above: only file1 uses the short format, so
                            // file2 is shown as stored and file1 is shortened.
                            try
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue;
                                if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue;
                                }
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();

                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue.ToUpper();

                            }
                        }
                        else
                        {
                            // Neither file uses the short format, so both values are shown as
                            // stored, and each side's Restoral is hidden on its own when that
                            // side's format is "14".
                            dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue;
                            dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue;
                            if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue;
                            if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue;
                        }


                        // The match test uses the raw stored values, not the shortened uppercase
                        // text in the grid. So "ab" and "aB" count as different even though both
                        // may display as "A".
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].EventDescription.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].EventDescription.strFeatureValueDesc)
                        {
                            subIsEquall = false;
                        }


                        // Active values are always compared, whatever the formats.
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Active.strFeatureValue)
                        {
                            subIsEquall = false;
                        }
                        // Restoral is compared only when both files have the same format value and
                        // that value is not "14". With formats "14" and "14", or "3" and "5", a
                        // Restoral difference alone does not mark the pair as different.
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)
                        {
                            if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Pri_EventCodes_Count].Restoral.strFeatureValue)
                                {
                                    subIsEquall = false;
                                }
                            }
                        }

                        // Both rows of a pair always go into the same list, so the File1 and File2
                        // rows are treated as a unit.
                        if (subIsEquall)
                        {
                            arlEventCodeSimilarIndex.Add(rowIndex);
                            arlEventCodeSimilarIndex.Add(rowIndex + 1);
                        }
                        else
                        {
                            isInEqual = false;
                            arlEventCodeDifferIndex.Add(rowIndex);
                            arlEventCodeDifferIndex.Add(rowIndex + 1);
                        }
                        // If a null is hit anywhere above, this step is skipped, and the next
                        // event code is written into the same two rows. Rows at the end of the
                        // allocated block then stay blank.
                        rowIndex += 2;
                    }
                    catch (NullReferenceException nullEx)
                    {
                        //Do Nothing
                    }
                }
                // Row 0, the primary header, goes to the similar header list only when every
                // primary pair matched. In that case it is also added to arlEventCodeSimilarIndex.
                if (isInEqual)
                {
                    arlEventCodeSimilarIndex.Add(0);
                    arlHeaderSimilarIndexForEventCodes.Add(0);

                }
                else
                {
                    arlHeaderDifferIndexForEventCodes.Add(0);
                }

                // Resets both flags so the secondary station is judged on its own codes.
                isInEqual = true; subIsEquall = true;
                DataGridViewCell cellEventCodes = dataGridEventCodes[0, rowIndex];
                cellEventCodes.Value = "- Secondary Central Station";
                // Saves the secondary header's row for the header lists after the loop. With 4
                // primary codes and no nulls, this is row 9.
                int DifferHeaderIndexForEventCodes = rowIndex;
                dataGridEventCodes[0, rowIndex].Style.Font = font_header;

                // The four format flags are recomputed from the secondary station's settings, so
                // the branch choice below can differ from the primary one.
                isCommFormat1 = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat2 = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat3 = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isCommFormat4 = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));

                // Moves past the secondary header row to the first secondary pair.
                rowIndex += 1;
                // Same per-code steps as the primary loop, applied to secondaryCentralStation of
                // both files and continuing the shared rowIndex.
                for (int Sec_EventCodes_Count = 0; Sec_EventCodes_Count < objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; Sec_EventCodes_Count++)
                {
                    subIsEquall = true;
                    try
                    {
                        dataGridEventCodes[0, rowIndex].Value = "File1";
                        dataGridEventCodes[0, rowIndex + 1].Value = "File2";

                        // Same gray shading of the File2 row as in the primary loop, replaced
                        // later by red where the pair differs.
                        dataGridEventCodes.Rows[rowIndex + 1].DefaultCellStyle.BackColor = Color.FromArgb(236, 236, 236);

                        dataGridEventCodes[1, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].EventDescription.strFeatureValueDesc;
                        dataGridEventCodes[1, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].EventDescription.strFeatureValueDesc;

                        // Both files use the short format, so both show the first character
                        // uppercased, each with its own fallback.
                        if ((isCommFormat1) && (isCommFormat3))
                        {
                            try
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.ToUpper();
                            }
                            try
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.ToUpper();
                            }
                        }
                        else if (isCommFormat3)
                        {

                            // Only file2 is in the short format; file1 is shown as stored and its
                            // Restoral is left empty for format "14".
                            try
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue;
                                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue;
                                }
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();

                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.ToUpper();

                            }

                        }
                        else if (isCommFormat1)
                        {

                            // Only file1 is in the short format; file2 is shown as stored and its
                            // Restoral is left empty for format "14".
                            try
                            {
                                dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue;
                                if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue;
                                }
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.Remove(1).ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.Remove(1).ToUpper();

                            }
                            catch (Exception ex)
                            {
                                dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue.ToUpper();
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue.ToUpper();

                            }
                        }
                        else
                        {

                            // Neither is in the short format; values are shown as stored, with
                            // each side's Restoral hidden only for its own "14" format.
                            dataGridEventCodes[2, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue;
                            dataGridEventCodes[2, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue;
                            if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                dataGridEventCodes[3, rowIndex].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue;
                            if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                dataGridEventCodes[3, rowIndex + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue;
                        }



                        // As in the primary loop, the description and Active are compared on the
                        // raw stored strings.
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].EventDescription.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].EventDescription.strFeatureValueDesc)
                        {
                            subIsEquall = false;
                        }


                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Active.strFeatureValue)
                        {
                            subIsEquall = false;
                        }
                        // Restoral counts only when both secondary formats are equal and not "14".
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)
                        {
                            if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Sec_EventCodes_Count].Restoral.strFeatureValue)
                                {
                                    subIsEquall = false;
                                }
                            }
                        }
                        // The pair's two row indexes are recorded together in the similar or the
                        // differ list.
                        if (subIsEquall)
                        {
                            arlEventCodeSimilarIndex.Add(rowIndex);
                            arlEventCodeSimilarIndex.Add(rowIndex + 1);
                        }
                        else
                        {
                            isInEqual = false;
                            arlEventCodeDifferIndex.Add(rowIndex);
                            arlEventCodeDifferIndex.Add(rowIndex + 1);

                        }
                        // Skipped when a null is hit, so the next code overwrites this pair of
                        // rows.
                        rowIndex += 2;
                    }
                    catch (NullReferenceException nullEx)
                    {
                        //Do Nothing
                    }
                }
                // The secondary header is recorded by its saved row index, with the same rule as
                // for the primary header at row 0.
                if (isInEqual)
                {
                    arlHeaderSimilarIndexForEventCodes.Add(DifferHeaderIndexForEventCodes);
                    arlEventCodeSimilarIndex.Add(DifferHeaderIndexForEventCodes);
                }
                else
                {
                    arlHeaderDifferIndexForEventCodes.Add(DifferHeaderIndexForEventCodes);
                }
                // Runs after both loops so the red replaces the gray set earlier on File2 rows.
                // The differ list is appended to, not cleared here, so indexes from earlier calls
                // are painted as well.
                foreach (int currentindex in arlEventCodeDifferIndex)
                {
                    dataGridEventCodes.Rows[currentindex].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
                }
                // Header rows are painted red when at least one code under them differed.
                foreach (int currentindex in arlHeaderDifferIndexForEventCodes)
                {
                    dataGridEventCodes.Rows[currentindex].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
                }
                // Called only after every row, list and color is in place.
                collapseAllEventCodes();

            }
            catch (Exception exp)
            {
                // Any exception other than the per-code NullReferenceException ends here, for
                // example a non-numeric format, an index beyond objFacp2's array or a row past the
                // allocated count. The message is shown and the rest of the method is skipped.
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
    }
}
