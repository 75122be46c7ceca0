/*
 * Copies each edit made in the secondary-phone event-code grid into the panel configuration model
 * held in udtFACPForDataPopulation. The typed text goes into both strFeatureValue and
 * strFeatureValueDesc of the matching event entry. Nothing happens unless boolForFirstTimeLoading
 * is true. Once past that check, the handler sets boolValueUpdated and then returns early whenever
 * boolCommSecondaryChanged is set, so while that flag is up, grid changes reach no model field.
 * The secondary phone's communication format decides the mapping: with format "2" every edited
 * column goes to the faults group; otherwise column 1 goes to faults and column 2 to
 * faultsRestoral. Grid rows map by position to twenty-four fixed event entries, rows 0 through 23.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class PanelConfigutaion : System.Windows.Forms.Form
	{

        /// <summary>
        /// Handles CellValueChanged for gridSystemEventsSecondary and returns nothing. Its only
        /// effects are the model fields it writes and the boolValueUpdated flag. It reads the new
        /// text with Value.ToString() and does no parsing, trimming, length check or character
        /// check, so letters, spaces or any other content are stored exactly as the cell holds
        /// them. A non-string cell value is stored as the text its ToString gives.
        /// </summary>
        private void gridSystemEventsSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every step sits inside this try, including the flag updates. A failure anywhere goes
            // to the catch at the end, and the handler then ends with no message and without
            // writing the pair for that cell, such as a null object along the long model path. A
            // null cell Value is first replaced by an empty string, so a cleared cell stores an
            // empty code.
            try
            {
                // When boolForFirstTimeLoading is false, the whole body is skipped. The model
                // keeps its values and boolValueUpdated is not touched, so edits made in that
                // state leave no trace in either place.
                if (boolForFirstTimeLoading)
                {
                    // This is set before the boolCommSecondaryChanged test on purpose in terms of
                    // order. An edit still counts as an update even when the next check returns
                    // early and nothing is copied into the model. Moving this line below the
                    // return would change that.
                    boolValueUpdated = true;
                    // While boolCommSecondaryChanged is true, no model field is written by this
                    // handler, so the grid can show text that differs from the model. The
                    // comparison with true behaves the same as testing the bool directly.
                    if (boolCommSecondaryChanged == true)
                    {
                        // Returning here, rather than skipping only the switches, ends the handler
                        // with boolValueUpdated already left true by the line above.
                        return;
                    }
                    // The row index picks the event entry. The same number is read again as
                    // e.RowIndex further down, so intRowIndex and e.RowIndex are interchangeable
                    // in every switch and cell lookup below.
                    int intRowIndex = e.RowIndex;
                    int intColIndex = e.ColumnIndex;
                    if (gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value == null)
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = string.Empty;

                    // The format is compared as text with ordinal string equality, so only the
                    // exact string "2" takes this branch. Any other text, or a null
                    // strFeatureValue on communicationformat, falls to the column-based mapping in
                    // the else, because the string == operator returns false for null rather than
                    // throwing. A null communicationformat object itself throws and ends in the
                    // catch.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {

                            // Under format "2" the column index is never checked. An edit in any
                            // column overwrites the faults entry for that row, and faultsRestoral
                            // is never written in this branch. For example, typing 31 into row 3
                            // of column 2 under format "2" changes faults.lowBattery to "31" and
                            // leaves faultsRestoral.lowBattery as it was.
                            switch (intRowIndex)
                            {
                                // Case labels are row positions, so the order of rows in the grid
                                // must match the order of these cases exactly. Adding or moving a
                                // grid row without shifting the cases would send every later row's
                                // text to the wrong event entry, with no error raised.
                                case 0:
                                    // The cell text is read twice, once for the value and once for
                                    // the description, so after a successful edit both fields hold
                                    // the same string.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 1 writes telcoPrimaryLine, while row 16 further down writes
                                // telcoSecondaryLine. The two line entries are separate fields, so
                                // an edit in one row never touches the other.
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 4 maps to optionCard. Like every case here, it assigns only
                                // the faults group, whatever column the edit came from.
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 6, 7 and 8 map to commFault1, commFault2 and totalCommFault
                                // as three independent entries. Nothing here derives
                                // totalCommFault from the other two or copies between them; each
                                // row stores only its own typed text.
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 9 maps to an entry named future and is handled exactly like
                                // the others. Its text is stored as typed, both as value and as
                                // description.
                                case 9:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 10:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 12:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 13 writes systemOffNormalRestoral inside the faults group,
                                // next to systemOffNormal from row 12. Despite its name, under
                                // format "2" it is filled from whichever column was edited, just
                                // like row 12.
                                case 13:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 14 and 15 map to twentyFourHrTest and
                                // twentyFourHrAbnormalTest, two separate fields. Typing into row
                                // 14 never changes the entry for row 15.
                                case 14:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Each case ends in break because C# does not let one case fall
                                // into the next. Leaving a break out would not compile, so two
                                // adjacent rows cannot share one write by accident.
                                case 17:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Rows 20 to 23 map to drill, voiceEvac, ack and reset in that
                                // order. Any change to the grid's lower rows has to keep this
                                // sequence for the mapping to stay right.
                                case 20:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 21:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                case 22:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 23 is the last mapped row, and the switch has no default. A
                                // row index outside 0 to 23 therefore leaves the model untouched,
                                // even though boolValueUpdated has already been set to true.
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                            }
                        }
                        else
                        {
                            
                            // Outside format "2" only columns 1 and 2 are mapped. An edit in
                            // column 0, or in any column after 2, skips both blocks and writes
                            // nothing, although boolValueUpdated was already set.
                            if (e.ColumnIndex == 1)
                            {
                                    // Column 1 feeds the faults group with the same row order as
                                    // the format "2" switch above. The two switches write the same
                                    // fields for the same rows, so they have to be changed
                                    // together whenever a row is added or moved.
                                    switch (e.RowIndex)
                                    {
                                        // Worked example: with a format other than "2", typing 31
                                        // into column 1 of row 0 sets both
                                        // faults.earth.strFeatureValue and
                                        // faults.earth.strFeatureValueDesc to "31". The restoral
                                        // entry for earth is left alone.
                                        case 0:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 1:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 2:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 3:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 4:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 5:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Rows 6 and 7 in column 1 write commFault1 and commFault2
                                        // separately, the same split as in the format "2" switch.
                                        // Column 2 of these rows goes to the matching
                                        // faultsRestoral entries instead.
                                        case 6:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 7:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 8:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 9:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 10:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 11:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 12:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Row 13 in column 1 writes
                                        // faults.systemOffNormalRestoral. Row 13 in column 2
                                        // writes faultsRestoral.systemOffNormalRestoral, which is
                                        // a different field even though the two names end the same
                                        // way.
                                        case 13:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 14:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 15:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 16:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // The model path is walked from udtFACPForDataPopulation
                                        // on every assignment. The field written is always the one
                                        // the model holds at the moment of the edit, with no
                                        // reference cached from an earlier call.
                                        case 17:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 18:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 19:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 20:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 21:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 22:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Row 23 closes this switch too. As above, there is no
                                        // default, so rows past 23 in column 1 change nothing.
                                        case 23:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                    }
                                
                            }

                            // This is a separate if rather than an else-if. Since a cell has
                            // exactly one column index, at most one of the two column blocks runs
                            // for any single edit.
                            if (e.ColumnIndex == 2)
                            {
                                
                                    // This switch uses intRowIndex, which equals e.RowIndex, and
                                    // writes into faultsRestoral, the group parallel to faults.
                                    // Each restoral entry carries the same name as the fault entry
                                    // on that row, so row 5 in column 1 sets faults.aCFault, and
                                    // row 5 in column 2 sets faultsRestoral.aCFault.
                                    switch (intRowIndex)
                                    {
                                        // Worked example: with a format other than "2", typing 32
                                        // into column 2 of row 0 sets faultsRestoral.earth value
                                        // and description to "32". faults.earth keeps whatever
                                        // column 1 last stored.
                                        case 0:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            // In cases 0 and 1 the description reads the cell
                                            // through intRowIndex, while the value line uses
                                            // e.RowIndex. Both name the same cell, so the two
                                            // fields still receive identical text.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, intRowIndex].Value.ToString();
                                            break;
                                        case 1:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, intRowIndex].Value.ToString();
                                            break;
                                        // From row 2 onward, both reads use e.RowIndex. The result
                                        // is the same as in rows 0 and 1: value and description
                                        // match after every successful edit.
                                        case 2:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 3:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 4:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 5:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Rows 6 to 8 in column 2 fill the restoral entries for
                                        // commFault1, commFault2 and totalCommFault independently
                                        // of one another and of the faults group.
                                        case 6:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 7:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 8:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 9:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 10:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 11:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Row 12 in column 2 writes
                                        // faultsRestoral.systemOffNormal. Its break ends the case
                                        // exactly like the others, so control leaves the switch
                                        // with only that one pair changed.
                                        case 12:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                                break;
                                        case 13:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 14:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 15:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Row 16 in column 2 writes the restoral entry for
                                        // telcoSecondaryLine. Under format "2" this same cell
                                        // would instead have overwritten
                                        // faults.telcoSecondaryLine, because that branch ignores
                                        // the column.
                                        case 16:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 17:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 18:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 19:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Rows 20 to 22 in column 2 map to the restoral entries
                                        // for drill, voiceEvac and ack, following the same row
                                        // order as column 1.
                                        case 20:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 21:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        case 22:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                        // Row 23 is the last restoral row. After this switch the
                                        // handler ends, and any exception raised while reading the
                                        // cell or walking the model path has already been caught
                                        // and dropped by the catch that closes the method.
                                        case 23:
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            break;
                                    }
                                
                            }
                        
                        
                    }

                }
                
            }
            catch (Exception excep)
            {
            }
        }
        
	}
}
