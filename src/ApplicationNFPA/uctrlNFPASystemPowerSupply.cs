/*
 * Shows and edits the system power supply part of a panel's record of completion: primary supply
 * voltage, amps, overcurrent protection and locations, then the secondary supply's location, type,
 * ratings, battery count, generator and fuel locations, and calculated standby and alarm capacity.
 * A caller fills the boxes with fillControlsAddr or fillControlsConv. That choice sets
 * bIsAddressable, which every later handler reads to pick which shared static record to write and
 * which dirty flag to raise. Each box has a KeyPress filter that drops unwanted keys and a Leave
 * handler that rechecks the whole trimmed text with inputChecker or inputCheckerDigitHyphen, and
 * copies it into the record only when it passes. F1 goes to the HelpRequested handler, which picks
 * a help file by panel type and confirms it with fileExists before opening a topic.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.IO;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASystemPowerSupply : UserControl
    {
        #region Private member variable declaration.

        /// <summary>
        /// Shown by both character checkers when a field holds a character they reject. The Leave
        /// handler that called the checker then puts focus back into that field.
        /// </summary>
        private string strMessageInvChar = "Entered input has some invalid characters.";
        /// <summary>
        /// Shown by the help handler when fileExists reports the chosen help file missing; no help
        /// window is opened in that case.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        // Bool variable showing the status of the FACP(Addressable or Conventional). 
        // Varible is used for deciding where to take data for the panel appluication size.
        private bool bIsAddressable = true;

        #endregion Private member variable declaration.

        #region Constructors.
        /// <summary>
        /// Defination for the Constructor.
        /// </summary>
        public uctrlNFPASystemPowerSupply()
        {
            // Wires every text box's KeyPress and Leave handlers and this control's HelpRequested
            // handler. The boxes start empty, and bIsAddressable stays true until a fill method
            // runs, so edits made before any fill are written to the addressable record.
            InitializeComponent();
        }
        #endregion Constructors.

        #region uctrlNFPAModuleApplications Events.

        /// <summary>
        /// To handle the screen resolution.
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // get the required scaling factor
            SizeF scalingFactor = new SizeF(
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1335,
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // scale this one
            this.Scale(scalingFactor);

            // scale all child controls
            foreach (Control childControl in this.Controls)
            {
                // Each direct child is scaled by the caller's size after this control was scaled
                // by the screen factor, and Control.Scale also scales that child's own children.
                // Example: on a 1920 by 1080 screen the factor above is 1920/1335, about 1.438, by
                // 1080/768, about 1.406.
                childControl.Scale(size);
            }
            // Keeps the position and the scaled height and widens the control by 6 pixels.
            // ResolutionHelperConv has no such step.
            this.SetBounds(this.Location.X, this.Location.Y, this.Width + 6, this.Height);
        }

        /// <summary>
        /// Calss to the resolution helper feature.
        /// </summary>
        /// <param name="font"></param>
        /// <param name="size"></param>
        public void ResolutionHelperConv(Font font, SizeF size)
        {
            // get the required scaling factor
            SizeF scalingFactor = new SizeF(
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025,
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            // scale this one
            this.Scale(scalingFactor);

            // scale all child controls
            foreach (Control childControl in this.Controls)
            {
                // Same loop as ResolutionHelper, but the width divisor is 1025, so a 1920 by 1080
                // screen gives about 1.873 by 1.406. No extra width is added afterwards.
                childControl.Scale(size);
            }
        }

        /// <summary>
        /// Function to get data from the UDT and display in the appropiate controls.
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Copies each stored string into its box. Assigning Text raises no KeyPress or Leave,
            // so filling runs no character checks and raises no dirty flag. If any access throws,
            // for example on a missing section, the boxes after that point keep their earlier text
            // and the empty catch hides the error.
            try
            {
                // Primary supply values come from systemPwrSupplyPrimary, each held as the
                // strFeatureValue string of its feature. The Leave handlers write back to these
                // same member names, but through SystemInformation.objFacp rather than through
                // this parameter.
                txtNominalVoltagePriPwr.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureValue;
                txtAmpsPriPwr.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtAmpslOvercurrentProtectionPriPwr.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = objFacp.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue;
                
                // Secondary supply values come from systemPwrSupplySecondary. Setting this box and
                // the emergency generator box also raises their TextChanged handlers, whose bodies
                // are empty.
                txtLocationSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureValue;
                txtTypeSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureValue;
                txtNominalVoltageSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureValue;
                txtCurrentRatingSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureValue;
                txtNumStandbyBatteries.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue;
                txtAmpHourRatingSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureValue;
                txtLocationEmergencyGeneratorSecondaryPwr.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue;
                txtLocFuelStorage.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureValue;

                // The two calculated capacity boxes sit in their own group box, but their values
                // are read from the same secondary supply section.
                txtStandbyMode.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue;
                txtAlarmMode.Text = objFacp.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally, after the boxes are filled, so the flag becomes true even when
                // filling stopped part way. From here on every handler writes to
                // SystemInformation.objFacp and raises SystemInformation.boolDataChange.
                bIsAddressable = true;
            }
        }

        /// <summary>
        /// Function to get data from the UDT and display in the appropiate controls.
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp)
        {
            // Conventional counterpart of fillControlsAddr: the same boxes and feature members,
            // but the record is reached through a cast to RecordOfCompletion.
            try
            {
                // Set before any box is filled as well as in finally, so the flag is false for the
                // whole of this call and afterwards.
                bIsAddressable = false;
                // Every line repeats the cast. If recordOfCompletion is not a RecordOfCompletion,
                // this first cast throws InvalidCastException, the catch swallows it, and all
                // boxes keep their earlier text.
                txtNominalVoltagePriPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.nominalVoltage.strFeatureValue;
                txtAmpsPriPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtAmpslOvercurrentProtectionPriPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue;

                // Secondary supply values follow in the same order as in fillControlsAddr, so both
                // fill paths put each value in the same box.
                txtLocationSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.location.strFeatureValue;
                txtTypeSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.type.strFeatureValue;
                txtNominalVoltageSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.nominalVoltage.strFeatureValue;
                txtCurrentRatingSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.currentRating.strFeatureValue;
                txtNumStandbyBatteries.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue;
                txtAmpHourRatingSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.ampHourRating.strFeatureValue;
                txtLocationEmergencyGeneratorSecondaryPwr.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue;
                txtLocFuelStorage.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.locFuelStorage.strFeatureValue;

                // Standby and alarm capacity strings are shown as stored; nothing here computes
                // them.
                txtStandbyMode.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue;
                txtAlarmMode.Text = ((RecordOfCompletion)objFacp.recordOfCompletion).systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally 
            {
                // Keeps handlers pointed at PanelConfigutaion.udtFACPForDataPopulation and
                // PanelConfigutaion.boolValueUpdated until the next fill call changes the flag.
                bIsAddressable = false;
            }
        }


        /// <summary>
        /// Function to handle the text change event of the secondary power location control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Function to handle the text change event of the emergency generator location control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion uctrlNFPAModuleApplications Events.

        #region uctrlNFPASystemPowerSupply text change events.

        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNominalVoltagePriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks data as changed on every key that reaches this box, before the filter below
            // runs, so a rejected key or a lone Backspace also raises the flag. While the matching
            // loading flag is set, nothing is marked.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    // Raised only for addressable panels; the conventional branch raises
                    // PanelConfigutaion.boolValueUpdated instead.
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Digits, control keys such as Backspace, and whitespace pass. Anything else,
            // including a decimal point or a minus sign, is dropped. Example: typing 2, 4, V
            // leaves 24 in the box.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                // Setting Handled to true stops the TextBox from inserting the character.
                e.Handled = true;
            }
        }




        /// <summary>
        /// Handling of the leave event of the nominal voltage control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNominalVoltagePriPwr_Leave(object sender, EventArgs e)
        {
            // Holds the checker result: 0 means every character passed, and -1 means the checker
            // has already shown strMessageInvChar.
            int ncheck;

            // Leaving the box raises the dirty flag whether or not the text was edited, except
            // while loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Empty or whitespace-only text skips the check and falls through to the store, so
            // clearing the box clears the stored value to an empty string.
            if (txtNominalVoltagePriPwr.Text != null)
            {
                if (txtNominalVoltagePriPwr.Text.Trim().Length > 0)
                {
                    // Text that arrives without a KeyPress for each character, such as a paste, is
                    // caught only here. Example: 24 returns 0 and is stored; 24-28 returns -1 at
                    // the hyphen.
                    ncheck = inputCheckerDigitHyphen(txtNominalVoltagePriPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Select puts focus back into this box, and the return skips the store, so
                        // the record keeps its previous value until the text passes.
                        txtNominalVoltagePriPwr.Select();
                        return;
                    }
                }

            }
            // The stored value is trimmed, so " 24 " is saved as 24 while the box still shows the
            // spaces.
            if (bIsAddressable)
            {
                // Addressable panels write into the shared SystemInformation.objFacp, not into the
                // object that was passed to fillControlsAddr.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text.Trim();
            }
        }



        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpsPriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Dirty marking and filtering match the nominal voltage box. The designer caps this
            // box at 4 characters, so the largest number it can hold is 9999.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Whitespace passes here, and inputCheckerDigitHyphen also accepts it, so text such as
            // 1 2 is stored with its inner space kept.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpsPriPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // The flag chosen here follows the last fill method called, because that method set
            // bIsAddressable.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtAmpsPriPwr.Text != null)
            {
                if (txtAmpsPriPwr.Text.Trim().Length > 0)
                {
                    // Amps go through the digit-only check. Example: 20A fails at A, the message
                    // appears, and focus returns to this box.
                    ncheck = inputCheckerDigitHyphen(txtAmpsPriPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        txtAmpsPriPwr.Select();
                        // Returning here leaves nominalAmps unchanged in whichever record is
                        // active.
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Stored as nominalAmps, the member both fill methods read back into this box.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureValue = txtAmpsPriPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.nominalAmps.strFeatureValue = txtAmpsPriPwr.Text.Trim();
            }
        }



        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOvercurrentProtectionPriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes like the other boxes. This free-text field allows letters as well as
            // digits.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters, digits, whitespace and control keys pass. Example: typing C/B gives CB,
            // because the slash is dropped.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOvercurrentProtectionPriPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Same dirty-flag rule as on key press: skipped while the active record is loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A blank field bypasses inputChecker, so spaces alone are stored as an empty string.
            if (txtOvercurrentProtectionPriPwr.Text != null)
            {
                if (txtOvercurrentProtectionPriPwr.Text.Trim().Length > 0)
                {
                    // inputChecker uses the wider letter-or-digit rule, the same rule as this
                    // box's key filter.
                    ncheck = inputChecker(txtOvercurrentProtectionPriPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // On failure focus stays here, and the previous overcurrentProtectionType
                        // value remains in the record.
                        txtOvercurrentProtectionPriPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Stored as overcurrentProtectionType; both fill methods read it back into this
                // box.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text.Trim();
            }
        }
        #endregion uctrlNFPASystemPowerSupply text change events.

        #region Private member function for checking the entered characters in the control.
        /// <summary>
        /// Function to handle the invalid characters coming in the edit control.
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        private int inputChecker(string strCheck)
        {
            // Walks the characters from the start and stops at the first one that fails, showing
            // the message once. It returns 0 when all pass, including for an empty string.
            // Example: Room 12 gives 0; Room #2 shows the message at the # and gives -1.
            try
            {
                char[] arrChar = strCheck.ToCharArray();
                int length = arrChar.Length;
                int ncount = 0;

                // The index climbs from 0 to length minus 1, so every character is checked unless
                // one fails first.
                while (ncount < length)
                {
                    // Char rules count letters and digits of any script, not just ASCII, so
                    // accented names pass.
                    if (Char.IsLetterOrDigit(arrChar[ncount]) || Char.IsWhiteSpace(arrChar[ncount]) || Char.IsControl(arrChar[ncount]))
                    {
                    }
                    else
                    {
                        // A character outside those classes passes only if its code is 92; any
                        // other character fails.
                        int ncode = (int)arrChar[ncount];
                        if (92 == ncode)
                        {
                        }
                        else
                        {
                            // The message is shown here, so callers only reselect the field and do
                            // not show one themselves.
                            MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return -1;
                        }

                    }
                    ncount++;
                }

                // Reached only when no character failed; callers treat 0 as permission to store.
                return 0;
            }
            catch (Exception)
            {
                // An exception, such as on a null argument, gives -1 without a message. The Leave
                // handlers never pass null, because they test Text first.
                return -1;
            }
        }
        #endregion Private member function for checking the entered characters in the control.

        #region System Power Supply event handling section.

        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpslOvercurrentProtectionPriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits only, like the other numeric boxes. The designer limits this box to 4
            // characters.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A decimal point is dropped, so a value such as 15.5 can only be typed as 155.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpslOvercurrentProtectionPriPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Both branches skip marking while their panel's loading flag is set, so a load in
            // progress is not reported as a user edit.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtAmpslOvercurrentProtectionPriPwr.Text != null)
            {
                if (txtAmpslOvercurrentProtectionPriPwr.Text.Trim().Length > 0)
                {
                    // These amps use the digit-only check, while the type box beside them uses the
                    // letter check.
                    ncheck = inputCheckerDigitHyphen(txtAmpslOvercurrentProtectionPriPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and overcurrentProtectionAmps keeps its old value.
                        txtAmpslOvercurrentProtectionPriPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to overcurrentProtectionAmps in the primary supply section of the active
                // record.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtAmpslOvercurrentProtectionPriPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtAmpslOvercurrentProtectionPriPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationPrimaryPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Free-text location field: letters, digits, whitespace and control keys are typed;
            // other symbols are dropped.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // A comma or period is dropped. Example: typing Room 3, Level 1 gives Room 3 Level 1.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationPrimaryPower_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Raised on leaving even when the user only tabbed through the box.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtLocationPrimaryPower.Text != null)
            {
                if (txtLocationPrimaryPower.Text.Trim().Length > 0)
                {
                    // Uses inputChecker, matching this box's key filter, so only pasted symbols
                    // can fail here.
                    ncheck = inputChecker(txtLocationPrimaryPower.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Keeps the user in this box until the text passes or is cleared.
                        txtLocationPrimaryPower.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to locationPrimarySupply in the primary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDisconnectingMeansLocPriPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same letter-or-digit filter as the primary supply location box.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Symbols such as hyphens and slashes are dropped as they are typed.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDisconnectingMeansLocPriPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Dirty marking happens before validation, so a failed check still leaves the data
            // marked as changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtDisconnectingMeansLocPriPwr.Text != null)
            {
                if (txtDisconnectingMeansLocPriPwr.Text.Trim().Length > 0)
                {
                    // inputChecker returns -1 at the first symbol outside its classes; a blank
                    // value never reaches it.
                    ncheck = inputChecker(txtDisconnectingMeansLocPriPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and disconnectingMeansLocation keeps its earlier
                        // value.
                        txtDisconnectingMeansLocPriPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to disconnectingMeansLocation, the last primary supply member this
                // control edits.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Free-text field for the secondary supply location; its TextChanged handler does
            // nothing.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same key rule as the other location boxes: letters, digits, whitespace and control
            // keys.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // The flag picks between the two static stores; neither is ever written while its
            // loading flag is set.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtLocationSecondaryPwr.Text != null)
            {
                if (txtLocationSecondaryPwr.Text.Trim().Length > 0)
                {
                    // Validated with inputChecker, so pasted punctuation is reported when focus
                    // leaves.
                    ncheck = inputChecker(txtLocationSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Leaves the box focused; nothing is written to location until the text
                        // passes.
                        txtLocationSecondaryPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to location in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureValue = txtLocationSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.location.strFeatureValue = txtLocationSecondaryPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTypeSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Free-text type field with the letter-or-digit key filter.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters and digits pass. Example: a typed hyphen in a type name is dropped as it is
            // typed.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTypeSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // As in every Leave handler here, the dirty flag is raised before the text is checked.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtTypeSecondaryPwr.Text != null)
            {
                if (txtTypeSecondaryPwr.Text.Trim().Length > 0)
                {
                    // inputChecker accepts what the key filter accepts, plus code 92.
                    ncheck = inputChecker(txtTypeSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus stays here, and type keeps its old value.
                        txtTypeSecondaryPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to type in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureValue = txtTypeSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.type.strFeatureValue = txtTypeSecondaryPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNominalVoltageSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes on each key, like the other boxes.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters pass this filter, but the Leave handler checks with inputCheckerDigitHyphen,
            // which rejects them. Example: 24V can be typed, and the message appears at V when
            // focus leaves.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNominalVoltageSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // The dirty flag is raised even when the check below then rejects the text.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtNominalVoltageSecondaryPwr.Text != null)
            {
                if (txtNominalVoltageSecondaryPwr.Text.Trim().Length > 0)
                {
                    // Digit-only check; a capped 4-character value such as 24 passes and is
                    // stored.
                    ncheck = inputCheckerDigitHyphen(txtNominalVoltageSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and nominalVoltage in the secondary section keeps
                        // its earlier value.
                        txtNominalVoltageSecondaryPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to nominalVoltage in the secondary supply section, separate from the
                // primary supply member with the same name.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureValue = txtNominalVoltageSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.nominalVoltage.strFeatureValue = txtNominalVoltageSecondaryPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCurrentRatingSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes on each key, like the other boxes.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters pass this key filter, but the digit-only Leave check rejects them, so 5A is
            // reported when focus leaves.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCurrentRatingSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Raised on leaving whether or not the value changed, except while loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtCurrentRatingSecondaryPwr.Text != null)
            {
                if (txtCurrentRatingSecondaryPwr.Text.Trim().Length > 0)
                {
                    // inputCheckerDigitHyphen allows digits, control characters and whitespace
                    // only.
                    ncheck = inputCheckerDigitHyphen(txtCurrentRatingSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and currentRating keeps its previous value.
                        txtCurrentRatingSecondaryPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to currentRating in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureValue = txtCurrentRatingSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.currentRating.strFeatureValue = txtCurrentRatingSecondaryPwr.Text.Trim();
            }

        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumStandbyBatteries_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit-only key filter; the designer caps the count at 4 characters.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Digits, control keys and whitespace pass, so a count such as 2 is the expected
            // input.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                // Any non-digit key, including a minus sign, is dropped, so a negative count
                // cannot be typed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Private mehtod to check the input.
        /// </summary>
        /// <param name="strTobeCheck"></param>
        /// <returns></returns>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            // Same loop as inputChecker, but accepts only digits, control characters and
            // whitespace, with no exception for any code. Hyphens are rejected like any other
            // symbol. Example: 12 gives 0, 1-2 shows the message at the hyphen and gives -1, and a
            // string of no characters gives 0.
            try
            {
                char[] arrChar = strTobeCheck.ToCharArray();
                int length = arrChar.Length;
                int ncount = 0;

                // Stops at the first rejected character, so the message is shown at most once per
                // call.
                while (ncount < length)
                {
                    // Char.IsDigit also accepts decimal digits of other scripts, so such digits
                    // pass and are stored as typed.
                    if (Char.IsDigit(arrChar[ncount]) || Char.IsControl(arrChar[ncount]) || Char.IsWhiteSpace(arrChar[ncount]))
                    {
                    }
                    else
                    {
                        // Shown here rather than by the caller, which only reselects the field.
                        MessageBox.Show(strMessageInvChar, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                    ncount++;
                }

                // Reached when every character passed; callers then store the trimmed text.
                return 0;

            }
            catch (Exception)
            {
                // Any exception gives -1 without a message; callers never pass null.
                return -1;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumStandbyBatteries_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // The same dirty-flag choice as on key press, keyed on bIsAddressable.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtNumStandbyBatteries.Text != null)
            {
                if (txtNumStandbyBatteries.Text.Trim().Length > 0)
                {
                    // The digit-only check matches this box's key filter, so only pasted text can
                    // fail.
                    ncheck = inputCheckerDigitHyphen(txtNumStandbyBatteries.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and numOfStandbyBatteries keeps its earlier value.
                        txtNumStandbyBatteries.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Stored as text in numOfStandbyBatteries; nothing here converts it to a number.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue = txtNumStandbyBatteries.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue = txtNumStandbyBatteries.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpHourRatingSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes on each key, like the other boxes.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters pass this filter, but the digit-only Leave check rejects them. Example: 7Ah
            // can be typed and is reported at A when focus leaves.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmpHourRatingSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Raised before validation, so a rejected value still marks the data as changed.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtAmpHourRatingSecondaryPwr.Text != null)
            {
                if (txtAmpHourRatingSecondaryPwr.Text.Trim().Length > 0)
                {
                    // The digit-only check applies to the amp hour rating, which the designer caps
                    // at 4 characters.
                    ncheck = inputCheckerDigitHyphen(txtAmpHourRatingSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and ampHourRating keeps its previous value.
                        txtAmpHourRatingSecondaryPwr.Select();
                        return;
                    }
                }
            }
            if (bIsAddressable)
            {
                // Written to ampHourRating in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureValue = txtAmpHourRatingSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.ampHourRating.strFeatureValue = txtAmpHourRatingSecondaryPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationEmergencyGeneratorSecondaryPwr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Free-text generator location with the letter-or-digit key filter.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters, digits, whitespace and control keys pass; punctuation is dropped as it is
            // typed.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocationEmergencyGeneratorSecondaryPwr_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Raised on leaving, except while the active record is loading.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtLocationEmergencyGeneratorSecondaryPwr.Text != null)
            {
                if (txtLocationEmergencyGeneratorSecondaryPwr.Text.Trim().Length > 0)
                {
                    // Checked with inputChecker, the same rule as its key filter.
                    ncheck = inputChecker(txtLocationEmergencyGeneratorSecondaryPwr.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and locEmergencyGenerator keeps its earlier value.
                        txtLocationEmergencyGeneratorSecondaryPwr.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to locEmergencyGenerator in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue = txtLocationEmergencyGeneratorSecondaryPwr.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue = txtLocationEmergencyGeneratorSecondaryPwr.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocFuelStorage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Free-text fuel storage location with the letter-or-digit key filter.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same key rule as the generator location box above it.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocFuelStorage_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Dirty marking comes first here too, before the text is checked.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtLocFuelStorage.Text != null)
            {
                if (txtLocFuelStorage.Text.Trim().Length > 0)
                {
                    // inputChecker rejects the first pasted symbol outside letters, digits,
                    // whitespace, control characters and code 92.
                    ncheck = inputChecker(txtLocFuelStorage.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and locFuelStorage keeps its previous value.
                        txtLocFuelStorage.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to locFuelStorage in the secondary supply section.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureValue = txtLocFuelStorage.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.locFuelStorage.strFeatureValue = txtLocFuelStorage.Text.Trim();
            }
        }



        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStandbyMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes on each key for the standby capacity box.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Letters and digits pass, so 24 hours can be typed, while a period is dropped, so
            // 24.5 becomes 245.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStandbyMode_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // Raised on leaving even when the capacity text is unchanged.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtStandbyMode.Text != null)
            {
                if (txtStandbyMode.Text.Trim().Length > 0)
                {
                    // inputChecker lets text with units in words pass, but a pasted 24.5 fails at
                    // the period.
                    ncheck = inputChecker(txtStandbyMode.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and calcPwrInStandbyMode keeps its old value.
                        txtStandbyMode.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Stored as calcPwrInStandbyMode, a string exactly as entered, after trimming.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue = txtStandbyMode.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue = txtStandbyMode.Text.Trim();
            }
        }


        /// <summary>
        /// Function to handle the key press event so that we can print just characters in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAlarmMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks changes on each key for the alarm capacity box.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Same letter-or-digit rule as the standby capacity box beside it.
            if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Function to handle the leave event for the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAlarmMode_Leave(object sender, EventArgs e)
        {
            int ncheck;

            // The flag choice mirrors the key press handler, so one edit and one leave raise the
            // same flag.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }

            if (txtAlarmMode.Text != null)
            {
                if (txtAlarmMode.Text.Trim().Length > 0)
                {
                    // Checked with inputChecker; for example, 5 minutes passes.
                    ncheck = inputChecker(txtAlarmMode.Text.Trim());

                    if (ncheck == -1)
                    {
                        // Focus returns here, and calcPwrInAlarmMode keeps its previous value.
                        txtAlarmMode.Select();
                        return;
                    }
                }

            }
            if (bIsAddressable)
            {
                // Written to calcPwrInAlarmMode, the last secondary supply member this control
                // edits.
                SystemInformation.objFacp.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue = txtAlarmMode.Text.Trim();
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue = txtAlarmMode.Text.Trim();
            }
        }

        #endregion System Power Supply event handling section.

        /// <summary>
        /// Function to load appropiate help file depending upon bIsAddressable member variable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void uctrlNFPASystemPowerSupply_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Any exception while checking or opening help is caught, and nothing is shown.
            try
            {
                int nRetVal;

                // Reads the same flag as the edit handlers, so help follows whichever fill method
                // ran last.
                if (bIsAddressable)
                {
                    // The addressable panel is matched by its runtime type. If
                    // SystemInformation.objFacp is none of the three types, no help opens and no
                    // message appears.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        // Repaints this control before a message box or help window can appear
                        // over it.
                        this.Refresh();
                        // fileExists returns -1 when the path names no existing file; the message
                        // is then shown and the handler returns.
                        nRetVal = fileExists(CustomerDetail.strStaticHelpFile9200);
                        if (nRetVal == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The topic id is the enum value converted to an int and then to the
                        // decimal string that HelpNavigator.TopicId expects.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.ROC_SYSPS_1).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        this.Refresh();
                        nRetVal = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (nRetVal == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Same steps as the first panel type, with its own help file and its own
                        // ROC_SYSPS_1 id.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.ROC_SYSPS_1).ToString());
                    }
                    else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        this.Refresh();
                        nRetVal = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (nRetVal == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Third panel type, again with its own file and id enum.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.ROC_SYSPS_1).ToString());
                    }
                }
                else
                {
                    // Conventional panels share one help file and open the ROC_HELP topic,
                    // whatever the panel model.
                    this.Refresh();
                    nRetVal = fileExists(CustomerDetail.strStaticHelpFile);
                    if (nRetVal == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Uses the HelpIds enum rather than a per-model one, because a single file
                    // serves every conventional panel.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ROC_HELP).ToString());
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Function to check that file exists or not.
        /// </summary>
        /// <param name="strFileName">File name to be checked.</param>
        /// <returns>0 - file exists.
        /// -1 - file doesn't exists.</returns>
        public int fileExists(string strFileName)
        {
            // FileInfo.Exists is false for a missing file and for a directory path. A path the
            // constructor rejects throws here instead, and the help handler's catch hides it.
            FileInfo inFile = new FileInfo(strFileName);
            // Returns 0 for an existing file and -1 otherwise, the codes the help handler tests.
            if (inFile.Exists)
                return 0;
            else
                return -1;
        }
    }
}
