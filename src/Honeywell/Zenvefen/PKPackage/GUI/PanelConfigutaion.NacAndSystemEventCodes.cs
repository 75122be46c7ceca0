/*
 * Fills the NAC and system event code grids of the panel configuration form for the primary or the
 * secondary central station. Switching a row on gives its cell a white style with highlight
 * selection and a fixed default code, chosen by its row and, for NAC cells, by its column.
 * Switching it off turns the cell khaki and writes an all-zero code: five digits for NAC cells and
 * three for system events. setEventCodeLogicForSystemEvents reads the communication format set for
 * the chosen station's phone and calls setSystemsEventCodeForAdemco when it is "2", else
 * setSystemsCodeForContactID. Each method swallows any exception, so a bad row, column or
 * configuration path ends the call quietly, possibly after some style properties were already set.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the style and default code of one NAC event cell. Only columns 1 and 2 in rows 0 to
        /// 7 get a code when switched on; any other cell gets the on style but keeps its current
        /// value. In both states the method then calls checkNACEventCodes for the same cell and
        /// station.
        /// </summary>
        private void setNACsCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Any exception, such as a row or column outside the grid, is caught below and
            // discarded, and the checkNACEventCodes call at the end is then skipped.
            try
            {
                // Only the value 1 reaches the primary grid; 2, 0 or any other number falls
                // through to gridNacEventsSecondary.
                if (intCentralStation == 1)
                {
                    if (boolState == true)
                    {
                        // On style: white background, system highlight colour when selected, black
                        // text. It is set before the value, so it applies even to cells that get
                        // no code below.
                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor =System.Drawing.Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = System.Drawing.Color.Black;
                        // Column 1 holds ET codes and column 2 holds ER codes. Even rows use the
                        // ET101 to ET104 series and odd rows use the 0ET32 to 0ET35 series, so row
                        // 3 in column 1 gets 0ET33 and row 6 gets ET104.
                        if (intColumnNumber == 1)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET101";
                                    break;
                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET32";
                                    break;
                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET102";
                                    break;
                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET33";
                                    break;
                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET103";
                                    break;
                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET34";
                                    break;
                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET104";
                                    break;
                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET35";
                                    break;
                                // Rows past 7 keep whatever value the cell already had; only the
                                // style changes.
                                default:
                                    break;
                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            // Same row layout as column 1 with ER in place of ET; for example, row
                            // 4 gets ER103 and row 5 gets 0ER34.
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER101";
                                    break;
                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER32";
                                    break;
                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER102";
                                    break;
                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER33";
                                    break;
                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER103";
                                    break;
                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER34";
                                    break;
                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER104";
                                    break;
                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER35";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Off style: khaki for both the background and the selection background,
                        // so a selected off cell looks the same as an unselected one, with black
                        // text.
                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor=System.Drawing.Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor=System.Drawing.Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.Black;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        // The off value is five zeros in every column, including columns other
                        // than 1 and 2, which never receive a code when switched on.
                        gridNacEvents[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    if (boolState == true)
                    {
                        // The secondary grid mirrors the primary branch cell for cell. A change to
                        // the codes or styles above needs the same change here, or the two
                        // stations will diverge.
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor=System.Drawing.Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor=System.Drawing.SystemColors.Highlight;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        // The code tables are identical to the primary grid's, so both central
                        // stations get the same NAC defaults.
                        if (intColumnNumber == 1)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET101";
                                    break;
                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET32";
                                    break;
                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET102";
                                    break;
                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET33";
                                    break;
                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET103";
                                    break;
                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET34";
                                    break;
                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET104";
                                    break;
                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET35";
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER101";
                                    break;
                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER32";
                                    break;
                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER102";
                                    break;
                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER33";
                                    break;
                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER103";
                                    break;
                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER34";
                                    break;
                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER104";
                                    break;
                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER35";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Off state for the secondary grid, matching the primary: khaki styling
                        // and 00000.
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor=System.Drawing.Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor=System.Drawing.Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }

                // Reached in both states and for both grids once the cell is written. Its
                // arguments are column, row, station, the reverse of this method's row, column
                // order.
                checkNACEventCodes(intColumnNumber, intRowNumber, intCentralStation);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chooses the system event code table for one row by the communication format of the
        /// station's phone. Station 1 reads the primary phone's setting and station 2 the secondary
        /// phone's; any other station number changes nothing. All four arguments are passed on
        /// unchanged.
        /// </summary>
        private void setEventCodeLogicForSystemEvents(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // An exception from reading the configuration or from either callee is discarded here,
            // leaving the row as it was or partly updated.
            try
            {
                if (intCentralStation == 1)
                {
                    // The setting is compared as a string, so only exactly "2" selects this
                    // branch. A null object anywhere along this configuration path throws, and the
                    // catch below discards that exception.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setSystemsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        // Any other value, including null, an empty string or an unexpected code,
                        // lands here.
                        setSystemsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // Station 2 reads the secondary phone's own setting, so the two stations can
                    // use different formats and therefore different code tables.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setSystemsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        // Same fallback as for station 1: anything other than "2" goes to
                        // setSystemsCodeForContactID.
                        setSystemsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the three-digit default code for one row of the system events grid. Only column 1
        /// of the row is touched. Station 1 selects gridSystemEvents and any other value selects
        /// gridSystemEventsSecondary. Rows 0 to 23 have codes; rows outside that range get the on
        /// style and keep their value.
        /// </summary>
        private void setSystemsEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Exceptions such as a row beyond the grid's row count are caught and discarded; style
            // properties already set stay set.
            try
            {
                if (intCentralStation == 1)
                {
                    if (boolState == true)
                    {
                        // Rows 8, 9, 13, 21, 22 and 23 skip the on style and keep whatever style
                        // they had, so a khaki cell in one of them stays khaki. Their code is
                        // still set to 000 below.
                        if (intRowNumber != 8 && intRowNumber != 9 && intRowNumber != 13 && intRowNumber != 21 && intRowNumber != 22 && intRowNumber != 23)
                        {
                            gridSystemEvents[1, intRowNumber].Style.BackColor=System.Drawing.Color.White;
                            gridSystemEvents[1, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.White;
                            gridSystemEvents[1, intRowNumber].Style.SelectionBackColor=System.Drawing.SystemColors.Highlight;
                            gridSystemEvents[1, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        }
                        // Row-to-code lookup: for example, row 4 gives 333 and row 14 gives 602.
                        // Rows 6 and 7 share 354, and rows 11 and 17 share 300; each row is
                        // written on its own.
                        switch (intRowNumber)
                        {
                            case 0:
                                gridSystemEvents[1, intRowNumber].Value = "310";
                                break;
                            case 1:
                                gridSystemEvents[1, intRowNumber].Value = "351";
                                break;
                            case 2:
                                gridSystemEvents[1, intRowNumber].Value = "311";
                                break;
                            case 3:
                                gridSystemEvents[1, intRowNumber].Value = "302";
                                break;
                            case 4:
                                gridSystemEvents[1, intRowNumber].Value = "333";
                                break;
                            case 5:
                                gridSystemEvents[1, intRowNumber].Value = "301";
                                break;
                            case 6:
                                gridSystemEvents[1, intRowNumber].Value = "354";
                                break;
                            case 7:
                                gridSystemEvents[1, intRowNumber].Value = "354";
                                break;
                            // Each row excluded from the on style above receives 000, the same
                            // value as the off state, so switching it on or off gives the same
                            // code.
                            case 8:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            case 9:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            case 10:
                                gridSystemEvents[1, intRowNumber].Value = "304";
                                break;
                            case 11:
                                gridSystemEvents[1, intRowNumber].Value = "300";
                                break;
                            case 12:
                                gridSystemEvents[1, intRowNumber].Value = "308";
                                break;
                            case 13:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            case 14:
                                gridSystemEvents[1, intRowNumber].Value = "602";
                                break;
                            case 15:
                                gridSystemEvents[1, intRowNumber].Value = "608";
                                break;
                            case 16:
                                gridSystemEvents[1, intRowNumber].Value = "352";
                                break;
                            case 17:
                                gridSystemEvents[1, intRowNumber].Value = "300";
                                break;
                            case 18:
                                gridSystemEvents[1, intRowNumber].Value = "336";
                                break;
                            case 19:
                                gridSystemEvents[1, intRowNumber].Value = "330";
                                break;
                            case 20:
                                gridSystemEvents[1, intRowNumber].Value = "604";
                                break;
                            case 21:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            case 22:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            case 23:
                                gridSystemEvents[1, intRowNumber].Value = "000";
                                break;
                            // Rows past 23 keep their existing value.
                            default:
                                break;

                        }
                    }
                    else
                    {
                        // Off state for any row: khaki background and selection with black text,
                        // and the code reset to 000. This includes the rows that skipped the on
                        // style.
                        gridSystemEvents[1, intRowNumber].Style.BackColor=System.Drawing.Color.Khaki;
                        gridSystemEvents[1, intRowNumber].Style.SelectionBackColor=System.Drawing.Color.Khaki;
                        gridSystemEvents[1, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.Black;
                        gridSystemEvents[1, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        gridSystemEvents[1, intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // The secondary grid repeats the primary branch exactly, with the same
                    // excluded rows and the same code table, so an edit to one needs the same edit
                    // in the other.
                    if (boolState == true)
                    {
                        // The same six rows keep their existing style here as in the primary grid.
                        if (intRowNumber != 8 && intRowNumber != 9 && intRowNumber != 13 && intRowNumber != 21 && intRowNumber != 22 && intRowNumber != 23)
                        {
                            gridSystemEventsSecondary[1, intRowNumber].Style.BackColor=System.Drawing.Color.White;
                            gridSystemEventsSecondary[1, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.White;
                            gridSystemEventsSecondary[1, intRowNumber].Style.SelectionBackColor=System.Drawing.SystemColors.Highlight;
                            gridSystemEventsSecondary[1, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        }
                        // The table is the same as the primary one; for example, row 19 gives 330
                        // and row 20 gives 604 on either grid.
                        switch (intRowNumber)
                        {
                            case 0:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "310";
                                break;
                            case 1:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "351";
                                break;
                            case 2:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "311";
                                break;
                            case 3:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "302";
                                break;
                            case 4:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "333";
                                break;
                            case 5:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "301";
                                break;
                            case 6:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "354";
                                break;
                            case 7:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "354";
                                break;
                            case 8:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            case 9:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            case 10:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "304";
                                break;
                            case 11:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "300";
                                break;
                            case 12:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "308";
                                break;
                            case 13:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            case 14:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "602";
                                break;
                            case 15:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "608";
                                break;
                            case 16:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "352";
                                break;
                            case 17:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "300";
                                break;
                            case 18:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "336";
                                break;
                            case 19:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "330";
                                break;
                            case 20:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "604";
                                break;
                            case 21:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            case 22:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            case 23:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                                break;
                            default:
                                break;

                        }
                    }
                    else
                    {
                        // Secondary off state, matching the primary: khaki styling and 000.
                        gridSystemEventsSecondary[1, intRowNumber].Style.BackColor=System.Drawing.Color.Khaki;
                        gridSystemEventsSecondary[1, intRowNumber].Style.SelectionBackColor=System.Drawing.Color.Khaki;
                        gridSystemEventsSecondary[1, intRowNumber].Style.SelectionForeColor=System.Drawing.Color.Black;
                        gridSystemEventsSecondary[1, intRowNumber].Style.ForeColor=System.Drawing.Color.Black;
                        gridSystemEventsSecondary[1, intRowNumber].Value = "000";
                    }
                }

            }
            catch (Exception)
            {
            }
        }

    }
}
