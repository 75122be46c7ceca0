/*
 * Edits the record-of-completion data for automatic initiating devices: the alarm-verification
 * device count, its delay in seconds and each zone's description, type and quantity. Every edit
 * handler first marks the configuration as changed, but only when no load is in progress. It then
 * validates the input and writes it into the active panel model: SystemInformation.objFacp when
 * bIsAddressable is set, otherwise PanelConfigutaion.udtFACPForDataPopulation. The
 * alarm-verification count decides the seconds value, 60 when above zero and 0 otherwise. The
 * quantity column of the zone grid is limited to three digits by hooking its editing TextBox. The
 * help handler picks a help file and topic by panel kind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        /// <summary>
        /// Runs the same check, clamp, seconds and save steps as the TextChanged handler, so the
        /// value is processed again when focus leaves the box. Unlike that handler it has no
        /// try/catch, so any exception from these steps is not caught here.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_Leave(object sender, System.EventArgs e)
        {
            int iReturn;
            // The loading flags keep values filled in while a panel loads from counting as user
            // edits. Only real edits set the dirty flag.
            if (bIsAddressable) // For 9200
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

            // Only non-blank text is checked. When inputCheckerQuantity returns -1, focus goes
            // back to the box and the method returns early, so neither txtSeconds nor the stored
            // model values change.
            if (txtNumOfDevicesAlarmVerification.Text != null)
            {
                if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                {
                    iReturn = inputCheckerQuantity(txtNumOfDevicesAlarmVerification.Text.Trim());
                    if (iReturn == -1)
                    {
                        txtNumOfDevicesAlarmVerification.Select();
                        return;
                    }
                }
            }
            // The text is replaced with whatever fnNumOfDevicesAllowed returns for it, before it
            // is used to derive the seconds value below.
            if (txtNumOfDevicesAlarmVerification.Text != "")
            {
                txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
            }

            // The seconds value comes from the count: "5" gives "60", "0" gives "0", and an empty
            // box also gives "0".
            if (txtNumOfDevicesAlarmVerification.Text != "")
            {
                if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                {
                    txtSeconds.Text = "60";
                }
                else
                {
                    txtSeconds.Text = "0";
                }
            }
            else
            {
                txtSeconds.Text = "0";
            }


            //Save data in Arraylist
            if (bIsAddressable)
            {
                // Both values are stored as text in the feature objects of the addressable panel
                // model.
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
            else
            {
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
        }

        /// <summary>
        /// When the grid reports a bad value in the second column, the cell is overwritten with a
        /// fixed string. Because this handler exists, the grid does not show its default error
        /// dialog, so errors in other columns are absorbed without any change.
        /// </summary>
        private void gridZoneInfn_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int iRowIndex = e.RowIndex;
                int iColumnIndex = e.ColumnIndex;

                if (iColumnIndex == 1)
                {
                    this.gridZoneInfn[iColumnIndex, iRowIndex].Value = "Supervisory AR "; ;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows context help for this page. Addressable panels get a file and topic chosen by the
        /// concrete type of SystemInformation.objFacp. Any other configuration gets the common help
        /// file and its zone-and-quantity topic.
        /// </summary>
        private void uctrlNFPASLCAutomaticInitiatingDevicesConventional_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                int iFileExits;
                if (bIsAddressable)
                {
                    // If objFacp is none of the three types tested, no help and no message appear.
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // The control is repainted before a message box or the help window can
                        // cover it.
                        this.Refresh();
                        iFileExits = fileExists(CustomerDetail.strStaticHelpFile9200);
                        // fileExists returning -1 means the help file is absent. A warning with
                        // strMessage is shown instead of opening help.
                        if (iFileExits == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            // The topic is passed as the enum's integer value in string form, as
                            // HelpNavigator.TopicId expects.
                            Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION).ToString());
                        }
                    }
                    else if (SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();
                        iFileExits = fileExists(CustomerDetail.strStaticHelpFile9600);
                        if (iFileExits == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION).ToString());
                        }
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();
                        iFileExits = fileExists(CustomerDetail.strStaticHelpFile9050);
                        if (iFileExits == -1)
                        {
                            MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.AUTOMATIC_INITIATING_DEVICES_TIMERS_AND_GROUP_INFORMATION).ToString());
                        }
                    }

                }
                else
                {
                    this.Refresh();
                    iFileExits = fileExists(CustomerDetail.strStaticHelpFile);
                    if (iFileExits == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.AUTOMATIC_INITIATING_DEVICES_ZONE_AND_QUANTITY).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Copies each edited grid cell into the matching entry of PanelConfigutaion's
        /// record-of-completion zone list, whatever the value of bIsAddressable. Any exception,
        /// such as calling ToString on an empty cell value, ends the handler without updating the
        /// list.
        /// </summary>
        private void gridZoneInfn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                int iReturn;
                if (bIsAddressable) // For 9200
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

                // Columns are matched by name against columns 1, 0 and 2, which map to zone type,
                // description and quantity in that order.
                if (gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[1].Name.ToString())
                {
                    // e.RowIndex indexes lstZoneInfn directly, so grid rows and list entries must
                    // stay in the same order and count.
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].zoneType.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else if (gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[0].Name.ToString())
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].zoneDescription.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else if (gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[2].Name.ToString())
                {
                    // A quantity rejected by inputCheckerZoneInfn stays in the cell but is not
                    // stored in the zone list.
                    iReturn = inputCheckerZoneInfn(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString());
                    if (iReturn == -1)
                    {
                        return;
                    }
                    if (gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        // Assigning a different value to the cell raises CellValueChanged again
                        // for the same cell. The nested call stores the adjusted quantity, and
                        // then this call stores it again.
                        gridZoneInfn[e.ColumnIndex, e.RowIndex].Value = fnNumOfDevicesAllowedPerZone(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }

                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].quantity.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs each time a cell editor opens. For the quantity column it limits input to three
        /// characters and sends keystrokes through the digit filter below.
        /// </summary>
        private void gridZoneInfn_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress -= new KeyPressEventHandler(txtEditQuantity_KeyPress);
            }
            if (gridZoneInfn.CurrentCell.ColumnIndex == 2) //Desired Column
            {
                tb.MaxLength = 3;
                tb.ReadOnly = false;
                tb.KeyPress += new KeyPressEventHandler(txtEditQuantity_KeyPress);
            }
        }

        /// <summary>
        /// Suppresses any key that is neither numeric nor a control character. For example, 'a' is
        /// dropped, while '7' and Backspace pass. char.IsNumber also accepts Unicode numeric
        /// characters beyond 0 to 9.
        /// </summary>
        private void txtEditQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Applies the count on every keystroke, so txtSeconds and the stored model values follow
        /// the box as the user types. Any exception is swallowed and leaves the earlier values in
        /// place.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int iReturn;
                if (bIsAddressable) // For 9200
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
                if (txtNumOfDevicesAlarmVerification.Text != null)
                {
                    if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                    {
                        iReturn = inputCheckerQuantity(txtNumOfDevicesAlarmVerification.Text.Trim());
                        if (iReturn == -1)
                        {
                            txtNumOfDevicesAlarmVerification.Select();
                            return;
                        }
                    }
                }
                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    // If the returned text differs from the current text, the assignment raises
                    // TextChanged again, and the nested run repeats these steps on the adjusted
                    // value.
                    txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
                }

                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                    {
                        txtSeconds.Text = "60";
                    }
                    else
                    {
                        txtSeconds.Text = "0";
                    }
                }
                else
                {
                    txtSeconds.Text = "0";
                }


                //Save data in Arraylist
                if (bIsAddressable)
                {
                    // These writes match the Leave handler, so both events leave the model holding
                    // the same pair of values.
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
                else
                {
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    ((RecordOfCompletion)PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
            }
            catch (Exception ex)
            {
            }

        }
    }
}
