/*
 * Event-code cells in the form's DACT grids are switched between an enabled look that holds a
 * default code and a Khaki disabled look that holds zeros, and a Help request on the
 * save-as-template button opens a help topic. The two system-event methods do nothing when the
 * matching phone's communicationformat value is "2", and they read the current cell color to
 * decide which way to toggle. The upload/download and NAC dispatchers read that same format value
 * to pick a leaf method, and the leaf methods take the direction from boolState rather than from
 * the cell. All of these methods share the udtFACPForDataPopulation configuration as input and
 * write only to the form's grids.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This is a form to configure all parameters that can be configured for DACT.
    /// In addition to configuring parameters, it supports various programming modes.
    /// </summary>
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        #region ONCLICK EVENT FOR BUTTON

        /// <summary>
        /// Runs when Help is requested while the save-as-template button has focus, and opens the
        /// help file at that button's topic.
        /// </summary>
        private void btnSaveAsTemplate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Any exception raised by the file check or the help call is caught and dropped, so a
            // failed request ends with nothing shown.
            try
            {
                // The form is repainted before the file check, so it is fully drawn when the
                // message box or help window appears.
                this.Refresh();

                // fileExists returning -1 means the static help file path from CustomerDetail
                // could not be used; any other return value is treated as success.
                int intCheckValidFile = fileExists(CustomerDetail.strStaticHelpFile);

                if (intCheckValidFile == -1)
                {
                    // The warning text is whatever the form's strMessage field holds at this
                    // moment; this handler does not set it.
                    MessageBox.Show(this.strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The topic id is the integer value of HelpIds.HelpID.SaveasTemplate written
                    // as decimal text, and HelpNavigator.TopicId tells ShowHelp to treat that text
                    // as a numeric topic id inside the help file.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SaveasTemplate).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region GRID OPERATIONS [SET EVENT CODE]

        /// <summary>
        /// This function sets a grid cell with a value and custom color/style.
        /// </summary>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intRowNumber">The row number of the grid.</param>
        private void setValueAndColorForSecondarySystemEvents(int intColumnNumber, int intRowNumber)
        {
            // When the secondary phone's communicationformat value is "2", the cell keeps its
            // style and value. Any other value, including null, allows the toggle. There is no try
            // block here, so a column or row index outside gridSystemEventsSecondary throws from
            // the indexer and reaches the caller.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
            {
                // The Khaki back color is the only record of a disabled cell, so it decides the
                // direction. A Khaki cell is enabled and given its code, and any other cell is
                // disabled and zeroed. Two calls on an ordinary row return it to where it started.
                if (this.gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    // Rows 9, 13, 22 and 23 skip the restyle and keep Khaki. Their code below is
                    // "00000" in both columns, so every later call finds Khaki again and re-enters
                    // this branch. These rows never take the white style or a non-zero code
                    // through this method.
                    if (intRowNumber != 9 && intRowNumber != 13 && intRowNumber != 22 && intRowNumber != 23)
                    {
                        // The enabled look is a white background, the system highlight as
                        // selection background, and white selected text over black normal text.
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    }

                    // Only columns 1 and 2 have codes. For any other column, a Khaki cell is still
                    // restyled above but its value stays as it was.
                    if (intColumnNumber == 1)
                    {
                        // Column 1 codes are chosen by row. A row above 23 matches no case, so it
                        // is restyled but keeps its old value. For example, enabling row 16 in
                        // column 1 writes "00LT2".
                        switch (intRowNumber)
                        {
                            case 0: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET38"; break;
                            case 1: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT1"; break;
                            case 2: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0"; break;
                            case 3: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0"; break;
                            case 4: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ET"; break;
                            case 5: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AT"; break;
                            case 6: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC1"; break;
                            case 7: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC2"; break;
                            case 8: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YS"; break;
                            case 9: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 10: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YF"; break;
                            case 11: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OU"; break;
                            case 12: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LB"; break;
                            case 13: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 14: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP"; break;
                            case 15: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99"; break;
                            case 16: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT2"; break;
                            case 17: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YP"; break;
                            case 18: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VT"; break;
                            case 19: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET61"; break;
                            case 20: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000F1"; break;
                            case 21: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ET"; break;
                            case 22: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 23: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        // Column 2 holds the paired code for the same row. For example, row 16
                        // gets "00LR2" here, where column 1 gets "00LT2". Rows 14 and 15 carry the
                        // same value in both columns ("000RP" and "0RP99").
                        switch (intRowNumber)
                        {
                            case 0: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER38"; break;
                            case 1: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR1"; break;
                            case 2: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YR0"; break;
                            case 3: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YR0"; break;
                            case 4: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ER"; break;
                            case 5: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AR"; break;
                            case 6: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK1"; break;
                            case 7: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK2"; break;
                            case 8: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK"; break;
                            case 9: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 10: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK"; break;
                            case 11: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OV"; break;
                            case 12: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LX"; break;
                            case 13: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 14: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP"; break;
                            case 15: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99"; break;
                            case 16: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR2"; break;
                            case 17: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YQ"; break;
                            case 18: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VR"; break;
                            case 19: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER61"; break;
                            case 20: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000FK"; break;
                            case 21: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ER"; break;
                            case 22: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 23: gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000"; break;
                        }
                    }
                }
                else
                {
                    // Disabling sets the Khaki background and also a Khaki selection background,
                    // so a selected disabled cell looks like an unselected one. The value is reset
                    // to "00000", the same five-character width as the enabled codes.
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
        }

        /// <summary>
        /// This function sets a grid cell with a value and custom color/style.
        /// </summary>	
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intRowNumber">The row number of the grid.</param>
        private void setValueAndColorForPrimarySystemEvents(int intColumnNumber, int intRowNumber)
        {
            // This is the same toggle as in setValueAndColorForSecondarySystemEvents, applied to
            // gridSystemEvents and gated on the primary phone's communicationformat value. When
            // that value is "2", the call changes nothing.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
            {
                // Khaki is treated as disabled, so a Khaki cell is enabled with its row's code and
                // any other color is disabled. An out-of-range index is not caught here.
                if (gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                {
                    // The four rows 9, 13, 22 and 23 are never given the white style. Because
                    // their code is also "00000", they stay Khaki-looking and zero after every
                    // call.
                    if (intRowNumber != 9 && intRowNumber != 13 && intRowNumber != 22 && intRowNumber != 23)
                    {
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    }

                    // In column 1, rows 0 to 23 each map to one code; rows 2 and 3 share "00YT0"
                    // and rows 4 and 21 share "000ET". Other rows keep their current value.
                    if (intColumnNumber == 1)
                    {
                        switch (intRowNumber)
                        {
                            case 0: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET38"; break;
                            case 1: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT1"; break;
                            case 2: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0"; break;
                            case 3: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0"; break;
                            case 4: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ET"; break;
                            case 5: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AT"; break;
                            case 6: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC1"; break;
                            case 7: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC2"; break;
                            case 8: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YS"; break;
                            case 9: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 10: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YF"; break;
                            case 11: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OU"; break;
                            case 12: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LB"; break;
                            case 13: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 14: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP"; break;
                            case 15: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99"; break;
                            case 16: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT2"; break;
                            case 17: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YP"; break;
                            case 18: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VT"; break;
                            case 19: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET61"; break;
                            case 20: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000F1"; break;
                            case 21: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ET"; break;
                            case 22: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 23: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        // In column 2, rows 8 and 10 share "000YK" and rows 4 and 21 share
                        // "000ER". A column other than 1 or 2 gets no value change.
                        switch (intRowNumber)
                        {
                            case 0: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER38"; break;
                            case 1: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR1"; break;
                            case 2: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YR0"; break;
                            case 3: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YR0"; break;
                            case 4: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ER"; break;
                            case 5: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AR"; break;
                            case 6: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK1"; break;
                            case 7: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK2"; break;
                            case 8: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK"; break;
                            case 9: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 10: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK"; break;
                            case 11: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OV"; break;
                            case 12: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LX"; break;
                            case 13: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 14: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP"; break;
                            case 15: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99"; break;
                            case 16: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR2"; break;
                            case 17: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YQ"; break;
                            case 18: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VR"; break;
                            case 19: gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER61"; break;
                            case 20: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000FK"; break;
                            case 21: gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ER"; break;
                            case 22: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                            case 23: gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000"; break;
                        }
                    }
                }
                else
                {
                    // In the disabled state, selection colors match the Khaki background, text is
                    // black, and the value is the five-zero placeholder.
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
        }

        #endregion

        #region GRID OPERATIONS [SET UPLOAD DOWNLOAD EVENT CODE]

        /// <summary>
        /// This function sets logic for the upload download event code.
        /// </summary>		
        /// <param name="intRownumber">The row number of the grid.</param>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intCentralStation">The flag determines whether it is primary or secondary.</param>
        private void setEventCodeLogicForUploadDownoad(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // The leaf methods catch their own errors. This outer catch drops anything raised
            // while reading the configuration path, such as a NullReferenceException from a null
            // link in udtFACPForDataPopulation's chain.
            try
            {
                // An intCentralStation of 1 reads the primary phone's format and 2 reads the
                // secondary's. Any other value matches neither branch, so the call does nothing.
                if (intCentralStation == 1)
                {
                    // A format value of "2" sends the call to setUploadDownloadEventCodeForAdemco,
                    // which writes three-digit codes. Every other value, null included, goes to
                    // setUploadDownloadEventCodeForContactID, which writes five-character codes.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setUploadDownloadEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setUploadDownloadEventCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // The format is read separately for each station, so the primary and secondary
                    // grids can hold codes from different tables at the same time.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setUploadDownloadEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setUploadDownloadEventCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function sets the upload download event codes for Ademco communication format.
        /// </summary>
        /// <param name="intRowNumber">The row number of the grid.</param>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intCentralStation">The flag determines whether it is primary or secondary.</param>
        private void setUploadDownloadEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Only column 1 of the target grid is ever written here, whatever intColumnNumber
            // says. Exceptions, for example from a row outside the grid, are caught below and
            // dropped, so nothing changes after the failing line.
            try
            {
                // Any intCentralStation other than 1 targets gridUploadDownLoadSecondary, although
                // the dispatcher only passes 1 or 2.
                if (intCentralStation == 1)
                {
                    // When boolState is true the cell is enabled, and when false it is disabled.
                    // The current color is not read, so repeated calls with the same state give
                    // the same result.
                    if (boolState == true)
                    {
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.BackColor = Color.White;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.ForeColor = Color.Black;

                        // On the primary grid a code is written only when intColumnNumber is 1.
                        // With any other column the cell turns white but keeps its old value.
                        if (intColumnNumber == 1)
                        {
                            // Rows 0 to 3 receive "411", "416", "413" and "412". Any higher row is
                            // restyled and left with its old value.
                            switch (intRowNumber)
                            {
                                case 0: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "411"; break;
                                case 1: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "416"; break;
                                case 2: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "413"; break;
                                case 3: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "412"; break;
                            }
                        }
                    }
                    else
                    {
                        // A disabled cell holds "000", three digits wide like the enabled codes in
                        // this table.
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // The secondary grid uses the same enabled styling as the primary one.
                    if (boolState == true)
                    {
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.BackColor = Color.White;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.ForeColor = Color.Black;

                        // The secondary grid gets its code without any check on intColumnNumber. A
                        // call with column 2 therefore fills column 1 here, while the same primary
                        // call would leave the value unchanged.
                        switch (intRowNumber)
                        {
                            case 0: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "411"; break;
                            case 1: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "416"; break;
                            case 2: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "413"; break;
                            case 3: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "412"; break;
                        }
                    }
                    else
                    {
                        // In the disabled state the selection background is Khaki, so a selected
                        // disabled cell looks the same as an unselected one.
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        // The three-digit "000" placeholder matches the width used by this
                        // method's codes.
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function sets the upload download event codes for ContactID communication format.
        /// </summary>
        /// <param name="intRowNumber">The row number of the grid.</param>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intCentralStation">The flag determines whether it is primary or secondary.</param>
        private void setUploadDownloadEventCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Column 1 of the chosen grid is the only cell written, and intColumnNumber is not
            // read anywhere in this method. Exceptions are caught and dropped at the end.
            try
            {
                // An intCentralStation of 1 selects gridUploadDownLoadOnPrimaryEvents, and every
                // other value selects gridUploadDownLoadSecondary.
                if (intCentralStation == 1)
                {
                    // Here too boolState alone decides the direction; the cell's existing color
                    // does not matter.
                    if (boolState == true)
                    {
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.BackColor = Color.White;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.ForeColor = Color.Black;

                        // Rows 0 to 3 get five-character codes, and rows 1 and 3 both get "000RS".
                        // Rows above 3 are restyled but keep their value.
                        switch (intRowNumber)
                        {
                            case 0: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "000RB"; break;
                            case 1: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "000RS"; break;
                            case 2: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "000RU"; break;
                            case 3: this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "000RS"; break;
                        }
                    }
                    else
                    {
                        // Disabling writes "00000". This is five characters, matching the width of
                        // the enabled codes in this method, not the "000" of the three-digit
                        // table.
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        this.gridUploadDownLoadOnPrimaryEvents[1, intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    // The secondary branch gives the same styling and the same row-to-code mapping
                    // as the primary one.
                    if (boolState == true)
                    {
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.BackColor = Color.White;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.ForeColor = Color.Black;

                        // The row-to-code mapping is the same as for the primary grid, so
                        // switching stations changes only the grid written, not the values.
                        switch (intRowNumber)
                        {
                            case 0: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "000RB"; break;
                            case 1: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "000RS"; break;
                            case 2: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "000RU"; break;
                            case 3: this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "000RS"; break;
                        }
                    }
                    else
                    {
                        // The disabled secondary cell gets the same Khaki style and five-zero
                        // value as the primary one.
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        this.gridUploadDownLoadSecondary[1, intRowNumber].Value = "00000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region GRID OPERATIONS [SET NAC CODE]

        /// <summary>
        /// This function sets logic for the nacs event code.
        /// </summary>
        /// <param name="intRownumber">The row number of the grid.</param>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intCentralStation">The flag determines whether it is primary or secondary.</param>
        private void setEventCodeLogicForNACs(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Errors inside the leaf methods are handled there. This catch drops anything raised
            // while reading the configuration, leaving both NAC grids unchanged.
            try
            {
                // An intCentralStation of 1 reads the primary phone's format and 2 reads the
                // secondary's. Other values do nothing.
                if (intCentralStation == 1)
                {
                    // A format value of "2" selects setNACsEventCodeForAdemco, and every other
                    // value selects setNACsCodeForContactID.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setNACsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setNACsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // The secondary format is checked on its own, so the two NAC grids can follow
                    // different code tables.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setNACsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setNACsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function sets the NACs event codes for Ademco communication format.
        /// </summary>
        /// <param name="intRowNumber">The row number of the grid.</param>
        /// <param name="intColumnNumber">The column number of the grid.</param>
        /// <param name="intCentralStation">The flag determines whether it is primary or secondary.</param>
        private void setNACsEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Only column 1 of gridNacEvents or gridNacEventsSecondary is written, and
            // intColumnNumber is not read. Any exception is caught and dropped.
            try
            {
                // An intCentralStation of 1 selects gridNacEvents, and any other value selects
                // gridNacEventsSecondary.
                if (intCentralStation == 1)
                {
                    // When boolState is true the cell is enabled with its row's code, and when
                    // false it is disabled with "000". The cell's current color is not consulted.
                    if (boolState == true)
                    {
                        gridNacEvents[1, intRowNumber].Style.BackColor = Color.White;
                        gridNacEvents[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEvents[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEvents[1, intRowNumber].Style.ForeColor = Color.Black;

                        // Rows 0 to 7 get codes in pairs. Each even row gets a 5xx code and the
                        // odd row after it gets the 3xx code with the same last two digits, for
                        // example row 4 "526" and row 5 "326". Rows above 7 are restyled but keep
                        // their value.
                        switch (intRowNumber)
                        {
                            case 0: gridNacEvents[1, intRowNumber].Value = "521"; break;
                            case 1: gridNacEvents[1, intRowNumber].Value = "321"; break;
                            case 2: gridNacEvents[1, intRowNumber].Value = "522"; break;
                            case 3: gridNacEvents[1, intRowNumber].Value = "322"; break;
                            case 4: gridNacEvents[1, intRowNumber].Value = "526"; break;
                            case 5: gridNacEvents[1, intRowNumber].Value = "326"; break;
                            case 6: gridNacEvents[1, intRowNumber].Value = "527"; break;
                            case 7: gridNacEvents[1, intRowNumber].Value = "327"; break;

                        }
                    }
                    else
                    {
                        // A disabled NAC cell is Khaki with matching selection colors and holds
                        // the three-digit "000".
                        gridNacEvents[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEvents[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEvents[1, intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // The secondary NAC grid is enabled with the same white styling as the primary
                    // one.
                    if (boolState == true)
                    {
                        gridNacEventsSecondary[1, intRowNumber].Style.BackColor = Color.White;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;

                        // The secondary grid uses the same eight-row mapping, so row 6 gets "527"
                        // and row 7 gets "327" here as well.
                        switch (intRowNumber)
                        {
                            case 0: gridNacEventsSecondary[1, intRowNumber].Value = "521"; break;
                            case 1: gridNacEventsSecondary[1, intRowNumber].Value = "321"; break;
                            case 2: gridNacEventsSecondary[1, intRowNumber].Value = "522"; break;
                            case 3: gridNacEventsSecondary[1, intRowNumber].Value = "322"; break;
                            case 4: gridNacEventsSecondary[1, intRowNumber].Value = "526"; break;
                            case 5: gridNacEventsSecondary[1, intRowNumber].Value = "326"; break;
                            case 6: gridNacEventsSecondary[1, intRowNumber].Value = "527"; break;
                            case 7: gridNacEventsSecondary[1, intRowNumber].Value = "327"; break;

                        }
                    }
                    else
                    {
                        // The disabled secondary NAC cell mirrors the primary one: Khaki selection
                        // colors, black text and "000".
                        gridNacEventsSecondary[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEventsSecondary[1, intRowNumber].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
