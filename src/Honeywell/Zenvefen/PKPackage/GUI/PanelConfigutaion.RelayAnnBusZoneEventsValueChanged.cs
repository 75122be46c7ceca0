/*
 * Copies edits from the relay, ANN-BUS and primary zone-event grids into the shared
 * udtFACPForDataPopulation configuration, and fills in the silence-inhibit codes for the first
 * four NACs. Each CellValueChanged handler does work only while boolForFirstTimeLoading is true,
 * and each one sets boolValueUpdated to mark the configuration as changed. The relay and ANN-BUS
 * handlers store the visible drop-down text as a feature's strFeatureValueDesc. They then search
 * that feature's udtDefault table for the entry with the same strDesc and copy its strVal into
 * strFeatureValue. The zone-event handler skips the table lookup and writes the cell text into
 * both fields. FillStrFeatureValForSilenceInhibit does the same description-to-code lookup for
 * descriptions that are already stored.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Common function for Primary and Secondary Phone
        
        /// <summary>
        /// To fill all the fields of Silence Inhibit  functionality 
        /// </summary>
        private void FillStrFeatureValForSilenceInhibit()
        {
            // Any exception is caught and ignored, for example from a null entry or from fewer
            // than four NAC entries. NACs handled before the failure keep their new codes and
            // later ones stay as they were.
            try
            {
                // NAC 0 searches its udtDefault table for the entry whose strDesc equals the
                // stored strFeatureValueDesc. For example, if udtDefault[2].strDesc equals that
                // description, strFeatureValue becomes udtDefault[2].strVal.
                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; i++)
                { // populates strFeatureValue
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[i].strVal;
                        // The search stops at the first match, so a later entry with the same
                        // description is never used. If nothing matches, strFeatureValue keeps its
                        // previous value even though the description may have changed.
                        break;
                    }
                  
                }
                // NAC 1 runs the same lookup against its own table and description.
                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault.Length; i++)
                { // populates strFeatureValue
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }

                }
                // NAC 2 runs the same lookup against its own table and description.
                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault.Length; i++)
                { // populates strFeatureValue
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }

                }
                // NAC 3 runs the same lookup. NACs past index 3 are not touched by this method.
                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault.Length; i++)
                { // populates strFeatureValue
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }

                }
            }
            catch (Exception p)
            {
            }
        }
        #endregion

        #region  RELAY
              

        /// <summary>
        /// To make entry in relay grid change 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridRelayIpOp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions are caught and ignored. One example is a null cell value, whose ToString
            // call throws. Any step that finished before the failure, such as storing the
            // description, stays in place.
            try
            {
                // While boolForFirstTimeLoading is false, cell changes do not reach the model and
                // do not set the change flag.
                if (boolForFirstTimeLoading)
                {
                    // The change flag is set for every edited cell, including columns and rows
                    // that the switch below does not map.
                    boolValueUpdated = true;
                    // The row number selects the relay directly: row 0 maps to relays[0], row 1 to
                    // relays[1], and so on.
                    int iRelayRow = e.RowIndex; //will hold the row index of the grid that is modified

                    // Only rows 0 to 2 are mapped. An edit in any other row sets boolValueUpdated
                    // but changes no relay.
                    switch (iRelayRow)
                    {
                        case 0:
                            // Column 1 is the relay type column. Edits in other columns of this
                            // row are not copied.
                            if (e.ColumnIndex == 1)
                            {
                                // The cell is read by the column name ColumnRelayType rather than
                                // by e.ColumnIndex. The text shown in it becomes the relay
                                // function's description.
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", iRelayRow].Value.ToString();
                                // The new description is turned into its stored code by matching
                                // strDesc in the relay's udtDefault table. If there is no match,
                                // strFeatureValue keeps the old code and no longer agrees with the
                                // new description.
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;
                            }
                            break;
                        // Row 1 repeats the same description-to-code steps for relays[1].
                        case 1:
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", iRelayRow].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                            break;
                        // Row 2 repeats the same description-to-code steps for relays[2].
                        case 2:
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", iRelayRow].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region ANNBUS

        /// <summary>
        /// Leave event handler for gbxANNEnable
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event Arguments</param>
        private void gbxANNEnable_Leave(object sender, EventArgs e)
        {
            // When focus leaves the ANN enable group box, it is moved to the ANN-BUS grid.
            gridANNBUS.Focus();
        }

        /// <summary>
        /// Handles the Cell Value changed event of the ANN-BUS grid
        /// </summary>
        /// <param name="sender">Sender of the Event</param>
        /// <param name="e">Event arguments</param>
        private void gridANNBUS_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure in the copy below shows a fixed message box. The exception details are
            // not displayed.
            try
            {
                // This uses the same gate as the relay grid: nothing is copied and no flag is set
                // unless boolForFirstTimeLoading is true.
                if (boolForFirstTimeLoading)
                {
                    // The change flag is set before the column test, so edits in any column mark
                    // the configuration as changed.
                    boolValueUpdated = true;
                    int rowindex = e.RowIndex;
                    // Only column 2, the module type, is copied into the model.
                    if (e.ColumnIndex == 2)
                    {
                        // Rows 0 to 7 map one-to-one onto annBusAddr[0] to annBusAddr[7], and rows
                        // past 7 are ignored. Every case stores the cell text as the module type
                        // description and then looks up the matching strVal.
                        switch (rowindex)
                        {                            
                            case 0:

                                // This case writes the description through index 0 but does the
                                // lookup through e.RowIndex. Both are 0 here, so they refer to the
                                // same entry.
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // Example: if the chosen type matches udtDefault[1].strDesc,
                                // strFeatureValue becomes udtDefault[1].strVal. If no entry
                                // matches, the previous code is kept.
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;
                            // Cases 1 to 7 repeat case 0, with the row index choosing the address
                            // entry.
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                                break;
                            case 2:

                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only this fixed text is shown to the user.
                MessageBox.Show("Error in line 3480");
            }
        }

        #endregion

        #region Zone Events On Primary Channel
       
        /// <summary>
        /// Handles the Cell Value changed event of the Zone Events Grid
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event Arguments</param>
        private void gridZoneEventsOnPrimary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is shown to the user with its full text from ex.ToString().
            try
            {
                // While boolForFirstTimeLoading is false, grid changes are neither copied nor
                // flagged.
                if (boolForFirstTimeLoading)
                {
                    // The change flag is set before the boolCommPrimaryChanged test, so edits that
                    // are not copied still mark the configuration as changed.
                    boolValueUpdated = true;
                    // While boolCommPrimaryChanged is true, the handler stops here and cell
                    // changes are not written into the primary event codes.
                    if (boolCommPrimaryChanged)
                        return;

                    int rowindex = e.RowIndex; // will contain row index of the grid that was modified
                    int colindex = e.ColumnIndex; // will contain colum index of the grid that was modified
                    // A cleared cell is set to an empty string so the ToString calls below cannot
                    // meet null. Setting Value here raises CellValueChanged again for the same
                    // cell, and that second call finds a non-null value.
                    if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value == null)
                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    // When the primary phone's communication format code is "2", only the even
                    // columns 2, 4, 6 and 8 are mapped, all into zones[row]. For any other format,
                    // the odd columns 3, 5, 7 and 9 are also mapped, into zonesRestoral[row].
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // These columns do no table lookup: the code and its description both
                        // receive the same cell text.
                        switch (e.ColumnIndex)    // only the ddl are present in the grid
                        {
                            case 2:
                                // The row index selects the zone directly. A row past the end of
                                // the zones array throws, and the catch below reports it.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 4 feeds the zone's disable code.
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 6 feeds the zone's fault code.
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 8 feeds the zone's maintenance code.
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                    else
                    {
                        // The even columns map exactly as in the format "2" branch above. The odd
                        // columns below are added only in this branch.
                        switch (e.ColumnIndex)    // only the ddl are present in the grid
                        {
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;

                            // Each odd column writes the restoral entry that pairs with the even
                            // column to its left. Column 3 pairs with the alarm code in column 2,
                            // column 5 with column 4, column 7 with column 6, and column 9 with
                            // column 8.
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 5 feeds the restoral disable code.
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 7 feeds the restoral fault code.
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 9 feeds the restoral maintenance code.
                            case 9:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
    }
}
