/*
 * Handles double-clicks on the secondary phone's NAC event-code grid and upload/download
 * event-code grid. Each click toggles the clicked code cell between an enabled state and a khaki
 * disabled state, and the cell's BackColor is the only record of which state it is in. A khaki
 * cell is turned white again, and its default code is written both to the grid and to the matching
 * field under udtFACPForDataPopulation's secondary-phone event codes. Any other cell is painted
 * khaki and shown as zeros. The communicationformat value decides the code set: "2" selects
 * three-digit codes, and any other value selects five-character codes.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using Honeywell.Zenvefen.PKPackage.Panel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PanelConfigutaion : Form
    {
        #region Popups Data grids

        /// <summary>
        /// Toggles one cell of the secondary NAC event grid. Column 1 maps onto nACs and column 2
        /// onto nACsRestoral. Within a column, row r maps to element r / 2: even rows set
        /// disableCode and odd rows set faultCode, so row 5 in column 2 writes
        /// nACsRestoral[2].faultCode. Rows 0 to 7 have codes; any other row only has its colors
        /// toggled.
        /// </summary>
        private void gridNacEventsSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception below goes to the catch at the end and shows a message box. Style
            // changes already made to the cell before the failure stay in place.
            try
            {
                // Column 0 holds no codes. The row-header column (-1) is also excluded by this
                // check.
                if (e.ColumnIndex <= 0) return;
                // Row -1 is the column-header row.
                if (e.RowIndex == -1) return;

                // Any format value other than "2", including null, takes this branch and uses
                // five-character codes. Only "2" takes the else branch, which uses three-digit
                // codes.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // Khaki marks a disabled code. Color equality also compares the color's name,
                    // so only a cell painted with Color.Khaki itself matches, not an ARGB-equal
                    // color built another way.
                    if (gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Restoring: the background goes back to white and the selection goes back
                        // to the system highlight, undoing the khaki selection colors set when the
                        // cell was disabled.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        // 'We will store two different sets of event codes because of some different low level engines
                        if (e.ColumnIndex == 1)
                        {
                            // Row index picks both the NAC slot and which code it is. For example,
                            // row 3 gives slot 3 / 2 = 1 and is odd, so it sets nACs[1].faultCode
                            // to "0ET33". The model field and the cell receive the same string, so
                            // the two stay in step.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "ET101";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET101";
                                        break;
                                    }
                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "0ET32";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET32";
                                        break;
                                    }
                                case 2:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "ET102";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET102";
                                        break;
                                    }
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "0ET33";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET33";
                                        break;
                                    }
                                case 4:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "ET103";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET103";
                                        break;
                                    }
                                case 5:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "0ET34";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET34";
                                        break;
                                    }
                                case 6:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "ET104";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET104";
                                        break;
                                    }
                                case 7:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "0ET35";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET35";
                                        break;
                                    }
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            // Same row layout as column 1, but it writes the restoral set. For
                            // example, row 4 gives slot 2 and is even, so it sets
                            // nACsRestoral[2].disableCode to "ER103".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = "ER101";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER101";
                                        break;
                                    }
                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = "0ER32";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER32";
                                        break;
                                    }
                                case 2:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = "ER102";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER102";
                                        break;
                                    }
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = "0ER33";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER33";
                                        break;
                                    }
                                case 4:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = "ER103";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER103";
                                        break;
                                    }
                                case 5:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = "0ER34";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER34";
                                        break;
                                    }
                                case 6:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = "ER104";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER104";
                                        break;
                                    }
                                case 7:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = "0ER35";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER35";
                                        break;
                                    }
                            }
                        }

                        //This will check for duplicate entries and repopulate the data
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 2);
                    }
                    else
                    {
                        // Disabling: khaki is also used for the selection background, so the cell
                        // still looks disabled while it is selected.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Only the grid cell gets the five zeros here; this method does not write
                        // the configuration field in this path. The call that follows receives the
                        // clicked cell's position.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";

                        //This will check for duplicate entries and repopulate the data
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 2);
                    }

                }
                else
                {
                    // Same khaki toggle for format "2", using three-digit codes. This branch does
                    // not call checkNACEventCodes.
                    if (gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Restores the same normal white look as the other format.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        // 'We will store two different sets of event codes because of some different low level engines
                        if (e.ColumnIndex == 1)
                        {
                            // Same row-to-slot layout as above. For example, row 4 gives slot 2
                            // and is even, so it sets nACs[2].disableCode to "526", and row 7 sets
                            // nACs[3].faultCode to "327".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "521";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "521";
                                        break;
                                    }
                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "321";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "321";
                                        break;
                                    }
                                case 2:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "522";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "522";
                                        break;
                                    }
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "322";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "322";
                                        break;
                                    }
                                case 4:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "526";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "526";
                                        break;
                                    }
                                case 5:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "326";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "326";
                                        break;
                                    }
                                case 6:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "527";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "527";
                                        break;
                                    }
                                case 7:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "327";
                                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "327";
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        // Disabling in this format uses the same khaki styling. The selection
                        // colors keep the cell khaki while it is selected.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Three zeros match the width of the three-digit codes in this format. As
                        // in the other format, only the cell value is set here.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
                // The same text is shown for every exception in this handler, whatever the row,
                // column or format involved.
                MessageBox.Show("Error in SIA");
            }
        }

        /// <summary>
        /// Toggles one cell of the secondary upload/download grid with the same khaki scheme. Only
        /// column 1 maps to configuration fields: rows 0 to 3 set uploadDownloadRequest,
        /// uploadSuccessful, uploadDownloadFailed and downloadSuccessful under
        /// eventCodes.uploadDownload. Other rows only have their colors toggled.
        /// </summary>
        private void gridUploadDownLoadSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception is absorbed by the empty catch below, so a failed toggle ends silently
            // and keeps whatever style changes were already applied to the cell.
            try
            {
                // These are equality checks, so column -1 passes them. The grid indexer then
                // throws for that index, and the empty catch absorbs the exception.
                if (e.ColumnIndex == 0) return;
                if (e.RowIndex == -1) return;
                // Column 2 is never toggled by a double-click, in either format.
                if (e.ColumnIndex == 2) return;
                // Format "2" selects the three-digit codes in the else branch. Any other value,
                // including null, selects the five-character codes here.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // A khaki background marks a disabled entry, with the same exact Color.Khaki
                    // equality as the NAC grid.
                    if (gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Restores the white background and the system selection colors.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        // Columns above 2 reach this point too, but only column 1 writes a code.
                        if (e.ColumnIndex == 1)
                        {
                            // Row index picks the field. For example, row 2 sets
                            // uploadDownloadFailed to "000RU", and row 0 sets
                            // uploadDownloadRequest to "000RB". Each case writes the same string
                            // to the model and to the cell.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "000RB";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RB";
                                        break;
                                    }
                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "000RS";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                        break;
                                    }
                                case 2:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "000RU";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RU";
                                        break;
                                    }
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "000RS";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        // Disabling: khaki background and selection, so the disabled state stays
                        // visible while the cell is selected.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Five zeros match the five-character codes. Only the grid cell is
                        // written, so the configuration field keeps its previous value.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                    }
                }
                else
                {
                    // Same toggle as above, with three-digit codes for format "2".
                    if (gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Restores the normal white look before writing the default code.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        if (e.ColumnIndex == 1)
                        {
                            // Same row-to-field mapping as the other format. For example, row 1
                            // sets uploadSuccessful to "416", and row 3 sets downloadSuccessful to
                            // "412".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "411";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "411";
                                        break;
                                    }
                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "416";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "416";
                                        break;
                                    }
                                case 2:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "413";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "413";
                                        break;
                                    }
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "412";
                                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "412";
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        // Disabling uses the same khaki styling in this format.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Three zeros match the three-digit width. Again, only the grid cell is
                        // changed here.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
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
