/*
 * Double-clicking a code cell in one of three event grids switches it between two states. The
 * disabled state has a khaki background and a string of zeros. The enabled state is white and puts
 * back a default code. Each handler reads the communication format of the primary or secondary
 * phone: the value "2" selects three-digit codes and a "000" placeholder, and any other value,
 * null included, selects five-character codes and "00000". The handlers tell the states apart only
 * by testing whether the back colour is Color.Khaki, so style and value always change together.
 * The two primary-phone grids write restored codes into udtFACPForDataPopulation, while the
 * secondary grid builds zone codes through the three lookup methods at the end.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{    
    public partial class PanelConfigutaion : Form
    {
        #region Cell Mouse DoubleClick Functions
        /// <summary>
        /// Handles a double-click on gridNacEvents. Rows 0 to 7 come in pairs for each of four
        /// entries: an even row holds disableCode and the odd row after it holds faultCode of entry
        /// row / 2. Column 1 maps to nACs and column 2 to nACsRestoral. Re-enabling a cell writes
        /// the default code to both udtFACPForDataPopulation and the grid. Disabling a cell writes
        /// only the grid placeholder in this method. Rows or columns outside the mapping still
        /// change colour, but no model field is assigned.
        /// </summary>
        private void gridNacEvents_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception thrown anywhere below ends in the same message box, and the exception
            // object is discarded. Style changes made before the failure stay in place.
            try
            {
                // Double-clicks in column 0 are ignored, so that column never toggles.
                if (e.ColumnIndex <= 0)
                    return;
                // A RowIndex of -1 is the column header row, which has no cell to toggle.
                if (e.RowIndex == -1)
                    return;
                // The primary phone's format decides both the code set and the placeholder length.
                // Only the exact string "2" takes the three-digit branch further down.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // The current back colour is the toggle state: a khaki cell is re-enabled
                    // here, and any other colour is disabled in the else branch.
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        // White with the system highlight colour for selection returns the cell to
                        // the normal enabled look. Khaki selection colours would otherwise leave
                        // it looking disabled while selected.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Column 1 restores alarm codes into nACs. Column 2, in the else-if below,
                        // restores codes into nACsRestoral with the same row layout.
                        if (e.ColumnIndex == 1)
                        {
                            
                            // Example: row 5 is odd, so 5 / 2 = 2 selects nACs[2].faultCode, which
                            // gets "0ET34".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    // The grid cell and the model field get the same string, so
                                    // what the grid shows matches what is stored.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = Convert.ToString("ET101");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ET101";
                                    break;
                                case 1:
                                    // Fault codes in this set start with a zero and keep the
                                    // five-character width of the disable codes.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = Convert.ToString("0ET32");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ET32");
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = Convert.ToString("ET102");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ET102");
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = Convert.ToString("0ET33");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ET33");
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = Convert.ToString("ET103");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ET103");
                                    break;
                                case 5:                                
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = Convert.ToString("0ET34");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ET34");
                                    break;
                                case 6:                               
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = Convert.ToString("ET104");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ET104");
                                    break;
                                case 7:                      
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = Convert.ToString("0ET35");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ET35");
                                    break;
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {                     
                            // Same pairing as column 1, applied to nACsRestoral. Example: row 2
                            // sets nACsRestoral[1].disableCode to "ER102".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = Convert.ToString("ER101");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ER101");
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = Convert.ToString("0ER32");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ER32");
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = Convert.ToString("ER102");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ER102");
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = Convert.ToString("0ER33");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ER33");
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = Convert.ToString("ER103");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ER103");
                                    break;
                                case 5:                                
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = Convert.ToString("0ER34");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ER34");
                                    break;
                                case 6:                              
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = Convert.ToString("ER104");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("ER104");
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = Convert.ToString("0ER35");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("0ER35");
                                    break;
                            }
                        }
                        // Called only after the value and style are final, with the literal 1 as
                        // the third argument. Any column past 0 reaches this call, including
                        // columns with no mapping above.
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                    else
                    {
                        // Disables the cell by making both its normal and selected colours khaki,
                        // so it looks the same whether or not it is selected.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // The five-zero placeholder matches the width of the five-character codes.
                        // The model field is not assigned in this method.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                        // The helper is called on disable as well as on enable, so both directions
                        // pass through it with the same arguments.
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                }
                else
                {
                    // Three-digit branch for format "2". No helper is called here in either
                    // direction.
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Only column 1 has a mapping here. A column 2 cell gets its white style
                        // back but keeps its current value, and no model field is assigned.
                        if (e.ColumnIndex == 1)
                        {
                            
                            // Same row pairing as above. Entries 0 to 3 get disable codes 521,
                            // 522, 526 and 527 and fault codes 321, 322, 326 and 327, so the
                            // numbers skip from 2 to 6 between entries 1 and 2.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    // Example: row 0 gives nACs[0].disableCode the value "521".
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = Convert.ToString("521");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "521";
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = Convert.ToString("321");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("321");
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = Convert.ToString("522");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("522");
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = Convert.ToString("322");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("322");
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = Convert.ToString("526");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("526");
                                    break;
                                case 5:                                
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = Convert.ToString("326");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("326");
                                    break;
                                case 6:                              
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = Convert.ToString("527");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("527");
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = Convert.ToString("327");
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("327");
                                    break;
                            }
                        }                        
                    }
                    else
                    {
                        // Same khaki disable styling as in the five-character branch.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // The three-zero placeholder matches the width of the three-digit codes.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "000";                    
                    }
                }
            }
            catch (Exception f)
            {
                // The exception detail is not shown, and the grid may be left partly restyled.
                MessageBox.Show("Error in SIA");
            }
        }

        /// <summary>
        /// Handles a double-click on gridUploadDownLoadOnPrimaryEvents. It follows the NAC
        /// handler's toggle, but each row maps to a single uploadDownload field and no follow-up
        /// helper is called. Only column 1 gets codes back on re-enable. Other columns past 2 only
        /// change colour and placeholder.
        /// </summary>
        private void gridUploadDownLoadOnPrimaryEvents_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Column 0 is ignored, as in the other handlers.
                if (e.ColumnIndex <= 0)
                    return;
                // Header row double-clicks are ignored.
                if (e.RowIndex == -1)
                    return;
                // Column 2 is ignored as well, so it can never be turned khaki by a double-click
                // here.
                if(e.ColumnIndex == 2)
                    return;
                // Uses the primary phone's format, the same field the NAC handler reads.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // The khaki back colour is again the only state tested.
                    if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        if (e.ColumnIndex == 1)
                        {
                            
                            // Rows 0 to 3 map to uploadDownloadRequest, uploadSuccessful,
                            // uploadDownloadFailed and downloadSuccessful, in that order. A row
                            // beyond 3 matches no case, so only the colours change.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = Convert.ToString("000RB");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000RB";
                                    break;
                                case 1:
                                    // Rows 1 and 3 restore the same string, "000RS", to two
                                    // different fields.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = Convert.ToString("000RS");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("000RS");
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = Convert.ToString("000RU");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("000RU");
                                    break;
                                case 3:
                                    // Shares its code with row 1, so the grid shows identical
                                    // values on both rows once they are re-enabled.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = Convert.ToString("000RS");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("000RS");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Disabling writes only the grid; the uploadDownload fields keep their
                        // previous strings in this method.
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Five zeros to match the five-character codes of this branch.
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                    }
                }
                else
                {
                    // Three-digit branch for format "2", with the same single column mapping.
                    if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        if (e.ColumnIndex == 1)
                        {
                            
                            // Here each row has its own code: row 0 gets 411, row 1 gets 416, row
                            // 2 gets 413 and row 3 gets 412, so the codes do not rise with the row
                            // number.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    // The same string goes to the model field and to the cell.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = Convert.ToString("411");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "411";
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = Convert.ToString("416");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("416");
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = Convert.ToString("413");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("413");
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = Convert.ToString("412");
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = Convert.ToString("412");
                                    break;
                            }
                        }                      
                    }
                    else
                    {
                        // Same khaki disable styling as the other branch.
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Three zeros to match the three-digit codes.
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000";                       
                    }
                }
            }
            catch (Exception f)
            {
                // Same generic message as the other handlers, so the message does not say which
                // grid failed.
                MessageBox.Show("Error in SIA");
            }
        }

        /// <summary>
        /// Handles a double-click on gridSecondaryEvents. Each row is a zone: row r reads zone[r]
        /// from inputOutput and uses r + 1 as the zone number inside codes. Columns 2 and 3 take
        /// alarm and restoral codes that depend on the zone's function type. Columns 4 to 9 take
        /// fixed prefixes joined to the zone number. Codes are written only to the grid in this
        /// method.
        /// </summary>
        private void gridSecondaryEvents_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Columns 0 and 1 are both ignored here, one more column than in the primary-phone
                // grids.
                if (e.ColumnIndex <= 1)
                    return;
                // Header row double-clicks are ignored.
                if (e.RowIndex == -1)
                    return;
                // Declared outside the switch because it is shared by the column 2 cases of both
                // branches. It is set to null before each use.
                String alarmCode;
                // This grid reads the secondary phone's format, so it can use a different code set
                // from the primary-phone grids.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // Khaki means disabled, as in the other grids.
                    if (gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Even columns from 2 to 8 get alarm-side codes and odd columns from 3 to
                        // 9 get the matching restoral-side codes. A column past 9 only changes
                        // colour.
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                // A ref argument must be definitely assigned before the call. The
                                // null also stays in place when the function type matches no case,
                                // and then the cell value becomes null.
                                alarmCode = null;
                                // Example: row 6 with function type "2" looks up zone[6] and
                                // passes zone number 7, so getAlarmCode yields "00SA7". An
                                // exception from the zone lookup is caught by the handler's catch.
                                getAlarmCode(ref alarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex + 1));
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = alarmCode;
                                break;
                            case 4:                                
                                // The zone number is appended without padding, so row 0 gives
                                // "00FB1" and row 9 gives "00FB10", which is one character longer.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FB" + (e.RowIndex + 1);
                                break;
                            case 6:     
                                // Columns 6 and 8 produce the same code for a given zone.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1);
                                break;
                            case 8:                                
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1);
                                break;
                            case 3:
                                // Declared inside the case and set to null for the same
                                // definite-assignment reason as alarmCode.
                                string alarmRestoralCode = null;
                                // Uses the same zone and zone number as the column 2 case, so the
                                // alarm and restoral codes of a zone share that number.
                                getAlarmRestoralCode(ref alarmRestoralCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex + 1));
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = alarmRestoralCode;
                                break;
                            case 5:       
                                // Example: row 4 gives "00FU5".
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FU" + (e.RowIndex + 1);
                                break;
                            case 7:     
                                // Columns 7 and 9 produce the same code for a given zone,
                                // mirroring columns 6 and 8.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1);
                                break;
                            case 9:                                
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1);
                                break;
                        }
                        // Called with the literal 2 as the third argument, after the cell has its
                        // final value and style.
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 2);
                    }
                    else
                    {
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Five zeros to match the five-character branch, followed by the same
                        // helper call as on re-enable.
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 2);
                    }
                }
                else
                {
                    // Three-digit branch for format "2". No helper is called here.
                    if (gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Only columns 2, 4, 6 and 8 get a value back. Odd columns and column 9
                        // turn white but keep the "000" placeholder.
                        switch (e.ColumnIndex)
                        {
                            case 2:                                
                                alarmCode = null;
                                // The three-digit lookup takes no zone number, so every zone with
                                // the same function type gets the same code.
                                getAlarmCodeAdemco(ref alarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = alarmCode;
                                break;
                            case 4:     
                                // A fixed code that does not depend on zone or function type.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "570";
                                break;
                            case 6:  
                                // Columns 6 and 8 share "380", as they share a code in the
                                // five-character branch.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;
                            case 8:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Three zeros to match the three-digit codes.
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception f)
            {
                // Errors such as a failed zone lookup end here.
                MessageBox.Show("Error in SIA");
            }
        }
        #endregion

        #region Get Alarm Code
        /// <summary>
        /// Turns a zone function type into a five-character alarm code: a four-character prefix
        /// chosen by type plus the zone number. Types "18", "19", "21" and "22" give the fixed
        /// "00000" with no zone number. The result is passed back through strAlarm, which is left
        /// as it was when the type has no case.
        /// </summary>
        private void getAlarmCode(ref string strAlarm,string strFunctionType,int intZoneNumber)
        {
            try
            {
                // The switch has no default, so an unlisted type, or a null string, leaves
                // strAlarm unchanged instead of failing.
                switch (strFunctionType)
                {
                    case "1":
                        // Example: type "1" with zone 3 gives "00FA3". Types "6" and "8" share
                        // this prefix.
                        strAlarm = "00FA" + intZoneNumber.ToString();       //Pull Station
                        break;
                    case "2":
                        // Types "2" to "5" all share the "00SA" prefix, so these zones cannot be
                        // told apart by this code.
                        strAlarm = "00SA" + intZoneNumber.ToString();       //Waterflow
                        break;
                    case "3":
                        strAlarm = "00SA" + intZoneNumber.ToString();       //Sprinkler
                        break;
                    case "4":
                        strAlarm = "00SA" + intZoneNumber.ToString();       //Lesser
                        break;
                    case "5":
                        strAlarm = "00SA" + intZoneNumber.ToString();       //Dry Pipe
                        break;
                    case "6":
                        strAlarm = "00FA" + intZoneNumber.ToString();       //Heat
                        break;
                    case "7":
                        strAlarm = "00UA" + intZoneNumber.ToString();       //Unknown
                        break;
                    case "8":
                        strAlarm = "00FA" + intZoneNumber.ToString();       //SDC
                        break;
                    case "9":
                        // Type "9" has a prefix of its own, "00TA".
                        strAlarm = "00TA" + intZoneNumber.ToString();       //Presigal valve
                        break;
                    case "10":
                        // Types "10" and "11" share "00FS".
                        strAlarm = "00FS" + intZoneNumber.ToString();       //FACP Supervisory
                        break;
                    case "11":
                        strAlarm = "00FS" + intZoneNumber.ToString();       //Annun Supervisory
                        break;
                    case "12":
                        strAlarm = "00MA" + intZoneNumber.ToString();       //Cont Moni
                        break;
                    case "13":
                        // Types "13" and "14" share "00PA", and types "15" and "16" below share
                        // "00IA".
                        strAlarm = "00PA" + intZoneNumber.ToString();       //Panel Troubel
                        break;
                    case "14":
                        strAlarm = "00PA" + intZoneNumber.ToString();       //Annun Trouble
                        break;
                    case "15":
                        strAlarm = "00IA" + intZoneNumber.ToString();       //Generic Alarm
                        break;
                    case "16":
                        strAlarm = "00IA" + intZoneNumber.ToString();       //Auto/Manual
                        break;
                    case "17":
                        // Type "17" gets "00AT", with the letter order swapped compared with the
                        // "..A" prefixes above.
                        strAlarm = "00AT" + intZoneNumber.ToString();       //Alarm Verification
                        break;
                    case "18":
                        // This code and the ones for types "19", "21" and "22" are the same as the
                        // disabled placeholder, and a zone number is not appended to them.
                        strAlarm = "00000";                                        //Gas Alarm
                        break;
                    case "19":
                        strAlarm = "00000";                                        //CO Alarm 
                        break;
                    case "20":
                        // Types "20" and "23" share "00FI".
                        strAlarm = "00FI" + intZoneNumber.ToString();       //Disable
                        break;
                    case "21":
                        strAlarm = "00000";                                        //Gas Supervisory
                        break;
                    case "22":
                        strAlarm = "00000";                                        //CO Supervisory
                        break;
                    case "23":
                        strAlarm = "00FI" + intZoneNumber.ToString();       //Maintenance Alert
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Three-digit counterpart of getAlarmCode, used when the secondary phone's format is "2".
        /// The code depends only on the function type, since no zone number is involved. Unlisted
        /// types leave strAlarm as passed.
        /// </summary>
        private void getAlarmCodeAdemco(ref string strAlarm, string strFunctionType)
        {
            try
            {
                // There is no default case, so an unmatched or null type keeps the caller's value,
                // which is null from the secondary grid.
                switch (strFunctionType)
                {
                    case "1":
                        // Type "1" is the only type mapped to "115".
                        strAlarm = "115";       //Pull Station
                        break;
                    case "2":
                        // Types "2" to "5" share "113", matching how they share one prefix in
                        // getAlarmCode.
                        strAlarm = "113";       //Waterflow
                        break;
                    case "3":
                        strAlarm = "113";       //Sprinkler
                        break;
                    case "4":
                        strAlarm = "113";       //Lesser
                        break;
                    case "5":
                        strAlarm = "113";       //Dry Pipe
                        break;
                    case "6":
                        // Type "6" gets "111", although it shares a prefix with type "1" in
                        // getAlarmCode.
                        strAlarm = "111";       //Heat
                        break;
                    case "7":
                        // Types "7" and "8" share "110".
                        strAlarm = "110";       //Unknown
                        break;
                    case "8":
                        strAlarm = "110";       //SDC
                        break;
                    case "9":
                        strAlarm = "144";       //Presigal valve
                        break;
                    case "10":
                        // Types "10", "11", "15" and "16" all map to "200".
                        strAlarm = "200";       //FACP Supervisory
                        break;
                    case "11":
                        strAlarm = "200";       //Annun Supervisory
                        break;
                    case "12":
                        strAlarm = "100";       //Cont Moni
                        break;
                    case "13":
                        // Types "13" and "14" share "150".
                        strAlarm = "150";       //Panel Troubel
                        break;
                    case "14":
                        strAlarm = "150";       //Annun Trouble
                        break;
                    case "15":
                        strAlarm = "200";       //Generic Alarm
                        break;
                    case "16":
                        strAlarm = "200";       //Auto/Manual
                        break;
                    case "17":
                        // Type "17" is the only type mapped to "301".
                        strAlarm = "301";       //Alarm Verification
                        break;
                    case "18":
                        // Types "18", "19", "21" and "22" give "000", which is the same as this
                        // code set's disabled placeholder.
                        strAlarm = "000";       //Gas Alarm
                        break;
                    case "19":
                        strAlarm = "000";       //CO Alarm 
                        break;
                    case "20":
                        // Types "20" and "23" share "604".
                        strAlarm = "604";       //Disable
                        break;
                    case "21":
                        strAlarm = "000";       //Gas Supervisory
                        break;
                    case "22":
                        strAlarm = "000";       //CO Supervisory
                        break;
                    case "23":
                        strAlarm = "604";       //Maintenance Alert
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Get Alarm Restoral Code
        /// <summary>
        /// Builds the restoral code for a zone in the same way getAlarmCode builds the alarm code:
        /// a prefix chosen by function type plus the unpadded zone number, or "00000" for the same
        /// four types. Each restoral prefix replaces the alarm prefix of the same type, so a zone's
        /// alarm and restoral columns change together when its function type changes.
        /// </summary>
        private void getAlarmRestoralCode(ref string strAlarmrRestoral,string strFunctionType, int intZoneNumber)
        {
            try
            {
                // No default case, so an unlisted type leaves strAlarmrRestoral as passed, which
                // is null from the secondary grid handler.
                switch (strFunctionType)
                {
                    case "1":
                        // Example: type "1" with zone 4 gives "00FH4", the restoral counterpart of
                        // "00FA4".
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();       //Pull Station
                        break;
                    case "2":
                        // Types "2" to "5" share "00SH", as they share "00SA" on the alarm side.
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();       //Waterflow
                        break;
                    case "3":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();       //Sprinkler
                        break;
                    case "4":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();       //Lesser
                        break;
                    case "5":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();       //Dry Pipe
                        break;
                    case "6":
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();       //Heat
                        break;
                    case "7":
                        strAlarmrRestoral = "00UH" + intZoneNumber.ToString();       //Unknown
                        break;
                    case "8":
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();       //SDC
                        break;
                    case "9":
                        strAlarmrRestoral = "00TH" + intZoneNumber.ToString();       //Presigal valve
                        break;
                    case "10":
                        // Example: type "10" with zone 3 gives "00FV3", and type "11" gives the
                        // same prefix.
                        strAlarmrRestoral = "00FV" + intZoneNumber.ToString();       //FACP Supervisory
                        break;
                    case "11":
                        strAlarmrRestoral = "00FV" + intZoneNumber.ToString();       //Annun Supervisory
                        break;
                    case "12":
                        strAlarmrRestoral = "00MH" + intZoneNumber.ToString();       //Cont Moni
                        break;
                    case "13":
                        strAlarmrRestoral = "00PH" + intZoneNumber.ToString();       //Panel Troubel
                        break;
                    case "14":
                        strAlarmrRestoral = "00PH" + intZoneNumber.ToString();       //Annun Trouble
                        break;
                    case "15":
                        // Types "15" and "16" share "00IR".
                        strAlarmrRestoral = "00IR" + intZoneNumber.ToString();       //Generic Alarm
                        break;
                    case "16":
                        strAlarmrRestoral = "00IR" + intZoneNumber.ToString();       //Auto/Manual
                        break;
                    case "17":
                        // Type "17" gets "00AR", the counterpart of the alarm side's "00AT".
                        strAlarmrRestoral = "00AR" + intZoneNumber.ToString();       //Alarm Verification
                        break;
                    case "18":
                        // The same four types as in getAlarmCode give "00000" here, so gas and CO
                        // zones show the disabled placeholder in both alarm and restoral columns.
                        strAlarmrRestoral = "00000";                                        //Gas Alarm
                        break;
                    case "19":
                        strAlarmrRestoral = "00000";                                        //CO Alarm
                        break;
                    case "20":
                        // Types "20" and "23" share "00FK", the counterpart of "00FI".
                        strAlarmrRestoral = "00FK" + intZoneNumber.ToString();       //Disable
                        break;
                    case "21":
                        strAlarmrRestoral = "00000";                                        //Gas Supervisory
                        break;
                    case "22":
                        strAlarmrRestoral = "00000";                                        //CO Supervisory
                        break;
                    case "23":
                        strAlarmrRestoral = "00FK" + intZoneNumber.ToString();       //Maintenance Alert
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
