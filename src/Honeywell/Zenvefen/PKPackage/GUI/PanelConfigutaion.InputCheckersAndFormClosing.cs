/*
 * Handles events of the panel configuration form and saves changes when it closes. The text, radio
 * and combo change handlers, except rad24System_CheckedChanged, act only while
 * boolForFirstTimeLoading is set. When they act, they set boolValueUpdated and, for options, write
 * a value/description pair into udtFACPForDataPopulation. On close, PanelConfigutaion_FormClosing
 * commits pending grid edits and, if boolValueUpdated is set, asks whether to save. On Yes it
 * rebuilds the zone descriptions with loadArrayZoneDescription, copies them into the zone records
 * and passes the model to the manager. The input checkers return 0 or -1 for a string, and
 * double-clicking the zone event grid swaps a cell between a generated code and zeros.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;


////////////////////////////////////////////////////////////////////////////////
//
// This is Form which loads dialog box for Panel Configuration
//
////////////////////////////////////////////////////////////////////////////////

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        #region EVENT HANDLER FUNCTIONS

        private void gbxANN80Module_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                // Repaints the form before the help lookup, so a pending redraw is not left behind
                // while the help viewer or warning box takes over.
                Refresh();

                // fileExists returns -1 when the help file is not found. Any other value means the
                // file exists and help can be opened.
                int intIndexOfHelpKeyword = fileExists(CustomerDetail.strStaticHelpFile);

                if (intIndexOfHelpKeyword == -1)
                {
                    // Shows the warning text held in strMessage and skips the help call. The help
                    // viewer is never pointed at a file that is not there.
                    MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // The topic id is the integer value of the HelpIds.HelpID.ANN80 member, turned
                // into a string because ShowHelp takes the topic parameter as an object.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds.HelpID.ANN80)).ToString());
            }
            catch (System.Exception)
            {
            }
        }

        private void TextBoxCustomLabel_Press(object sender, KeyPressEventArgs e)
        {
            try
            {
            }

            catch (System.Exception)
            {

            }
        }

        private void gridZoneLastFive_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView raises this event each time a cell enters edit mode and reuses its
            // editing controls, so the column index decides which role the control gets this time.
            if (gridZoneLastFive.CurrentCell.ColumnIndex == 4) //4 for noun column
            {
                // The cast gives null if the column's editing control is not a ComboBox. The null
                // check below then skips the setup.
                ComboNounLastFive = e.Control as ComboBox;
                if (ComboNounLastFive != null)
                {
                    // DropDownList lets the user pick only from the listed nouns, not type free
                    // text.
                    ComboNounLastFive.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Attach event handlers
                    ComboNounLastFive.SelectedIndexChanged -= new EventHandler(ComboAdjectiveLastFive_Index);
                    // The same combo can be reused for the adjective column, so both handlers are
                    // removed first. Removing before adding keeps exactly one noun handler
                    // attached, however often editing starts.
                    ComboNounLastFive.SelectedIndexChanged -= new EventHandler(ComboNounLastFive_Index);
                    // After the two removals this is the only SelectedIndexChanged handler on the
                    // control.
                    ComboNounLastFive.SelectedIndexChanged += new EventHandler(ComboNounLastFive_Index);
                }
            }

            if (gridZoneLastFive.CurrentCell.ColumnIndex == 3) //3 for Adjective column
            {
                // Adjective column: same setup as the noun column, with the handler roles swapped.
                ComboAdjectiveLastFive = e.Control as ComboBox;

                // Get event.Control and cast it to Combo box - It must be a combo box in this case

                if (ComboAdjectiveLastFive != null)
                {
                    ComboAdjectiveLastFive.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Attach event handlers
                    ComboAdjectiveLastFive.SelectedIndexChanged -= new EventHandler(ComboNounLastFive_Index);
                    // Removing the noun handler and any earlier adjective handler stops one
                    // selection change from firing both handlers or firing twice.
                    ComboAdjectiveLastFive.SelectedIndexChanged -= new EventHandler(ComboAdjectiveLastFive_Index);
                    ComboAdjectiveLastFive.SelectedIndexChanged += new EventHandler(ComboAdjectiveLastFive_Index);

                }
            }

            if (gridZoneLastFive.CurrentCell.ColumnIndex == 5)//5 for custom label
            {
                // Custom label column: its editing control is a TextBox, so key presses are hooked
                // instead of selection changes.
                TextBoxCustomLabelLastFive = e.Control as TextBox;
                if (TextBoxCustomLabelLastFive != null)
                {
                    // Unsubscribing first keeps a reused TextBox from collecting one extra
                    // KeyPress handler per edit session.
                    TextBoxCustomLabelLastFive.KeyPress -= new KeyPressEventHandler(TextBoxCustomLabelLastFive_Press);
                    TextBoxCustomLabelLastFive.KeyPress += new KeyPressEventHandler(TextBoxCustomLabelLastFive_Press);
                }
            }
        }

        private void TextBoxCustomLabelLastFive_Press(object sender, KeyPressEventArgs e)
        {
            try
            {

            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Returns 0 when every character is a digit or a control character and -1 at the first
        /// other character. Control characters pass so that keys such as backspace are not
        /// rejected. Example: "123" gives 0 and "12a" gives -1 at index 2. An empty string gives 0.
        /// </summary>
        private int inPutCheckerDigit(string strTobeCheck)
        {
            try
            {
                // ToCharArray throws on a null string. The catch then returns -1, so null counts
                // as invalid.
                char[] chArr = strTobeCheck.ToCharArray();

                int intCount = chArr.Length;

                for (int intIndexArr = 0; intIndexArr < intCount; intIndexArr++)
                {
                    if ((char.IsDigit(chArr[intIndexArr])) == false && (char.IsControl(chArr[intIndexArr]) == false))
                        return -1;
                }

                return 0;

            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same contract as inPutCheckerDigit, but letters are accepted too. Example: "Zone1" gives
        /// 0, while "Zone 1" gives -1 because the space is neither letter, digit nor control.
        /// </summary>
        private int inPutCheckerDigitAndLetters(string strToBeCheck)
        {
            try
            {

                char[] chArr = strToBeCheck.ToCharArray();

                int intCount = chArr.Length;

                for (int intIndexArr = 0; intIndexArr < intCount; intIndexArr++)
                {
                    // The character fails only when it is neither a letter or digit nor a control
                    // character.
                    if ((char.IsLetterOrDigit(chArr[intIndexArr])) == false && (char.IsControl(chArr[intIndexArr]) == false))
                        return -1;
                }


                return 0;

            }
            catch (System.Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Like inPutCheckerDigitAndLetters, but whitespace is also accepted. Example: "Zone 1"
        /// gives 0, while "Zone-1" gives -1 at the hyphen. Null gives -1 through the catch.
        /// </summary>
        private int inPutCheckerDigitAndLettersWhiltespace(string strToBeCheck)
        {
            try
            {
                char[] chArr = strToBeCheck.ToCharArray();

                int intCount = chArr.Length;

                for (int intIndexArr = 0; intIndexArr < intCount; intIndexArr++)
                {
                    // The character is rejected only when all three tests fail: it is not a letter
                    // or digit, not whitespace and not a control character.
                    if (char.IsLetterOrDigit(chArr[intIndexArr]) == false && (char.IsWhiteSpace(chArr[intIndexArr]) == false && (char.IsControl(chArr[intIndexArr]) == false)))
                        return -1;
                }


                return 0;

            }
            catch (System.Exception)
            {
                return -1;
            }

        }

        private void gbxANNBUS_Enter(object sender, System.EventArgs e)
        {
            // Clears the shared status label when the user moves into this group box, so an
            // earlier message does not stay on screen. The Leave and Enter handlers below do the
            // same.
            lblConte.Text = "";
        }

        private void gbxANNRelay_Enter(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridAnnRelay_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps DataGridView from showing its default error dialog. The
            // value that failed formatting or parsing is replaced with an empty string.
            gridAnnRelay[e.ColumnIndex, e.RowIndex].Value = "";
        }

        private void gridNacEventsSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridUploadDownLoadSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSystemEventsSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSystemEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridNacEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridUploadDownLoadOnPrimaryEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSecondaryEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";

        }

        private void gridZoneEventsOnPrimary_Leave(object sender, System.EventArgs e)
        {
            // Besides clearing the label, this drops any highlight left in the secondary events
            // grid when focus leaves the primary zone events grid.
            gridSecondaryEvents.ClearSelection();
            lblConte.Text = "";
        }

        private void gbxPiezoEnable_Leave_1(object sender, System.EventArgs e)
        {
            // The model is written only while boolForFirstTimeLoading is set. Unlike the other
            // option handlers, this one does not set boolValueUpdated.
            if (boolForFirstTimeLoading)
            {
                if (radPiezoYes.Checked)
                {
                    // Piezo state is stored as a description/value pair: "Enabled" with "1", or
                    // "Disabled" with "0". The trouble reminder and charger handlers use
                    // "Enable"/"Disable".
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "0";
                }
            }
        }

        private void PanelConfigutaion_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Resets boolDisableUploaded on every close attempt, so the next time the form opens
            // it starts with the flag cleared.
            if (boolDisableUploaded)
                boolDisableUploaded = false;

            // When boolError is set the form closes at once, with no save prompt.
            if (boolError)
            {
                e.Cancel = false;
            }
            else
            {
                CustomerDetail udtCustomerDetail = new CustomerDetail();
                try
                {

                    // Any exception from the customer network check is swallowed, so a failed
                    // check never blocks closing.
                    udtCustomerDetail.checkCustomerInNetwork(CustomerDetail.intCustomerIdForConfigure.ToString());
                }
                catch (System.Exception)
                {

                }
                // A read-only configuration closes without the save prompt, so nothing is written
                // back.
                if (CustomerDetail.boolReadOnlyConfiguration)
                {
                    return;
                }
                try
                {
                    // EndEdit commits the cell being edited in each grid. Without it, a change
                    // still in an editing control would be missing from the model and from the
                    // zone descriptions built below.
                    gridZoneFirstFive.EndEdit();

                    gridZoneLastFive.EndEdit();

                    gridNacIpOp.EndEdit();

                    gridRelayIpOp.EndEdit();

                    gridSecondaryEvents.EndEdit();

                    gridZoneEventsOnPrimary.EndEdit();

                    gridSystemEvents.EndEdit();

                    gridNacEvents.EndEdit();

                    gridUploadDownLoadOnPrimaryEvents.EndEdit();

                    gridSystemEventsSecondary.EndEdit();

                    gridNacEventsSecondary.EndEdit();

                    gridUploadDownLoadSecondary.EndEdit();

                    gridAnnRelay.EndEdit();





                    // boolValueUpdated is captured before the focus move and written back after
                    // it. Whatever handlers run when focus changes then cannot change whether the
                    // save prompt appears.
                    bool boolTemp = false;

                    if (boolValueUpdated)
                    {
                        boolTemp = true;
                    }
                    else
                    {
                        boolTemp = false;
                    }

                    // Moving focus to a label makes the control that had focus raise its Leave
                    // handlers, such as gbxPiezoEnable_Leave_1, before the save decision is made.
                    lblTroubleCallLimit.Focus();
                    boolValueUpdated = boolTemp;
                }

                catch (System.Exception)
                {

                }

                try
                {
                    // The prompt appears only if a change handler set boolValueUpdated. Otherwise
                    // the form closes without saving.
                    if (boolValueUpdated)
                    {
                        try
                        {
                            // The answer is stored in the form's own DialogResult property, and
                            // the branches below test that property.
                            DialogResult = MessageBox.Show("Do you want to save the changes in configuration details ?", "Closing PS-Tools Configuration", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        }
                        catch (System.Exception)
                        {

                        }
                        if (DialogResult == System.Windows.Forms.DialogResult.No)

                        {
                            // No: the form closes and the edits are dropped.
                            e.Cancel = false;
                        }

                        else if (DialogResult == System.Windows.Forms.DialogResult.Yes)
                        {

                            Refresh();

                            // Rebuilds udtZoneDescriptionContent from both zone grids, first five
                            // rows then last five, so list position i lines up with zone i.
                            loadArrayZoneDescription();

                            // To grab zone description and put it in database. 

                            int intIndexDescription = 0;

                            // Null entries are skipped without moving intIndexDescription, so each
                            // later description fills the next zone slot.
                            foreach (string strDescription in udtZoneDescriptionContent)
                            {
                                if (strDescription != null)
                                {
                                    // The description goes into both the value and its display
                                    // text of the zone record.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intIndexDescription].zoneDescription.strFeatureValue = strDescription;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[intIndexDescription].zoneDescription.strFeatureValueDesc = strDescription;
                                    intIndexDescription++;
                                }
                            }

                            // Fills the common data into the model before it goes to the manager.
                            // The overwrite path below calls it again before its own save.
                            FillNFPACommonData();

                            // addConfigurationData returns a Manager.ePanelManager code. Saved
                            // ends the switch, an existing record leads to the overwrite prompt,
                            // and a failure shows an error.
                            switch (udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref udtFACPForDataPopulation))
                            {

                                case (int)Manager.ePanelManager.kiManagerConfigurationSaved:

                                    break;


                                case (int)Manager.ePanelManager.kiManagerConfigSettingsExists:

                                    // If the user answers No to overwriting, nothing is saved and
                                    // the form still closes, because e.Cancel is left false.
                                    if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        Refresh();

                                        Manager udtManager = new Manager();

                                        FillNFPACommonData();

                                        // saveConfigurationData is called with 1 and "Saved". A
                                        // return of -1 means the write failed.
                                        int intReturned = udtManager.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved", ref udtFACPForDataPopulation);
                                        // Sets the form's Enabled property to true before the save
                                        // result is checked.
                                        Enabled = true;
                                        if (intReturned == -1)
                                        {
                                            MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            // Returning after the error message leaves e.Cancel
                                            // false, so the form still closes.
                                            return;
                                        }

                                    }

                                    break;


                                case (int)Manager.ePanelManager.kiFAILURE:
                                    // On failure the error is shown and closing goes on, since
                                    // e.Cancel is not set here.
                                    MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {

                            // Cancel keeps the form open with the edits in place.
                            e.Cancel = true;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Any exception in the prompt or save path is reported as a save error and the
                    // close is cancelled, so the user can try again.
                    MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies the built zone descriptions into column 1 of the primary zone events grid, one
        /// per row in order.
        /// </summary>
        private void loadPrimaryZoneDescription()
        {
            try
            {
                int intIndex = 0;

                foreach (DataGridViewRow currentRow in gridZoneEventsOnPrimary.Rows)
                {

                    try
                    {
                        // intIndex moves only after a non-null entry. A null entry leaves it in
                        // place, so later rows keep reading that same entry.
                        if (udtZoneDescriptionContent[intIndex] != null)
                        {
                            // Column 1 holds the zone description in this grid.
                            currentRow.Cells[1].Value = udtZoneDescriptionContent[intIndex];
                            intIndex++;
                        }
                    }

                    catch (System.NullReferenceException)
                    {

                    }

                }
            }
            catch (System.Exception)
            {

            }

        }


        /// <summary>
        /// Same copy as loadPrimaryZoneDescription, but into column 1 of the secondary events grid.
        /// </summary>
        private void loadSecondaryZoneDescription()
        {
            try
            {
                int intIndex = 0;

                foreach (DataGridViewRow currentRow in gridSecondaryEvents.Rows)
                {

                    try
                    {
                        if (udtZoneDescriptionContent[intIndex] != null)
                        {
                            currentRow.Cells[1].Value = udtZoneDescriptionContent[intIndex];
                            intIndex++;
                        }
                    }

                    catch (System.NullReferenceException )
                    {

                    }

                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds udtZoneDescriptionContent with one entry per row of gridZoneFirstFive, then
        /// gridZoneLastFive. A row's entry is its custom label when the label is set and the noun
        /// is null or "N/A". Otherwise it is setAdjectiveDescription(adjective) followed directly
        /// by setNounDescription(noun). Example: label "Lobby" with noun "N/A" gives "Lobby".
        /// </summary>
        private void loadArrayZoneDescription()
        {
            try
            {
                try
                {
                    // The list is emptied first, so repeated calls do not append a second set of
                    // descriptions.
                    if (udtZoneDescriptionContent.Count > 0)
                    {
                        udtZoneDescriptionContent.Clear();
                    }

                    foreach (DataGridViewRow currentRow in gridZoneFirstFive.Rows)
                    {
                        if (currentRow.Cells["ColumnCustomlabel"].Value != null)
                        {
                            if (currentRow.Cells["ColumnNoun"].Value != null)
                            {
                                // A noun of "N/A" means the custom label is the description.
                                if (currentRow.Cells["ColumnNoun"].Value.ToString() == "N/A")
                                    udtZoneDescriptionContent.Add(currentRow.Cells["ColumnCustomlabel"].Value.ToString());

                                else
                                {
                                    // The adjective and noun texts are joined with no separator
                                    // added here, so any spacing must come from the
                                    // set*Description results.
                                    string strAdjective = setAdjectiveDescription(currentRow.Cells["ColumnAdjective"].Value.ToString());

                                    string strNoun = setNounDescription(currentRow.Cells["ColumnNoun"].Value.ToString());

                                    udtZoneDescriptionContent.Add((strAdjective + strNoun));

                                }
                            }

                            else
                            {
                                udtZoneDescriptionContent.Add(currentRow.Cells["ColumnCustomlabel"].Value.ToString());

                            }

                        }
                        else
                        {
                            // With no custom label, the adjective and noun cells are read
                            // directly. A null cell throws at ToString and reaches the
                            // NullReferenceException catch below.
                            string strAdjective = setAdjectiveDescription(currentRow.Cells["ColumnAdjective"].Value.ToString());

                            string strNoun = setNounDescription(currentRow.Cells["ColumnNoun"].Value.ToString());

                            udtZoneDescriptionContent.Add((strAdjective + strNoun));

                        }

                    }

                    // Same rules for the last-five grid, which uses its own column names.
                    foreach (DataGridViewRow currentRow in gridZoneLastFive.Rows)
                    {
                        if (currentRow.Cells["CustomLabelLastFive"].Value != null)
                        {
                            if (currentRow.Cells["NounLastFive"].Value != null)
                            {
                                if (currentRow.Cells["NounLastFive"].Value.ToString() == "N/A")
                                    udtZoneDescriptionContent.Add(currentRow.Cells["CustomLabelLastFive"].Value.ToString());

                                else
                                {
                                    string strAdjective = setAdjectiveDescription(currentRow.Cells["AdjectiveLastFive"].Value.ToString());

                                    string strNoun = setNounDescription(currentRow.Cells["NounLastFive"].Value.ToString());

                                    udtZoneDescriptionContent.Add((strAdjective + strNoun));

                                }
                            }

                            else
                            {
                                udtZoneDescriptionContent.Add(currentRow.Cells["CustomLabelLastFive"].Value.ToString());

                            }

                        }
                        else
                        {
                            string strAdjective = setAdjectiveDescription(currentRow.Cells["AdjectiveLastFive"].Value.ToString());

                            string strNoun = setNounDescription(currentRow.Cells["NounLastFive"].Value.ToString());

                            udtZoneDescriptionContent.Add((strAdjective + strNoun));

                        }

                    }


                }
                catch (System.NullReferenceException)
                {


                }

            }
            catch (System.Exception)
            {

            }

        }

        #endregion EVENT HANDLER FUNCTIONS

        private void btnDownLoadToPanel_Leave(object sender, System.EventArgs e)
        {
            // Leaving the download button moves focus to btnInputOutput. btnSaveAsTemplate_Leave
            // below does the same.
            btnInputOutput.Select();

        }

        /// <summary>
        /// An empty DataError handler still stops DataGridView's default error dialog for this
        /// grid. The bad value is left as it is.
        /// </summary>
        private void gridNacIpOp_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Reads rad12System, not the sender, so the format hints are correct whichever radio
        /// button raised the event.
        /// </summary>
        private void rad24System_CheckedChanged(object sender, System.EventArgs e)
        {

            if (rad12System.Checked)
            {
                // In 12-hour mode the hint boxes show an AM/PM time and a month-first date. In
                // 24-hour mode they show the 24-hour range and a day-first date.
                this.tbxTime.Text = "AM/PM";
                this.tbxDate.Text = "MM/DD/YYYY";
            }

            else
            {
                this.tbxTime.Text = "00:00:00 to 23:59:59";
                this.tbxDate.Text = "DD/MM/YYYY";
            }
        }

        private void gridNacIpOp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void gridRelayIpOp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void btnSaveAsTemplate_Leave(object sender, System.EventArgs e)
        {
            btnInputOutput.Select();

        }

        private void tbxTroublecallLimit_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Changes count only once boolForFirstTimeLoading is set. Text set while that flag
                // is false does not mark the form dirty, so the save prompt on close depends on
                // it.
                if (boolForFirstTimeLoading)
                {

                    // Setting boolValueUpdated makes PanelConfigutaion_FormClosing ask whether to
                    // save. The TextChanged handlers below follow the same rule.
                    boolValueUpdated = true;
                }
            }

            catch (System.Exception)
            {

            }
        }

        private void tbxPhoneNumberSecondary_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxAccountCodeSecondary_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbx24HourTestTimeSecondary_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxPhoneprimaryCentral_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxAccountCodePrimary_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbx24TestTimePrimary_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxNoOfRingsOnService_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxOfflineTimer_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }


        private void tbxBannerText_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxPassDelaySystemSetup_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxPreSystem_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {


                boolValueUpdated = true;
            }
        }

        private void tbxWaterFlowSystem_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        private void tbxACLossSystem_TextChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
            }
        }

        /// <summary>
        /// ShowDialog is modal, so this call returns only after the add dialog is closed.
        /// </summary>
        private void invokeAddNoun()
        {
            Honeywell.Zenvefen.PKPackage.GUI.AddCustomData addCustomNoun = new AddCustomData();

            addCustomNoun.ShowDialog();
        }

        private void invokeAddAdjective()
        {
            Honeywell.Zenvefen.PKPackage.GUI.AddCustomAdjective addCustomAdjective = new AddCustomAdjective();

            addCustomAdjective.ShowDialog();
        }


        private void gridZoneFirstFive_Enter(object sender, System.EventArgs e)
        {
            // Repopulates the noun and adjective lists each time the grid gets focus. The same
            // call runs for the last-five grid.
            fillZoneNounAndAdjectives();
        }

        private void gridZoneLastFive_Enter(object sender, System.EventArgs e)
        {
            fillZoneNounAndAdjectives();
        }

        private void gridUploadDownLoadSecondary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void cbxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection made while boolForFirstTimeLoading is set marks the form dirty, even
            // one that matches none of the three rates below.
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;

                // Each baud rate text maps to a fixed stored value, with the rate itself kept as
                // the description. Example: "9600" stores "11" with "9600". Any other text leaves
                // the model unchanged.
                if (cbxBaudRate.Text == "2400")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "8";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "2400";

                }

                else if (cbxBaudRate.Text == "9600")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "11";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "9600";
                }

                else if (cbxBaudRate.Text == "19200")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "12";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "19200";
                }

            }
        }

        private void lblConte_Click(object sender, System.EventArgs e)
        {

        }

        private void radTrubleYes_CheckedChanged(object sender, System.EventArgs e)
        {

            // The dirty flag and the model are updated only while boolForFirstTimeLoading is set.
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
                if (radTrubleYes.Checked)
                {
                    // The trouble reminder is stored as "1"/"Enable" when Yes is checked and
                    // "0"/"Disable" otherwise.
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc = "Enable";
                }

                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc = "Disable";

                }
            }
        }

        private void radChargerYes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;

                if (radChargerYes.Checked)
                {
                    // The charger option uses the same "1"/"Enable" and "0"/"Disable" pairs as the
                    // trouble reminder.
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValueDesc = "Enable";
                }

                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValueDesc = "Disable";
                }
            }
        }

        /// <summary>
        /// Double-clicking an event code cell swaps it between enabled and zeroed. A Khaki
        /// background marks a zeroed cell, and the colour is the only state the toggle reads. Which
        /// code set is used depends on the primary phone communication format value.
        /// </summary>
        private void gridZoneEventsOnPrimary_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
              

                // Columns 0 and 1 are not event code cells (column 1 holds the zone description),
                // so double-clicks there are ignored.
                if (e.ColumnIndex <= 1)
                    return;

                // RowIndex -1 is the column header row, which has no zone behind it.
                if (e.RowIndex == -1)
                    return;


                // Any format value other than "2" uses this first code set. The value "2" uses the
                // branch further down.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // A Khaki cell is currently zeroed. Restoring it resets the default colours
                    // and regenerates the code.
                    if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                string strTemp1 = null;
                                // The alarm code depends on the zone's function value and its
                                // 1-based zone number, since rows are 0-based.
                                getAlarmCode(ref strTemp1, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex + 1));
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strTemp1;
                                break;
                            case 4:
                                // Fixed prefix plus the 1-based zone number. Example: row 2 gives
                                // "00FB3".
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FB" + (e.RowIndex + 1);
                                break;
                            case 6:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1);
                                break;
                            case 8:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1);
                                break;
                            case 3:
                                string strTemp2 = null;
                                // The restoral code, like the alarm code, is built from the zone
                                // function and the 1-based zone number.
                                getAlarmRestoralCode(ref strTemp2, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex + 1));
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strTemp2;
                                break;
                            case 5:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FU" + (e.RowIndex + 1);
                                break;
                            case 7:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1);
                                break;
                            case 9:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1);
                                break;
                        }
                        
                        // Records the new state for this column and row, with 1 as the third
                        // argument. It is called on both the enable and the zero path of this
                        // branch.
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 1);
                    }
                    else
                    {
                        // Zeroing: a Khaki background with a Khaki selection colour keeps the cell
                        // marked even while it is selected, and the code becomes "00000".
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00000";
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 1);
                    }
                }
                else
                {
                    // Format "2" branch: the toggle is the same, but the codes differ and
                    // changeStateOfEventCodeForZones is not called.
                    if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                    {
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        switch (e.ColumnIndex)
                        {
                            // Only columns 2, 4, 6 and 8 get a value here. A cell in columns 3, 5,
                            // 7 or 9 turns white but keeps its "000".
                            case 2:
                                string strTemp1 = null;
                                // This alarm code depends only on the zone function, not the zone
                                // number.
                                getAlarmCodeAdemco(ref strTemp1, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strTemp1;
                                break;
                            case 4:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "570";
                                break;
                            case 6:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;
                            case 8:
                                gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        // Zeroing in this branch writes three zeros, where the other branch writes
                        // five.
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the toggle is reported in a plain message box. The cell may be
                // left partly updated.
                MessageBox.Show("Error in SIA");
            }
        }
    }
}
