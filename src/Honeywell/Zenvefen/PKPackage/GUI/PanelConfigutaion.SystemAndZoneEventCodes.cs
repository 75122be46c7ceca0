/*
 * Fills and colours single cells in the system-event and zone-event grids of the panel
 * configuration form, for either the primary or the secondary central station. A true state makes
 * a cell white and writes a default code into it. A false state makes it khaki and writes a
 * zero-filled placeholder. For zone events, setEventCodeLogicForZoneEvents reads the chosen
 * phone's communication format from udtFACPForDataPopulation and routes the cell to the Ademco
 * writer or the Contact ID writer. The Contact ID writers for system and zone codes end by calling
 * checkSystemCodes or changeStateOfEventCodeForZones with the same cell and station; the Ademco
 * writer makes no such call. Every method catches and drops any exception from its body.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Helper Functions
        /// <summary>
        /// Sets one cell of the system-event grid from a fixed row-to-code table. A station value
        /// of 1 selects gridSystemEvents; any other value, including 0 or 3, selects
        /// gridSystemEventsSecondary. Only columns 1 and 2 get a table value when enabled; other
        /// columns only have their style changed. Rows 0 to 23 have entries, and rows above 23 are
        /// restyled but get no value. Callers pass the row first and the column second, while the
        /// grid indexer and checkSystemCodes take the column first.
        /// </summary>
        private void setSystemsCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // If a grid access throws, for example because the row or column is outside the grid,
            // the catch below ends the method without an error. The checkSystemCodes call at the
            // end of the try is then skipped.
            try
            {
                // The primary and secondary branches use the same style steps and identical code
                // tables; they differ only in which grid they write to.
                if (intCentralStation == 1)
                {
                    if (boolState)
                    {
                        // Rows 9, 13, 21, 22 and 23 keep whatever style they already have when
                        // enabled. These are also the rows whose table entry in both columns is
                        // the zero-filled value. Enabling row 9 therefore writes "00000" without
                        // turning the cell white.
                        switch (intRowNumber)
                        {
                            case 9:
                            case 13:
                            case 21:
                            case 22:
                            case 23:
                                break;
                            default:
                                // Enabled cells get a white background, and when selected, the
                                // normal system highlight with white text, so they look editable.
                                gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                                gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                                gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                                gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                                break;
                                             
                        }

                        // Column 1 and column 2 hold two separate codes for the same row, and each
                        // has its own table. For example, row 0 gets "0ET38" in column 1 and
                        // "0ER38" in column 2. Row 16 gets "00LT2" in column 1 and "00LR2" in
                        // column 2.
                        if (intColumnNumber == 1)
                        {
                            // Rows 2 and 3 share one code, and so do rows 9, 13 and 21 to 23. A
                            // row with no case, such as 24, leaves the cell value as it was.
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET38";
                                    break;
                                case 1:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT1";
                                    break;
                                case 2:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0";
                                    break;
                                case 3:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0";
                                    break;
                                case 4:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ET";
                                    break;
                                case 5:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AT";
                                    break;
                                case 6:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC1";
                                    break;
                                case 7:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC2";
                                    break;
                                case 8:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YS";
                                    break;
                                case 9:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 10:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YF";
                                    break;
                                case 11:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OU";
                                    break;
                                case 12:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LB";
                                    break;
                                case 13:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 14:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP";
                                    break;
                                case 15:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99";
                                    break;
                                case 16:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT2";
                                    break;
                                case 17:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YP";
                                    break;
                                case 18:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VT";
                                    break;
                                case 19:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET61";
                                    break;
                                case 20:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000F1";
                                    break;
                                case 21:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 22:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 23:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            // Rows 14 and 15 carry the same value as in column 1 ("000RP" and
                            // "0RP99"). Rows 8 and 10 in this column both get "000YK".
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER38";
                                    break;
                                case 1:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR1";
                                    break;
                                case 2:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "OOYR0";
                                    break;
                                case 3:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "OOYR0";
                                    break;
                                case 4:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ER";
                                    break;
                                case 5:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AR";
                                    break;
                                case 6:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK1";
                                    break;
                                case 7:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK2";
                                    break;
                                case 8:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK";
                                    break;
                                case 9:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 10:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK";
                                    break;
                                case 11:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OV";
                                    break;
                                case 12:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LX";
                                    break;
                                case 13:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 14:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP";
                                    break;
                                case 15:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99";
                                    break;
                                case 16:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR2";
                                    break;
                                case 17:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YQ";
                                    break;
                                case 18:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VR";
                                    break;
                                case 19:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER61";
                                    break;
                                case 20:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "000FK";
                                    break;
                                case 21:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 22:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 23:
                                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // A disabled cell is khaki whether selected or not, so selecting it does
                        // not change its look. It is reset to "00000" for any row and any column,
                        // not just columns 1 and 2. It is not exempt for rows 9, 13 or 21 to 23,
                        // so disabling those rows does change their colour.
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    // Secondary-station branch, reached for any station value other than 1. It
                    // repeats the primary steps on gridSystemEventsSecondary.
                    if (boolState)
                    {
                        // Same skipped rows as the primary branch: 9, 13 and 21 to 23 keep their
                        // current style when enabled.
                        switch (intRowNumber)
                        {
                            case 9:
                            case 13:
                            case 21:
                            case 22:
                            case 23:
                                break;
                            default:
                                // Same white-with-highlight look as enabled primary cells.
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                                break;

                        }

                        // Column 1 table for the secondary grid; it matches the primary column 1
                        // table entry for entry.
                        if (intColumnNumber == 1)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET38";
                                    break;
                                case 1:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT1";
                                    break;
                                case 2:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0";
                                    break;
                                case 3:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0";
                                    break;
                                case 4:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ET";
                                    break;
                                case 5:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AT";
                                    break;
                                case 6:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC1";
                                    break;
                                case 7:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC2";
                                    break;
                                case 8:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YS";
                                    break;
                                case 9:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 10:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YF";
                                    break;
                                case 11:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OU";
                                    break;
                                case 12:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LB";
                                    break;
                                case 13:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 14:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP";
                                    break;
                                case 15:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99";
                                    break;
                                case 16:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT2";
                                    break;
                                case 17:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YP";
                                    break;
                                case 18:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VT";
                                    break;
                                case 19:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET61";
                                    break;
                                case 20:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000F1";
                                    break;
                                case 21:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 22:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 23:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            // Column 2 table for the secondary grid; it matches the primary column
                            // 2 table entry for entry.
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER38";
                                    break;
                                case 1:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR1";
                                    break;
                                case 2:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "OOYR0";
                                    break;
                                case 3:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "OOYR0";
                                    break;
                                case 4:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ER";
                                    break;
                                case 5:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AR";
                                    break;
                                case 6:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK1";
                                    break;
                                case 7:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK2";
                                    break;
                                case 8:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK";
                                    break;
                                case 9:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 10:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK";
                                    break;
                                case 11:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OV";
                                    break;
                                case 12:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LX";
                                    break;
                                case 13:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 14:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP";
                                    break;
                                case 15:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99";
                                    break;
                                case 16:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR2";
                                    break;
                                case 17:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YQ";
                                    break;
                                case 18:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VR";
                                    break;
                                case 19:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER61";
                                    break;
                                case 20:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000FK";
                                    break;
                                case 21:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 22:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                                case 23:
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The disabled secondary cell gets the same khaki style and zero-filled
                        // value as a disabled primary cell.
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }

                // Runs after either branch, and after either the enabled or the disabled path,
                // with the column first and the row second. It is reached only if none of the grid
                // writes above threw.
                checkSystemCodes(intColumnNumber, intRowNumber, intCentralStation);
            }
            catch (Exception exc)
            {
	    }
        }

   
        /// <summary>
        /// Chooses the zone-event code writer for one cell from the communication format of the
        /// selected station's phone. Station 1 reads the primary phone, and station 2 reads the
        /// secondary phone. Any other station value does nothing, unlike the writers, which treat
        /// every value other than 1 as secondary. For example, with station 2 and the secondary
        /// phone format "2", the Ademco writer fills a cell of gridSecondaryEvents.
        /// </summary>
        private void setEventCodeLogicForZoneEvents(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // A failure while reading the configuration chain or inside a writer is caught below,
            // and the cell is left as it was at that point.
            try
            {
                if (intCentralStation == 1)
                {
                    // The format is compared as the exact string "2". Any other string goes to the
                    // Contact ID writer.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setZoneEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        // Row, column, station and state are passed on unchanged and in the same
                        // order.
                        setZoneCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // Same test against the secondary phone's format, so the two stations can use
                    // different formats at the same time.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setZoneEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        // Contact ID writer for the secondary station. It ends by calling
                        // changeStateOfEventCodeForZones.
                        setZoneCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
            }
            catch (Exception exc)
            {
	    }
	}
        

        /// <summary>
        /// Writes one zone-event cell in the Ademco layout. Station 1 selects
        /// gridZoneEventsOnPrimary, and any other value selects gridSecondaryEvents. Only even
        /// columns 2, 4, 6 and 8 get values here. A request for the odd column next to one of them
        /// is redirected to that even column. The method does not call
        /// changeStateOfEventCodeForZones.
        /// </summary>
        private void setZoneEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            try
            {
                // Folds each odd column 3, 5, 7 or 9 into the even column before it. For example,
                // a call for column 5 with state true writes "570" into column 4 and leaves column
                // 5 untouched. Columns below 2 or above 9 pass through unchanged, and when enabled
                // they are only restyled.
                if (intColumnNumber == 3)    intColumnNumber = 2;
                if (intColumnNumber == 5)    intColumnNumber = 4;
                if (intColumnNumber == 7)    intColumnNumber = 6;
                if (intColumnNumber == 9)    intColumnNumber = 8;
                
                // Primary-station grid path.
                if (intCentralStation == 1)
                {
                    if (boolState)
                    {
                        // Enabled zone cells get the same white-with-highlight look as the system
                        // grid uses.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        

                        // Column 2 takes its code from the zone's configured function. Columns 4,
                        // 6 and 8 get fixed codes, with 6 and 8 sharing "380".
                        switch (intColumnNumber)
                        {
                            case 2:
                                string strAlarmCode = null;
                                // The row index doubles as the index into the configured zone
                                // array, so the row count must not exceed the number of configured
                                // zones. The cell gets whatever getAlarmCodeAdemco leaves in the
                                // ref argument, which starts as null.
                                getAlarmCodeAdemco(ref strAlarmCode,
                                   udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue);
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "570";
                                break;
                            case 6:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "380";
                                break;
                            case 8:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        // A disabled cell becomes khaki and holds the three-character "000", which
                        // is shorter than the five-character placeholder used by the Contact ID
                        // writers. Because of the folding above, disabling column 3 clears column
                        // 2.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "000";
                        
                    }
                }
                else
                {
                    // Secondary-station path: the same style and code choices on
                    // gridSecondaryEvents.
                    if (boolState)
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        

                        // Same column-to-code mapping as the primary grid, including the zone
                        // lookup by row index for column 2.
                        switch (intColumnNumber)
                        {
                            case 2:
                                string strAlarmCode = null;
                                // Reads the same zone entry as the primary path. Both stations
                                // therefore get the same column 2 code for a given row.
                                getAlarmCodeAdemco(ref strAlarmCode,
                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "570";
                                break;
                            case 6:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "380";
                                break;
                            case 8:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        // Same khaki style and "000" placeholder as a disabled primary cell.
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "000";
                        
                    }
                }
            }
            catch (Exception exc)
            {
	    }
        }

        /// <summary>
        /// Writes one zone-event cell in the Contact ID layout. Even columns 2, 4, 6 and 8 hold
        /// activation codes, and odd columns 3, 5, 7 and 9 hold restore codes. The zone number is
        /// the row index plus 1. Station 1 selects gridZoneEventsOnPrimary, and any other value
        /// selects gridSecondaryEvents. Unlike the Ademco writer, each column keeps its own cell.
        /// The method finishes by calling changeStateOfEventCodeForZones for the cell.
        /// </summary>
        private void setZoneCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            try
            {
                // Primary-station path; the secondary path below repeats it on
                // gridSecondaryEvents.
                if (intCentralStation == 1)
                {
                    if (boolState)
                    {
                        // Enabled cells are restyled first, for every column, before the column
                        // switch decides whether a value is written. Columns outside 2 to 9 are
                        // only restyled.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        

                        //zone activation/restore code

                        switch (intColumnNumber)
                        {
                            // The alarm code comes from the zone's configured function together
                            // with the 1-based zone number. For row 0, that is zone 1.
                            case 2:     //activation code
                                string strAlarmCode = null;
                                // Called with the zone function from the config entry at the row
                                // index, and with the 1-based zone number. The cell receives
                                // whatever is left in strAlarmCode, which starts as null.
                                getAlarmCode(ref strAlarmCode,
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue,
                                    intRowNumber + 1);
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4:
                                // The zone number is appended as plain decimal text, so the code's
                                // length grows with the number of digits. Row 4 gives "00FB5", and
                                // row 11 gives "00FB12".
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1).ToString();
                                break;
                            case 6:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1).ToString();
                                break;
                            // Columns 6 and 8 share the "00FT" prefix, and columns 7 and 9 share
                            // "00FJ". For the same row, the cells in each pair hold equal codes.
                            case 8:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1).ToString();
                                break;
                            // The restore code is built the same way as the activation code, from
                            // the zone function and the 1-based zone number, but through
                            // getAlarmRestoralCode.
                            case 3:     //restore code
                                string strRestoreCode = null;
                                getAlarmRestoralCode(ref strRestoreCode,
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue,
                                    intRowNumber + 1);
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strRestoreCode;
                                break;
                            case 5:
                                // Restore partner of column 4. For example, row 0 gives "00FU1".
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1).ToString();
                                break;
                            case 7:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1).ToString();
                                break;
                            case 9:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1).ToString();
                                break;
                        }
                    }
                    else
                    {
                        // Disabled: khaki in every state, and the value is replaced with "00000"
                        // for any column, including columns outside 2 to 9.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00000";
                        
                    }
                }
                else
                {
                    // Secondary-station path. It mirrors the primary branch exactly, except that
                    // it writes to gridSecondaryEvents.
                    if (boolState)
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        

                        //zone activation/restore code

                        switch (intColumnNumber)
                        {
                            case 2:     //activation code
                                string strAlarmCode = null;
                                // The lookup uses the same zone entry and zone number as the
                                // primary path, so both stations derive the same activation code
                                // for a row.
                                getAlarmCode(ref strAlarmCode,
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue,
                                    intRowNumber + 1);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4:
                                // Same prefix-plus-zone-number codes as the primary grid. For
                                // example, row 2 gives "00FB3".
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1).ToString();
                                break;
                            case 6:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1).ToString();
                                break;
                            case 8:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1).ToString();
                                break;
                            case 3:     //restore code
                                string strRestoreCode = null;
                                // The restore code for the secondary grid comes from the same zone
                                // function and 1-based zone number.
                                getAlarmRestoralCode(ref strRestoreCode,
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue,
                                    intRowNumber + 1);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strRestoreCode;
                                break;
                            case 5:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1).ToString();
                                break;
                            case 7:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1).ToString();
                                break;
                            case 9:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1).ToString();
                                break;
                        }
                    }
                    else
                    {
                        // The disabled secondary cell gets the same khaki style and "00000" value
                        // as a disabled primary cell.
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00000";
                         
                    }
                }


                // Runs after whichever branch wrote the cell, with the column first and the row
                // second, and with the same station value. If any grid or configuration access
                // above throws, the catch skips this call.
                changeStateOfEventCodeForZones(intColumnNumber, intRowNumber, intCentralStation);
            }
            catch (Exception exc)
            {
	    }
        }
        #endregion
    }
}
