/*
 * Handles edits to two loops of signal line circuits and alarm initiating circuits, plus the
 * addressable manual pull station checkbox, and writes each value into a recordOfCompletion model.
 * Every handler first marks the data as changed. When bIsAddressable is true it uses
 * SystemInformation, otherwise PanelConfigutaion, and it skips the flag while that side is still
 * loading. KeyPress handlers filter typed characters. Leave handlers then check the whole text
 * with inputCheckerQuantity or inputChecker, limit quantities, and copy the text into the matching
 * field of the same model. When a check fails, focus returns to the box and the model keeps its
 * previous value.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Marks the data changed, then filters the key. The flag is set before filtering, so even
        /// a rejected keystroke counts as a change. char.IsNumber also admits non-ASCII numeric
        /// characters, and inputCheckerQuantity rejects those later on Leave.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // bIsAddressable picks which global model and dirty flag this control edits. While
            // bFirstTimeLoading or bIsPanelLoading is set, the matching flag is left untouched.
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Setting Handled drops the character, so only numeric characters and control keys
            // such as backspace reach the box.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #region ValidateInput
        /// <summary>
        /// Returns true when every character, after upper-casing, is a hexadecimal digit, '-' or
        /// the character with code 8, and returns false at the first other character.
        /// </summary>
        public bool ValidateInput(string strValue)
        {
            // Upper-casing first lets lower-case a to f pass the same comparisons as A to F.
            char[] arrChar = strValue.ToUpper().ToCharArray();
            for (int i = 0; i < arrChar.Length; i++)
            {
                // Example: "1a-F" becomes "1A-F", every character is in the accepted set, and the
                // method returns true. "G1" returns false at the first character. An empty string
                // skips the loop and returns true.
                if (arrChar[i] != '0' && arrChar[i] != '1' && arrChar[i] != '5' && arrChar[i] != '4' &&
                    arrChar[i] != '3' && arrChar[i] != '2' && arrChar[i] != 'F' && arrChar[i] != 'E' && arrChar[i] != 'D' &&
                    arrChar[i] != 'C' && arrChar[i] != 'B' && arrChar[i] != 'A' && arrChar[i] != '6' && arrChar[i] != '7' &&
                    arrChar[i] != '8' && arrChar[i] != '9' && arrChar[i] != 8 && arrChar[i] != '-')
                {
                    return false;
                }
                strValue.ToUpper();
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Runs when focus leaves the loop 1 signal line circuit quantity box. The steps run in
        /// order: set the dirty flag, check the characters, apply the limit, and only then store,
        /// so rejected text never reaches the model.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // Any exception ends the handler silently, so the store below can be skipped without
            // any message.
            try
            {
                int iChk;
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                // Blank or whitespace-only text skips the character check and goes straight to
                // storing.
                if (txtQuantity.Text != null && txtQuantity.Text.Trim().Length > 0)
                {
                    iChk = inputCheckerQuantity(txtQuantity.Text.Trim());
                    // On -1 the box takes focus back and the handler returns before storing, so
                    // the model keeps its previous quantity. inputCheckerQuantity has already
                    // shown its message.
                    if (iChk == -1)
                    {
                        txtQuantity.Select();
                        return;
                    }
                }
                // The limit is applied to the untrimmed text, and its result replaces the box
                // text, so the user sees the value that is then stored.
                if (txtQuantity.Text != "")
                {
                    txtQuantity.Text = fnNumOfDevicesAllowedInALoop(txtQuantity.Text);
                }

                // The stored value is the box text as it now stands; an empty box is stored as an
                // empty string in either model.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue =
                  txtQuantity.Text;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop1.quantity.strFeatureValue =
                  txtQuantity.Text;
                }
            }
            catch (Exception)
            {
            }
        }
        #region -- Number of Devices Allowed --

        /// <summary>
        /// Returns the entered count unchanged, or an empty string when it is above the limit for
        /// the panel type: 636 for Facp9600, 198 for Facp9200 and 50 for any other objFacp.
        /// Example: "200" on a Facp9200 becomes "", while "198" is kept. "007" is kept as typed,
        /// because the method returns the original string and not the parsed number.
        /// </summary>
        private string fnNumOfDevicesAllowedCompletely(string strNumOfDevicesEntered)
        {
            try
            {
                // The panel type always comes from SystemInformation.objFacp, even when the
                // control is editing the PanelConfigutaion model.
                if (SystemInformation.objFacp is Facp9600)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 636)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is Facp9200)
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 198)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else
                {
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                return strNumOfDevicesEntered;
            }
            catch (Exception)
            {
                // Convert.ToInt32 throws on text it cannot parse or that overflows an int, such as
                // "99999999999". That case also returns an empty string, which clears the box.
                return string.Empty;
            }
        }
        #endregion -- Number of Devices Allowed --

        /// <summary>
        /// Same change tracking and digit-only key filter as txtQuantity_KeyPress.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        #region -- Check Quantity for valid values --

        /// <summary>
        /// Returns 0 when every character is an ASCII digit 0 to 9 or a control character.
        /// Otherwise it shows strMessageInvChar and returns -1. This test is stricter than
        /// char.IsNumber in the KeyPress handlers, and it also checks pasted text. Example: "120"
        /// gives 0, while "12a" shows the message and gives -1. Any exception returns -1 without a
        /// message.
        /// </summary>
        private int inputCheckerQuantity(string strCheck)
        {
            try
            {
                char[] arrChar = strCheck.ToCharArray();
                int i = arrChar.Length;
                for (int j = 0; j < i; j++)
                {
                    if ((arrChar[j] < '0' || arrChar[j] > '9') && !(char.IsControl(arrChar[j])))
                    {
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion --  Check Quantity for valid values --

        /// <summary>
        /// Loop 2 counterpart of txtQuantity_Leave, reading and writing txtLoop2QuantitySLC and
        /// storing into signalLineCircuitsLoop2. The limit here comes from fnNumOfDevicesAllowed
        /// instead of fnNumOfDevicesAllowedInALoop.
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            try
            {
                int iChk;
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtLoop2QuantitySLC.Text != null && txtLoop2QuantitySLC.Text.Trim().Length > 0)
                {
                    iChk = inputCheckerQuantity(txtLoop2QuantitySLC.Text.Trim());
                    // When the check fails, focus returns to txtLoop2QuantitySLC and nothing is
                    // stored.
                    if (iChk == -1)
                    {
                        txtLoop2QuantitySLC.Select();
                        return;
                    }
                }
                if (txtLoop2QuantitySLC.Text != "")
                {
                    txtLoop2QuantitySLC.Text = fnNumOfDevicesAllowed(txtLoop2QuantitySLC.Text);
                }
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue =
                  txtLoop2QuantitySLC.Text;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop2.quantity.strFeatureValue =
                  txtLoop2QuantitySLC.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Digit-only key filter for the loop 1 alarm initiating quantity, with the same change
        /// tracking as the other quantity boxes.
        /// </summary>
        private void txtQuantityAlarmInitiating_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the loop 1 alarm initiating circuit quantity. Unlike the signal line circuit
        /// boxes, this one is limited by fnNumOfDevicesAllowedCompletely, so a count above the
        /// panel's limit clears the box and an empty string is stored.
        /// </summary>
        private void txtQuantityAlarmInitiating_Leave(object sender, EventArgs e)
        {
            try
            {
                int iChk;
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtQuantityAlarmInitiating.Text != null && txtQuantityAlarmInitiating.Text.Trim().Length > 0)
                {
                    iChk = inputCheckerQuantity(txtQuantityAlarmInitiating.Text.Trim());
                    // When the check fails, the handler refocuses the box and leaves the stored
                    // quantity unchanged.
                    if (iChk == -1)
                    {

                        txtQuantityAlarmInitiating.Select();
                        return;
                    }
                }
                if (txtQuantityAlarmInitiating.Text != "")
                {
                    // Example: typing 60 on a panel that is neither a Facp9600 nor a Facp9200
                    // exceeds 50, so the box is emptied and the empty text is stored below.
                    txtQuantityAlarmInitiating.Text = fnNumOfDevicesAllowedCompletely(txtQuantityAlarmInitiating.Text);
                }
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue =
                txtQuantityAlarmInitiating.Text;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop1.quantity.strFeatureValue =
                txtQuantityAlarmInitiating.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same digit-only filter and change tracking as the other quantity boxes; textBox5_Leave
        /// does the check and store.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 2 alarm initiating quantity from txtLoop2QuantityAlarmInitiatingDevices. It uses
        /// the same character check and the same panel limit through
        /// fnNumOfDevicesAllowedCompletely, then stores into alarmInitiatingCircuitsLoop2.
        /// </summary>
        private void textBox5_Leave(object sender, EventArgs e)
        {
            try
            {
                int iChk;
                if (bIsAddressable == true)
                {
                    if (SystemInformation.bFirstTimeLoading == false)
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtLoop2QuantityAlarmInitiatingDevices.Text != null && txtLoop2QuantityAlarmInitiatingDevices.Text.Trim().Length > 0)
                {
                    iChk = inputCheckerQuantity(txtLoop2QuantityAlarmInitiatingDevices.Text.Trim());
                    if (iChk == -1)
                    {

                        txtLoop2QuantityAlarmInitiatingDevices.Select();
                        return;
                    }
                }
                if (txtLoop2QuantityAlarmInitiatingDevices.Text != "")
                {
                    // Assigning Text replaces what the user typed with the limited value before
                    // that value is stored.
                    txtLoop2QuantityAlarmInitiatingDevices.Text = fnNumOfDevicesAllowedCompletely(txtLoop2QuantityAlarmInitiatingDevices.Text);
                }
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.quantity.strFeatureValue =
            txtLoop2QuantityAlarmInitiatingDevices.Text;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop2.quantity.strFeatureValue =
            txtLoop2QuantityAlarmInitiatingDevices.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the selected loop 1 signal line circuit style text into the model on every
        /// selection change, including changes made while loading; only the dirty flag is held back
        /// then.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // This handler has no try/catch, so any exception from SelectedItem.ToString() or from
            // the write reaches the caller.
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue =
              cmbStyleLoop1SLC.SelectedItem.ToString();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop1.style.strFeatureValue =
              cmbStyleLoop1SLC.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Same as comboBox1_SelectedIndexChanged, but for cmbStyleLoop2SLC and
        /// signalLineCircuitsLoop2.style.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue =
              cmbStyleLoop2SLC.SelectedItem.ToString();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop2.style.strFeatureValue =
              cmbStyleLoop2SLC.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Stores the trimmed loop 1 signal line circuit class text once inputChecker accepts it.
        /// Unlike the quantity Leave handlers, it has no try/catch. Whitespace-only text skips the
        /// check and is stored as an empty string after Trim.
        /// </summary>
        private void txtClass_Leave(object sender, EventArgs e)
        {
            int iChk;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtClass.Text != null && txtClass.Text.Trim().Length > 0)
            {
                iChk = inputChecker(txtClass.Text.Trim());
                // Rejected text keeps focus in the box and leaves the stored class as it was.
                if (iChk == -1)
                {
                    txtClass.Select();
                    return;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureValue = txtClass.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop1.classType.strFeatureValue = txtClass.Text.Trim();
            }
        }

        #region -- Check Initiating Classes for Valid Values --

        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace, control character, one of
        /// - # / ^ _ , or the character with code 92. Otherwise it shows strMessageInvChar and
        /// returns -1 at the first character that fails. Example: "B-2/A" returns 0, while "B.2"
        /// shows the message and returns -1.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] arrChar = strCheck.ToCharArray();
                int i = arrChar.Length;
                for (int j = 0; j < i; j++)
                {
                    if (!(char.IsLetterOrDigit(arrChar[j])) && !(char.IsWhiteSpace(arrChar[j])) &&
                        !(char.IsControl(arrChar[j])) && !(arrChar[j].Equals('-')) && !(arrChar[j].Equals('#')) &&
                        !(arrChar[j].Equals('/')) && !(arrChar[j].Equals('^')) && !(arrChar[j].Equals('_')) && !(arrChar[j].Equals(',')))
                    {
                        // The character with code 92 is let through by this empty branch rather
                        // than by the condition above, so it is accepted just like the listed
                        // symbols.
                        if (arrChar[j] == (char)92)
                        {

                        }
                        else
                        {
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return -1;
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception returns -1 and shows no message.
                return -1;
            }
        }
        #endregion -- Check Initiating Classes for valid Values --

        /// <summary>
        /// Class boxes accept only letters, digits, whitespace and control keys when typed. The
        /// symbols that inputChecker also allows are blocked here, so they can only enter the box
        /// by other means such as pasting; inputChecker then accepts them on Leave.
        /// </summary>
        private void txtClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsLetterOrDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 2 signal line circuit class. It uses the same check and trimmed store as
        /// txtClass_Leave, writing into signalLineCircuitsLoop2.classType.
        /// </summary>
        private void txtClassLoop2SLC_Leave(object sender, EventArgs e)
        {
            int iChk;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtClassLoop2SLC.Text != null && txtClassLoop2SLC.Text.Trim().Length > 0)
            {
                iChk = inputChecker(txtClassLoop2SLC.Text.Trim());
                // When inputChecker returns -1, focus goes back to txtClassLoop2SLC and the stored
                // class is left unchanged.
                if (iChk == -1)
                {
                    txtClassLoop2SLC.Select();
                    return;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.signalLineCircuitsLoop2.classType.strFeatureValue = txtClassLoop2SLC.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).signalLineCircuitsLoop2.classType.strFeatureValue = txtClassLoop2SLC.Text.Trim();
            }
        }

        /// <summary>
        /// Same key filter and change tracking as txtClass_KeyPress.
        /// </summary>
        private void txtClassLoop2SLC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsLetterOrDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 1 alarm initiating class, checked with inputChecker and stored trimmed in
        /// alarmInitiatingCircuitsLoop1.classType.
        /// </summary>
        private void txtClassAlrmInitiatingLoop1_Leave(object sender, EventArgs e)
        {
            int iChk;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtClassAlrmInitiatingLoop1.Text != null && txtClassAlrmInitiatingLoop1.Text.Trim().Length > 0)
            {
                iChk = inputChecker(txtClassAlrmInitiatingLoop1.Text.Trim());
                // When the check fails, the handler returns with focus in the box and the previous
                // class value kept.
                if (iChk == -1)
                {
                    txtClassAlrmInitiatingLoop1.Select();
                    return;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtClassAlrmInitiatingLoop1.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtClassAlrmInitiatingLoop1.Text.Trim();
            }
        }

        /// <summary>
        /// Same key filter and change tracking as the other class boxes.
        /// </summary>
        private void txtClassAlrmInitiatingLoop1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsLetterOrDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loop 2 alarm initiating class, with the same flow as txtClassAlrmInitiatingLoop1_Leave,
        /// writing into alarmInitiatingCircuitsLoop2.classType.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_Leave(object sender, EventArgs e)
        {
            int iChk;
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (txtClassAlrmInitiatingLoop2.Text != null && txtClassAlrmInitiatingLoop2.Text.Trim().Length > 0)
            {
                iChk = inputChecker(txtClassAlrmInitiatingLoop2.Text.Trim());
                if (iChk == -1)
                {
                    txtClassAlrmInitiatingLoop2.Select();
                    return;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.classType.strFeatureValue = txtClassAlrmInitiatingLoop2.Text.Trim();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop2.classType.strFeatureValue = txtClassAlrmInitiatingLoop2.Text.Trim();
            }
        }

        /// <summary>
        /// Same key filter and change tracking as the other class boxes.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!(char.IsLetterOrDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsWhiteSpace(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the selected loop 1 alarm initiating style text into the model. Like the other
        /// style handlers, it has no try/catch and stores the value even while loading.
        /// </summary>
        private void cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue =
              cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop1.style.strFeatureValue =
              cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Loop 2 alarm initiating style, handled the same way as loop 1 but writing into
        /// alarmInitiatingCircuitsLoop2.style.
        /// </summary>
        private void cmbStyleLoop2AlarmInitiatingDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (bIsAddressable == true)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue =
              cmbStyleLoop2AlarmInitiatingDevices.SelectedItem.ToString();
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).alarmInitiatingCircuitsLoop2.style.strFeatureValue =
              cmbStyleLoop2AlarmInitiatingDevices.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Mirrors the checkbox into manualPullStations.deviceType.addressable, in the model chosen
        /// by bIsAddressable. The value is written on every change, including changes made while
        /// loading; only the dirty flag is held back then.
        /// </summary>
        private void chkAddrManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsAddressable == true)
            {
                if (SystemInformation.bFirstTimeLoading == false)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // strTrue is written when the box is checked and strFalse when it is not, so the
            // stored value follows the current check state.
            if (chkAddrManualPullStation.Checked == true)
            {
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {

                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }
    }
}
