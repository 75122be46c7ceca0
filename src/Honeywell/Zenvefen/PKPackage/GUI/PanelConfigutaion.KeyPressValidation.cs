/*
 * Keeps the panel configuration form's text boxes and grids to their allowed input. KeyPress
 * handlers block disallowed keys, turn lowercase letters into uppercase and write a range hint
 * into the shared lblConte label. The Validating and Leave handlers trim the text and replace an
 * empty or out-of-range value with that field's default. They write the result into
 * strFeatureValue and strFeatureValueDesc of the matching entry under
 * udtFACPForDataPopulation.ConfigData, and the timer Leave handlers also clear lblConte in a
 * finally block. Grid EditingControlShowing handlers hook txtEdit_KeyPress or
 * txtEditSecondary_KeyPress onto the reused cell editor, and those choose a character set from the
 * primary or secondary phone's communication format. CellEnter and group-box Enter handlers clear
 * the selection in neighbouring grids.
 */
#region Namespace
using System;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage;
#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Ring count must be in the range 0 to 25. If the value is empty or incorrect, set the default value 0.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxNoOfRingsOnService_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbxNoOfRingsOnService.Text == null)
            {

            }
            else
            {
                // The empty catch swallows any exception from parsing, such as an
                // OverflowException for a digit string too long for an int. Because the parse
                // throws before any write, the text box and the configuration keep their previous
                // values in that case.
                try
                {
                    // Blank or whitespace-only text becomes "0". That same trimmed value is stored
                    // as both the feature value and its description before the method returns.
                    if (tbxNoOfRingsOnService.Text.Trim().Length == 0)
                    {
                        tbxNoOfRingsOnService.Text = "0";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = this.tbxNoOfRingsOnService.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = this.tbxNoOfRingsOnService.Text.Trim();
                        return;
                    }
                    // The trimmed text is passed to inPutCheckerDigit, and only its -1 result
                    // counts as a rejection here; any other return value goes on to the range
                    // check.
                    int boolcehck = inPutCheckerDigit(tbxNoOfRingsOnService.Text.Trim());
                    if (boolcehck == -1)
                    {
                        MessageBox.Show("Invalid value found. Please enter value between 0 to 25.", "Ring Count", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxNoOfRingsOnService.Text = "0";
                        // Select puts the caret back in the box after the message is dismissed.
                        // This branch has no return, so execution continues to the parse below
                        // with the reset "0". That value is not above 25, so the method ends
                        // without another write.
                        tbxNoOfRingsOnService.Select();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = this.tbxNoOfRingsOnService.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = this.tbxNoOfRingsOnService.Text.Trim();
                    }
                    int intcheck = int.Parse(tbxNoOfRingsOnService.Text.Trim());
                    // Example: "30" parses to 30, exceeds 25 and is replaced by "0", which is then
                    // stored as value and description. Text of 25 or less leaves this method with
                    // the box unchanged.
                    if (intcheck > 25)
                    {
                        tbxNoOfRingsOnService.Text = "0";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = this.tbxNoOfRingsOnService.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = this.tbxNoOfRingsOnService.Text.Trim();
                        return;
                    }
                }
                catch (Exception) { }
            }

        }

        /// <summary>
        /// Allow to input numeric key only.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOfflineTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is neither a numeric character nor a control key such as backspace is
            // marked handled. The TextBox then does not insert it.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                // An accepted key refreshes the shared hint label with this field's range of 000
                // to 255 and its three-character limit.
                lblConte.Text = "Valid values are between" + "\n" + "000 to 255." + "\n" + "Max input length is 3 characters." + "\n" + "\n" + "In case of invalid input, value will" + "\n" + "be defaulted.";
            }
        }

        /// <summary>
        /// Allow to input numeric key only and show the valid range 00 to 90 of the retard delay.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxWaterFlowSystem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This uses the same numeric-or-control filter as the offline timer box. Only the hint
            // text differs.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                lblConte.Text = "Valid values are between" + "\n" + "00 to 90." + "\n" + "Max input length is 2 characters." + "\n" + "\n" + "In case of invalid input, value will" + "\n" + "be defaulted.";
            }
        }

        /// <summary>
        /// Retard delay must be in the range to 00 to 90 if incorrect value then set default value to 00.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxWaterFlowSystem_Leave(object sender, EventArgs e)
        {
            // The outer try exists so the finally block clears lblConte on every exit. That
            // includes each early return and any exception swallowed by the inner catch.
            try
            {
                try
                {
                    // Empty input defaults to "00", the two-character form used in the hint. It is
                    // stored as both value and description.
                    if (tbxWaterFlowSystem.Text.Trim().Length == 0)
                    {
                        tbxWaterFlowSystem.Text = "00";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = this.tbxWaterFlowSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = this.tbxWaterFlowSystem.Text.Trim();
                        return;
                    }
                    // When inPutCheckerDigit returns -1, the handler shows a message, resets the
                    // box to "00", returns the caret to it with Select, stores the default and
                    // stops.
                    int boolcehck = inPutCheckerDigit(tbxWaterFlowSystem.Text.Trim());
                    if (boolcehck == -1)
                    {
                        MessageBox.Show("Invalid value found. Please enter value between 0 to 90.", "Waterflow Retard Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxWaterFlowSystem.Text = "00";
                        tbxWaterFlowSystem.Select();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = this.tbxWaterFlowSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = this.tbxWaterFlowSystem.Text.Trim();
                        return;
                    }
                    // Example: "95" parses to 95, which is above 90, so the box resets to "00".
                    // "07" goes to the else branch and is stored as "07", because the stored value
                    // is the trimmed text and not the parsed number.
                    int intcheck = int.Parse(tbxWaterFlowSystem.Text.Trim());
                    if (intcheck > 90)
                    {
                        tbxWaterFlowSystem.Text = "00";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = this.tbxWaterFlowSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = this.tbxWaterFlowSystem.Text.Trim();
                        return;
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = this.tbxWaterFlowSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = this.tbxWaterFlowSystem.Text.Trim();
                    }
                }
                catch (Exception) { }
            }
            finally
            {
                // Clearing the hint here pairs with tbxWaterFlowSystem_KeyPress, which sets it
                // while the user types.
                lblConte.Text = "";

            }

        }

        /// <summary>
        /// Allow to input numeric key only and show the valid range 0 to 180.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPassDelaySystemSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the numeric-only filter for the PAS delay box. The hint states the range 0
            // to 180.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                lblConte.Text = "Valid values are between" + "\n" + "0 to 180." + "\n" + "Max input length is 3 characters." + "\n" + "\n" + "In case of invalid input, value will" + "\n" + "be defaulted.";
            }

        }

        /// <summary>
        /// Valid values are between 0 to 180.
        /// if user input value is empty then set default value as 120.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPassDelaySystemSetup_Leave(object sender, System.EventArgs e)
        {
            // The layout matches tbxWaterFlowSystem_Leave: an inner try whose catch swallows
            // exceptions, inside an outer try whose finally clears the hint label.
            try
            {
                try
                {
                    if (tbxPassDelaySystemSetup.Text.Trim().Length == 0)
                    {
                        // Empty input defaults to "120" here, not zero as in the ring count and
                        // waterflow fields.
                        tbxPassDelaySystemSetup.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = this.tbxPassDelaySystemSetup.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = this.tbxPassDelaySystemSetup.Text.Trim();
                        return;
                    }
                    int boolcehck = inPutCheckerDigit(tbxPassDelaySystemSetup.Text.Trim());
                    if (boolcehck == -1)
                    {
                        MessageBox.Show("Invalid value found. Please enter value between 0 to 180.", "PAS Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Select runs before the text is reset in this branch. There is no return,
                        // so execution continues to parse the new "120". That value is not above
                        // 180, so the else branch writes the same default a second time.
                        tbxPassDelaySystemSetup.Select();
                        tbxPassDelaySystemSetup.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = this.tbxPassDelaySystemSetup.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = this.tbxPassDelaySystemSetup.Text.Trim();
                    }
                    int intcheck = int.Parse(tbxPassDelaySystemSetup.Text.Trim());
                    // Example: "181" resets to "120", while "180" is the largest value kept as
                    // typed.
                    if (intcheck > 180)
                    {
                        tbxPassDelaySystemSetup.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = this.tbxPassDelaySystemSetup.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = this.tbxPassDelaySystemSetup.Text.Trim();
                        return;
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = this.tbxPassDelaySystemSetup.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = this.tbxPassDelaySystemSetup.Text.Trim();
                    }

                }
                catch (Exception) { }
            }
            finally
            {
                // The finally block clears the hint even when a message box was shown or an
                // exception was swallowed.
                lblConte.Text = "";

            }
        }

        /// <summary>
        /// Clears the relay grid's selection when focus leaves it, so no highlighted cell remains
        /// while another control is active.
        /// </summary>
        private void gridRelayIpOp_Leave(object sender, EventArgs e)
        {
            gridRelayIpOp.ClearSelection();
        }


        /// <summary>
        /// // Allow only numric value and backspece to take input.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPreSystem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the numeric-only filter for the presignal delay box. Its hint omits the
            // "between" wording used by the other fields.
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                lblConte.Text = "Valid values are 0 to 180." + "\n" + "Max input length is 3 characters." + "\n" + "\n" + "In case of invalid input, value will" + "\n" + "be defaulted.";
            }

        }

        /// <summary>
        /// Presignal Delay value must be in the range between 0 to 180 otherwise show message and set default value as 120.
        /// If input is empty than set default value as 120.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPreSystem_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // Empty input defaults to "120", the same default as the PAS delay.
                    if (tbxPreSystem.Text.Trim().Length == 0)
                    {
                        tbxPreSystem.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = this.tbxPreSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = this.tbxPreSystem.Text.Trim();
                        return;
                    }
                    // Unlike the PAS delay handler, this rejection branch returns after storing
                    // "120", so the parse below does not run a second time.
                    int boolcehck = inPutCheckerDigit(tbxPreSystem.Text.Trim());
                    if (boolcehck == -1)
                    {
                        MessageBox.Show("Invalid value found. Please enter value between 0 to 180.", "Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxPreSystem.Select();
                        tbxPreSystem.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = this.tbxPreSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = this.tbxPreSystem.Text.Trim();
                        return;
                    }
                    // Example: "200" parses above 180 and resets to "120"; "15" is stored as
                    // typed.
                    int intcheck = int.Parse(tbxPreSystem.Text.Trim());
                    if (intcheck > 180)
                    {
                        tbxPreSystem.Text = "120";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = this.tbxPreSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = this.tbxPreSystem.Text.Trim();
                        return;
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = this.tbxPreSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = this.tbxPreSystem.Text.Trim();
                    }
                }
                catch (Exception) { }
            }
            finally
            {
                // The finally block clears the hint set by tbxPreSystem_KeyPress on every exit
                // path.
                lblConte.Text = "";

            }
        }

        /// <summary>
        /// AC loss Delay must be in the range between 0 to 24 , it will show messagebox if wrong input.
        /// If user does not enter any value then set defalult value as 2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxACLossSystem_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The hint is written at the start of this Leave handler and cleared again by
                    // the finally block. It can therefore only be seen while the modal message box
                    // below holds the method open.
                    lblConte.Text = "Valid values are between" + "\n" + "0 to 24" + "\n" + "max input length is 2 chracters";
                    // Empty input defaults to "2".
                    if (tbxACLossSystem.Text.Trim().Length == 0)
                    {
                        tbxACLossSystem.Text = "2";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = this.tbxACLossSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = this.tbxACLossSystem.Text.Trim();
                        return;
                    }
                    int boolcehck = inPutCheckerDigit(tbxACLossSystem.Text.Trim());
                    if (boolcehck == -1)
                    {
                        // On rejection the caret returns to the box, the text becomes "2" and the
                        // default is stored before returning.
                        MessageBox.Show("Invalid value found. Please enter value between 0 to 24.", "AC Loss Delay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxACLossSystem.Select();
                        tbxACLossSystem.Text = "2";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = this.tbxACLossSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = this.tbxACLossSystem.Text.Trim();
                        return;
                    }
                    int intcheck = int.Parse(tbxACLossSystem.Text.Trim());
                    // Example: "30" is above 24 and resets to "2", while "24" is kept and stored.
                    if (intcheck > 24)
                    {
                        tbxACLossSystem.Text = "2";
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = this.tbxACLossSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = this.tbxACLossSystem.Text.Trim();
                        return;
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = this.tbxACLossSystem.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = this.tbxACLossSystem.Text.Trim();
                    }
                }
                catch (Exception) { }
            }
            finally
            {
                // This pairs with the hint written at the top of the method, so the label is
                // always empty once the method has finished.
                lblConte.Text = "";

            }
        }

        #region DACT secondary phone

        /// <summary>
        /// This textbox takes the phone number of secondary dact.
        /// The length of user input string is 20 character.
        /// User can enter 0 to 9 , A to F and '-'; all other character treate as invalide input.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPhoneNumberSecondary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The catch swallows any exception thrown while filtering the key. The key is then
            // processed with whatever Handled value had been set up to that point.
            try
            {
                int keyValue = e.KeyChar;
                // Codes 97 to 122 are the ASCII letters 'a' to 'z'. Subtracting 32 gives the
                // uppercase letter, so 'b' (98) becomes 'B' (66). Assigning e.KeyChar makes the
                // TextBox insert the uppercase character.
                if (keyValue > 96 && keyValue < 123)
                {
                    int ctrlValue = keyValue - 32;
                    e.KeyChar = (char)ctrlValue;
                }
                lblConte.Text = "Valid values are between" + "\n" + "0 to 9 and A to F." + "\n" + "Max input is 20 characters." + "\n" + "\n" + "In case of invalid value" + "\n" + "value will be defaulted.";
                char key = e.KeyChar;
                String keyStr = key.ToString();
                // ValidateInput checks the single converted character against its set of digits,
                // 'A' to 'F', '-' and backspace. Example: 'g' becomes 'G', fails ValidateInput and
                // is blocked by the else branch.
                bool valid = ValidateInput(keyStr);

                if (valid)
                {
                    // A second check on the character class follows. '-' is let through here both
                    // by its code 45 in the condition and by the inner comparison.
                    if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsUpper(e.KeyChar) || e.KeyChar == 45))
                    {
                        if (e.KeyChar != '-')
                        {
                            e.Handled = true;
                            lblConte.Text = "Valid values are between" + "\n" + "0 to 9 and A to F." + "\n" + "Max input is 20 characters." + "\n" + "\n" + "In case of invalid value" + "\n" + "value will be defaulted.";
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Uses the same uppercase conversion and ValidateInput check as the phone handlers, but
        /// '-' is not exempted in the inner test. '-' passes ValidateInput, then fails as a digit,
        /// control key or uppercase letter, so it is blocked. Example: 'a' becomes 'A' and is
        /// accepted, while '-' is rejected.
        /// </summary>
        private void tbxAccountCodeSecondary_KeyPress(object sender, KeyPressEventArgs e)
        {

            int keyValue = e.KeyChar;
            if (keyValue > 96 && keyValue < 123)
            {
                int ctrlValue = keyValue - 32;
                e.KeyChar = (char)ctrlValue;

            }
            lblConte.Text = "Valid values are between" + "\n" + "0000 to FFFF." + "\n" + "max input is 4 characters." + "\n" + "\n" + "In case of invalid input value," + "\n" + "value will defaulted.";
            char key = e.KeyChar;
            String keyStr = key.ToString();
            bool valid = ValidateInput(keyStr);

            if (valid)
            {
                if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsUpper(e.KeyChar)))
                {
                    e.Handled = true;
                    lblConte.Text = "Valid values are between" + "\n" + "0000 to FFFF." + "\n" + "Max input is 4 characters." + "\n" + "\n" + "In case of invalid input value," + "\n" + "value will be defaulted.";
                }
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Accepts only numeric and control keys. The hint for 0000 to 2359 is set before the test,
        /// so it also appears when a key is rejected.
        /// </summary>
        private void tbx24HourTestTimeSecondary_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between" + "\n" + "0000 to 2359." + "\n" + "Max input length is 4 characters." + "\n" + "\n" + "In case of invalid input," + "\n" + "value will be defaulted.";
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between" + "\n" + "0000 to 2359." + "\n" + "Max input length is 4 characters." + "\n" + "\n" + "In case of invalid input," + "\n" + "value will be defaulted.";
            }
        }

        #endregion

        #region DACT primary phone

        /// <summary>
        /// Primary-phone counterpart of tbxPhoneNumberSecondary_KeyPress, with the same uppercase
        /// conversion, ValidateInput check and '-' exemption. It has no try block, so an exception
        /// here would reach the caller.
        /// </summary>
        private void tbxPhoneprimaryCentral_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyValue = e.KeyChar;
            if (keyValue > 96 && keyValue < 123)
            {
                int ctrlValue = keyValue - 32;
                e.KeyChar = (char)ctrlValue;

            }
            lblConte.Text = "Valid values are between" + "\n" + "0 to 9 and A to F." + "\n" + "Max input is 20 characters." + "\n" + "\n" + "In case of invalid value" + "\n" + "value will be defaulted.";
            char key = e.KeyChar;
            String keyStr = key.ToString();
            bool valid = ValidateInput(keyStr);

            if (valid)
            {
                if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsUpper(e.KeyChar) || e.KeyChar == 45))
                {
                    if (e.KeyChar != '-')
                    {
                        e.Handled = true;
                        lblConte.Text = "Valid values are between" + "\n" + "0 to 9 and A to F." + "\n" + "Max input is 20 characters." + "\n" + "\n" + "In case of invalid value" + "\n" + "value will be defaulted.";
                    }
                    else
                    {

                    }

                }

            }
            else
            {
                e.Handled = true;
            }


        }

        /// <summary>
        /// Primary counterpart of tbxAccountCodeSecondary_KeyPress. 'a' to 'f' are uppercased and
        /// accepted, letters beyond 'F' fail ValidateInput, and '-' is blocked by the inner test.
        /// </summary>
        private void tbxAccountCodePrimary_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyValue = e.KeyChar;
            if (keyValue > 96 && keyValue < 123)
            {
                int ctrlValue = keyValue - 32;
                e.KeyChar = (char)ctrlValue;
            }
            lblConte.Text = "Valid values are between" + "\n" + "0000 To FFFF." + "\n" + "Max input is 4 characters." + "\n" + "\n" + "In case of invalid input," + "\n" + "value will be defaulted.";
            char key = e.KeyChar;
            String keyStr = key.ToString();
            bool valid = ValidateInput(keyStr);

            if (valid)
            {
                if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsUpper(e.KeyChar)))
                {
                    e.Handled = true;
                    lblConte.Text = "Valid values are between" + "\n" + "0000 To FFFF." + "\n" + "Max input is 4 characters." + "\n" + "\n" + "In case of invalid input," + "\n" + "value will be defaulted.";
                }
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Primary counterpart of tbx24HourTestTimeSecondary_KeyPress, accepting only numeric and
        /// control keys.
        /// </summary>
        private void tbx24TestTimePrimary_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between" + "\n" + "0000 To 2359." + "\n" + "Max input is 4 characters." + "\n" + "\n" + "In case of invalid input" + "\n" + "value will be defaulted.";
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between" + "\n" + "0000 To 2359." + "\n" + "Max input is 4 characters." + "\n" + "\n" + "In case of invalid input" + "\n" + "value will be defaulted.";
            }
        }

        /// <summary>
        /// Accepts only numeric and control keys for the trouble call limit. The hint for 0 to 99
        /// is set before the key is tested.
        /// </summary>
        private void tbxTroublecallLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between" + "\n" + "0 to 99." + "\n" + "Max input is 2 characters." + "\n" + "\n" + "In case of invalid input, value" + "\n" + "will be defaulted.";
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between" + "\n" + "0 to 99." + "\n" + "Max input is 2 characters." + "\n" + "\n" + "In case of invalid input, value" + "\n" + "will be defaulted.";
            }
        }

        #endregion

        /// <summary>
        /// Shows SaveAsTemplate as a modal dialog. The dialog result is not read, so this form
        /// takes no action after it closes.
        /// </summary>
        private void btnSaveAsTemplate_Click(object sender, EventArgs e)
        {
            SaveAsTemplate udtSaveAs = new SaveAsTemplate();
            udtSaveAs.ShowDialog();
        }

        /// <summary>
        /// This method will valiadte each character of string is between ( 0 to 9 or 'A' to 'F' ).
        /// If this method get invalid character then it will be return false.
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private bool ValidateInput(string strValue)
        {
            // Walks the characters and returns false at the first one outside the accepted set.
            // That set is '0' to '9', uppercase 'A' to 'F', '-', and code 8, the backspace control
            // character. An empty string has nothing to fail and returns true. Lowercase 'a'
            // returns false, which is why callers uppercase the key first.
            char[] arrCharacterArray = strValue.ToCharArray();
            for (int i = 0; i < arrCharacterArray.Length; i++)
            {
                if (arrCharacterArray[i] != '0' && arrCharacterArray[i] != '1' && arrCharacterArray[i] != '5' && arrCharacterArray[i] != '4' && arrCharacterArray[i] != '3' && arrCharacterArray[i] != '2' && arrCharacterArray[i] != 'F' && arrCharacterArray[i] != 'E' && arrCharacterArray[i] != 'D' && arrCharacterArray[i] != 'C' && arrCharacterArray[i] != 'B' && arrCharacterArray[i] != 'A' && arrCharacterArray[i] != '6' && arrCharacterArray[i] != '7' && arrCharacterArray[i] != '8' && arrCharacterArray[i] != '9' && arrCharacterArray[i] != 8 && arrCharacterArray[i] != '-' && arrCharacterArray[i] != 'F')
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// This method will valiadte each character of string is between ( '0' to '9' or 'A' to 'Z' ).
        /// If this method get invalid character then it will be return false.
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private bool ValidateInputSIA(string strValue)
        {
            // Compares each character's code against 'A' to 'Z' and '0' to '9'. Anything else
            // returns false at once, including lowercase letters, '-' and backspace. An empty
            // string returns true.
            char[] arrCharacterArray = strValue.ToCharArray();
            for (int i = 0; i < arrCharacterArray.Length; i++)
            {
                int temp = arrCharacterArray[i];
                if (temp >= (int)'A' && temp <= (int)'Z' || temp >= (int)'0' && temp <= (int)'9')
                {

                }
                else
                {
                    return false;
                }
            }


            return true;
        }
        /// <summary>
        /// Applies the same uppercase-letter-and-digit test to a whole string. Example: "A1Z"
        /// returns true, while "a1" returns false at its first character. An empty string returns
        /// true.
        /// </summary>
        private bool ValidateInputSIAPaste(string strValue)
        {
            char[] arrCharacterArray = strValue.ToCharArray();
            for (int i = 0; i < arrCharacterArray.Length; i++)
            {
                int temp = arrCharacterArray[i];
                if (temp >= (int)'A' && temp <= (int)'Z' || temp >= (int)'0' && temp <= (int)'9')
                {

                }
                else
                {
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// This method will valiadte each character of string is numeric value (0 to 9).
        /// If this method get invalid character then it will be return false.
        /// </summary>
        /// <param name="CharForCheck"></param>
        /// <returns></returns>
        private bool ValidateNumeric(char[] CharForCheck)
        {
            // char.IsNumber also counts numeric characters beyond '0' to '9', such as superscript
            // digits, and those pass as well. An empty array returns true.
            for (int i = 0; i < CharForCheck.Length; i++)
            {
                if (!(char.IsNumber(CharForCheck[i])))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// If User click controls other then this data grid view and then click on this gridview than selected cell will be edit in the view.
        /// Set selected cell as unselected cell if user click any cell of this grid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridLastExitWalkTest_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell here clears the selection in gridWalkTest and gridTotalEvents, so
            // those grids show no highlighted cell while this one is in use. This grid's own
            // selection is left alone.
            gridWalkTest.ClearSelection();
            gridTotalEvents.ClearSelection();
        }


        /// <summary>
        /// If User click controls other then this data grid view and then click on this gridview than selected cell will be edit in the view.
        /// Set selected cell as unselected cell if user click any cell of this grid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LastEnteredOnWalkkTest_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the three other walk-test related grids, gridWalkTest, gridLastExitWalkTest
            // and gridTotalEvents, when a cell in this grid is entered.
            gridWalkTest.ClearSelection();
            gridLastExitWalkTest.ClearSelection();
            gridTotalEvents.ClearSelection();
        }


        /// <summary>
        /// If User click controls other then this data grid view and then click on this gridview than selected cell will be edit in the view.
        /// Set selected cell as unselected cell if user click any cell of this grid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridTotalEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clears gridWalkTest, gridLastExitWalkTest and gridLastEntered. gridTotalEvents keeps
            // the cell being entered.
            gridWalkTest.ClearSelection();
            gridLastExitWalkTest.ClearSelection();
            gridLastEntered.ClearSelection();
        }
        
        /// <summary>
        /// If User click controls other then this data grid view and then click on this gridview than selected cell will be edit in the view.
        /// Set selected cell as unselected cell if user click any cell of this grid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridLastExit_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the three neighbouring history grids so only gridLastExit shows a selected
            // cell among them.
            gridNoOfEvents.ClearSelection();
            gridHistory.ClearSelection();
            gridLastEntered.ClearSelection();
        }


        /// <summary>
        /// Clears gridLastExit, gridHistory and gridLastEntered when a cell of gridNoOfEvents is
        /// entered, matching gridLastExit_CellEnter.
        /// </summary>
        private void gridNoOfEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            gridLastExit.ClearSelection();
            gridHistory.ClearSelection();
            gridLastEntered.ClearSelection();
        }

        /// <summary>
        /// Clears gridLastExit, gridNoOfEvents and gridHistory, so gridLastEntered is the only one
        /// of the group with a selection.
        /// </summary>
        private void gridLastEntered_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            gridLastExit.ClearSelection();
            gridNoOfEvents.ClearSelection();
            gridHistory.ClearSelection();
        }

        #region UnSelectCellinGridANN Printer or ANN Show

        /// <summary>
        /// Capture ANN Enable
        /// when the control enter unselect the selected cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbxANNEnable_Enter(object sender, EventArgs e)
        {
            // Entering the group box clears gridANNBUS, so a cell left selected there is not shown
            // while the user works in this box.
            gridANNBUS.ClearSelection();
        }

        /// <summary>
        /// Capture ANN Printer
        /// when the control enter unselect the selected cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbxANNPrinter_Enter(object sender, EventArgs e)
        {
            // Also empties the hint label, since no text box in this group sets a range hint on
            // entry.
            gridAnnRelay.ClearSelection();
            lblConte.Text = "";
        }

        /// <summary>
        /// Capture ANN 80 Module
        /// when the control enter unselect the selected cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbxANN80Module_Enter(object sender, EventArgs e)
        {
            // Clears the hint and the gridAnnRelay selection, the same steps as
            // gbxANNPrinter_Enter in reverse order.
            lblConte.Text = "";
            gridAnnRelay.ClearSelection();
        }

        /// <summary>
        /// Capture ANN LED Enable
        /// when the control enter unselect the selected cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbxAnnLedEnable_Enter(object sender, EventArgs e)
        {
            // Does the same as gbxANN80Module_Enter for the LED enable group.
            lblConte.Text = "";
            gridAnnRelay.ClearSelection();
        }

        #endregion

        #region UnSelectCellinGridDACT

        /// <summary>
        /// Entering either secondary phone-line group box clears gridSecondaryEvents, so its
        /// selection is not shown while these boxes are edited.
        /// </summary>
        private void gbxPhoneLineSecondary_Enter(object sender, EventArgs e)
        {
            gridSecondaryEvents.ClearSelection();
        }

        private void gbxPhoneLine2_Enter(object sender, EventArgs e)
        {
            gridSecondaryEvents.ClearSelection();
        }

        /// <summary>
        /// Entering either primary central-station group box clears gridZoneEventsOnPrimary in the
        /// same way.
        /// </summary>
        private void gbxPrimaryCentral_Enter(object sender, EventArgs e)
        {
            gridZoneEventsOnPrimary.ClearSelection();
        }

        private void gbxPhoneLine1Central_Enter(object sender, EventArgs e)
        {
            gridZoneEventsOnPrimary.ClearSelection();
        }

        #endregion

        /// <summary>
        /// Capture NAC Enable ON Primary 
        /// The user need to input 2 digit value either 0 to 9 or A to F beacuse of SIA Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridNacEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // e.Control is the editing control the grid hosts for the current cell. The cast
            // yields null for a non-TextBox editor such as a combo box, and the null checks then
            // skip all wiring.
            TextBox tb = e.Control as TextBox;
            // DataGridView reuses the same editing TextBox across cells, so the handler is removed
            // first. Without this, each edit would add another subscription and the key filter
            // would run several times per key. Removing a handler that was never added does
            // nothing.
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEdit_KeyPress);
            // Only columns 1 and 2 get the key filter. In other columns the editor accepts any
            // key, because the handler was just removed.
            if (gridNacEvents.CurrentCell.ColumnIndex == 1 || gridNacEvents.CurrentCell.ColumnIndex == 2)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
            }
        }

        // Following method is use to validate user input on NAC, Syste, OtherEvents, UploadDownLoadOnSecondary
        /// <summary>
        /// The user need to input 2 digit value either 0 to 9 or A to F beacuse of SIA Code
        /// This method will valiadte each character between any character value '0' to '9' or 'A' to 'Z'.
        /// If this method get invalid character then it will be return false.
        /// </summary>
        bool ValidateSIA(char charTest)
        {
            try
            {
                // Convert.ToInt32 on a char returns its character code, so the comparisons below
                // work on codes. Example: 'C' is 67 and lies within 'A' to 'Z'.
                int intTest = Convert.ToInt32(charTest);
                // Letters 'A' to 'Z', digits and code 8 (backspace) pass. Lowercase letters fail,
                // so callers uppercase the key before calling.
                if ((intTest >= (int)'A' && intTest <= (int)'Z') || (intTest >= (int)'0' && intTest <= (int)'9') || intTest == 8 /* Backspcace*/)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Key filter attached to primary-side grid cell editors by the EditingControlShowing
        /// handlers below.
        /// </summary>
        private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lowercase ASCII letters are shifted by 32 to uppercase before any test, so 'x' (120)
            // is checked and inserted as 'X' (88).
            int keyValue = e.KeyChar;
            if (keyValue > 96 && keyValue < 123)
            {
                int ctrlValue = keyValue - 32;
                e.KeyChar = (char)ctrlValue;
            }
            // The first gate lets letters, digits and control keys through. Punctuation such as
            // '-' or a space is blocked here, before any format check.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                // The allowed character set depends on the primary phone's communication format in
                // the configuration. When that value is "2", ValidateInput limits keys to digits
                // and 'A' to 'F', and for any other value ValidateSIA allows 'A' to 'Z' and
                // digits. Example: 'k' becomes 'K', which is blocked under format "2" and accepted
                // otherwise. Among control keys, both checks accept only backspace.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    if (!ValidateInput(e.KeyChar.ToString()))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                    }
                }
                else
                {
                    char charText = e.KeyChar;
                    if (!ValidateSIA(charText))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Validate Key as per the SIA/Contact Creed code
        /// If SIA Pass then SIA Key will be valid otherwise Contact Crede
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEditSecondary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same filtering as txtEdit_KeyPress but reads the format from the
            // secondary phone. The secondary grids can therefore use a different character set
            // from the primary ones at the same time.
            int keyValue = e.KeyChar;
            if (keyValue > 96 && keyValue < 123)
            {
                int ctrlValue = keyValue - 32;
                e.KeyChar = (char)ctrlValue;
            }
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else
            {
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    if (!ValidateInput(e.KeyChar.ToString()))
                    {
                        e.Handled = true;
                    }
                    else
                    {

                    }
                }
                else
                {
                    char charText = e.KeyChar;
                    if (!ValidateSIA(charText))
                    {
                        e.Handled = true;
                    }
                    else
                    {

                    }
                }

            }

        }

        private void gridUploadDownLoadOnPrimaryEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Uses the same detach-then-attach wiring of txtEdit_KeyPress as
            // gridNacEvents_EditingControlShowing, limited to columns 1 and 2.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEdit_KeyPress);
            if (gridUploadDownLoadOnPrimaryEvents.CurrentCell.ColumnIndex == 1 || gridUploadDownLoadOnPrimaryEvents.CurrentCell.ColumnIndex == 2)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
            }
        }

        private void gridSystemEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same wiring as the NAC grid: the filter is removed, then re-added only when the
            // current cell is in column 1 or 2.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEdit_KeyPress);
            if (gridSystemEvents.CurrentCell.ColumnIndex == 1 || gridSystemEvents.CurrentCell.ColumnIndex == 2)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
            }

        }
        private void gridSecondaryEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Detaches txtEditSecondary_KeyPress before the column test below may attach it again,
            // keeping at most one subscription on the reused editor.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEditSecondary_KeyPress);
            if (gridSecondaryEvents.CurrentCell.ColumnIndex != 1 || gridSecondaryEvents.CurrentCell.ColumnIndex != 0)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
            }

        }

        private void gridZoneEventsOnPrimary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Detaches txtEdit_KeyPress first, so attaching it again below leaves a single
            // subscription on the shared editing TextBox.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEdit_KeyPress);
            if (gridZoneEventsOnPrimary.CurrentCell.ColumnIndex != 1 || gridZoneEventsOnPrimary.CurrentCell.ColumnIndex != 0)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
            }
        }

        private void gridNacEventsSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Secondary counterpart of gridNacEvents_EditingControlShowing. It wires
            // txtEditSecondary_KeyPress for columns 1 and 2.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEditSecondary_KeyPress);
            if (gridNacEventsSecondary.CurrentCell.ColumnIndex == 1 || gridNacEventsSecondary.CurrentCell.ColumnIndex == 2)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
            }

        }

        private void gridSystemEventsSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Wires the secondary-format filter onto columns 1 and 2 of gridSystemEventsSecondary,
            // removing it first to avoid duplicates.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEditSecondary_KeyPress);
            if (gridSystemEventsSecondary.CurrentCell.ColumnIndex == 1 || gridSystemEventsSecondary.CurrentCell.ColumnIndex == 2)
            {
                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
            }

        }

        private void gridUploadDownLoadSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Wires the secondary-format filter onto columns 1 and 2 of the secondary
            // upload/download grid, after removing any earlier subscription.
            TextBox tb = e.Control as TextBox;
            if (tb != null) tb.KeyPress -= new KeyPressEventHandler(txtEditSecondary_KeyPress);
            if (gridUploadDownLoadSecondary.CurrentCell.ColumnIndex == 1 || gridUploadDownLoadSecondary.CurrentCell.ColumnIndex == 2)
            {

                if (tb != null) tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
            }
        }




        private void PanelConfigutaion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets both flags when the form closes, so they read false from then on.
            boolForFirstTimeLoading = false;
            boolValueUpdated = false;
        }

        /// <summary>
        /// Set the focus to the data grid when tab button trigger this event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviousOnSysteSetup_Leave(object sender, EventArgs e)
        {
            // Calling Focus in the Leave handler redirects tab order: leaving this button sends
            // focus to btnHistory instead of the next control in tab order.
            btnHistory.Focus();
        }

        private void btnTimeDateData_Leave(object sender, EventArgs e)
        {
            // Leaving btnTimeDateData sends focus to btnInputOutput in the same way.
            btnInputOutput.Focus();
        }
    }

}
