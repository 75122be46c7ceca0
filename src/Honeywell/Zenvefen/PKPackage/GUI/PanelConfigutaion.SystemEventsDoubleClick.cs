/*
 * Handles double-clicks on the system-events grid of the panel configuration form by switching a
 * code cell between a Khaki, zeroed state and a white state that holds a code from a fixed table.
 * The handler first reads the communication format from the shared static udtFACPForDataPopulation
 * object. It then picks one of two tables: five-character codes with a fault column (1) and a
 * restoral column (2), or three-digit codes for column 1 alone when the format value is "2". The
 * chosen code is written both into the matching field under eventCodes and into the grid cell, and
 * the cell's background colour is the only record of which state it is in. In the non-"2" format,
 * both directions of the toggle end with a call to checkSystemCodes.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Honeywell.Zenvefen.PKPackage.Panel;

    /// <summary>
    /// Panel Config Form
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        //Added FACP as a public member to be accessible from other classes as well
        public static FACP udtFACPForDataPopulation;

        /// <summary>
        /// This event toggles the System Event Codes between default and custom values
        /// </summary>
        /// <param name="sender">
        /// application sender
        /// </param>
        /// <param name="e">
        /// Mouse double click event for the Event Codes
        /// </param>
        private void gridSystemEvents_CellMouseDoubleClick(object sender,
           DataGridViewCellMouseEventArgs e)
        {
            // Every exception thrown below lands in the single catch at the end. That includes a
            // NullReferenceException when udtFACPForDataPopulation or any object on its long
            // member chain is null, and an index error from the grid indexer. Styles are changed
            // before the switch writes values, so a failure inside a switch case can leave a cell
            // recoloured without its new value. The model field and the grid cell may also end up
            // out of step, because the model is assigned first.
            try
            {
                // ColumnIndex is -1 for the row header and RowIndex is -1 for the column header.
                // Those clicks, and any click in column 0, are ignored, so only data cells in
                // column 1 and beyond react to a double-click.
                if ((e.ColumnIndex <= 0) || e.RowIndex == -1)
                {
                    // Leaves the grid and the model untouched, and checkSystemCodes is not called
                    // for these clicks.
                    return;
                }
                else
                {
                    //**************************************************
                    // This condition added for DACT Event Codes
                    //**************************************************
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // Reached when communicationformat is anything but "2"; an empty or
                            // null strFeatureValue also compares unequal and takes this branch.
                            // The colour test compares the full Color value, so only a style whose
                            // BackColor was set to the named Khaki colour matches. A cell whose
                            // style colour was never set holds Color.Empty and goes to the else
                            // branch, so its first double-click zeroes it rather than filling it.
                            if (gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                            {
                                // Rows 9, 13, 22 and 23 keep their Khaki styling. Their switch
                                // cases below still run and write "00000" to the model and the
                                // cell, so for these rows a double-click leaves the cell zeroed
                                // and highlighted. Example: column 1, row 13 sets
                                // systemOffNormalRestoral to "00000", the cell stays Khaki, and
                                // checkSystemCodes is still called.
                                if (e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                                {
                                    // A white background, with the system highlight colour used on
                                    // selection, is the look of a cell that holds a code from the
                                    // table. This differs from the Khaki state, where the selected
                                    // and unselected looks are the same.
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                                    // Selected text is drawn white on the highlight colour, while
                                    // unselected text stays black on white through the next line.
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White; 
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                                }

                                // Column 1 writes into eventCodes.faults and column 2 into
                                // eventCodes.faultsRestoral. A column past 2 is recoloured above
                                // but matches neither branch, so it gets no value and no model
                                // write, although checkSystemCodes is still called for it.
                                if (e.ColumnIndex == 1)
                                {
                                    // The clicked row index is used directly as the key. The
                                    // mapping therefore holds only if row N of the grid shows the
                                    // field named in case N. The same row-to-field order is
                                    // repeated in the column 2 switch and in the three-digit table
                                    // further down. A row index above 23 matches no case, so only
                                    // the colours change.
                                    switch (e.RowIndex)
                                    {
                                        case 0:
                                            // Each case assigns the model field first and the grid
                                            // cell second, using the same literal, so the two
                                            // agree after the case runs. Changing a code means
                                            // editing both literals in the case.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "0ET38";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ET38";
                                            break;

                                        case 1:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00LT1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LT1";
                                            break;

                                        case 2:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00YT0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                            break;

                                        case 3:
                                            // Rows 2 and 3 get the same value in this table; rows
                                            // 4 and 21 also share a value.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00YT0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                            break;

                                        case 4:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "000ET";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                            break;

                                        case 5:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "000AT";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000AT";
                                            break;

                                        case 6:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00YC1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YC1";
                                            break;

                                        case 7:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00YC2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YC2";
                                            break;

                                        case 8:
                                            // Row 8 is not locked in this format, so it can turn
                                            // white and carry this code. In the format "2" branch
                                            // it is one of the locked rows.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000YS";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YS";
                                            break;

                                        case 9:
                                            // Row 9 gets "00000", the same value the Khaki state
                                            // puts in a cell. Because the guard above also keeps
                                            // its colour Khaki, double-clicking row 9 in either
                                            // column changes nothing visible.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;

                                        case 10:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "000YF";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YF";
                                            break;

                                        case 11:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "000OU";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000OU";
                                            break;

                                        case 12:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "000LB";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000LB";
                                            break;

                                        case 13:
                                            // Row 13 behaves like row 9: the written value equals
                                            // the zeroed value and the colour stays Khaki.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;

                                        case 14:
                                            // Rows 14 and 15 use the same values here as in the
                                            // restoral column, so toggling either column of these
                                            // rows writes identical strings into the two model
                                            // fields.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "000RP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                            break;

                                        case 15:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                            break;

                                        case 16:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00LT2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LT2";
                                            break;

                                        case 17:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "000YP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YP";
                                            break;

                                        case 18:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "000VT";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000VT";
                                            break;

                                        case 19:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "0ET61";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ET61";
                                            break;

                                        case 20:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "000F1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000F1";
                                            break;
                                        case 21:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "000ET";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                            break;
                                        case 22:
                                            // Rows 22 and 23, like 9 and 13, are held in the Khaki
                                            // state by the guard above. In this format their cells
                                            // never become white, and ack and reset are only ever
                                            // written as "00000" by this method.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;
                                        case 23:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;
                                    }
                                }
                                else if (e.ColumnIndex == 2)
                                {
                                    // Same row-to-field order as the column 1 switch, but each
                                    // case targets the faultsRestoral counterpart of the field.
                                    // Most rows use a value different from their column 1 code.
                                    switch (e.RowIndex)
                                    {
                                        case 0:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "0ER38";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ER38";
                                            break;

                                        case 1:
                                            // Example: double-clicking a Khaki column 2, row 1
                                            // cell turns it white and sets both
                                            // faultsRestoral.telcoPrimaryLine and the cell to
                                            // "00LR1". After that, checkSystemCodes(2, 1, 1) is
                                            // called.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00LR1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LR1";
                                            break;

                                        case 2:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00YR0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                            break;

                                        case 3:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00YR0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                            break;

                                        case 4:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "000ER";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                            break;

                                        case 5:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "000AR";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000AR";
                                            break;

                                        case 6:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00YK1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YK1";
                                            break;

                                        case 7:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00YK2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YK2";
                                            break;

                                        case 8:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "000YK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                            break;

                                        case 9:
                                            // Row 9 in the restoral column is written as "00000"
                                            // and stays Khaki, matching the fault column.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;

                                        case 10:
                                            // Rows 8 and 10 share the value "000YK" in this
                                            // column.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "000YK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                            break;

                                        case 11:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "000OV";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000OV";
                                            break;

                                        case 12:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "000LX";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000LX";
                                            break;

                                        case 13:
                                            // Row 13 in the restoral column stays zeroed and
                                            // Khaki, like its column 1 cell.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;

                                        case 14:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "000RP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                            break;

                                        case 15:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                            break;

                                        case 16:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00LR2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LR2";
                                            break;

                                        case 17:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "000YQ";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YQ";
                                            break;

                                        case 18:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "000VR";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000VR";
                                            break;

                                        case 19:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "0ER61";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ER61";
                                            break;

                                        case 20:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "000FK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000FK";
                                            break;

                                        case 21:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = "000ER";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                            break;

                                        case 22:
                                            // Rows 22 and 23 in the restoral column also stay
                                            // Khaki and zeroed, so neither column of these rows
                                            // can be turned white in this format.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;

                                        case 23:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                            break;
                                    }                                
                                }

                                // Runs for every column past 0 once the value, if any, has been
                                // written, with 1 as the third argument. The zeroing path below
                                // makes the same call, so both directions of the toggle in this
                                // format pass through it with the cell's final value already in
                                // place.
                                checkSystemCodes(e.ColumnIndex, e.RowIndex, 1);
                            }
                            else
                            {
                                // The cell was white or had no colour set, so it moves to the
                                // Khaki state. Khaki and black are used for both the normal and
                                // the selection colours, so a zeroed cell looks the same whether
                                // selected or not.
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;

                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                                // Only the grid cell is set to "00000" here. This path writes
                                // nothing into the udtFACPForDataPopulation fields itself, unlike
                                // the Khaki-to-white path above, which assigns the model field
                                // before the cell.
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";

                                // Same call and arguments as the other path, made after the cell
                                // has been zeroed.
                                checkSystemCodes(e.ColumnIndex, e.RowIndex, 1); 
                            }
                        }
                        else
                        {
                            ///////*********************************************************
                            ////// Add this fucntionallity for Normal code highlighting ////
                            //////******************************************************
                            if (gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                            {
                                // Format "2" locks five rows: 8, 9, 13, 22 and 23, one more than
                                // the other format. Row 8 is the addition, so a cell that can turn
                                // white in one format is held in the other.
                                if (e.RowIndex != 8 && e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                                {
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White; 
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                                    gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    // Returning here skips the switch as well, so for a locked row
                                    // neither the colours, the model nor the cell value change.
                                    // The cell stays Khaki with whatever it already shows.
                                    return;
                                }
                                
                                
                                // Only column 1 has a table in this format. A double-click on a
                                // Khaki cell in column 2 or later turns it white but writes no
                                // value and leaves the model alone. This branch never calls
                                // checkSystemCodes.
                                if (e.ColumnIndex == 1)
                                {
                                    // Three-digit codes in the same row-to-field order as the
                                    // five-character tables. Several rows share a value here: rows
                                    // 6 and 7, rows 11 and 17, and rows 19 and 21.
                                    switch (e.RowIndex)
                                    {
                                        case 0:
                                            // As in the other tables, the model field is assigned
                                            // before the grid cell with the same literal. The
                                            // values here are three-character strings rather than
                                            // the five-character strings used when the format is
                                            // not "2".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "310";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "310";
                                            break;

                                        case 1:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "351";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "351";
                                            break;

                                        case 2:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "311";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "311";
                                            break;

                                        case 3:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "302";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "302";
                                            break;

                                        case 4:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "333";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "333";
                                            break;

                                        case 5:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "301";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "301";
                                            break;

                                        case 6:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "354";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "354";
                                            break;

                                        case 7:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "354";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "354";
                                            break;

                                        case 8:
                                            // Cases 8, 9, 13, 22 and 23 write "000", but the early
                                            // return above means they cannot be reached from a
                                            // Khaki cell in this branch.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                            break;

                                        case 9:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                            break;

                                        case 10:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "304";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "304";
                                            break;

                                        case 11:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "300";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "300";
                                            break;

                                        case 12:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "308";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "308";
                                            break;

                                        case 13:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                            break;

                                        case 14:
                                            // Rows 14 and 15 take values from a different range
                                            // than most fault rows in this table; as elsewhere,
                                            // the literal goes to both the model field and the
                                            // cell.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "602";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "602";
                                            break;

                                        case 15:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "608";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "608";
                                            break;

                                        case 16:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "352";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "352";
                                            break;

                                        case 17:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "300";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "300";
                                            break;

                                        case 18:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "336";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "336";
                                            break;

                                        case 19:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "330";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "330";
                                            break;

                                        case 20:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "604";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "604";
                                            break;
                                        case 21:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "330";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "330";
                                            break;
                                        case 22:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                            break;
                                        case 23:
                                            // Row 23 is the last row this table maps; any higher
                                            // row index that passes the guard turns white with no
                                            // value written.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000"; 
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // The zeroing path in this format uses the same Khaki styling as
                                // the other format. It writes "000" instead of "00000", and only
                                // to the grid cell.
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;

                                // Selection colours match the normal colours, so the zeroed cell
                                // keeps its Khaki look while selected.
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                                // Example: a white column 1, row 3 cell holding "302" becomes
                                // Khaki with "000". A second double-click returns it to white and
                                // writes "302" back into lowBattery and the cell. No
                                // checkSystemCodes call follows either step in this format.
                                gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                            }
                        }
                }
            }
            catch (Exception)
            {

                // The message text is fixed and the caught exception is not inspected, so the kind
                // and place of the failure are not shown. Whatever colour or value changes were
                // made before the exception stay on the grid and in the model.
                MessageBox.Show("Error in SIA");
            }
        }
    }
}
