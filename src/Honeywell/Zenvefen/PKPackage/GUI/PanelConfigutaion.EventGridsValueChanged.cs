/*
 * Copies text typed into three event-code grids back into the configuration object
 * udtFACPForDataPopulation, with one CellValueChanged handler per grid. Each handler acts only
 * while boolForFirstTimeLoading is true. It then sets boolValueUpdated and stops early when its
 * phone's change flag, boolCommPrimaryChanged or boolCommSecondaryChanged, is set; these handlers
 * read those flags but never set them. The edited cell's row and column choose the target field,
 * and the layout depends on whether that phone's communicationformat value is "2": under "2" only
 * the non-restoral fields are written, otherwise separate columns feed the restoral arrays. Every
 * write stores the same text in both strFeatureValue and strFeatureValueDesc.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region "Event Handler"
        /// <summary>
        /// Stores an edit in gridNacEvents into the primary phone's NAC event codes. Eight rows
        /// cover four NAC entries, two rows per entry: row r goes to index r / 2, even rows hold
        /// disableCode and odd rows hold faultCode. Whether the text lands in nACs or nACsRestoral
        /// depends on the communication format and the edited column, as traced in the branches
        /// below.
        /// </summary>
        private void gridNacEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception raised in the body, for example from an out-of-range cell or array
            // index, is caught and dropped without a message, so the text stays in the grid
            // whether or not it reached the model.
            try
            {
                // When boolForFirstTimeLoading is false the handler does nothing at all: the edit
                // is neither copied into the model nor counted in boolValueUpdated.
                if (boolForFirstTimeLoading == true)
                {
                    // Set before the change-flag check below, so an edit counts as an update even
                    // when that check then skips the copy into the model.
                    boolValueUpdated = true;
                    // While boolCommPrimaryChanged is true the grid text is not copied, and the
                    // model keeps its previous NAC code for this cell.
                    if (boolCommPrimaryChanged == true)
                        return;

                    // The row alone selects the NAC entry and the code kind in the switches below;
                    // rows past 7 match no case and are ignored.
                    int row = e.RowIndex;
                    int column = e.ColumnIndex;
                    // A cleared cell reports a null Value, which is replaced with an empty string
                    // so the ToString calls below cannot throw, and an empty code is stored
                    // instead. Assigning Value raises CellValueChanged again for the same cell, so
                    // that nested pass stores the empty string first and this pass then stores it
                    // again.
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Value == null)
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    // With format "2" the column is never consulted: an edit in any column is
                    // written into nACs, and nACsRestoral is not touched on this path.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Worked example: an edit in row 6 gives index 6 / 2 = 3, and because 6 is
                        // even it goes to nACs[3].disableCode; an edit in row 7 goes to
                        // nACs[3].faultCode.
                        switch (row)
                        {
                            case 0:
                                // The value and its description both receive the raw cell text, so
                                // after an edit the two fields hold identical strings.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:
                                // Odd rows write the fault code of the same NAC entry as the even
                                // row just above them.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:
                                // Row 2 begins the second NAC entry, index 1.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue
                                      = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc
                                      = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue
                                      = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc
                                      = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                // Rows 4 and 5 both map to index 2.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                // The last pair, rows 6 and 7, fills index 3, the highest NAC
                                // entry this handler writes.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue
                                        = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc
                                        = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                    else
                    {
                        // Without format "2", column 1 feeds the nACs array and column 2 feeds the
                        // nACsRestoral array; edits in column 0 or in any column beyond 2 are
                        // dropped without a write.
                        if (e.ColumnIndex == 1)
                        {
                            // Same row mapping as the format "2" branch: row r goes to nACs[r /
                            // 2], with even rows writing disableCode and odd rows writing
                            // faultCode.
                            switch (row)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    // Row 1 writes the fault code of entry 0, the partner of row
                                    // 0's disable code.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    // Row 4 gives 4 / 2 = 2, so the disable code of the third
                                    // entry.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue
                                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc
                                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            // The restoral mapping mirrors the column 1 mapping. Example: row 5 in
                            // column 2 gives index 5 / 2 = 2, and because the row is odd the text
                            // lands in nACsRestoral[2].faultCode.
                            switch (row)
                            {
                                case 0:
                                    // A row 0 edit in the restoral column writes
                                    // nACsRestoral[0].disableCode and leaves nACs[0] unchanged.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValueDesc
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValueDesc
                                          = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue
                                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValueDesc
                                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    // Row 7 is the last restoral row handled, giving
                                    // nACsRestoral[3].faultCode.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValueDesc
                                           = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Stores an edit in gridUploadDownLoadOnPrimaryEvents into the primary phone's
        /// upload/download event codes. Rows 0 to 3 map in order to uploadDownloadRequest,
        /// uploadSuccessful, uploadDownloadFailed and downloadSuccessful, while the column and the
        /// format choose between uploadDownload and uploadDownloadRestoral. Unlike the other two
        /// handlers this body has no try block, so an exception thrown here propagates out of the
        /// handler to the code that raised CellValueChanged.
        /// </summary>
        private void gridUploadDownLoadOnPrimaryEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same gate as the NAC grid: nothing happens unless boolForFirstTimeLoading is true.
            if (boolForFirstTimeLoading == true)
            {
                // Counts the edit as an update even if the next check stops the copy.
                boolValueUpdated = true;
                // This grid shares boolCommPrimaryChanged with gridNacEvents, so one flag stops
                // model writes from both primary-phone grids.
                if (boolCommPrimaryChanged == true)
                    return;


                // The row picks one of the four upload/download codes; rows above 3 fall through
                // every switch below.
                int row = e.RowIndex;
                int column = e.ColumnIndex;
                // A null cell value becomes an empty string before ToString is called; without
                // this step, clearing a cell would throw a NullReferenceException that nothing in
                // this handler catches.
                if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value == null)
                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                // Reads the same primary-phone format value that the NAC handler checks, so both
                // primary grids switch layout together.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // Under format "2" only the row matters: an edit in any column writes into
                    // uploadDownload, and uploadDownloadRestoral is left alone.
                    switch (row)
                    {
                        case 0:
                            // Row 0 sets the request code, with the value and the description set
                            // to the same text.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Row 1 holds the successful-upload code.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Row 2 holds the failed upload/download code.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue
                                 = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc
                                 = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Row 3 holds the successful-download code, the last row this switch
                            // handles.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc
                                  = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                            
                    }
                }
                else
                {
                    // Without format "2", column 1 writes uploadDownload and column 2 writes
                    // uploadDownloadRestoral; edits in any other column are ignored.
                    if (e.ColumnIndex == 1)
                    {
                        // Same four-row order as the format "2" switch above.
                        switch (row)
                        {
                            case 0:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue
                                     = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc
                                     = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;

                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        // Restoral column. Example: row 2 in column 2 writes
                        // uploadDownloadRestoral.uploadDownloadFailed, while the same row in
                        // column 1 writes uploadDownload.uploadDownloadFailed.
                        switch (row)
                        {
                            case 0:
                                // A row 0 restoral edit writes the request code of
                                // uploadDownloadRestoral and leaves
                                // uploadDownload.uploadDownloadRequest as it was.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue
                                     = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc
                                     = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                // Row 3 in the restoral column writes
                                // uploadDownloadRestoral.downloadSuccessful.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc
                                      = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Stores an edit in gridSecondaryEvents into the secondary phone's per-zone event codes.
        /// The row index is used directly as the zone index into zones or zonesRestoral, and the
        /// column chooses the code: columns 2, 4, 6 and 8 hold alarmCode, disableCode, faultCode
        /// and zoneMaintenance, and the odd columns 3, 5, 7 and 9 hold their restoral counterparts.
        /// The checks use boolCommSecondaryChanged and the secondary phone's communicationformat,
        /// so this grid is gated by the secondary change flag and not by the primary one.
        /// </summary>
        private void gridSecondaryEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // If the row index exceeds the length of zones or zonesRestoral, the resulting
            // exception is caught and dropped here and the edit is not stored.
            try
            {
                // Edits made while boolForFirstTimeLoading is false are not copied and do not set
                // boolValueUpdated.
                if (boolForFirstTimeLoading == true)
                {
                    // The edit is marked as an update before the secondary change flag is checked.
                    boolValueUpdated = true;
                    // Because this checks boolCommSecondaryChanged, a pending change on the
                    // primary phone does not stop secondary-grid edits from being stored.
                    if (boolCommSecondaryChanged == true)
                        return;

                    int row = e.RowIndex;
                    int column = e.ColumnIndex;
                    // Null is replaced with an empty string so a cleared cell stores "" instead of
                    // throwing at ToString; the assignment itself re-enters this handler once for
                    // the same cell.
                    if (gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value == null)
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    // The secondary phone's own format decides the column layout, independent of
                    // the primary phone's format.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Under format "2" only the even columns 2, 4, 6 and 8 are handled; an
                        // edit in column 3, 5, 7 or 9 matches no case and never reaches
                        // zonesRestoral.
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                // Column 2 sets the alarm code of the zone at this row. For
                                // example, row 4 in column 2 writes zones[4].alarmCode.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.
                                   strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.
                                   strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                // Column 4 sets the disable code of the same zone.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    disableCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    disableCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                // Column 6 sets the fault code.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    faultCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    faultCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                // Column 8 sets zoneMaintenance, the last non-restoral column.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    zoneMaintenance.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    zoneMaintenance.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }

                    else
                    {
                        // Without format "2", each code pair sits in adjacent columns: the even
                        // column writes zones and the odd column after it writes zonesRestoral.
                        // Columns 0, 1 and any column above 9 are ignored.
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                // These four even-column cases write the same fields as the format
                                // "2" switch above.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.
                                   strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.
                                   strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    disableCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    disableCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    faultCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    faultCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    zoneMaintenance.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].
                                    zoneMaintenance.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                // Column 3 is the restoral partner of column 2. Example: row 3 in
                                // column 3 writes zonesRestoral[3].alarmCode and leaves
                                // zones[3].alarmCode untouched.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    alarmCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    alarmCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 5:
                                // Column 5 pairs with column 4 and writes the restoral disable
                                // code.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    disableCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    disableCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                // Column 7 pairs with column 6 and writes the restoral fault code.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    faultCode.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    faultCode.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 9:
                                // Column 9 pairs with column 8 and is the highest column handled;
                                // it writes zonesRestoral zoneMaintenance.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    zoneMaintenance.strFeatureValue = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].
                                    zoneMaintenance.strFeatureValueDesc = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        #endregion
    }
}
