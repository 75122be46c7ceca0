/*
 * Keeps the Save and Cancel buttons of the customer detail form in step with what the user does in
 * the name, street, zip, city, state and phone inputs. Most fields follow one cycle. Enter stores
 * the trimmed text in a per-field snapshot and shows a helper message from udtMessages. KeyPress
 * drops disallowed characters and marks an edit in progress. TextChanged reacts only after
 * KeyPress has set that field's updated flag. Leave validates the text and compares it with the
 * snapshot. The handlers share IsUpdating, boolIsNewCustomer, boolInvalidInput, boolCanceled,
 * updatedCustomer and the per-field flags, and read the mode from the
 * toolStripLabelOnCustomerDetail text ("New Customer" or "Customer Details");
 * checkChangeInCustomer gets the last word on Save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        /// <summary>
        /// Handles the Leave event of the tbxFirstName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxFirstName_Leave(object sender, EventArgs e)
        {
            // Clearing the helper label first means a message left by the field's Enter or
            // KeyPress handler does not stay on screen after focus moves on; it is replaced only
            // if validation below fails.
            lblHelperToDisplayMessage.Text = "";
            // Text that is empty or only whitespace skips validation, so a blank first name is let
            // through here and the handler goes straight on to the button logic.
            if (tbxFirstName.Text != null)
            {
                if (tbxFirstName.Text.Trim().Length > 0)
                {
                    // inputChecker is given the trimmed text, and only a return of -1 is treated
                    // as a rejection; any other value lets the handler continue.
                    int chk = inputChecker(tbxFirstName.Text.Trim());
                    if (chk == -1)
                    {
                        // boolInvalidInput is read and cleared by the next field's Enter handler,
                        // which shows message 99 once more. Select puts focus back on this box so
                        // the user can correct it, and the return skips all button changes, so
                        // Save and Cancel keep whatever state they had.
                        boolInvalidInput = true;
                        tbxFirstName.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode there is no loaded value to compare with. Save and Cancel keep
            // their current state, IsUpdating is cleared, and the handler returns before the
            // snapshot comparison and before checkChangeInCustomer.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // strFirstNameEnter holds the trimmed text captured when the box was entered, and must
            // be non-null here because Equals is called on it outside the try. For example,
            // entering with "Ann" and leaving with "Anne" takes this branch, while leaving with "
            // Ann " trims to "Ann" and takes the else branch.
            if (!(strFirstNameEnter.Equals(tbxFirstName.Text.Trim())))
            {
                // A real change marks an edit in progress and clears updatedCustomer, so the form
                // no longer counts as saved. It also enables both buttons so the change can be
                // saved or cancelled.
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                // The value is back to what it was on entry, so the edit flag is cleared and both
                // buttons are disabled until the whole-form check below decides otherwise for
                // Save.
                IsUpdating = false;
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // checkChangeInCustomer overrides the Save state just set. Save can therefore stay
            // enabled when this field is unchanged but another field still differs, or be disabled
            // again when it finds no change. Cancel is not touched by this step. If the call
            // throws, the exception is swallowed and Save keeps the state set above.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    // boolFirstNameUpdated mirrors the result of the whole-form check, not just a
                    // comparison of this box.
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }

        #region LastName
        /// <summary>
        /// Handles the KeyPress event of the tbxLastName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void tbxLastName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last-name helper message (index 736) is set on every key press, including keys
            // that are rejected just below.
            lblHelperToDisplayMessage.Text = udtMessages[736].ToString();
            // Letters, digits, control characters such as Backspace, and whitespace are accepted.
            // Any other character gets e.Handled = true, which stops the TextBox from inserting
            // it, and the return leaves all button state alone. For example, an apostrophe or a
            // period is rejected, so "O'Neil" cannot be typed.
            if ((Char.IsLetterOrDigit(e.KeyChar)))
            {
            }
            else if (Char.IsControl(e.KeyChar))
            {
            }
            else if (Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
                return;
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode an accepted key enables both buttons and sets IsUpdating. It also
                // sets boolLastNameUpdated, which arms tbxLastName_TextChanged. KeyPress is raised
                // before the text changes, so the TextChanged raised by this same keystroke
                // already sees the flag set.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolLastNameUpdated = true;
                return;
            }
            // Any other label text is handled as new-customer entry. The key clears boolCanceled,
            // enables both buttons and sets boolIsNewCustomer, so the Leave handlers skip their
            // snapshot comparison.
            boolCanceled = false;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the TextChanged event of the tbxLastName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxLastName_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens until KeyPress has armed boolLastNameUpdated in edit mode. Text
            // assigned while the flag is false, whether by code or otherwise, leaves the buttons
            // untouched.
            if (boolLastNameUpdated)
            {
                // Typing the value back to the snapshot disables Save, clears IsUpdating and
                // disarms the flag, so later TextChanged events are ignored until the next
                // accepted key. For example, with snapshot "Smith", typing 'x' gives "Smithx" and
                // arms the flag; Backspace gives "Smith" again and disarms it. Cancel is left as
                // it was.
                if (strLastNameEnter.Equals(tbxLastName.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolLastNameUpdated = false;
                }
                // The whole-form check still runs after the flag is disarmed, so Save comes back
                // on if another field still differs from the stored customer.
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the Enter event of the tbxLastName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxLastName_Enter(object sender, EventArgs e)
        {
            // The last-name helper text is shown as soon as the box gets focus.
            lblHelperToDisplayMessage.Text = udtMessages[736].ToString();
            // boolInvalidInput is set when the previous field's Leave rejected its input. Message
            // 99 is shown and the flag is cleared so it appears only once. Later lines can
            // overwrite it: in new-customer mode, and in edit mode with an empty box, the label
            // goes back to message 736. So message 99 stays visible only in edit mode with text
            // present.
            if (boolInvalidInput)
            {
                lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                boolInvalidInput = false;
            }
            // A fresh snapshot is taken on every entry. Leave and TextChanged therefore compare
            // against the value present when focus arrived, not the value first loaded. If "Smith"
            // was changed to "Smyth" on an earlier visit, the snapshot is now "Smyth", and only
            // checkChangeInCustomer still sees the difference.
            strLastNameEnter = tbxLastName.Text.Trim();
            // In new-customer mode Save is enabled at once and boolIsNewCustomer is set. The
            // return skips the edit-mode logic that would otherwise disable the buttons.
            if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
            {
                lblHelperToDisplayMessage.Text = udtMessages[736].ToString();
                btnSaveOnCustomer.Enabled = true;
                boolIsNewCustomer = true;
                return;
            }
            // In edit mode with no edit pending, both buttons are disabled on entry. If another
            // field already started an edit, they stay enabled so that change can still be saved
            // or cancelled.
            if (!IsUpdating)
            {
                boolIsNewCustomer = false;
                strLastNameEnter = tbxLastName.Text.Trim();
                btnSaveOnCustomer.Enabled = false;
                btnCancelOnCustomer.Enabled = false;
            }
            else
            {
                boolIsNewCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            // An empty box shows the last-name helper message again, which also replaces message
            // 99 if it was set just above.
            if (tbxLastName.Text.Length == 0)
            {
                lblHelperToDisplayMessage.Text = udtMessages[736].ToString();
                return;
            }
            else
            {

            }
        }
        /// <summary>
        /// Handles the Leave event of the tbxLastName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxLastName_Leave(object sender, EventArgs e)
        {
            // The last-name Leave handler follows the same steps as the first-name one: clear the
            // helper label, validate, then compare with the snapshot.
            lblHelperToDisplayMessage.Text = "";
            if (tbxLastName.Text != null)
            {
                if (tbxLastName.Text.Trim().Length > 0)
                {
                    // inputChecker validates the trimmed last name. A return of -1 keeps focus on
                    // this box, shows message 99 and sets boolInvalidInput for the next Enter
                    // handler.
                    int chk = inputChecker(tbxLastName.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        tbxLastName.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode the comparison is skipped. IsUpdating is cleared and the
            // buttons keep their state.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // Compared with strLastNameEnter from tbxLastName_Enter. A difference marks the edit
            // in progress, clears updatedCustomer and enables both buttons.
            if (!(strLastNameEnter.Equals(tbxLastName.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                // In this branch IsUpdating is not reset, unlike the first-name Leave handler. An
                // edit already in progress on another field therefore stays flagged, while both
                // buttons go off until the check below.
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // The whole-form check decides Save last, and any exception it throws is swallowed.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Street1 Box
        /// <summary>
        /// Handles the Enter event of the tbxStreet1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet1_Enter(object sender, EventArgs e)
        {
            // The Street1 helper message (index 737) is set first.
            lblHelperToDisplayMessage.Text = udtMessages[737].ToString();
            // A rejection flagged by the previous field's Leave shows message 99 here. In
            // new-customer mode, or in edit mode with an empty box, the label is then set back to
            // message 737.
            if (boolInvalidInput)
            {
                lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                boolInvalidInput = false;
            }
            // The trimmed snapshot used by tbxStreet1_Leave and tbxStreet1_TextChanged is taken on
            // every entry.
            strStreet1Enter = tbxStreet1.Text.Trim();
            // In new-customer mode, unlike the last-name box, entering Street1 sets
            // boolIsNewCustomer but does not enable Save. The buttons stay as they were.
            if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
            {
                lblHelperToDisplayMessage.Text = udtMessages[737].ToString();
                boolIsNewCustomer = true;
                return;
            }
            // In edit mode with no pending edit, both buttons are disabled on entry; otherwise
            // they stay enabled for the edit already in progress.
            if (!IsUpdating)
            {
                strStreet1Enter = tbxStreet1.Text.Trim();
                boolIsNewCustomer = false;
                btnSaveOnCustomer.Enabled = false;
                btnCancelOnCustomer.Enabled = false;
            }
            else
            {
                boolIsNewCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }

            if (tbxStreet1.Text.Length == 0)
            {
                lblHelperToDisplayMessage.Text = udtMessages[737].ToString();
                return;
            }
            else
            {
            }
        }
        /// <summary>
        /// Handles the KeyPress event of the tbxStreet1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void tbxStreet1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The whole body is wrapped in a try whose catch is empty, so an exception while
            // reading the message or setting the buttons leaves the key unfiltered and the buttons
            // unchanged.
            try
            {
                lblHelperToDisplayMessage.Text = udtMessages[737].ToString();
                // Besides letters, digits, control keys and whitespace, addresses may contain - #
                // / \ ^ _ and comma. For example, "12-B Main St, #4" can be typed in full, but a
                // period is rejected, so "St." cannot.
                if ((Char.IsLetterOrDigit(e.KeyChar)))
                {
                }
                else if (Char.IsControl(e.KeyChar))
                {
                }
                else if (Char.IsWhiteSpace(e.KeyChar))
                {
                }
                else if (e.KeyChar.Equals('-'))
                {
                }
                else if (e.KeyChar.Equals('#'))
                {
                }
                else if (e.KeyChar.Equals('/'))
                {
                }
                else if (e.KeyChar.Equals('\\'))
                {
                }
                else if (e.KeyChar.Equals('^'))
                {
                }
                else if (e.KeyChar.Equals('_'))
                {
                }
                else if (e.KeyChar.Equals(','))
                {
                }
                else
                {
                    e.Handled = true;
                    return;
                }
                /// This is used to bypass the actual behavior of the modal dialog box.
                if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
                {
                    // In edit mode an accepted key enables both buttons, sets IsUpdating and arms
                    // boolStreet1Updated, so the TextChanged raised by this keystroke compares the
                    // new text with the snapshot.
                    btnCancelOnCustomer.Enabled = true;
                    btnSaveOnCustomer.Enabled = true;
                    IsUpdating = true;
                    boolStreet1Updated = true;
                    return;
                }
                // Outside edit mode the key counts as new-customer entry: boolCanceled is cleared,
                // both buttons are enabled and boolIsNewCustomer is set.
                boolCanceled = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
                boolIsNewCustomer = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the TextChanged event of the tbxStreet1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet1_TextChanged(object sender, EventArgs e)
        {
            // Only runs once KeyPress has armed boolStreet1Updated in edit mode.
            if (boolStreet1Updated)
            {
                // Matching the snapshot again disables Save and disarms the flag. For example,
                // snapshot "5 Elm" plus "x" arms the flag; Backspace back to "5 Elm" disarms it.
                // The whole-form check below can still turn Save back on.
                if (strStreet1Enter.Equals(tbxStreet1.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolStreet1Updated = false;
                }
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the tbxStreet1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet1_Leave(object sender, EventArgs e)
        {
            // The helper label is cleared before validation; only a rejection puts a message back.
            lblHelperToDisplayMessage.Text = "";
            lblHelperToDisplayMessage.Text = "";
            if (tbxStreet1.Text != null)
            {
                if (tbxStreet1.Text.Trim().Length > 0)
                {
                    // Street text goes through inputCheckerStreet rather than inputChecker, so it
                    // is judged by the street rule. A return of -1 keeps focus here and sets
                    // boolInvalidInput.
                    int chk = inputCheckerStreet(tbxStreet1.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        tbxStreet1.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode there is no snapshot comparison. IsUpdating is cleared and the
            // buttons keep their state.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // A difference from strStreet1Enter marks an edit and enables both buttons. Matching
            // it disables them, with IsUpdating left as it was.
            if (!(strStreet1Enter.Equals(tbxStreet1.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // checkChangeInCustomer sets Save last, and any exception it throws is ignored.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Street2 Box
        /// <summary>
        /// Handles the Enter event of the tbxStreet2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet2_Enter(object sender, EventArgs e)
        {
            // Unlike Street1, the snapshot is taken before the helper text, and neither mode
            // branch returns early. The invalid-input check at the end therefore runs in both
            // modes.
            strStreet2Enter = tbxStreet2.Text.Trim();
            lblHelperToDisplayMessage.Text = udtMessages[738].ToString();
            // In new-customer mode only the helper message is set: boolIsNewCustomer and the
            // buttons are left as they are.
            if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
            {
                lblHelperToDisplayMessage.Text = udtMessages[738].ToString();
            }
            else
            {
                // In edit mode with no pending edit both buttons go off; with an edit in progress
                // elsewhere they stay on.
                if (!IsUpdating)
                {
                    boolIsNewCustomer = false;
                    btnSaveOnCustomer.Enabled = false;
                    btnCancelOnCustomer.Enabled = false;
                }
                else
                {
                    boolIsNewCustomer = false;
                    btnSaveOnCustomer.Enabled = true; ;
                    btnCancelOnCustomer.Enabled = true;
                }

                // Both branches set the same message 738, so the box's content does not change
                // what is shown.
                if (tbxStreet2.Text.Length == 0)
                {
                    lblHelperToDisplayMessage.Text = udtMessages[738].ToString();
                }
                else
                {
                    lblHelperToDisplayMessage.Text = udtMessages[738].ToString();
                }
            }
            // Because this check comes last, message 99 from a rejected previous field stays on
            // the label instead of being replaced by message 738.
            if (boolInvalidInput)
            {
                lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                boolInvalidInput = false;
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the tbxStreet2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void tbxStreet2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Street2 accepts the same characters as Street1, but without a surrounding try.
            lblHelperToDisplayMessage.Text = udtMessages[738].ToString();
            // Letters, digits, control keys, whitespace and - # / \ ^ _ , pass. Anything else is
            // swallowed through e.Handled and leaves the buttons unchanged.
            if ((Char.IsLetterOrDigit(e.KeyChar)))
            {
            }
            else if (Char.IsControl(e.KeyChar))
            {
            }
            else if (Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else if (e.KeyChar.Equals('-'))
            {
            }
            else if (e.KeyChar.Equals('#'))
            {
            }
            else if (e.KeyChar.Equals('/'))
            {
            }
            else if (e.KeyChar.Equals('\\'))
            {
            }
            else if (e.KeyChar.Equals('^'))
            {
            }
            else if (e.KeyChar.Equals('_'))
            {
            }
            else if (e.KeyChar.Equals(','))
            {
            }
            else
            {
                e.Handled = true;
                return;
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode the accepted key arms boolStreet2Updated and enables both buttons,
                // so TextChanged starts comparing with strStreet2Enter.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolStreet2Updated = true;
                return;
            }
            // In any other mode the key is treated as new-customer entry and sets
            // boolIsNewCustomer, which makes tbxStreet2_Leave skip its comparison.
            boolCanceled = false;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the TextChanged event of the tbxStreet2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet2_TextChanged(object sender, EventArgs e)
        {
            // Ignored until armed by KeyPress in edit mode.
            if (boolStreet2Updated)
            {
                // Returning to the snapshot text disables Save and disarms boolStreet2Updated;
                // Cancel stays as it was.
                if (strStreet2Enter.Equals(tbxStreet2.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolStreet2Updated = false;
                }
                // The whole-form check runs after the per-field comparison and decides Save.
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the tbxStreet2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxStreet2_Leave(object sender, EventArgs e)
        {
            // Street2 is validated on Leave the same way as Street1, through inputCheckerStreet.
            lblHelperToDisplayMessage.Text = "";
            if (tbxStreet2.Text != null)
            {
                if (tbxStreet2.Text.Trim().Length > 0)
                {
                    // A blank Street2 skips validation. A return of -1 puts focus back here, shows
                    // message 99 and sets boolInvalidInput.
                    int chk = inputCheckerStreet(tbxStreet2.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        tbxStreet2.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode the handler returns after clearing IsUpdating, before any
            // comparison or whole-form check.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // Compared with the snapshot from tbxStreet2_Enter. A difference enables both buttons
            // and clears updatedCustomer; equality disables them, pending the whole-form check.
            if (!(strStreet2Enter.Equals(tbxStreet2.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // Save is finally set from checkChangeInCustomer; exceptions leave the earlier state.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region ZipCode
        /// <summary>
        /// Handles the Enter event of the tbxZipCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxZipCode_Enter(object sender, EventArgs e)
        {
            // The snapshot is taken first; the zip helper message (index 739) follows.
            strZipCodeEnter = tbxZipCode.Text.Trim();
            lblHelperToDisplayMessage.Text = udtMessages[739].ToString();
            // In new-customer mode boolIsNewCustomer is set and the buttons are left alone.
            if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
            {
                lblHelperToDisplayMessage.Text = udtMessages[739].ToString();
                boolIsNewCustomer = true;
            }
            else
            {
                // In edit mode with no pending edit both buttons go off; otherwise they stay on
                // for the edit already in progress.
                if (!IsUpdating)
                {
                    boolIsNewCustomer = false;
                    btnCancelOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                }
                else
                {
                    boolIsNewCustomer = false;
                    btnSaveOnCustomer.Enabled = true;
                    btnCancelOnCustomer.Enabled = true;
                }
                if (tbxZipCode.Text.Length == 0)
                {
                    lblHelperToDisplayMessage.Text = udtMessages[739].ToString();
                }
                else
                {
                }
            }
            // Coming last, this leaves message 99 on the label whenever the previous field was
            // rejected, in either mode.
            if (boolInvalidInput)
            {
                lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                boolInvalidInput = false;
            }
        }
        /// <summary>
        /// Handles the KeyPress event of the tbxZipCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void tbxZipCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblHelperToDisplayMessage.Text = udtMessages[739].ToString();
            // Only digits and control keys are accepted. A hyphen or space is swallowed, so a form
            // such as "12345-6789" cannot be typed.
            if (Char.IsDigit(e.KeyChar))
            {
            }
            else if (Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
                return;
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode the accepted key arms boolZipCodeUpdated and enables both buttons.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolZipCodeUpdated = true;
                return;
            }
            // Otherwise the key counts as new-customer entry and sets boolIsNewCustomer.
            boolCanceled = false;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the TextChanged event of the tbxZipCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxZipCode_TextChanged(object sender, EventArgs e)
        {
            // Runs only after KeyPress has armed boolZipCodeUpdated.
            if (boolZipCodeUpdated)
            {
                // Typing back to strZipCodeEnter disables Save and disarms the flag. For example,
                // snapshot "30301", type "5" then Backspace: the flag is armed, then disarmed.
                if (strZipCodeEnter.Equals(tbxZipCode.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolZipCodeUpdated = false;
                }
                // The whole-form check then sets Save and boolFirstNameUpdated from
                // checkChangeInCustomer.
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the tbxZipCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxZipCode_Leave(object sender, EventArgs e)
        {
            // Zip text is validated on Leave the same way as the other boxes, through
            // inputCheckerDigit.
            lblHelperToDisplayMessage.Text = "";
            if (tbxZipCode.Text != null)
            {
                if (tbxZipCode.Text.Trim().Length > 0)
                {
                    // The zip value goes through inputCheckerDigit. A return of -1 keeps focus in
                    // tbxZipCode and sets boolInvalidInput.
                    int chk = inputCheckerDigit(tbxZipCode.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        tbxZipCode.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode IsUpdating is cleared and the handler returns with the buttons
            // unchanged.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // A difference from the entry snapshot enables both buttons and clears
            // updatedCustomer; equality disables them.
            if (!(strZipCodeEnter.Equals(tbxZipCode.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // checkChangeInCustomer has the last word on Save; its exceptions are swallowed.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region City
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbxCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a city from the list raises no KeyPress, so this handler compares with
            // strCityEnter itself and sets the buttons directly. It does not call
            // checkChangeInCustomer, so Save here reflects only this field. A null snapshot throws
            // inside the try and is silently ignored.
            try
            {
                /// To bypass the TextChange event execution while the mode is new Panel.
                if (boolIsNewCustomer)
                {
                    IsUpdating = false;
                    return;
                }
                // Selecting the entry value again disables both buttons, clears IsUpdating and
                // disarms boolCityUpdated. Any other selection enables both buttons and clears
                // boolCanceled.
                if (strCityEnter.Equals(cbxCity.Text.Trim()))
                {
                    btnCancelOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolCityUpdated = false;
                }
                else
                {
                    boolCanceled = false;
                    btnCancelOnCustomer.Enabled = true;
                    btnSaveOnCustomer.Enabled = true;
                    IsUpdating = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the Enter event of the cbxCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxCity_Enter(object sender, EventArgs e)
        {
            // The try covers the whole Enter handler, so a failure while reading messages or
            // setting buttons is ignored.
            try
            {
                // The flag from a rejected previous field is cleared here, but the next assignment
                // after the snapshot replaces message 99 with message 740, so 99 is not left on
                // screen.
                if (boolInvalidInput)
                {
                    lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                    boolInvalidInput = false;
                }
                // The trimmed city snapshot is used by the SelectedIndexChanged, TextChanged and
                // Leave handlers.
                strCityEnter = cbxCity.Text.Trim();
                lblHelperToDisplayMessage.Text = udtMessages[740].ToString();
                // In new-customer mode only boolIsNewCustomer is set and the buttons are left
                // alone.
                if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
                {
                    lblHelperToDisplayMessage.Text = udtMessages[740].ToString();
                    boolIsNewCustomer = true;
                }
                else
                {
                    // In edit mode with no pending edit both buttons go off; with an edit
                    // elsewhere they stay on.
                    if (!IsUpdating)
                    {
                        boolIsNewCustomer = false;
                        btnSaveOnCustomer.Enabled = false;
                        btnCancelOnCustomer.Enabled = false;
                    }
                    else
                    {
                        boolIsNewCustomer = false;
                        btnCancelOnCustomer.Enabled = true;
                        btnSaveOnCustomer.Enabled = true;
                    }
                    if (cbxCity.Text.Length == 0)
                    {
                        lblHelperToDisplayMessage.Text = udtMessages[740].ToString();
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the TextChanged event of the cbxCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxCity_TextChanged(object sender, EventArgs e)
        {
            // Only typed changes arm boolCityUpdated, through KeyPress; list selections are
            // handled in cbxCity_SelectedIndexChanged.
            if (boolCityUpdated)
            {
                // Typing back to the snapshot disables Save and disarms the flag. The whole-form
                // check below may re-enable Save.
                if (strCityEnter.Equals(cbxCity.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolCityUpdated = false;
                }
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the KeyPress event of the cbxCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void cbxCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblHelperToDisplayMessage.Text = udtMessages[740].ToString();
            // The nested negations let a key through when it is a letter, digit, control character
            // or whitespace; all else is swallowed through e.Handled. For example, "St. Paul"
            // loses its period.
            if (!(Char.IsLetterOrDigit(e.KeyChar)))
            {
                if (!(char.IsControl(e.KeyChar)))
                {
                    if (!(char.IsWhiteSpace(e.KeyChar)))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode the typed key arms boolCityUpdated and enables both buttons.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolCityUpdated = true;
                return;
            }
            // Otherwise the key is treated as new-customer entry.
            boolCanceled = false;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the Leave event of the cbxCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxCity_Leave(object sender, EventArgs e)
        {
            // The city is validated on Leave with the same inputChecker rule as the name boxes.
            lblHelperToDisplayMessage.Text = "";
            if (cbxCity.Text != null)
            {
                if (cbxCity.Text.Trim().Length > 0)
                {
                    // The combo's trimmed text goes through inputChecker. A return of -1 puts
                    // focus back on cbxCity and sets boolInvalidInput.
                    int chk = inputChecker(cbxCity.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        cbxCity.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode IsUpdating is cleared and the comparison is skipped.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // A difference from strCityEnter marks the edit and enables both buttons; equality
            // disables them before the whole-form check.
            if (!(strCityEnter.Equals(cbxCity.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // Save is finally set from checkChangeInCustomer, and exceptions are ignored.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region State
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbxState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the city list, a state picked from the list is compared with strStateEnter
            // directly, without checkChangeInCustomer. Exceptions, such as a null snapshot, are
            // swallowed.
            try
            {
                /// To bypass the TextChange event execution while the mode is new Panel.
                if (boolIsNewCustomer)
                {
                    IsUpdating = false;
                    return;
                }
                // Re-selecting the entry value disables both buttons and disarms boolStateUpdated.
                // Anything else enables them and clears boolCanceled.
                if (strStateEnter.Equals(cbxState.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    btnCancelOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolStateUpdated = false;
                }
                else
                {
                    boolCanceled = false;
                    btnSaveOnCustomer.Enabled = true;
                    btnCancelOnCustomer.Enabled = true;
                    IsUpdating = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the Enter event of the cbxState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxState_Enter(object sender, EventArgs e)
        {
            try
            {
                // As in cbxCity_Enter, message 99 set here is overwritten immediately by message
                // 741 on the next line, while the flag is still cleared.
                if (boolInvalidInput)
                {
                    lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                    boolInvalidInput = false;
                }
                lblHelperToDisplayMessage.Text = udtMessages[741].ToString();
                // The trimmed state snapshot is read by the selection, TextChanged and Leave
                // handlers.
                strStateEnter = cbxState.Text.Trim();
                // Unlike the other Enter handlers, new-customer mode also clears IsUpdating here.
                if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
                {
                    lblHelperToDisplayMessage.Text = udtMessages[741].ToString();
                    IsUpdating = false;
                    boolIsNewCustomer = true;
                }
                else
                {
                    // In edit mode the buttons go off when no edit is pending and stay on when one
                    // is.
                    if (!IsUpdating)
                    {
                        boolIsNewCustomer = false;
                        btnCancelOnCustomer.Enabled = false;
                        btnSaveOnCustomer.Enabled = false;
                    }
                    else
                    {
                        boolIsNewCustomer = false;
                        btnCancelOnCustomer.Enabled = true;
                        btnSaveOnCustomer.Enabled = true;
                    }
                    if (cbxState.Text.Length == 0)
                    {
                        lblHelperToDisplayMessage.Text = udtMessages[741].ToString();
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the KeyPress event of the cbxState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void cbxState_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblHelperToDisplayMessage.Text = udtMessages[741].ToString();
            // The accepted characters are letters, digits, control keys and whitespace; the
            // innermost whitespace test repeats the one before it and does not change that set.
            if (!(Char.IsLetterOrDigit(e.KeyChar)))
            {
                if (!(char.IsControl(e.KeyChar)))
                {
                    if (!(char.IsWhiteSpace(e.KeyChar)))
                    {
                        if (!(char.IsWhiteSpace(e.KeyChar)))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode a typed key arms boolStateUpdated and enables both buttons.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolStateUpdated = true;
                return;
            }
            // Otherwise the key is treated as new-customer entry and sets boolIsNewCustomer.
            boolCanceled = false;
            btnCancelOnCustomer.Enabled = true;
            btnSaveOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the TextChanged event of the cbxState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxState_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other TextChanged handlers, this one has an else branch. A difference
            // from the snapshot re-enables both buttons and keeps the flag armed; a match disables
            // Save and disarms it.
            if (boolStateUpdated)
            {
                if (strStateEnter.Equals(cbxState.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolStateUpdated = false;
                }
                else
                {
                    btnCancelOnCustomer.Enabled = true;
                    btnSaveOnCustomer.Enabled = true;
                    IsUpdating = true;
                    boolStateUpdated = true;
                }
                // checkChangeInCustomer then overrides Save either way.
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles the Leave event of the cbxState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbxState_Leave(object sender, EventArgs e)
        {
            lblHelperToDisplayMessage.Text = "";
            if (cbxState.Text != null)
            {
                if (cbxState.Text.Trim().Length > 0)
                {
                    // The state text goes through inputChecker. A return of -1 keeps focus in
                    // cbxState and sets boolInvalidInput.
                    int chk = inputChecker(cbxState.Text.Trim());
                    if (chk == -1)
                    {
                        boolInvalidInput = true;
                        cbxState.Select();
						lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                        return;
                    }
                }
            }
            // In new-customer mode IsUpdating is cleared and the handler returns without
            // comparing.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
                return;
            }
            // A difference from strStateEnter enables both buttons and clears updatedCustomer;
            // equality disables them pending the whole-form check.
            if (!(strStateEnter.Equals(cbxState.Text.Trim())))
            {
                IsUpdating = true;
                updatedCustomer = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
            }
            else
            {
                btnCancelOnCustomer.Enabled = false;
                btnSaveOnCustomer.Enabled = false;
            }
            // Save is decided last by checkChangeInCustomer, with exceptions ignored.
            try
            {
                bool check = checkChangeInCustomer();
                if (check)
                {
                    btnSaveOnCustomer.Enabled = true;
                    boolFirstNameUpdated = true;
                }
                else
                {
                    btnSaveOnCustomer.Enabled = false;
                    boolFirstNameUpdated = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Phone Number
        /// <summary>
        /// Handles the Enter event of the tbxPhone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxPhone_Enter(object sender, EventArgs e)
        {
            // The helper message (index 742) is set before the snapshot is taken.
            lblHelperToDisplayMessage.Text = udtMessages[742].ToString();
            strPhoneNumberEnter = tbxPhone.Text.Trim();
            // In new-customer mode boolIsNewCustomer is set and the buttons are untouched.
            if (this.toolStripLabelOnCustomerDetail.Text == "New Customer")
            {
                lblHelperToDisplayMessage.Text = udtMessages[742].ToString();
                boolIsNewCustomer = true;
            }
            else
            {
                // In edit mode the buttons go off with no pending edit and stay on with one.
                if (!IsUpdating)
                {
                    boolIsNewCustomer = false;
                    btnCancelOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                }
                else
                {
                    boolIsNewCustomer = false;
                    btnSaveOnCustomer.Enabled = true;
                    btnCancelOnCustomer.Enabled = true;
                }
                if (tbxPhone.Text.Length == 0)
                {
                    lblHelperToDisplayMessage.Text = udtMessages[742].ToString();
                }
                else
                {
                }
            }
            // Checked last, so message 99 from a rejected previous field stays visible in either
            // mode.
            if (boolInvalidInput)
            {
                lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = udtMessages[99].ToString();
                boolInvalidInput = false;
            }
        }
        /// <summary>
        /// Handles the KeyPress event of the tbxPhone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void tbxPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                lblHelperToDisplayMessage.Text = udtMessages[742].ToString();
                // A Tab key while Save is enabled moves focus to the Save button. The return skips
                // the character filter and the edit flags, so the key changes no state.
                if (e.KeyChar == '\t')
                {
                    if (btnSaveOnCustomer.Enabled)
                    {
                        btnSaveOnCustomer.Focus();
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Digits, control keys, '-' and '+' are accepted. A space or '(' is swallowed through
            // e.Handled, so "(555)" cannot be typed.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar.Equals('-') || e.KeyChar.Equals('+'))
            {
            }
            else
            {
                e.Handled = true;
                return;
            }
            /// This is used to bypass the actual behavior of the modal dialog box.
            if (this.toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                // In edit mode an accepted key arms boolPhoneUpdated and enables both buttons.
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolPhoneUpdated = true;
                return;
            }
            // Otherwise the key counts as new-customer entry.
            boolCanceled = false;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            boolIsNewCustomer = true;
        }
        /// <summary>
        /// Handles the TextChanged event of the tbxPhone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tbxPhone_TextChanged(object sender, EventArgs e)
        {
            // Runs only after KeyPress has armed boolPhoneUpdated in edit mode.
            if (boolPhoneUpdated)
            {
                // Returning to strPhoneNumberEnter disables Save and disarms the flag. For
                // example, snapshot "555-0100", typing "1" then Backspace arms and then disarms
                // it.
                if (strPhoneNumberEnter.Equals(tbxPhone.Text.Trim()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolPhoneUpdated = false;
                }
                // The whole-form check decides Save last; exceptions leave the state set above.
                try
                {
                    bool check = checkChangeInCustomer();
                    if (check)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolFirstNameUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
