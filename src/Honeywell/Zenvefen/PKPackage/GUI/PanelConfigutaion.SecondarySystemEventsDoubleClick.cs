/*
 * Toggles one cell of the secondary-phone system-event grid between a cleared state and a built-in
 * default code when the user double-clicks it. A Khaki background marks a cleared cell.
 * Double-clicking a Khaki cell paints it white again and writes its row's default code into both
 * the cell and the matching model entry. Double-clicking any other cell paints it Khaki and fills
 * it with zeros. The secondary phone's communication format picks the code set: five-character
 * codes for columns 1 and 2 under any format but "2", and three-digit codes for column 1 only
 * under "2".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
  public partial class PanelConfigutaion : Form
  {

    /// <summary>
    /// Handles a double-click on a grid cell and returns nothing. Its effects are the cell's style
    /// and text, the faults or faultsRestoral entries under udtFACPForDataPopulation, and, outside
    /// format "2", a call to checkSystemCodes. Setting a cell's Value raises the grid's
    /// CellValueChanged event. Where the value-changed handler of this class is attached to that
    /// event, it can also copy the new text into the model.
    /// </summary>
    private void gridSystemEventsSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Any exception in the body, such as a null object along the long model path or a row index
      // beyond the grid, is caught at the end. The catch shows a message box, so the user sees an
      // error instead of the form failing.
      try
      {
        // Column 0 is never toggled, and the same check also drops negative column indexes. Only
        // columns 1 and up can change state.
        if (e.ColumnIndex <= 0)
          return;

        // A row index of -1 means the column header was double-clicked. That has no cell to
        // toggle, and indexing the grid with it would throw.
        if (e.RowIndex == -1)
          return;

        // This is an ordinal string comparison. Any text other than exactly "2", including a null
        // strFeatureValue, takes this five-character-code branch. A null communicationformat
        // object throws instead and ends in the catch.
        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
        {
          // Color equality in System.Drawing also compares how the color was made. Only a cell
          // painted with Color.Khaki itself, as this handler does, counts as cleared; a color
          // built from the same ARGB values would not match.
          if (gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
          {
            // These four rows have "00000" as their default in both columns. Their cells keep the
            // Khaki style, and the switch below writes the same zeros back. For example, row 9 in
            // column 1 stays Khaki and holds "00000" after every double-click.
            if (e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
            {
              // The white style here undoes each Khaki setting made in the else branch further
              // down. That returns the cell to normal appearance before its default code is
              // written.
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
              // The Khaki branch also colors the selection Khaki, so a selected cleared cell still
              // shows as cleared. Restoring Highlight with white text makes a selected restored
              // cell look like any other selected cell again.
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
            }

            // Column 1 feeds the faults group and column 2 the faultsRestoral group. A
            // double-click in a later column still gets the white style and the checkSystemCodes
            // call, but no code is written to the cell or the model.
            if (e.ColumnIndex == 1)
            {
              // Each case writes the same literal to the model entry and to the cell, so the two
              // agree right after a restore. Case labels are grid row positions, so the row order
              // must match the cases exactly.
              switch (e.RowIndex)
              {
                case 0:
                  // Worked example: double-clicking a Khaki cell at column 1, row 0 sets
                  // faults.earth.strFeatureValue and the cell to "0ET38", and paints the cell
                  // white.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "0ET38";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET38";
                  break;

                case 1:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00LT1";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LT1";
                  break;

                case 2:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00YT0";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                  break;

                case 3:
                  // Rows 2 and 3 receive the same literal code, but each writes its own model
                  // entry: noBattery for row 2 and lowBattery for row 3.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00YT0";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                  break;

                case 4:
                  // Row 4 writes the same literal as row 21, into the separate optionCard entry.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "000ET";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ET";
                  break;

                case 5:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "000AT";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000AT";
                  break;

                case 6:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00YC1";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YC1";
                  break;

                case 7:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00YC2";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YC2";
                  break;

                case 8:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000YS";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YS";
                  break;

                case 9:
                  // This case writes zeros, the same text the cleared state holds. A double-click
                  // on row 9 therefore changes neither the text nor the color.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 10:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "000YF";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YF";
                  break;

                case 11:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "000OU";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000OU";
                  break;

                case 12:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "000LB";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000LB";
                  break;

                case 13:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 14:
                  // Column 1 of row 14 gets a default here. Column 2 of the same row sets only the
                  // cell text and writes no faultsRestoral entry directly.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "000RP";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000RP";
                  break;

                case 15:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                  break;

                case 16:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00LT2";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LT2";
                  break;

                case 17:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "000YP";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YP";
                  break;

                case 18:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "000VT";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000VT";
                  break;

                case 19:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "0ET61";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET61";
                  break;

                case 20:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "000F1";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000F1";
                  break;

                case 21:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "000ET";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ET";
                  break;

                case 22:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 23:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;
              }
            }
            else if (e.ColumnIndex == 2)
            {
              // This switch mirrors the column 1 switch row for row, writing faultsRestoral
              // entries instead. Rows 9, 13, 22 and 23 again get "00000".
              switch (e.RowIndex)
              {
                case 0:
                  // Worked example: column 2, row 0 restores "0ER38", the restoral counterpart of
                  // the "0ET38" written for column 1 of that row.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "0ER38";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER38";
                  break;

                case 1:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00LR1";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LR1";
                  break;

                case 2:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00YR0";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                  break;

                case 3:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00YR0";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                  break;

                case 4:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "000ER";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ER";
                  break;

                case 5:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "000AR";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000AR";
                  break;

                case 6:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00YK1";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YK1";
                  break;

                case 7:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00YK2";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YK2";
                  break;

                case 8:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "000YK";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YK";
                  break;

                case 9:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 10:
                  // Rows 8 and 10 in this column receive the same literal, each into its own
                  // restoral entry.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "000YK";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YK";
                  break;

                case 11:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "000OV";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000OV";
                  break;

                case 12:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "000LX";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000LX";
                  break;

                case 13:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 14:
                  // Only the cell changes here. faultsRestoral.twentyFourHrTest is left as it was
                  // unless the value-changed path copies the new text into it.
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000RP"; //No restoral message for 24hr test.
                  break;

                case 15:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                  break;

                case 16:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00LR2";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LR2";
                  break;

                case 17:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "000YQ";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YQ";
                  break;

                case 18:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "000VR";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000VR";
                  break;

                case 19:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "0ER61";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER61";
                  break;

                case 20:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "000FK";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000FK";
                  break;

                case 21:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = "000ER";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ER";
                  break;

                case 22:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;

                case 23:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                  break;
              }
            }

            // This call runs after every restore in this branch, including the zero-filled rows
            // and columns past 2. It receives the cell position and the fixed third argument 2.
            checkSystemCodes(e.ColumnIndex, e.RowIndex, 2);
          }
          else
          {
            // Clearing starts from any non-Khaki cell, whatever its current text. The four style
            // lines are the inverse of the white-style block above.
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
            // Only the grid cell is set to zeros here. The model entry changes only if the grid's
            // CellValueChanged event reaches a handler that copies the text.
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
            // The same checkSystemCodes call as the restore path, so both directions of the toggle
            // in this format end with it.
            checkSystemCodes(e.ColumnIndex, e.RowIndex, 2);
          }
        }
        else
        {
          // Format "2" uses the same Khaki test, but its codes are three characters long and only
          // column 1 has defaults.
          if (gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
          {
            // This branch also excludes row 8, whose three-digit default is "000". Khaki cells in
            // these five rows return at once: no style change, no write, and no checkSystemCodes
            // call.
            if (e.RowIndex != 8 && e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
            {
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
              gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
            }
            else
            {
              // Returning here, rather than skipping only the style lines, also skips the code
              // switch below. The cell keeps its zeros and its Khaki color.
              return;
            }

            // Only column 1 has defaults in this format. A Khaki cell in column 2 or later turns
            // white but keeps the "000" set when it was cleared.
            if (e.ColumnIndex == 1)
            {
              switch (e.RowIndex)
              {
                case 0:
                  // Worked example: under format "2", a Khaki cell at column 1, row 0 becomes
                  // "310" and white. faults.earth.strFeatureValue gets "310" as well.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "310";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "310";
                  break;

                case 1:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "351";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "351";
                  break;

                case 2:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "311";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "311";
                  break;

                case 3:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "302";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "302";
                  break;

                case 4:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "333";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "333";
                  break;

                case 5:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "301";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "301";
                  break;

                case 6:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "354";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "354";
                  break;

                case 7:
                  // Rows 6 and 7 share the code "354", each stored in its own entry, commFault1 or
                  // commFault2.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "354";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "354";
                  break;

                case 8:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                  break;

                case 9:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                  break;

                case 10:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "304";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "304";
                  break;

                case 11:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "300";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "300";
                  break;

                case 12:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "308";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "308";
                  break;

                case 13:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                  break;

                case 14:
                  // Row 14 under this format is written in column 1 like any other row. Its
                  // default here is "602".
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "602";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "602";
                  break;

                case 15:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "608";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "608";
                  break;

                case 16:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "352";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "352";
                  break;

                case 17:
                  // Row 17 gets the same code as row 11, "300", written into the separate charger
                  // entry.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "300";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "300";
                  break;

                case 18:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "336";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "336";
                  break;

                case 19:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "330";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "330";
                  break;

                case 20:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "604";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "604";
                  break;

                case 21:
                  // Row 21 repeats row 19's "330", written into the voiceEvac entry rather than
                  // annBus.
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "330";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "330";
                  break;

                case 22:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                  break;

                case 23:
                  udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "000";
                  gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                  break;
              }
            }
          }
          else
          {
            // Clearing under format "2" uses the same Khaki styling as the other branch. This
            // branch never calls checkSystemCodes, in either direction of the toggle.
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
            // The cleared text is three zeros here, matching the three-digit codes. The other
            // format uses five zeros, so cleared cells differ in length between the two formats.
            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
          }
        }
      }
      catch (Exception) { MessageBox.Show("Error in SIA"); }
    }
  }
}
