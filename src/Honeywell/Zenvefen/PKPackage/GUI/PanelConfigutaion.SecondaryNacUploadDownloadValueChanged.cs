/*
 * Copies edits from two secondary-phone grids, gridNacEventsSecondary and
 * gridUploadDownLoadSecondary, into event-code fields under
 * udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone. Both
 * handlers act only while boolForFirstTimeLoading is true. They then mark boolValueUpdated, stop
 * early when boolCommSecondaryChanged is set, and turn a null cell into an empty string. Next they
 * choose a target field from the row index and, depending on the secondary phone's communication
 * format, the column. Every write stores the cell text in both strFeatureValue and
 * strFeatureValueDesc of the chosen field, so the model mirrors exactly what the grid holds.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    #region Panel Configuration Form
    /// <summary>
    /// This class represents the whole Panel configuration form with
    /// tabbed interface
    /// </summary>
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        #region TabControl EventHandlers

         

        #region gridNACEvents Secondary events
        /// <summary>
        /// Handles a value change in gridNacEventsSecondary. Rows 0 to 7 come in pairs, one pair
        /// per nACs element: row r targets element r / 2, even rows write disableCode and odd rows
        /// write faultCode. For example, row 5 gives 5 / 2 = 2 and is odd, so it writes
        /// nACs[2].faultCode, or nACsRestoral[2].faultCode for the restoral column. Rows above 7
        /// match no case and change nothing in the model.
        /// </summary>
        private void gridNacEventsSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every exception thrown in the body is caught and discarded. Examples are a
            // header-row index of -1 in the grid indexer, a null link in the model path, or a
            // collection shorter than the index used. In each case the edit stays in the grid
            // while the model field keeps its earlier value.
            try
            {
                // Unless boolForFirstTimeLoading is true, nothing happens, not even the change
                // flag. Values entered into the grid while it is false neither reach the model nor
                // mark it as changed.
                if (boolForFirstTimeLoading)
                {
                    // The change flag is raised before the early exit below and before any write.
                    // It therefore stays true when boolCommSecondaryChanged stops the handler, and
                    // also when a later step throws.
                    boolValueUpdated = true;
                    // When boolCommSecondaryChanged is set, the edit counts as a change but is not
                    // copied into the model, so the grid and the model can then hold different
                    // codes for this cell.
                    if (boolCommSecondaryChanged)
                    {
                        // Returning here also skips the null-to-empty replacement below, so a
                        // cleared cell keeps a null Value in that case.
                        return;
                    }
                    // When the format is "2", the row index is the only selector. Otherwise it is
                    // combined with the column to pick an activation or restoral field.
                    int iRow = e.RowIndex;
                    // A cleared cell has a null Value, and the writes below call Value.ToString().
                    // Replacing null with an empty string lets a cleared cell store an empty code
                    // instead of throwing into the catch.
                    if (gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value == null)
                    {
                        // In WinForms, assigning a cell's Value raises CellValueChanged, so this
                        // assignment can run the handler again for the same cell. That nested run
                        // sees the empty string and writes it, and this run then writes the same
                        // empty string again.
                        gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    }
                    int jCol = e.ColumnIndex;
                    
                    // This is an exact string comparison on the stored format value. Only "2"
                    // selects the column-independent mapping; any other value, including null,
                    // falls to the column-based branch.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {

                        // With format "2" the column is never checked. An edit in any column,
                        // including column 2, lands in the nACs activation fields, and
                        // nACsRestoral is not written on this path.
                        switch (iRow)
                        {
                            // Rows 0 and 1 both address nACs[0]: row 0 sets its disableCode and
                            // row 1 its faultCode.
                            case 0: 
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 1 is the odd partner of row 0 and writes nACs[0].faultCode, the
                            // same field that row 1 reaches through column 1 in the other branch.
                            case 1: 
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 2 starts the second pair: 2 / 2 = 1 selects nACs[1], and the
                            // even row picks disableCode.
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 4 maps to nACs[2].disableCode. The value and its description
                            // receive identical text, so no separate description lookup happens
                            // here.
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 6 and 7 are the last pair and address nACs[3]. The collection
                            // needs at least four elements for them; otherwise the write throws
                            // and the catch discards it.
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }

                    }
                    else
                    {
                        
                        // For any format other than "2", column 1 selects nACs and column 2
                        // selects nACsRestoral. Edits in any other column, such as column 0, are
                        // not copied into the model.
                        if (e.ColumnIndex == 1)      // NAC Event Code Activation Event Code Fields
                        {

                            // This uses the same row pairing as the format "2" branch: row r
                            // writes nACs[r / 2], with disableCode for even r and faultCode for
                            // odd r.
                            switch (iRow)
                            {
                                // Row 0 writes nACs[0].disableCode, the same target format "2"
                                // uses for row 0, so both branches agree for column 1.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 6 gives 6 / 2 = 3, so it writes nACs[3].disableCode.
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }
                        }
                        else if (e.ColumnIndex == 2)         // NAC Event Code Restoral Event Column
                        {
                            // The restoral column applies the same pairing to nACsRestoral. For
                            // example, row 3 gives 3 / 2 = 1 and is odd, so it writes
                            // nACsRestoral[1].faultCode.
                            switch (iRow)
                            {
                                // Row 0 writes the restoral disableCode of element 0 and leaves
                                // the activation value set through column 1 for the same row
                                // unchanged.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 7 is the last handled row and writes
                                // nACsRestoral[3].faultCode; row 8 or later matches no case.
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }
                        }
                    }

                }


            }
            catch (Exception excp)
            {

            }
        }
        #endregion
        /// <summary>
        /// Handles a value change in gridUploadDownLoadSecondary, with the same guards and null
        /// handling as the NAC handler but only four rows. Row 0 maps to uploadDownloadRequest, row
        /// 1 to uploadSuccessful, row 2 to uploadDownloadFailed and row 3 to downloadSuccessful.
        /// Rows beyond 3 change nothing.
        /// </summary>
        private void gridUploadDownLoadSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // As in the NAC handler, any exception thrown below is swallowed. A failed write
            // therefore leaves the model field unchanged while boolValueUpdated may already be
            // true.
            try
            {
                // While boolForFirstTimeLoading is false, the edit is neither copied nor counted
                // as a change.
                if (boolForFirstTimeLoading)
                {
                    // Set the dirty bit
                    boolValueUpdated = true;
                    // An edit made while boolCommSecondaryChanged is set is counted by the flag
                    // above but is not copied into uploadDownload or uploadDownloadRestoral.
                    if (boolCommSecondaryChanged)
                    {
                        // This exit also skips the null-to-empty replacement below, so a cleared
                        // cell keeps its null Value here.
                        return;
                    }
                    // The row selects which of the four fields is written; the column matters only
                    // outside format "2".
                    int iRow = e.RowIndex;
                    // This guards the Value.ToString() calls below, so clearing a cell stores an
                    // empty code rather than jumping to the catch.
                    if (gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value == null)
                    {
                        // Setting the cell here raises CellValueChanged again for the same cell.
                        // The empty string can therefore be written twice, once by the nested call
                        // and once by this one.
                        gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    }
                    int jCol = e.ColumnIndex;

                    // This is the same format test as in the NAC handler: only the exact text "2"
                    // skips the column check.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {

                        // Under format "2" every column writes to uploadDownload, so
                        // uploadDownloadRestoral cannot be changed from this grid in that format.
                        switch (iRow)
                        {
                            // Row 0 maps to uploadDownloadRequest, and both its value and
                            // description get the cell text.
                            case 0:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 3 is the last mapped row under format "2". There is no default
                            // case, so larger row indices pass through without any write.
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;


                        }
                    }
                    else
                    {

                        // Outside format "2", column 1 edits go to uploadDownload and column 2
                        // edits go to uploadDownloadRestoral; other columns are ignored.
                        if (e.ColumnIndex == 1)      // Upload/Download Activation Event Code Fields
                        {

                            // The row order matches the format "2" branch, so a given row means
                            // the same field whichever branch writes it.
                            switch (iRow)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;

                            }
                        }
                        else if (e.ColumnIndex == 2)         // Upload/Download Restoral Event Column
                        {
                            // The restoral block uses the same four row indices. For example, an
                            // edit at row 2, column 2 writes
                            // uploadDownloadRestoral.uploadDownloadFailed.
                            switch (iRow)
                            {
                                // Row 0 in the restoral column writes
                                // uploadDownloadRestoral.uploadDownloadRequest without touching
                                // the activation value in uploadDownload.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 3 ends the mapping: downloadSuccessful in the restoral block
                                // gets both value and description from the cell.
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }

                        }
                    }
                }
            }
            catch (Exception excp)
            {

            }

        }
        #endregion
    }

        #endregion
       
}
