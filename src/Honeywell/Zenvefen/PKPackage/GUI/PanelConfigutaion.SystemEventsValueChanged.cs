/*
 * Copies an edited cell of the system-event grid into the central-station primary phone's trouble
 * and restoral event codes held in udtFACPForDataPopulation. One event handler does all the work.
 * It first checks three form fields: nothing is stored unless boolForFirstTimeLoading is true,
 * boolValueUpdated is raised on every such edit, and boolCommPrimaryChanged ends the edit before
 * any write. The primary phone's communicationformat value then picks the layout. When it is "2",
 * the row alone selects a faults entry; otherwise column 1 feeds faults and column 2 feeds
 * faultsRestoral. Each write copies the cell text into both strFeatureValue and
 * strFeatureValueDesc, and any exception raised on the way is caught and discarded inside the
 * handler.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Handles the grid's CellValueChanged event, which DataGridView raises after a committed
        /// value change, including values assigned from code. The handler returns nothing; its only
        /// effects are on form fields and on one model entry. That entry is chosen by e.RowIndex
        /// and, outside format "2", also by e.ColumnIndex, and it receives the cell's text. Rows 0
        /// to 23 map one to one onto the same 24 event names in both the faults and faultsRestoral
        /// sets. The grid's row order must therefore match this table; inserting or reordering a
        /// grid row would route codes to the neighbouring field without any error.
        /// </summary>
        private void gridSystemEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The whole body sits in a try whose catch is empty, so any exception is swallowed and
            // the handler just returns. A null cell Value is first replaced by an empty string, so
            // a cleared cell stores an empty code and the model matches the grid.
            try
            {
                // Writes happen only while boolForFirstTimeLoading is true. When it is false the
                // event is ignored entirely and boolValueUpdated is left as it was, so value
                // changes raised while the flag is false never reach the model.
                if (boolForFirstTimeLoading)
                {
                    // boolValueUpdated is set before the boolCommPrimaryChanged check and before
                    // any column or row test. It therefore becomes true even when the edit is then
                    // skipped, for example for a change in column 0 outside format "2" or in a row
                    // past 23.
                    boolValueUpdated = true;
                    // While boolCommPrimaryChanged is true the edit is still marked as an update,
                    // but no event code is stored; the early return leaves both faults and
                    // faultsRestoral exactly as they were.
                    if (boolCommPrimaryChanged)
                        return;
                    if (this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value == null)
                        this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = string.Empty;

                    // The format test is an ordinal string comparison against "2". A null, empty
                    // or differently spelled value such as " 2" or "02" fails it and sends the
                    // edit to the two-column branch below. The format is read again on every edit,
                    // so changing it between two edits changes the branch used for the very next
                    // cell.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Only rowIndex drives the switch in this branch, and the edited cell's
                        // column is never tested here. An edit in any column of rows 0 to 23 is
                        // stored in the faults set, and nothing in this branch writes
                        // faultsRestoral.
                        int rowIndex = e.RowIndex;
                        int columnIndex = e.ColumnIndex;

                        // Rows 0 to 23 each select one faults entry. Any other index, including a
                        // negative one, matches no case, so nothing is written. Example: with
                        // format "2", entering 12 in row 3 stores "12" in faults.lowBattery as
                        // both value and description.
                        switch (rowIndex)
                        {
                            // Row 0 is the earth entry. The same row number reaches faults.earth
                            // from column 1 and faultsRestoral.earth from column 2 when the format
                            // is not "2".
                            case 0:
                                // The cell is read again through the indexer for each assignment.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // strFeatureValueDesc receives the same text as strFeatureValue.
                                // Every case in this method keeps the two fields identical, so
                                // reading either one gives the entered code.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 1 maps to telcoPrimaryLine, and row 16 maps to
                            // telcoSecondaryLine. The two line entries are not adjacent, so the
                            // grid must show them at exactly these positions.
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 2 and 3 hold the two battery entries, noBattery then
                            // lowBattery, in that order.
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue =  this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 4 writes optionCard. As in every case, the value is read from
                            // this.gridSystemEvents at the event's own column and row, so in this
                            // branch it comes from whichever column was edited.
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 5 writes aCFault. An edit in column 2 of this row lands here too
                            // while the format is "2", because the column is ignored in this
                            // branch.
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 6, 7 and 8 cover commFault1, commFault2 and totalCommFault in
                            // that order. With format "2", an edit in any column of row 7 ends up
                            // in commFault2.
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 9 stores into the entry named future like any other row; neither
                            // branch handles it specially.
                            case 9:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 10 is memoryFault, and row 11, below, is powerSupplyFault.
                            case 10:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 11:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 12 writes systemOffNormal and row 13 writes
                            // systemOffNormalRestoral, and both are faults entries here. In the
                            // two-column branch, column 2 of row 13 fills
                            // faultsRestoral.systemOffNormalRestoral, which is a separate entry.
                            case 12:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 13:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 14 and 15 hold twentyFourHrTest and twentyFourHrAbnormalTest.
                            case 14:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 15:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 16:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 17 to 19 map to charger, printer and annBus.
                            case 17:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 18:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 19:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Rows 20 to 23 map to drill, voiceEvac, ack and reset.
                            case 20:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 21:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 22:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 23, reset, is the last mapped row. A 25th grid row would accept
                            // input in the grid, but its edits would only raise boolValueUpdated
                            // here.
                            case 23:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // The switch has no default, which is why rows outside 0 to 23
                                // fall through without a write or an error.
                                break;


                        }
                    }
                    else
                    {
                        // Outside format "2", the column decides the target set: column 1 holds
                        // codes for faults, and column 2, tested below, holds codes for
                        // faultsRestoral. Column 0 and any column past 2 match neither test, so
                        // edits there set boolValueUpdated but store nothing. Example: with any
                        // other format, entering 21 in column 1 of row 0 sets faults.earth to
                        // "21", while entering 22 in column 2 of that row sets
                        // faultsRestoral.earth to "22".
                        if (e.ColumnIndex == 1)
                        {
                            // This switch repeats the row-to-field table of the format "2" branch
                            // exactly. A change to one row's mapping therefore has to be made in
                            // both places, or the same grid row would reach different fields
                            // depending on the format.
                            switch (e.RowIndex)
                            {
                                // Column 1 of row 0 fills faults.earth with the same text for
                                // value and description, just as the format "2" branch does for
                                // any column of that row.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 1 writes faults.telcoPrimaryLine; column 2 of the same row
                                // writes faultsRestoral.telcoPrimaryLine.
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 2 and 3 again map to noBattery and lowBattery, so both
                                // branches agree on the battery rows.
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 6 to 8 write the three communication entries. After an edit
                                // in column 1 of row 8, faults.totalCommFault holds that text, and
                                // faultsRestoral.totalCommFault keeps whatever it had.
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 9 again targets future, and rows 10 and 11 target
                                // memoryFault and powerSupplyFault, as in the other tables.
                                case 9:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 10:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 12 and 13, systemOffNormal and systemOffNormalRestoral, are
                                // both faults entries in this column; their faultsRestoral codes
                                // come from column 2.
                                case 12:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 13:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 14 to 16 write twentyFourHrTest, twentyFourHrAbnormalTest
                                // and telcoSecondaryLine.
                                case 14:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 17:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 19 writes annBus. As everywhere in this handler, the cell is
                                // read twice per case, once for each field.
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 20:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 21:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 22:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 23, reset, closes the column 1 table. A higher row index
                                // leaves the switch without a match.
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;


                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            // Column 2 repeats the column 1 table row for row but targets
                            // faultsRestoral, so row N of column 1 and row N of column 2 always
                            // refer to the same event name. Example: entering 31 in column 1 and
                            // 32 in column 2 of row 5 leaves faults.aCFault at "31" and
                            // faultsRestoral.aCFault at "32".
                            switch (e.RowIndex)
                            {
                                // Row 0 of column 2 fills faultsRestoral.earth; this edit does not
                                // touch the faults entry for the same event.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 2 and 3 write the faultsRestoral entries for noBattery and
                                // lowBattery.
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 6 to 8 give commFault1, commFault2 and totalCommFault their
                                // faultsRestoral codes.
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 9, future, is stored in faultsRestoral like every other row.
                                case 9:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 10:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 12:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // The name ending in Restoral gets no special handling; row 13 of
                                // column 2 is treated like every other row of this table.
                                case 13:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 14:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 16 writes faultsRestoral.telcoSecondaryLine, matching row 16
                                // in the other two tables.
                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 17:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 20 to 23 write the faultsRestoral entries for drill,
                                // voiceEvac, ack and reset.
                                case 20:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 21:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 22:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 23 is the last row of the faultsRestoral table. Edits in
                                // this column below it raise boolValueUpdated but are not stored.
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    // Once a case has written its pair of fields, the handler
                                    // falls through to the end and returns normally, leaving
                                    // boolValueUpdated true.
                                    break;

                            }
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
