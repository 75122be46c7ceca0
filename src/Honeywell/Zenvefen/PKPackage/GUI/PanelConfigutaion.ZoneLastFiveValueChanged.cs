/*
 * Keeps the panel's stored settings for zones 5 to 9 in step with edits made in the grid that
 * shows the second five zones. One CellValueChanged handler maps grid row r to zone[r + 5] and
 * grid columns 1 to 9 to one zone feature each: enable, type, adjective, noun, custom label,
 * delay, verification, freeze and message. For most features an edit stores the chosen
 * description, then looks up its stored value in that feature's udtDefault table. It then locks,
 * greys or resets the dependent cells. Setting a cell's Value from code raises CellValueChanged
 * again, so many steps end by re-entering this handler for the cell they just changed. Nothing
 * runs until boolForFirstTimeLoading is true.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class PanelConfigutaion
	{
		/// <summary>
		/// Handles every value change in gridZoneLastFive. It runs in stages. First come a few
		/// checks on the edited cell that apply to every row. Then a switch on the row writes the
		/// edit into zone[row + 5] of udtFACPForDataPopulation. Last come checks that force some
		/// cells back to fixed values. Row 0 maps to zone 5 and row 4 to zone 9. Column numbers are
		/// compared directly, so moving or inserting a grid column changes which branch an edit
		/// reaches.
		/// </summary>
		private void gridZoneLastFive_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // This outer try is the only handler that reports a failure to the user. Any exception
            // that escapes the inner blocks, such as calling ToString on an empty cell in the
            // early column checks, ends up in the message box at the bottom with the exception's
            // full text.
            try
            {
                // Edits are ignored until this flag is true. Values the grid receives while the
                // flag is false are never written into the zone settings, and they do not change
                // any locks or colours.
                if (boolForFirstTimeLoading)
                {
                    try
                    {
                        // Set on every edit that passes the gate, before any branch runs. It stays
                        // set even if a branch below returns early or swallows an exception.
                        boolValueUpdated = true;

                        // This first check on the Type column runs for every row, before the
                        // per-row switch has stored the new type.
                        if (e.ColumnIndex == 2)
                        {
                            // Only rows 0 to 4 exist for these five zones. Without this guard a
                            // higher row would index zone[10] or beyond.
                            if (e.RowIndex > 4) return;

                            // This reads the new type text straight from the grid. If the cell is
                            // empty, ToString throws, and the error is shown by the outer message
                            // box.
                            string zoneType = gridZoneLastFive[2, e.RowIndex].Value.ToString();

                            if ((zoneType != "2-Wire Det"
                                && zoneType != "N O Contact"))
                            {
                                // The zone's stored verification value of "1" is checked before
                                // the switch writes anything for this edit. Setting column 7 to
                                // "Disable" raises CellValueChanged for that cell, so the column 7
                                // branch of the switch then stores the matching verification
                                // description and value.
                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneVerification.strFeatureValue == "1")
                                {
                                    gridZoneLastFive[7, e.RowIndex].Value = "Disable";
                                }
                            }
                        }

                        // The custom label is validated here, before the switch stores it. An
                        // invalid label therefore never reaches zoneDescription.
                        if (e.ColumnIndex == 5)
                        {
                            // An empty label cell skips validation entirely. The switch later
                            // treats a null label the same as a blank one.
                            if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value != null)
                            {
                                // Leading and trailing spaces are trimmed before validation. The
                                // untrimmed text is what the switch stores later.
                                string strCustomLabelData = gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                                // The validator used here is
                                // gridFirstFiveValidationsForCustomLabel. It returns true when the
                                // text is acceptable.
                                bool boolCustomLabelValid = gridFirstFiveValidationsForCustomLabel(strCustomLabelData);

                                if (!boolCustomLabelValid)
                                {
                                    // A warning is shown only for a non-empty label that fails
                                    // validation.
                                    MessageBox.Show("Invalid input found please enter valid value", "Custom Label", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    // Clearing the cell raises CellValueChanged again for column
                                    // 5, with an empty value.
                                    gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "";
                                    // Returning here skips the switch, so the rejected text is
                                    // never written into the zone settings.
                                    return;
                                }
                            }
                        }

                        // Column 1 is the Enable column. Changing it relocks the whole row before
                        // the switch stores the new enabled state.
                        if (e.ColumnIndex == 1)
                        {
                            // The comparison is exact and case-sensitive. Only the text "Disable"
                            // locks the row. Any other value, including a different spelling,
                            // takes the enable branch below. An empty cell throws here.
                            if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Disable")
                            {
                                // While the zone is disabled, every editable column except Enable
                                // is made read-only and greyed. This stops settings from being
                                // changed on a zone that is switched off.
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["TypeLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["TypeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                                
                                // Enable is left editable so that the zone can be switched back
                                // on. Without this line a disabled row could not be recovered from
                                // the grid.
                                gridZoneLastFive["EnableLastFive", e.RowIndex].ReadOnly = false;

                                // Freeze and Message are locked as well, so every feature column
                                // of a disabled zone is read-only and greyed.
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                // This branch first unlocks every column. The steps that follow
                                // then lock again whatever the custom label and zone type do not
                                // allow, so the order of these blocks matters.
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["TypeLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["TypeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // Enable is set editable in both branches, so the user can always
                                // toggle it.
                                gridZoneLastFive["EnableLastFive", e.RowIndex].ReadOnly = false;

                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // Adjective and Noun are editable only while the custom label is
                                // absent or blank. This matches the rule applied when column 5 is
                                // edited.
                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                {
                                    // A label made only of spaces trims to length 0, so it counts
                                    // as blank. Adjective and Noun stay editable.
                                    if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length == 0)
                                    {
                                        gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                        gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                                    }
                                    else
                                    {
                                        // A non-blank label takes the place of Adjective and Noun,
                                        // so both are locked and greyed again after the general
                                        // unlock above.
                                        gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                        gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                                    }
                                }
                                else
                                {
                                    // A null label is handled the same way as a blank one.
                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                                }

                                // Note the text "2-Wire Det" in this test, with a hyphen. For
                                // those two types the cells keep the editable state and black
                                // colour set above. Every other type locks Presignal and
                                // Verification again. An empty Type cell throws here.
                                if (gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString() == "2-Wire Det"
                                    || gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString() == "N O Contact")
                                {
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                }
                                else
                                {
                                    // Types other than 2-Wire Det and N O Contact cannot use the
                                    // delay or verification settings, so both cells are locked and
                                    // greyed.
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                }

                                // The delay cell is decided a second time, from the type already
                                // stored for this zone. This read comes before the switch below
                                // stores anything for this edit.
                                string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValueDesc;

                                // For Pull Station and Fire, this later test unlocks the delay
                                // cell that the test above had locked. Verification stays locked.
                                // For example, a Fire zone ends up with Presignal editable and
                                // Verification read-only.
                                if (strZoneType == "2-Wire Det"
                                    || strZoneType == "Pull Station"
                                    || strZoneType == "N O Contact"
                                    || strZoneType == "Fire")
                                {
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    // For any other stored type, the delay cell ends up locked and
                                    // grey, whatever the test above decided.
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                        }

                        // From here on each grid row has its own block, and each block writes only
                        // into zone[row + 5]. The blocks hold the same steps for each row. A
                        // change to one row's rules must be copied into the other four by hand.
                        switch (e.RowIndex)
                        {
                            // Row 0 writes into zone 5.
                            case 0:
                                // Any exception inside this row's block is swallowed without a
                                // message. The rest of the block is skipped, but the steps after
                                // the switch still run.
                                try
                                {
                                    // The same index is reused by every lookup loop in this block.
                                    // Each loop starts it again from 0.
                                    int j;
                                    // Enable column: store the description, then look up its
                                    // stored value.
                                    if (e.ColumnIndex == 1)
                                    {
                                        // The description is written first, and the lookup below
                                        // matches against it. If it were stored after the loop,
                                        // the lookup would compare against the previous value.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", e.RowIndex].Value.ToString();
                                        // The description is matched to its stored value by
                                        // walking the feature's udtDefault table. Example: if an
                                        // entry has strDesc "Disable", its strVal becomes
                                        // strFeatureValue. If no entry matches, strFeatureValue
                                        // keeps its previous value while the description has
                                        // already changed.
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault[j].strVal;
                                                // The first match wins. Any later entries with the
                                                // same description are never reached.
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze column (8). It uses the same store-then-look-up
                                    // pattern, with the zoneFreezeSupervision table.
                                    if (e.ColumnIndex == 8)
                                    {
                                        // An empty Freeze cell throws here. The exception is
                                        // swallowed by this row's catch, so neither the
                                        // description nor the value is updated.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message column (9). Its stored value is looked up in
                                    // zoneMessages.udtDefault. After the switch, the same column
                                    // may be forced back to "No Msg Inactive" based on the zone's
                                    // function code.
                                    if (e.ColumnIndex == 9)
                                    {
                                        // The description comes from the grid cell, even when this
                                        // edit was raised by the code setting "No Msg Inactive"
                                        // itself.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Type column (2). The new type is stored first. The delay and
                                    // verification cells are relocked, a PAS delay is cancelled
                                    // for types other than 2-Wire Det, switch types have their
                                    // message forced, and finally the type's stored value is
                                    // looked up and changeAlarmEventCodes is called.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // The description is stored before any other step, so all
                                        // of the following tests read the new type from the zone
                                        // settings, not from the grid.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString();
                                        // Only InvalidOperationException is caught here. The steps
                                        // after this try still run when one is thrown. Other
                                        // exceptions go to the row's outer catch and skip the rest
                                        // of the block.
                                        try
                                        {
                                            // Verification is editable only for 2-Wire Det and N O
                                            // Contact. The delay cell is decided again below.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                                || udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                // For any other type both cells are locked and
                                                // greyed. Their current values stay in the grid and
                                                // in the stored settings.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // The delay rule allows more types than the
                                            // verification rule. This test can unlock the delay
                                            // cell that the block above just locked.
                                            string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc;

                                            // Example: "Pull Station" is locked by the first test
                                            // and unlocked by this one. Presignal is then editable
                                            // while Verification stays grey.
                                            if (strZoneType == "2-Wire Det"
                                                || strZoneType == "Pull Station"
                                                || strZoneType == "N O Contact"
                                                || strZoneType == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Positive Alarm Sequence is allowed only with 2-Wire
                                            // Det. Changing the type away from 2-Wire Det cancels
                                            // a delay that was already set to it.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                // The comparison is made on trimmed, upper-case
                                                // text, so differences in case or spacing still
                                                // match. An empty delay cell throws
                                                // InvalidOperationException only if that is the
                                                // exception raised; other exceptions reach the row
                                                // catch.
                                                if (gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    // Setting "Immediate" raises CellValueChanged for
                                                    // column 6. That nested call stores the delay's
                                                    // description and value for this zone.
                                                    gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        { }

                                        // The type is read back from the stored description, which
                                        // now holds the text just chosen in the grid.
                                        string strZoneFuntion = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc;

                                        // These six switch types always get the message setting
                                        // "No Msg Inactive". The names must match the grid text
                                        // exactly, because the comparison is case-sensitive.
                                        if (strZoneFuntion == "Ack Switch"
                                            || strZoneFuntion == "Silence Switch AR"
                                            || strZoneFuntion == "Drill Switch"
                                            || strZoneFuntion == "Drill Switch AR"
                                            || strZoneFuntion == "Reset Switch"
                                            || strZoneFuntion == "PAS Bypass Switch AR")
                                        {
                                            // This assignment raises CellValueChanged for column
                                            // 9. The nested call stores the message description
                                            // and value, then runs the function-code check after
                                            // the switch.
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        // The type description is matched to its stored function
                                        // code in zoneFunction.udtDefault. The first matching
                                        // entry supplies strVal.
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault[j].strVal;
                                                // The zone index passed to changeAlarmEventCodes is
                                                // row + 5, which is 5 for this row, along with the
                                                // function code just stored. It runs only when the
                                                // type is found in the table.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                    }
                                    // Delay column (6). Choosing Presignal or Positive Alarm
                                    // Sequence sets a flag. A PAS choice on a zone whose type is
                                    // not 2-Wire Det is refused.
                                    if (e.ColumnIndex == 6)
                                    {
                                        // An empty delay cell throws here. The row catch swallows
                                        // the exception, and the delay is not stored.
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            // The flag is set to true on every Presignal choice.
                                            // Nothing in this handler clears it.
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            // The PAS flag is raised before the type check. It
                                            // stays true even when the choice is refused just
                                            // below.
                                            boolPasSetOnFirstFive = true;
                                            // The type is checked against the stored zone
                                            // description, not the grid cell. Both match only when
                                            // the Type edit was stored without error.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                // The warning explains the refusal. The grid value
                                                // is then reset.
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                // The reset raises CellValueChanged for column 6
                                                // again. The nested call stores "Immediate" as this
                                                // zone's delay.
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                // Returning here keeps the refused PAS text out of
                                                // the zone settings.
                                                return;
                                            }
                                        }

                                        // Reached for Immediate and Presignal, and for PAS on a
                                        // 2-Wire Det zone. The description is copied from the grid
                                        // cell.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; j++)
                                        {
                                            // This is the same lookup from description to stored
                                            // delay value, using zone 5's delay table.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification column (7). It is also reached when the Type
                                    // pre-check sets "Disable" from code.
                                    if (e.ColumnIndex == 7)
                                    {
                                        // The description is stored, then the matching strVal from
                                        // zoneVerification.udtDefault. An unmatched description
                                        // leaves the old value in place.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun column (4). It is also reached when the custom-label
                                    // branch writes "N/A" or "BASEMENT" into the cell.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", e.RowIndex].Value != null)
                                        {
                                            // "N/A" is the placeholder shown while a custom label
                                            // is in use. It is stored as a run of ten spaces, not
                                            // as the text "N/A".
                                            if (gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                // The value and the description are both set to the
                                                // same spaces, so no "N/A" text ever reaches the
                                                // zone settings.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                // Any other noun is stored word for word as both
                                                // value and description. There is no udtDefault
                                                // lookup for this column.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective column (3). It follows the same rules as Noun:
                                    // "N/A" becomes ten spaces, and any other text is stored as it
                                    // is.
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value != null)
                                        {
                                            // A null cell skips the store completely, so the
                                            // previous adjective is kept.
                                            if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom Label column (5). Reached only after the validation
                                    // at the top has passed. A label and the adjective/noun pair
                                    // exclude each other.
                                    if (e.ColumnIndex == 5)
                                    {
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                            {
                                                // A label with at least one non-space character
                                                // takes the place of Adjective and Noun. Example: "
                                                // LOBBY " trims to length 5, so both cells are
                                                // locked and set to "N/A".
                                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length > 0)
                                                {
                                                    // Locking the cells stops the user from typing an
                                                    // adjective or noun while the label is set.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    // Each assignment raises CellValueChanged for
                                                    // columns 3 and 4. Their branches store ten spaces,
                                                    // the same as the lines below.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "N/A";

                                                    // Both pieces are stored as blanks, so that only the
                                                    // custom label text is left for this zone's name.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    // A blank label gives Adjective and Noun back to the
                                                    // user, unlocked and black.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    // Clearing the label always resets the pair to
                                                    // "NORTH" and "BASEMENT". Any adjective and noun
                                                    // used before the label was set are not restored.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                    // Only strFeatureValue is set here. The descriptions
                                                    // are filled in by the nested column 3 and 4 calls
                                                    // that the assignments above raise.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                }
                                            }
                                            else
                                            {
                                                // A null label takes the same path as a blank one:
                                                // unlock both cells and reset them to the default
                                                // pair.
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }

                                            // The label text is stored untrimmed as
                                            // zoneDescription. A null cell is stored as an empty
                                            // string.
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                            else
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDescription.strFeatureValue = "";
                                        }
                                        catch (InvalidOperationException)
                                        { }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Steps after the switch still run once this row's block is done,
                                // even if it ended in a swallowed exception.
                                break;

                            // Row 1 writes into zone 6. The steps match row 0.
                            case 1:
                                // Failures in this row's block are swallowed without a message, as
                                // in row 0.
                                try
                                {
                                    int j;
                                    if (e.ColumnIndex == 1)
                                    {
                                        // The Enable description is stored first. The loop below
                                        // then turns it into the stored value from zone 6's table.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze for zone 6. An unmatched description keeps the old
                                    // value.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message for zone 6. It is also reached when the Type branch
                                    // forces "No Msg Inactive".
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Type for zone 6. The order is: store the description, relock
                                    // the delay and verification cells, cancel PAS, force the
                                    // message for switch types, then look up the code and call
                                    // changeAlarmEventCodes.
                                    if (e.ColumnIndex == 2)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString();
                                        try
                                        {
                                            // Verification and the first delay decision for zone 6
                                            // depend only on 2-Wire Det or N O Contact.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                                || udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc;

                                            // A second decision widens the set of types with an
                                            // editable delay to Pull Station and Fire.
                                            if (strZoneType == "2-Wire Det"
                                                || strZoneType == "Pull Station"
                                                || strZoneType == "N O Contact"
                                                || strZoneType == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Changing away from 2-Wire Det with a PAS delay
                                            // resets the delay to Immediate and ends the handler.
                                            // The function code lookup below is skipped on this
                                            // pass.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                if (gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        { }

                                        string strZoneFuntion = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc;

                                        // Switch types force the message to "No Msg Inactive". The
                                        // assignment re-enters the handler for column 9.
                                        if (strZoneFuntion == "Ack Switch"
                                            || strZoneFuntion == "Silence Switch AR"
                                            || strZoneFuntion == "Drill Switch"
                                            || strZoneFuntion == "Drill Switch AR"
                                            || strZoneFuntion == "Reset Switch"
                                            || strZoneFuntion == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        // The lookup stores the function code for zone 6.
                                        // changeAlarmEventCodes then gets index 6 (row 1 + 5).
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault[j].strVal;
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                    }
                                    // Delay for zone 6. Presignal sets its flag. PAS sets its flag
                                    // and is refused unless the zone is 2-Wire Det.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                // The refusal shows a warning, resets the cell to
                                                // "Immediate" and returns. The nested call for
                                                // column 6 then stores the Immediate delay.
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }

                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString();
                                        // This lookup walks zone 6's own delay table.
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone 6, stored by lookup in
                                    // zoneVerification.udtDefault.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun for zone 6. "N/A" becomes ten spaces. Other text is
                                    // stored as it is.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective for zone 6, with the same placeholder rule as
                                    // Noun.
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label for zone 6. A non-blank label locks Adjective
                                    // and Noun and blanks both. A blank or null label unlocks them
                                    // and resets them to NORTH and BASEMENT.
                                    if (e.ColumnIndex == 5)
                                    {
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                            {
                                                // Trimmed length decides: "  " counts as blank, and
                                                // "A" counts as a label.
                                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    // Writing "N/A" re-enters the handler for columns 3
                                                    // and 4, which store blanks for zone 6.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    // The default pair is written whenever the label is
                                                    // cleared.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                }
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                            // A null label is stored as an empty description for
                                            // zone 6.
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                            else
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = "";
                                        }
                                        catch (InvalidOperationException)
                                        { }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // The row is done. The checks after the switch still run for
                                // columns 2, 3 to 5 and 9.
                                break;

                            // Row 2 writes into zone 7. The steps match row 0.
                            case 2:
                                try
                                {
                                    int j;
                                    if (e.ColumnIndex == 1)
                                    {
                                        // The Enable description for zone 7 is stored before the
                                        // lookup that reads it.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze for zone 7, by lookup.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message for zone 7, by lookup in zoneMessages.udtDefault.
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Type for zone 7, in the same order as row 0.
                                    if (e.ColumnIndex == 2)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString();
                                        try
                                        {
                                            // Verification is editable only for 2-Wire Det and N O
                                            // Contact.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                                || udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc;

                                            // The delay is editable for 2-Wire Det, Pull Station,
                                            // N O Contact and Fire. This decision overrides the
                                            // one above for the delay cell.
                                            if (strZoneType == "2-Wire Det"
                                                || strZoneType == "Pull Station"
                                                || strZoneType == "N O Contact"
                                                || strZoneType == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // A PAS delay left on a type other than 2-Wire Det is
                                            // replaced with Immediate, and the handler returns
                                            // before the code lookup.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                if (gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        { }

                                        string strZoneFuntion = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc;

                                        // Switch types force the message to "No Msg Inactive" for
                                        // zone 7.
                                        if (strZoneFuntion == "Ack Switch"
                                            || strZoneFuntion == "Silence Switch AR"
                                            || strZoneFuntion == "Drill Switch"
                                            || strZoneFuntion == "Drill Switch AR"
                                            || strZoneFuntion == "Reset Switch"
                                            || strZoneFuntion == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        // The code lookup for zone 7 ends by calling
                                        // changeAlarmEventCodes with index 7.
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault[j].strVal;
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                    }
                                    // Delay for zone 7, with the same Presignal and PAS flags and
                                    // the same PAS refusal.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }

                                        // The chosen delay is stored by description, then the
                                        // matching value comes from zone 7's delay table.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone 7, by lookup.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun for zone 7. The placeholder "N/A" is stored as ten
                                    // spaces.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective for zone 7, with the same placeholder handling.
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label for zone 7, with the same lock-and-blank or
                                    // unlock-and-reset rules as the other rows.
                                    if (e.ColumnIndex == 5)
                                    {
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                            {
                                                // A label with any non-space text switches the row
                                                // to label mode.
                                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    // Clearing the label writes the defaults. Each write
                                                    // re-enters the handler for columns 3 and 4.
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                }
                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                            // The label text, or an empty string for a null cell,
                                            // becomes zone 7's description.
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                            else
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDescription.strFeatureValue = "";
                                        }
                                        catch (InvalidOperationException)
                                        { }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Leaves row 2's block.
                                break;

                            // Row 3 writes into zone 8. In its Type branch the code lookup comes
                            // before the switch-type message step, unlike the other rows.
                            case 3:
                                try
                                {
                                    int j;
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Enable for zone 8.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 8)
                                    {
                                        // Freeze for zone 8.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9)
                                    {
                                        // Message for zone 8.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type for zone 8. The delay and verification cells are
                                    // relocked and PAS is cancelled as in the other rows.
                                    if (e.ColumnIndex == 2)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                                || udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;

                                                // Here the colour is set before ReadOnly. The
                                                // resulting cell state is the same as in the other
                                                // rows.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                            }

                                            // The wider delay rule runs next, based on the stored
                                            // type description.
                                            string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc;

                                            if (strZoneType == "2-Wire Det"
                                                || strZoneType == "Pull Station"
                                                || strZoneType == "N O Contact"
                                                || strZoneType == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Returning after the Immediate reset skips both the
                                            // code lookup and the message step below for zone 8.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                if (gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        { }

                                        // In this row the code is stored and
                                        // changeAlarmEventCodes(8, code) is called before the
                                        // message column is touched.
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault[j].strVal;
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }

                                        // Switch types then force "No Msg Inactive". That
                                        // re-enters the handler for column 9 after the event codes
                                        // have already been changed.
                                        string strZoneFuntion = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc;

                                        if (strZoneFuntion == "Ack Switch"
                                            || strZoneFuntion == "Silence Switch AR"
                                            || strZoneFuntion == "Drill Switch"
                                            || strZoneFuntion == "Drill Switch AR"
                                            || strZoneFuntion == "Reset Switch"
                                            || strZoneFuntion == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }
                                    // Delay for zone 8, with the same flags and PAS refusal.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }

                                        // The delay is stored by description and value for zone 8.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // Verification for zone 8, by lookup.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Noun for zone 8. "N/A" is stored as spaces, and other text
                                    // as it is.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective for zone 8, with the same placeholder handling.
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label for zone 8.
                                    if (e.ColumnIndex == 5)
                                    {
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                            {
                                                // A non-blank label locks the pair and stores
                                                // blanks. A blank or null label unlocks it and
                                                // resets it to NORTH and BASEMENT.
                                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                }
                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                            // Zone 8's description becomes the label text, or an
                                            // empty string.
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                            else
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDescription.strFeatureValue = "";
                                        }
                                        catch (InvalidOperationException)
                                        { }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Leaves row 3's block.
                                break;

                            // Row 4 writes into zone 9, the last of the five.
                            case 4:
                                try
                                {
                                    int j;
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Enable for zone 9.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 8)
                                    {
                                        // Freeze for zone 9.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 9)
                                    {
                                        // Message for zone 9.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 2)
                                    {
                                        // Type for zone 9, in the same order as rows 0 to 2.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                                || udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // The delay cell is decided a second time, from the
                                            // stored type.
                                            string strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc;

                                            if (strZoneType == "2-Wire Det"
                                                || strZoneType == "Pull Station"
                                                || strZoneType == "N O Contact"
                                                || strZoneType == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // A PAS delay is cancelled when the type is not 2-Wire
                                            // Det, and the handler returns.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                if (gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        { }

                                        string strZoneFuntion = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc;

                                        // Switch types force the message setting for zone 9.
                                        if (strZoneFuntion == "Ack Switch"
                                            || strZoneFuntion == "Silence Switch AR"
                                            || strZoneFuntion == "Drill Switch"
                                            || strZoneFuntion == "Drill Switch AR"
                                            || strZoneFuntion == "Reset Switch"
                                            || strZoneFuntion == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        // The code lookup for zone 9 calls changeAlarmEventCodes
                                        // with index 9 (row 4 + 5).
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault[j].strVal;
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                    }
                                    // Delay for zone 9, with the same flags and refusal.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }

                                        // The delay description and value are stored for zone 9.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // Verification for zone 9.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Value.ToString();
                                        for (j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault[j].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 4)
                                    {
                                        // Noun for zone 9.
                                        if (gridZoneLastFive["NounLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        // Adjective for zone 9.
                                        if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label for zone 9. This branch has no inner try, so
                                    // any exception goes straight to the row's catch and skips the
                                    // description store.
                                    if (e.ColumnIndex == 5)
                                    {
                                        if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                        {
                                            // A non-blank label blanks and locks Adjective and
                                            // Noun. Otherwise they are unlocked and reset to the
                                            // defaults.
                                            if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length > 0)
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "N/A";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "N/A";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                            gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                            gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                            gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                            gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value = "NORTH";
                                            gridZoneLastFive["NounLastFive", e.RowIndex].Value = "BASEMENT";

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", e.RowIndex].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Value.ToString();
                                        }
                                        // Zone 9's description becomes the label text, or an empty
                                        // string.
                                        if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString();
                                        else
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDescription.strFeatureValue = "";
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Leaves the last row's block. The checks below run for every row.
                                break;
                        }

                        // This check runs after the switch, once the row's block has stored the
                        // new function code.
                        if (e.ColumnIndex == 2)
                        {
                            // The Type cell is rewritten only when bool_ULC_Required is set.
                            // Without it, the type the user chose is kept as it is.
                            if (bool_ULC_Required)
                            {
                                // The stored code for zone row + 5 is read here. If the lookup in
                                // the switch found no match, this is the zone's previous code.
                                string strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue;

                                // Any of these seven codes turns the Type cell into "Supervisory".
                                // The write re-enters the handler for column 2, which stores that
                                // type and looks up its code.
                                if (strFeatureValue == "16"
                                    || strFeatureValue == "11"
                                    || strFeatureValue == "23"
                                    || strFeatureValue == "15"
                                    || strFeatureValue == "13"
                                    || strFeatureValue == "14"
                                    || strFeatureValue == "12")
                                {
                                    gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Supervisory";
                                }
                                // Code "5" turns the Type cell into "Combo", through the same
                                // re-entry.
                                if (strFeatureValue == "5")
                                {
                                    gridZoneLastFive[2, e.RowIndex].Value = "Combo";
                                }
                                // "23" is also in the list above. For code "23" both assignments
                                // run, and "Drill Switch" is the value left in the cell.
                                if (strFeatureValue == "23")
                                {
                                    gridZoneLastFive[2, e.RowIndex].Value = "Drill Switch";
                                }
                            }
                        }

                        // After any change to Adjective, Noun or Custom Label,
                        // loadArrayZoneDescription runs. By then the stored pieces for this zone
                        // have already been written.
                        if (e.ColumnIndex == 4
                            || e.ColumnIndex == 3
                            || e.ColumnIndex == 5)
                        {
                            loadArrayZoneDescription();
                        }

                        // Message column: for some function codes, the message setting is not left
                        // as the user chose.
                        if (e.ColumnIndex == 9)
                        {
                            // The zone's stored function code is read. These six codes always get
                            // "No Msg Inactive".
                            string strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue;

                            if (strFeatureValue == "18"
                                || strFeatureValue == "19"
                                || strFeatureValue == "20"
                                || strFeatureValue == "21"
                                || strFeatureValue == "22"
                                || strFeatureValue == "23")
                            {
                                // This assignment re-enters the handler for column 9, so the
                                // forced message is also stored in the zone settings.
                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "No Msg Inactive";
                            }
                        }
                    }
                    catch (StackOverflowException)
                    { }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, for anything not caught
                // inside.
                MessageBox.Show(ex.ToString());
            }
        }
	}
}
