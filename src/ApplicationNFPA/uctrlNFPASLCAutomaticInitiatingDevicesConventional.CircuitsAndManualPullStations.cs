/*
 * Handles typing, focus-leave, selection and check events for the alarm-initiating circuit and
 * manual pull station inputs of this NFPA record-of-completion user control. Every handler first
 * marks the data as changed. bIsAddressable decides which flag: SystemInformation.boolDataChange,
 * skipped while bFirstTimeLoading is set, or PanelConfigutaion.boolValueUpdated, skipped while
 * bIsPanelLoading is set. KeyPress handlers drop disallowed characters by setting e.Handled. A few
 * Leave handlers validate the whole text with inputChecker or inputCheckerQuantity, return focus
 * to the box on failure, and otherwise copy the value into alarmInitiatingCircuitsLoop1 of a
 * record of completion. bIsAddressable also picks that record, either objFacp's or the cast
 * udtFACPForDataPopulation one, and the check boxes write strTrue or strFalse into
 * manualPullStations.deviceType there.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.NFPA;


namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {

        #region User defined methods

        /// <summary>
        /// TextBox that receives input for the quantity value only allows entry of numbers 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Addressable panels report edits through SystemInformation and others through
            // PanelConfigutaion. Each change flag is set only while its loading flag is false, so
            // values put in while loading are not counted as edits. The flag is set before the
            // character test below, so a rejected key still marks the data changed.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Keeps digits and control keys such as backspace. char.IsNumber is Unicode-aware and
            // also accepts other number characters, for example '½'. Setting e.Handled to true
            // stops the TextBox from inserting the key.
            if ((char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks every character of the value; returns false as soon as a character is neither a hexadecimal digit,
        /// a backspace nor a '-'
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool ValidateInput(string strValue)
        {
            char[] ch;
            // Upper-casing first lets lowercase hex letters pass, so "a1-" is checked as "A1-" and
            // returns true.
            ch = strValue.ToUpper().ToCharArray();
            // An empty string skips the loop and returns true. A null strValue throws at ToUpper
            // before the loop is reached.
            for (int i = 0; i < ch.Length; i++)
            {
                // Taken together, the nested ifs fail a character only when it differs from every
                // one of 0-9, A-F, the char value of Keys.Back (8) and '-'. "G" gets through every
                // test and returns false, while "F" stops at the second test and the loop moves
                // on.
                if ((ch[i] != '0') && (ch[i] != '1') && (ch[i] != '5') && (ch[i] != '4'))
                    if ((ch[i] != '3') && (ch[i] != '2') && (ch[i] != 'F') && (ch[i] != 'E'))
                        if ((ch[i] != 'D') && (ch[i] != 'C') && (ch[i] != 'B') && (ch[i] != 'A'))
                            if ((ch[i] != '6') && (ch[i] != '7') && (ch[i] != '8') && (ch[i] != '9') && (ch[i] != (char)Keys.Back))
                                if ((ch[i] != '-'))
                                    return false;
                strValue.ToUpper();
            }

            // Reached only when every character was found in the allowed set.
            return true;
        }

        /// <summary>
        /// Marks the data as changed when user input leaves the quantity textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // Only the change flag is touched here. The quantity text is neither validated nor
            // stored, and any exception raised while reading the flags is ignored.
            try
            {
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Allows only valid numeric and control characters to be keyed into the textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The single key is turned into a one-character string so that ValidateInput can check
            // it.
            char strKey = e.KeyChar;
            string strCheck = strKey.ToString();

            // A key must pass both ValidateInput and the IsNumber/IsControl test below, which
            // leaves exactly '0'-'9' and backspace. '7' is kept. 'B' and '-' pass ValidateInput
            // but are not numbers, so they are dropped. Ctrl+C (char 3) is a control character but
            // fails ValidateInput, so it is dropped too.
            bool IsValid = ValidateInput(strCheck);

            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if (IsValid)   // this if section checks to see if the input from the user is a number or control character, if not remove input from the screen
            {
                // The empty branch keeps the key by leaving e.Handled false.
                if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                {
                }
                else
                {
                    e.Handled = true;
                }

            }
            else
            {
                // Keys outside ValidateInput's set are dropped even when they are control
                // characters.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event called when : textbox has been left, marks the data as changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            // Like txtQuantity_Leave, this only marks the data changed, inside a try whose catch
            // ignores any exception.
            try
            {

                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
                else
                {
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Returns "" for counts above 20 and the input unchanged otherwise, so "20" stays "20" and
        /// "21" becomes "". Convert.ToInt32 throws FormatException for non-numeric text, including
        /// "", and OverflowException past the Int32 range. A null argument converts to 0 and comes
        /// back as null.
        /// </summary>
        private string fnNumOfDevicesAllowedPerZone(string strNumOfDevicesEntered)
        {
            if (Convert.ToInt32(strNumOfDevicesEntered) > 20)
                strNumOfDevicesEntered = "";
            return strNumOfDevicesEntered;
        }
        /// <summary>
        /// Same rule with a limit of 200: "200" is returned as is and "201" becomes "", so the
        /// caller blanks the box rather than clamping it to 200.
        /// </summary>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                strNumOfDevicesEntered = "";
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// event - this is what happen when a key is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantityAlarmInitiating_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The change flag is set even for keys that the test below rejects.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }



            // Same digit-or-control filter as txtQuantity_KeyPress.
            if ((char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)) == false)
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// event - this is what happen when text box leave Quantity
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantityAlarmInitiating_Leave(object sender, EventArgs e)
        {
            // Holds inputCheckerQuantity's result, where -1 means the text was rejected.
            int iRetVal;

            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Validation runs only for text that is not blank after trimming. Blank text skips it
            // and continues to the range step and the store.
            if (txtQuantityAlarmInitiating.Text != null)

            {
                if (txtQuantityAlarmInitiating.Text.Trim().Length > 0)

                {

                    // The trimmed text is validated, but the untrimmed text is what later gets
                    // range-checked and stored.
                    iRetVal = inputCheckerQuantity(txtQuantityAlarmInitiating.Text.Trim());
                    if (iRetVal == -1)
                    {
                        // On rejection focus goes back to the box and the method returns before
                        // the 200 limit and the store, so the record keeps its earlier quantity.
                        txtQuantityAlarmInitiating.Select();
                        return;
                    }

                }
            }

            // Counts above 200 come back as "", and that cleared text is what the store below
            // writes. "250" leaves both the box and the record empty.
            if (txtQuantityAlarmInitiating.Text != "")
            {
                txtQuantityAlarmInitiating.Text = fnNumOfDevicesAllowed(txtQuantityAlarmInitiating.Text);
            }


            // The text goes into the objFacp record for addressable panels. Otherwise it goes into
            // udtFACPForDataPopulation's record, cast to RecordOfCompletion, and the cast throws
            // InvalidCastException if that object has another type.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue = txtQuantityAlarmInitiating.Text;
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop1.quantity.strFeatureValue = txtQuantityAlarmInitiating.Text;
            }

        }

        /// <summary>
        /// This event is called when a key is pressed in the text block
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {

            char strKey = e.KeyChar;
            string strCheck = strKey.ToString();

            // Same combined test as textBox3_KeyPress, so only '0'-'9' and backspace survive.
            bool IsValid = ValidateInput(strCheck);
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Because ValidateInput ran first, the IsNumber/IsControl test here is what drops the
            // A-F letters and '-'.
            if (IsValid)   // this if section checks to see if the input from the user is a number or control character, if not remove input from the screen
            {
                if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                {
                    //  this section is simply a holder for this if then else section, leave this section with the comment in place.

                }
                else
                {
                    e.Handled = true;
                }

            }
            else
            {
                // Any key outside ValidateInput's set ends here.
                e.Handled = true;

            }
        }

        /// <summary>
        /// This event is called when text block leave happens
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox5_Leave(object sender, EventArgs e)
        {

            // Only marks the data changed. Unlike textBox3_Leave there is no try block.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// This event is called when selection changes and marks the data as changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only marks the data changed. The selected value is not written to any record here.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

        }

        /// <summary>
        /// This event is called when selection changes and marks the data as changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only marks the data changed, as comboBox1 does.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// This function is called when user input leaves the text box for the class of the device and marks the data as changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtClass_Leave(object sender, EventArgs e)
        {
            // Only marks the data changed. The class text is neither validated nor stored here.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// Returns 0 when every character is allowed and -1 otherwise, showing strMessageInvChar in
        /// a "PS-Tools" message box for the first bad character. "Class A/B" returns 0. "A*" shows
        /// the message and returns -1.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                int i;
                char[] strchar = strCheck.ToCharArray();
                int iLength = strchar.Length;
                for (i = 0; i < iLength; i++)
                {
                    // Allowed are letters, digits, whitespace, control characters and '-', '#',
                    // '/', '^', '_' and ','. Each IsLetterOrDigit and IsWhiteSpace test follows
                    // Unicode, so accented letters pass as well.
                    if (!((char.IsLetterOrDigit(strchar[i]) || char.IsWhiteSpace(strchar[i]) || char.IsControl(strchar[i]) ||
                        strchar[i].Equals('-') || strchar[i].Equals('#') || strchar[i].Equals('/') || strchar[i].Equals('^') || strchar[i].Equals('_')) || strchar[i].Equals(',')))
                    {
                        // A character outside the allowed set is looked at by its code, and code
                        // 92 is still accepted through continue.
                        int nCharCode = strchar[i];
                        if (nCharCode == 92)
                        {
                            continue;
                        }
                        else
                        {
                            // Returning here means only one message is shown, however many bad
                            // characters follow.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }

                    }
                }

                return 0;
            }
            catch (Exception exc)
            {
                // Any exception, such as the one a null strCheck raises at ToCharArray, gives -1
                // with no message shown, and the caller then returns focus to the box.
                return -1;
            }

        }

        /// <summary>
        /// Applies the same allowed set, exception for code 92, message and return codes as
        /// inputChecker. A change to the allowed characters has to be made in both methods to keep
        /// them matching.
        /// </summary>
        private int inputCheckerZoneInfn(string strCheck)
        {
            try
            {
                int i;
                char[] strchar = strCheck.ToCharArray();
                int iLength = strchar.Length;
                for (i = 0; i < iLength; i++)
                {
                    if (!((char.IsLetterOrDigit(strchar[i]) || char.IsWhiteSpace(strchar[i]) || char.IsControl(strchar[i]) ||
                         strchar[i].Equals('-') || strchar[i].Equals('#') || strchar[i].Equals('/') || strchar[i].Equals('^') || strchar[i].Equals('_')) || strchar[i].Equals(',')))
                    {
                        int nCharCode = strchar[i];
                        if (nCharCode == 92)
                        {
                            continue;
                        }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }

                    }
                }

                return 0;
            }
            catch (Exception exc)
            {
                return -1;
            }

        }
        /// <summary>
        /// This method is rerievd from the editing on the keyboard, it simply checks to see what characters are allowed to
        /// be added to the text area, if an invalid character is keyed in, this event will not return the character to the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The change flag is set before the key is checked, so rejected keys also mark the
            // data changed.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // The typed set is narrower than what inputChecker accepts on Leave: '-', '#', '/',
            // '^', '_' and ',' cannot be typed here.
            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) != true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This function is called when user input leaves the text box for the class of the loop 2 SLC devices and marks the data as changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtClassLoop2SLC_Leave(object sender, EventArgs e)
        {
            // Only marks the data changed. Unlike the loop 1 class box, nothing is validated or
            // stored.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// Same letter, digit, control and whitespace filter as txtClass_KeyPress, after the change
        /// flag is set.
        /// </summary>
        private void txtClassLoop2SLC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) != true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the loop 1 class text with inputChecker and, if it passes, stores the trimmed
        /// text as alarmInitiatingCircuitsLoop1.classType in the record that bIsAddressable
        /// selects.
        /// </summary>
        private void txtClassAlrmInitiatingLoop1_Leave(object sender, EventArgs e)
        {
            int iRetVal;

            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Whitespace-only text skips validation and is stored as "" after the Trim below.
            if (txtClassAlrmInitiatingLoop1.Text != null)
            {
                if (txtClassAlrmInitiatingLoop1.Text.Trim().Length > 0)
                {
                    // inputChecker shows its own message box before returning -1.
                    iRetVal = inputChecker(txtClassAlrmInitiatingLoop1.Text.Trim());
                    if (iRetVal == -1)
                    {
                        // Returning before the store keeps the record's earlier class value while
                        // the user corrects the text.
                        txtClassAlrmInitiatingLoop1.Select();
                        return;
                    }
                }
            }



            // The trimmed text is stored, so " B " is saved as "B".
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtClassAlrmInitiatingLoop1.Text.Trim();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtClassAlrmInitiatingLoop1.Text.Trim();
            }
        }

        /// <summary>
        /// Same typing filter as the other class boxes: letters, digits, control keys and
        /// whitespace.
        /// </summary>
        private void txtClassAlrmInitiatingLoop1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) != true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only marks the data changed. The loop 2 class text is not stored here.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_Leave(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// Same typing filter as the loop 1 class box.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            if ((char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)) != true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks the data changed, then copies the selected style text into
        /// alarmInitiatingCircuitsLoop1.style.
        /// </summary>
        private void cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Requires an item to be selected, because SelectedItem.ToString() is called without a
            // null check.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop1.style.strFeatureValue = cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Only marks the data changed. The loop 2 style selection is not written to a record here.
        /// </summary>
        private void cmbStyleLoop2AlarmInitiatingDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }

        /// <summary>
        /// Mirrors the check box into manualPullStations.deviceType.addressable, writing strTrue
        /// when checked and strFalse when cleared.
        /// </summary>
        private void chkAddrManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }

            // Both the checked state and bIsAddressable pick a branch, so each of the four
            // combinations writes to its own record and value.
            if (chkAddrManualPullStation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strTrue;
                }
            }

            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern as chkAddrManualPullStation_CheckedChanged, writing to the
        /// deviceType.conventional field.
        /// </summary>
        private void chkConvManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkConvManualPullStation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.conventional.strFeatureValue = strTrue;
                }
            }

            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing strTrue or strFalse to deviceType.coded.
        /// </summary>
        private void chkCodedManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkCodedManualPullStation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.coded.strFeatureValue = strTrue;
                }
            }

            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.coded.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing strTrue or strFalse to deviceType.transmitter.
        /// </summary>
        private void chkTransmitterManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkTransmitterManualPullStation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }

            else
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Writes not_Applicable and makes it exclude the other four device-type boxes while it is
        /// checked.
        /// </summary>
        private void chkNotApplbleManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            if (chkNotApplbleManualPullStation.Checked)
            {
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.not_Applicable.strFeatureValue = strTrue;
                }

                // Setting Checked raises a box's CheckedChanged only when its value actually
                // changes. A box that was checked therefore runs its own handler, which writes
                // strFalse to its field, while boxes already cleared raise nothing. The four boxes
                // are then disabled so they cannot be checked again while Not Applicable is set.
                chkAddrManualPullStation.Checked = false;
                chkConvManualPullStation.Checked = false;
                chkCodedManualPullStation.Checked = false;
                chkTransmitterManualPullStation.Checked = false;
                /*
                 * Disable the Chechboxes if "Not Appllicable" CheckBox has been selected
                 * 
                 */
                chkAddrManualPullStation.Enabled = false;
                chkConvManualPullStation.Enabled = false;
                chkCodedManualPullStation.Enabled = false;
                chkTransmitterManualPullStation.Enabled = false;
            }

            else
            {
                // Clearing Not Applicable writes strFalse to its field.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                /*
                * Enable the Chechboxes if "Not Appllicable" CheckBox has been deselected
                * 
                */
                chkAddrManualPullStation.Enabled = true;
                // The re-enabled boxes stay unchecked, so device types cleared earlier are not
                // restored.
                chkConvManualPullStation.Enabled = true;
                chkCodedManualPullStation.Enabled = true;
                chkTransmitterManualPullStation.Enabled = true;
            }
        }

        /// <summary>
        /// Filters typing in the duct detector count box to digits and control keys, after marking
        /// the data changed.
        /// </summary>
        private void txtNumOfDuctDetectors_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
            // Same IsNumber/IsControl test as the quantity boxes, so Unicode number characters
            // such as '½' are accepted too.
            if ((char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)) == false)
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
