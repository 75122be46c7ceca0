/*
 * Keeps the in-memory panel configuration in udtFACPForDataPopulation in step with edits to the
 * gridNacIpOp grid, where grid rows 0 to 3 map to ConfigData.inputOutput.nACs[0] to nACs[3]. When
 * a cell value changes and boolForFirstTimeLoading is true, the handler marks the data as changed,
 * copies the cell's display text into the matching field's strFeatureValueDesc, and looks that
 * text up in the field's udtDefault table to set strFeatureValue. It also enforces rules across
 * columns: Sync-Mute is accepted only with certain coding values, Non-Silenceable locks the
 * silence-related cells, and with bCanadianChecked set one silence-inhibit choice is copied to all
 * four rows. Any exception is swallowed, so the model can be left partly updated.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.IO.Compression;
using ApplicationNFPA;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Runs for each value change in gridNacIpOp, including values this method writes into the
        /// grid itself. Rows 0 to 3 are handled by four switch cases that repeat one pattern for
        /// each column. Column 1 is Enable, column 2 Silenceable, column 3 Co (coding), column 4
        /// Auto_Silence and column 5 Silence_Inhibit1. Each case reads cells by column name but
        /// picks the branch by column index, so the two must stay aligned if grid columns are
        /// reordered.
        /// </summary>
        void gridNacIpOp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This outer try covers the whole body, and its catch is empty. Any exception below
            // ends the handler silently, for example a NullReferenceException when a cell's Value
            // is null and ToString is called on it. Steps already done stay done, so the grid and
            // the model can disagree afterwards.
            try
            {
                // The body runs only while this flag is true. While it is false, edits change the
                // grid only: boolValueUpdated stays as it was and no model field is written.
                if (boolForFirstTimeLoading)
                {
                    // Only column 1 (Enable) goes through gridNacValidation. The call comes before
                    // the row switch reads the cell, so the Enable text stored below is whatever
                    // the cell holds after that call returns.
                    if (e.ColumnIndex == 1)
                        gridNacValidation(e.RowIndex, e.ColumnIndex);//Is valid value for given feature id
                    // This is set for any row and any column once the flag is true, before the row
                    // switch. So even an edit to column 0, or to a row past 3 that changes no
                    // model field, marks the configuration as changed, and the flag stays set if a
                    // later step throws.
                    boolValueUpdated = true;

                    // Row indexes outside 0 to 3 match no case, so such edits update nothing
                    // beyond boolValueUpdated.
                    int intRowNumber = e.RowIndex;
                    switch (intRowNumber)
                    {
                        // Grid row 0 edits nACs[0]. Each column branch first stores the cell text
                        // as the description, then derives the stored value from it.
                        case 0:
                            if (e.ColumnIndex == 1)
                            {
                                // The description must be stored before the loop below runs,
                                // because the loop matches against this field and not against the
                                // cell.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Enable"].Value.ToString();
                                // Linear scan of the field's option table; break keeps the first
                                // entry whose strDesc equals the stored description. For example,
                                // if entry 2 has that strDesc, strFeatureValue becomes entry 2's
                                // strVal. If no entry matches, or the table is empty,
                                // strFeatureValue keeps its previous value and no longer
                                // corresponds to the description.
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault.Length; intIndex++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[intIndex].strVal;

                                        break;
                                    }
                                }
                            }

                            if (e.ColumnIndex == 2)//Silence
                            {
                                // The Sync-Mute test compares against the coding value already
                                // stored in the model (nACCoding.strFeatureValue), not against the
                                // text in this row's Co cell.
                                if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                {
                                    string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue;
                                    // The accepted codings are exactly the strings "7", "8", "9",
                                    // "10" and "11". Any other value fails, including null or an
                                    // empty string. This is an ordinal string comparison, so "07"
                                    // fails while "10" passes.
                                    if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                    {
                                        // The modal warning blocks until the user dismisses it,
                                        // and only then is the cell reset.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // Setting Value raises CellValueChanged again for this
                                        // cell. The handler re-enters for column 2 with
                                        // "Silenceable", stores it and unlocks the row's cells,
                                        // and only then returns to the steps below.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                    }
                                }
                                // This read comes after the possible reset, so a rejected
                                // Sync-Mute choice is stored as "Silenceable" and not as
                                // "Sync-Mute".
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString();
                                // In row 0 only the locking and unlocking of the neighbouring
                                // cells is inside this try. An InvalidOperationException skips the
                                // rest of the styling, but the option lookup after the catch still
                                // runs.
                                try
                                {//if non -slilence then auto-silence here should be non-silence i.e. greyed out
                                    // Non-Silenceable makes this row's Auto_Silence and
                                    // Silence_Inhibit1 cells read-only and grey. Their current
                                    // values and the model fields behind them are left unchanged.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Any other silence choice first unlocks both cells and
                                        // restores black text. Without this step, cells locked by
                                        // an earlier Non-Silenceable choice would stay locked.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;

                                        // This check comes after the unlock so it can override it.
                                        // With bool_ULC_Required true, Auto_Silence stays
                                        // read-only and grey for every silence choice, while
                                        // Silence_Inhibit1 remains editable.
                                        if (bool_ULC_Required == true)
                                        {
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException)
                                { }
                                // Derives nACs[0].nACSilence.strFeatureValue from the stored
                                // description. Because this sits outside the try above, it runs
                                // even when the styling threw.
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault.Length; intIndex++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }

                            // The coding branch stores the new coding before running the Sync-Mute
                            // check, so the check sees the coding the user just chose.
                            if (e.ColumnIndex == 3)//Coding
                            {
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Co"].Value.ToString();
                                // First-match lookup of the coding description. If nothing
                                // matches, the old coding value stays, and the Sync-Mute check
                                // below then tests that old value.
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; intIndex++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }

                                //Check and clear the wrong coding with Sync-Mute silenceable method
                                if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                {
                                    // This re-checks the Sync-Mute rule from the coding side.
                                    // Example: the row is Sync-Mute and the user picks a coding
                                    // whose strVal is "2". The lookup stores "2", the check fails,
                                    // the warning shows, and the silence cell is reset, which
                                    // re-enters the handler for column 2 and updates nACSilence.
                                    string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue;
                                    if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                    {
                                        // The warning is the same as in the silence branch, but
                                        // here the coding change is kept and the silence choice is
                                        // changed instead.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                    }
                                }
                            }

                            if (e.ColumnIndex == 4)//Auto Silence
                            {
                                try
                                {
                                    // In Canadian mode ULCApproaval_Requirements(true) runs before
                                    // the cell is read. Anything it changes in this row's
                                    // Auto_Silence cell is therefore what gets stored.
                                    if (bCanadianChecked == true)
                                    {
                                       ULCApproaval_Requirements(true);
                                    }
                                    // This read is inside the try, so an InvalidOperationException
                                    // from the call above skips it. The lookup below then runs on
                                    // the previous description and leaves strFeatureValue
                                    // consistent with that older text.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Value.ToString();
                                }
                                catch (System.InvalidOperationException)
                                { }
                                // First-match lookup that sets
                                // nACs[0].nACAutoSilence.strFeatureValue. It is outside the try,
                                // so it runs whether or not the read above succeeded.
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; intIndex++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }
                            if (e.ColumnIndex == 5)
                            {

                                // In Canadian mode the silence-inhibit choice is shared. Editing
                                // any one row sets the same description in all four grid rows and
                                // all four nACs entries.
                                if (bCanadianChecked == true)//Silence Inhibit
                                {
                                    // The edited row's own description is stored first, and every
                                    // copy below is taken from it.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();

                                    // From row 0 the copies go to rows +1, +2 and +3, that is rows
                                    // 1, 2 and 3, together with nACs[1] to nACs[3]. The grid needs
                                    // at least four rows; otherwise the index throws, the outer
                                    // catch ends the handler, and the remaining copies are
                                    // skipped.
                                    gridNacIpOp.Rows[intRowNumber + 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;

                                    // Each grid write is paired with the matching model write, so
                                    // the cell text and nACs[2]'s description are set together.
                                    gridNacIpOp.Rows[intRowNumber + 2].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber + 3].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    // Called only after all four descriptions are equal. This
                                    // branch has no inline lookup, so deriving the silence-inhibit
                                    // strFeatureValue fields is left to this call.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // Outside Canadian mode only this row's silence inhibit
                                    // changes, and the other rows keep their own choices.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();

                                    // First-match lookup for nACs[0] alone. Without a match, the
                                    // old value is kept.
                                    for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; intIndex++)
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[intIndex].strVal;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Ends row 0. Each column branch above is guarded by its own if, so
                            // exactly one of them runs for a given column index.
                            break;
                        // Grid row 1 edits nACs[1], with the same five column branches as row 0.
                        // It differs in which entries are touched and in how much of each branch
                        // sits inside a try.
                        case 1:
                            if (e.ColumnIndex == 1)
                            {
                                // Stores the Enable text for nACs[1]; the loop below turns it into
                                // the stored value.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Enable"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault.Length; intIndex++)
                                {
                                    // Break keeps the first matching strDesc. With no match,
                                    // nACs[1].nACEnabled.strFeatureValue is left as it was.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault[intIndex].strVal;

                                        break;
                                    }
                                }


                            }

                            if (e.ColumnIndex == 2)//Silence
                            {
                                // Here the whole silence branch sits inside one try: the Sync-Mute
                                // check, the store, the styling and the lookup. An
                                // InvalidOperationException at any step skips every later step,
                                // including the lookup, which row 0 would still run.
                                try
                                {
                                    // The row 1 silence cell is checked against nACs[1]'s stored
                                    // coding, not against row 0's.
                                    if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                    {
                                        string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue;
                                        // Accepts only the coding strings "7" to "11". For
                                        // example, a stored coding of "12" or "1" is rejected.
                                        if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                        {
                                            MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            // Resetting the cell re-enters the handler for row 1,
                                            // column 2, with "Silenceable" before the lines below
                                            // run.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                        }
                                    }
                                    // Read after any reset, so nACs[1] never keeps a rejected
                                    // Sync-Mute description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString();
                                    // A Non-Silenceable choice locks only row 1's Auto_Silence and
                                    // Silence_Inhibit1 cells; the other rows keep their own state.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Unlocking comes first, so switching row 1 away from
                                        // Non-Silenceable always reopens both cells before the ULC
                                        // override below is applied.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;

                                        //Enable readonly when ULC Checked!
                                        if (bool_ULC_Required == true)
                                        {
                                            // Applied last, this keeps Auto_Silence locked
                                            // whenever bool_ULC_Required is true, whatever the
                                            // silence choice.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        }
                                    }

                                    // Sets nACs[1].nACSilence.strFeatureValue from the first
                                    // option whose strDesc equals the stored description.
                                    for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault.Length; intIndex++)
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault[intIndex].strVal;
                                            break;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException)
                                { }
                            }

                            if (e.ColumnIndex == 3)//Coding
                            {
                                // The coding for nACs[1] is stored before the Sync-Mute check
                                // below, so the check tests the new value.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Co"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; intIndex++)
                                {
                                    // The first matching entry's strVal becomes nACs[1]'s coding
                                    // value. With no match, the old coding remains and is what the
                                    // check below tests.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }

                                //Check and clear the wrong coding with Sync-Mute silenceable method
                                if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                {
                                    // If row 1 is Sync-Mute and the new coding is outside "7" to
                                    // "11", the silence cell is reset and the re-entered handler
                                    // updates nACs[1].nACSilence.
                                    string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue;
                                    if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                    {
                                        MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                    }
                                }
                            }

                            if (e.ColumnIndex == 4)//Auto Silence
                            {
                                try
                                {
                                    if (bCanadianChecked == true)
                                    {
                                        // In Canadian mode this call runs before the read, as in
                                        // row 0, so the value stored is whatever the cell holds
                                        // after it.
                                        ULCApproaval_Requirements(true);
                                    }
                                    // An InvalidOperationException thrown before or during this
                                    // read leaves the previous Auto_Silence description in place
                                    // for the lookup below.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Value.ToString();

                                }
                                catch (System.InvalidOperationException)
                                { }
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; intIndex++)
                                {
                                    // Sets nACs[1].nACAutoSilence.strFeatureValue from the first
                                    // matching option.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }
                            if (e.ColumnIndex == 5)
                            {
                                if (bCanadianChecked == true)//Silence Inhibit
                                {
                                    // The row 1 description is stored first and then copied to the
                                    // other three rows.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();

                                    // From row 1 the offsets are -1, +1 and +2, so the copies go
                                    // to rows 0, 2 and 3 and to nACs[0], nACs[2] and nACs[3].
                                    gridNacIpOp.Rows[intRowNumber - 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber + 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber + 2].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    // Runs after all four descriptions match. As in row 0, the
                                    // stored values are not looked up inline in this branch.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // In non-Canadian mode only nACs[1]'s silence inhibit changes.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();
                                    for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; intIndex++)
                                    {
                                        // First-match lookup into nACs[1]'s options. Without a
                                        // match, the previous value stays.
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[intIndex].strVal;
                                            break;
                                        }
                                    }
                                }

                            }
                            // Ends row 1.
                            break;
                        // Grid row 2 edits nACs[2].
                        case 2:
                            if (e.ColumnIndex == 1)
                            {
                                // Stores the Enable text for nACs[2] before its lookup.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Enable"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault.Length; intIndex++)
                                {
                                    // Break keeps the first matching entry. With no match, the
                                    // stored value is unchanged.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault[intIndex].strVal;

                                        break;
                                    }
                                }

                            }

                            if (e.ColumnIndex == 2)//Silence
                            {

                                // This try covers the Sync-Mute check, the store and the styling,
                                // but not the lookup after it. The lookup therefore runs even when
                                // one of these steps throws InvalidOperationException.
                                try
                                {
                                    // The check uses nACs[2]'s stored coding.
                                    if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                    {
                                        string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue;
                                        // Only codings "7" to "11" pass. For example, a row 2
                                        // coding of "6" triggers the warning and the reset.
                                        if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                        {
                                            MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            // The reset re-enters the handler for row 2, column 2,
                                            // which stores "Silenceable" and unlocks the row's
                                            // cells.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                        }
                                    }
                                    // Read after any reset, so the stored description is the value
                                    // the cell finally holds.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString();
                                    //if non -slilence then auto-silence here should be non-silence i.e. greyed out
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // Locks row 2's Auto_Silence and Silence_Inhibit1 and
                                        // greys them while the row is Non-Silenceable.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Reopens both cells for any other silence choice before
                                        // the ULC check.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;

                                        //Enable readonly when ULC Checked!
                                        if (bool_ULC_Required == true)
                                        {
                                            // This override keeps Auto_Silence read-only while
                                            // bool_ULC_Required is true.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        }
                                    }

                                }
                                catch (System.InvalidOperationException)
                                { }
                                // Runs after the catch, so nACs[2].nACSilence.strFeatureValue is
                                // derived even if the styling failed.
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault.Length; intIndex++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }

                            if (e.ColumnIndex == 3)//Coding
                            {
                                // The new coding is stored first so the Sync-Mute re-check sees
                                // it.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Co"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault.Length; intIndex++)
                                {
                                    // The first match sets nACs[2]'s coding value. With no match,
                                    // the old value remains and is what the check below tests.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }

                                //Check and clear the wrong coding with Sync-Mute silenceable method
                                if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                {
                                    // A Sync-Mute row 2 whose new coding falls outside "7" to "11"
                                    // gets its silence cell reset, with a warning.
                                    string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue;
                                    if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                    {
                                        MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                    }
                                }
                            }

                            if (e.ColumnIndex == 4)//Auto Silence
                            {
                                try
                                {
                                    // In Canadian mode the ULC requirement call runs before the
                                    // Auto_Silence cell is read.
                                    if (bCanadianChecked == true)
                                    {
                                        ULCApproaval_Requirements(true);
                                    }
                                    // An InvalidOperationException skips this read, and the lookup
                                    // below then uses the earlier description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Value.ToString();
                                }
                                catch (System.InvalidOperationException)
                                { }
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault.Length; intIndex++)
                                {
                                    // Sets nACs[2].nACAutoSilence.strFeatureValue from the first
                                    // matching option.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }
                            if (e.ColumnIndex == 5)
                            {
                                if (bCanadianChecked == true)//Silence Inhibit
                                {
                                    // Row 2's description is stored first as the source for the
                                    // other rows.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();

                                    // From row 2 the offsets are -2, -1 and +1, so the copies go
                                    // to rows 0, 1 and 3. Example: choosing an inhibit on row 2
                                    // updates nACs[0], nACs[1] and nACs[3] to the same text.
                                    gridNacIpOp.Rows[intRowNumber - 2].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber - 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber + 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    // Called once all four descriptions agree, with no inline
                                    // lookup in this branch.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // In non-Canadian mode only row 2 changes.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();
                                    for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; intIndex++)
                                    {
                                        // First-match lookup that writes nACs[2]'s silence-inhibit
                                        // value.
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[intIndex].strVal;
                                            break;
                                        }
                                    }
                                }

                            }

                            // Ends row 2.
                            break;
                        // Grid row 3 edits nACs[3], the last entry this handler maps.
                        case 3:
                            if (e.ColumnIndex == 1)
                            {
                                // Stores the Enable text for nACs[3] before its lookup.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Enable"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault.Length; intIndex++)
                                {
                                    // The first entry whose strDesc matches sets
                                    // nACs[3].nACEnabled.strFeatureValue. With no match, the old
                                    // value stays.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.udtDefault[intIndex].strVal;

                                        break;
                                    }
                                }
                            }

                            if (e.ColumnIndex == 2)//Silence
                            {
                                // As in rows 1 and 2, the Sync-Mute check, the store and the
                                // styling share this try, and the lookup comes after the catch.
                                try
                                {
                                    if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                    {
                                        // Uses nACs[3]'s stored coding for the Sync-Mute test.
                                        string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue;
                                        // Accepted codings are "7" to "11". For example, coding
                                        // "5" on a Sync-Mute row 3 is rejected.
                                        if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                        {
                                            MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            // The reset re-enters the handler for row 3, column 2,
                                            // before the lines below run.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                        }
                                    }
                                    // Read after any reset, so nACs[3] gets the cell's final
                                    // silence text.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString();
                                    //if non -slilence then auto-silence here should be non-silence i.e. greyed out
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // Non-Silenceable locks and greys row 3's Auto_Silence and
                                        // Silence_Inhibit1.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = true;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Other silence choices reopen both cells before the ULC
                                        // override is applied.
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].ReadOnly = false;
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;

                                        //Enable readonly when ULC Checked!
                                        if (bool_ULC_Required == true)
                                        {
                                            // With bool_ULC_Required true, Auto_Silence stays
                                            // locked whatever silence choice is made.
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].ReadOnly = true;
                                            gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException)
                                { }
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault.Length; intIndex++)
                                {
                                    // The first match sets nACs[3].nACSilence.strFeatureValue. The
                                    // lookup runs after the catch, so it runs even if the styling
                                    // threw.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }

                            }

                            if (e.ColumnIndex == 3)//Coding
                            {
                                // Stores the new coding for nACs[3] before the Sync-Mute re-check.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Co"].Value.ToString();
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault.Length; intIndex++)
                                {
                                    // The first matching entry's strVal becomes nACs[3]'s coding
                                    // value. With no match, the check below sees the previous
                                    // coding.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }

                                //Check and clear the wrong coding with Sync-Mute silenceable method
                                if (gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value.ToString() == "Sync-Mute")
                                {
                                    // A Sync-Mute row 3 whose new coding falls outside "7" to "11"
                                    // gets its silence reset to "Silenceable".
                                    string nacCoding = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue;
                                    if (nacCoding != "7" && nacCoding != "8" && nacCoding != "9" && nacCoding != "10" && nacCoding != "11")
                                    {
                                        MessageBox.Show("Sync-Mute is only applicable for NAC coding System Sensor, Wheelock, Gentex, Farady and Amseco.", "Invalid configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        gridNacIpOp.Rows[intRowNumber].Cells["Silenceable"].Value = "Silenceable";
                                    }
                                }
                            }

                            if (e.ColumnIndex == 4)//Auto Silence
                            {
                                try
                                {
                                    // In Canadian mode the ULC requirement call runs before the
                                    // read.
                                    if (bCanadianChecked == true)
                                    {
                                        ULCApproaval_Requirements(true);
                                    }
                                    // The catch here takes any Exception, so a failure of the call
                                    // above or of this read is dropped. The lookup below then runs
                                    // on whatever description nACs[3] already held.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Auto_Silence"].Value.ToString();
                                }
                                catch (Exception)
                                { }
                                for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault.Length; intIndex++)
                                {
                                    // Sets nACs[3].nACAutoSilence.strFeatureValue from the first
                                    // matching option.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.udtDefault[intIndex].strVal;
                                        break;
                                    }
                                }
                            }
                            if (e.ColumnIndex == 5)
                            {
                                if (bCanadianChecked == true)//Silence Inhibit
                                {
                                    // Row 3's description is stored first as the source for the
                                    // copies.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();

                                    // From row 3 the offsets are -3, -2 and -1, so the copies go
                                    // to rows 0, 1 and 2 and to nACs[0] to nACs[2].
                                    gridNacIpOp.Rows[intRowNumber - 3].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber - 2].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;

                                    gridNacIpOp.Rows[intRowNumber - 1].Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    // Runs after all four descriptions are equal; the stored
                                    // values are not derived inline in this branch.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // In non-Canadian mode only nACs[3]'s silence inhibit changes.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp.Rows[intRowNumber].Cells["Silence_Inhibit1"].Value.ToString();
                                    // First-match lookup over nACs[3]'s options. With no match,
                                    // the previous value is kept.
                                    for (int intIndex = 0; intIndex < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault.Length; intIndex++)
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[intIndex].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[intIndex].strVal;
                                            break;
                                        }
                                    }
                                }

                            }

                            // Ends row 3. Rows above 3 have no case, so their edits change nothing
                            // beyond boolValueUpdated.
                            break;

                    }

                }
            }
            catch (Exception)
            {
            }
        }
    }
}
