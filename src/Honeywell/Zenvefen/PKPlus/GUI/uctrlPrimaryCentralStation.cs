/*
 * Edits the primary central station settings of the shared FACP object in SystemInformation and
 * keeps an event-code grid in step with the chosen communication format. FillControls loads the
 * page once. It snapshots the saved codes, builds the static row-index lists of disabled codes,
 * fills the combos and the grid, then selects the saved values, which fires the format handler.
 * After that, format changes reload the codes and redraw the grid. Cell edits, double clicks and
 * updateFacpWithEventCodes keep the lists, the FACP object and the secondary station grid aligned,
 * and every edit sets SystemInformation.boolDataChange.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.IO;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;
    using Honeywell.Zenvefen.PKPackage.GUI;

    /// <summary>
    /// Manually written code for handling the Primary Central Station Event Codes
    /// </summary>
    public partial class uctrlPrimaryCentralStation : UserControl
    {
        #region Internal static variables
        /// <summary>
        /// Row indices whose event codes count as fully disabled. The list is static, so every
        /// instance of this page shares it. fillConfiguredEventcodes fills it from stored codes
        /// (both halves "00", or "0000" under format 14), and FillDataGrids, grid edits and double
        /// clicks add to it.
        /// </summary>
        public static ArrayList arrEventCode = new ArrayList();
        /// <summary>
        /// Rows disabled under format 14. CellValueChanged re-enables a row only when it is in both
        /// this list and arrEventCode, so this list records which format 14 entries came from a
        /// "000" code.
        /// </summary>
        public static ArrayList arrContactId = new ArrayList();
        /// <summary>
        /// Rows added to arrEventCode since the last format change. The format handler removes them
        /// from arrEventCode again, unless updateFacpWithEventCodes saved the codes in between.
        /// </summary>
        public static ArrayList arrTempList = new ArrayList();

        /// <summary>
        /// Rows added to arrEventCodeActive since the last format change; the format handler undoes
        /// them the same way as arrTempList.
        /// </summary>
        public static ArrayList arrTempListActive = new ArrayList();
        /// <summary>
        /// Rows added to arrEventCodeRestoral since the last format change; the format handler
        /// undoes them the same way as arrTempList.
        /// </summary>
        public static ArrayList arrTempListRestoral = new ArrayList();
        /// <summary>
        /// Rows whose Active code is "00", kept for formats other than 14.
        /// </summary>
        public static ArrayList arrEventCodeActive = new ArrayList();
        /// <summary>
        /// Rows whose Restoral code is "00", kept for formats other than 14.
        /// </summary>
        public static ArrayList arrEventCodeRestoral = new ArrayList();

        /// <summary>
        /// Set by the first key press in the grid. Until then, CellValueChanged neither adds nor
        /// removes format 14 rows in the lists, so values written while the grid is filled do not
        /// count as user edits.
        /// </summary>
        public static bool bIsUserEnabled = false;
        /// <summary>
        /// Set by the format handler just before it redraws the grid, and cleared at the end of the
        /// saved-format branch of FillDataGrids.
        /// </summary>
        public static bool bIsCommformatChnaged = false;
        /// <summary>
        /// The format value that the snapshot in arrSavedEventCodes was saved under. FillControls
        /// and updateFacpWithEventCodes set it, and FillDataGrids compares the current format with
        /// it to choose between the snapshot and the FACP event codes.
        /// </summary>
        public static string strSavedCommunicationFormat = "";

        private const string strRadText1 = "Rotary 60/40";

        /// <summary>
        /// Upper-cased copy of the FACP event codes, rebuilt by fillConfiguredEventcodes; entry m
        /// belongs to grid row m.
        /// </summary>
        public static EventCodes[] arrSavedEventCodes;

        # endregion

        /// <summary>
        /// Shown by the help handler when the panel's help file cannot be found.
        /// </summary>
        private string strMessage = "Unable to find PS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// True until FillControls finishes. The format selection made while loading therefore only
        /// sets columns and input lengths; it does not reload codes.
        /// </summary>
        private bool bFirstTimeLoading = true;

        #region User Interface

        /// <summary>
        /// Constructor
        /// </summary>
        public uctrlPrimaryCentralStation()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds arrSavedEventCodes and the four disabled-row lists from the given FACP object,
        /// which becomes the new baseline for FillDataGrids and the double-click toggle.
        /// </summary>
        private void fillConfiguredEventcodes(FACP objFacp)
        {
            // Any exception is caught and ignored, so the snapshot and lists stay as far as they
            // were built when it occurred.
            try
            {
                // The permanent lists start empty on every call. The temporary lists are not
                // touched here, so the format handler can still remove its own rows later.
                uctrlPrimaryCentralStation.arrContactId.Clear();
                uctrlPrimaryCentralStation.arrEventCode.Clear();
                uctrlPrimaryCentralStation.arrEventCodeActive.Clear();
                uctrlPrimaryCentralStation.arrEventCodeRestoral.Clear();

                // A new array replaces the old snapshot, one entry per FACP event code, so its
                // length always matches the FACP array at the time of the call.
                arrSavedEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                for (int m = 0; m < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; m++)
                {
                    arrSavedEventCodes[m] = new EventCodes();

                    arrSavedEventCodes[m].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[m].EventDescription.strFeatureValueDesc;
                    // Under format "14" only Active holds a code, and Restoral is blanked in the
                    // snapshot. The code "0000" marks the row as disabled.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                    {
                        arrSavedEventCodes[m].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[m].Active.strFeatureValue.ToUpper();
                        arrSavedEventCodes[m].Restoral.strFeatureValue = "";
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[m].Active.strFeatureValue == "0000")
                        {
                            // The Contains check keeps a row from being listed twice, and the same
                            // row goes into arrContactId so CellValueChanged can later re-enable
                            // it.
                            if (!uctrlPrimaryCentralStation.arrEventCode.Contains(m))
                            {
                                uctrlPrimaryCentralStation.arrEventCode.Add(m);
                                uctrlPrimaryCentralStation.arrContactId.Add(m);
                            }
                        }
                    }
                    else
                    {
                        // Every other format keeps both halves upper-cased. "00" marks a disabled
                        // half, and a row is fully disabled only when both halves are "00".
                        arrSavedEventCodes[m].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[m].Active.strFeatureValue.ToUpper();
                        arrSavedEventCodes[m].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[m].Restoral.strFeatureValue.ToUpper();

                        // Example: Active "00" with Restoral "3A" puts the row in
                        // arrEventCodeActive only. Active "00" with Restoral "00" puts it in
                        // arrEventCode, arrEventCodeActive and arrEventCodeRestoral.
                        if (arrSavedEventCodes[m].Active.strFeatureValue == "00" && arrSavedEventCodes[m].Restoral.strFeatureValue == "00")
                        {
                            if (!uctrlPrimaryCentralStation.arrEventCode.Contains(m))
                            {
                                uctrlPrimaryCentralStation.arrEventCode.Add(m);
                            }
                        }
                        if (arrSavedEventCodes[m].Active.strFeatureValue == "00")
                        {
                           
                            if (!uctrlPrimaryCentralStation.arrEventCodeActive.Contains(m))
                            {
                                uctrlPrimaryCentralStation.arrEventCodeActive.Add(m);
                            }
                        }
                        if (arrSavedEventCodes[m].Restoral.strFeatureValue == "00")
                        {
                            if (!uctrlPrimaryCentralStation.arrEventCodeRestoral.Contains(m))
                            {
                                uctrlPrimaryCentralStation.arrEventCodeRestoral.Add(m);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                
                    
            }
        }

        /// <summary>
        /// A communication format is selected - The event codes grid should be updated accordingly to reflect the selection
        /// </summary>
        /// <param name="sender">Reference to the controlw</param>
        /// <param name="e">Reference to the EventArgs object</param>
        private void cmbCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is caught and ignored, so a failure part way leaves the columns, lists
            // and grid as far as they had been changed.
            try
            {
                // Used only for the code reload further down, which runs after loading has
                // finished.
                Manager objManager = new Manager();

                // If no udtDefault description matches the combo text, format value 14 and format
                // type 1 are kept.
                int iSelectedFormatValue = 14, iSelectedFormatType = 1;

                // Unless updateFacpWithEventCodes has just saved the grid, rows that
                // FillDataGrids, grid edits or double clicks added for the previous format are
                // taken out of the permanent lists, so they do not carry over into the new format.
                if (!SystemInformation.boolPrimaryEventCodeChange)
                {
                    for ( int l = 0; l < uctrlPrimaryCentralStation.arrTempList.Count; l++)
                    {
                        int nTemp = (int)arrTempList[l];
                        uctrlPrimaryCentralStation.arrEventCode.Remove(nTemp);

                      }
                    for (int n = 0; n < uctrlPrimaryCentralStation.arrTempListActive.Count; n++)
                    {
                        int nTemp = (int)arrTempListActive[n];
                        uctrlPrimaryCentralStation.arrEventCodeActive.Remove(nTemp);

                    }
                    for (int p = 0; p < uctrlPrimaryCentralStation.arrTempListRestoral.Count; p++)
                    {
                        int nTemp = (int)arrTempListRestoral[p];
                        uctrlPrimaryCentralStation.arrEventCodeRestoral.Remove(nTemp);

                    }
                    
                    
                }
                else
                {
                    // After a save, the temporary rows are part of the stored codes and stay
                    // listed. Clearing the flag makes the next format change undo them again.
                    SystemInformation.boolPrimaryEventCodeChange = false;
                
                }
                // In either case the temporary lists start empty for the new format.
                uctrlPrimaryCentralStation.arrTempList.Clear();
                uctrlPrimaryCentralStation.arrTempListActive.Clear();
                uctrlPrimaryCentralStation.arrTempListRestoral.Clear();

                string strSelectedFormatDesc = cmbCommunicationFormat.SelectedItem.ToString();

                // Maps the combo text back to its format value by matching the udtDefault
                // descriptions; the first match wins.
                for (int i =0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                {
                    string strCommFormatDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc;

                    if (strSelectedFormatDesc == strCommFormatDesc)
                    {
                        iSelectedFormatValue = Convert.ToInt32(SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strVal);
                        break;
                    }
                }
                // The format value sets the input length of the code cells and the type number
                // used for the reload. Values 0, 2, 4, 6 and 8 give one character and type 2.
                // Values 1, 3, 5, 7 and 9 to 13 give two characters and type 3. Value 14 gives
                // three characters and type 1, and 15 or 16 give two characters and type 4.
                switch (iSelectedFormatValue)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:
                    case 8:

                        // Active, Restoral and Value here are the grid's column fields from the
                        // designer, not FACP data; MaxInputLength limits how many characters a
                        // user can type into a cell.
                        Restoral.MaxInputLength = 1;
                        Active.MaxInputLength = 1;

                        Value.MaxInputLength = 1;
                        iSelectedFormatType = 2;
                        break;

                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:

                        Restoral.MaxInputLength = 2;
                        Active.MaxInputLength = 2;
                        Value.MaxInputLength = 2;
                        iSelectedFormatType = 3;
                        break;

                    case 14:
                        Restoral.MaxInputLength = 3;
                        Active.MaxInputLength = 3;

                        Value.MaxInputLength = 3;
                        iSelectedFormatType = 1;
                        break;

                    case 15:
                    case 16:
                        Restoral.MaxInputLength = 2;
                        Active.MaxInputLength = 2;

                        Value.MaxInputLength = 2;
                        iSelectedFormatType = 4;
                        break;
                }

                // Format 14 shows only the Value column, and every other format shows Active and
                // Restoral instead. The double-click handler and CellValueChanged rely on this
                // column split.
                if (iSelectedFormatValue == 14)
                {
                    this.gridPrimaryEventCodes.Columns[1].Visible = true;
                    this.gridPrimaryEventCodes.Columns[2].Visible = false;
                    this.gridPrimaryEventCodes.Columns[3].Visible = false;
                }
                else
                {
                    this.gridPrimaryEventCodes.Columns[1].Visible = false;
                    this.gridPrimaryEventCodes.Columns[2].Visible = true;
                    this.gridPrimaryEventCodes.Columns[3].Visible = true;
                }

                // Only when change the event codes are resfreshing.??
                if (!bFirstTimeLoading)
                {
                    // Gets the format type and the shared FACP object by reference for the new
                    // format. The lines after it rebuild the stored format, the snapshot and the
                    // grid from that same object.
                    objManager.getEventTypeCodesFromDB(SystemInformation.objFacp.intRevisionID, iSelectedFormatType, "PrimaryCentralStation", ref SystemInformation.objFacp);

                    // The combo text is read again and written to the FACP object as the format
                    // value and description, so FillDataGrids reads the new format from it.
                    strSelectedFormatDesc = cmbCommunicationFormat.SelectedItem.ToString();

                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                    {
                        if (strSelectedFormatDesc == SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc =
                                SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc;

                            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue =
                                SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strVal;

                            SystemInformation.boolDataChange = true;
                        }
                    }
                    // Tells FillDataGrids that a format change is behind this redraw.
                    bIsCommformatChnaged = true;

                    // Order matters here: the snapshot and lists are rebuilt from the FACP object
                    // before the grid is drawn from them. strSavedCommunicationFormat is not
                    // updated here, so FillDataGrids takes its FACP branch unless the user went
                    // back to the saved format.
                    fillConfiguredEventcodes(SystemInformation.objFacp);
                    this.FillDataGrids(ref SystemInformation.objFacp);
                    // Reloads the value of a cell that is being edited, so its editor shows the
                    // redrawn code.
                    this.gridPrimaryEventCodes.RefreshEdit();
                }
            }
            catch (Exception ee)
            {
                
            }
            
        }

        /// <summary>
        /// The textbox has lost focus - Padding the phone number with 'F' up to 20 characters
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the EventArgs object</param>
        private void txtPhoneNumber_Leave(object sender, EventArgs e)
        {
            // An empty box is filled with twenty F characters.
            if (this.txtPhoneNumber.Text == "")
            {
                this.txtPhoneNumber.Text = "FFFFFFFFFFFFFFFFFFFF";
            }
            // Shorter text is padded with F up to 20 characters. For example, "12345" (5
            // characters) gets 15 F's. The box's MaxLength of 20 keeps typed text from going past
            // that length.
            int iLength = this.txtPhoneNumber.Text.Length;
            string strValue = this.txtPhoneNumber.Text;

            if (iLength == 0)
            {
                iLength++;
            }
            for (; iLength < 20; iLength++)
            {
                strValue += "F";
            }
            this.txtPhoneNumber.Text = strValue;
            // The padded text is stored as both the description and the value of the FACP phone
            // number.
            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc = this.txtPhoneNumber.Text;
            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = this.txtPhoneNumber.Text;
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// The textbox has lost focus - Checking if the value of the account code is less than 4 digits. If so, then showing the message 
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the EventArgs object</param>
        private void txtAccountCode_Leave(object sender, EventArgs e)
        {
            // Anything other than exactly four characters shows an error and puts focus back on
            // the box. The box's MaxLength of 4 means only shorter entries reach this check.
            if (this.txtAccountCode.Text.Length != 4)
            {
                MessageBox.Show("Please enter Account code of length 4.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtAccountCode.Focus();
            }

            // The text is written to the FACP account code as both description and value.
            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc = this.txtAccountCode.Text;
            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = this.txtAccountCode.Text;
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// This will fill the user interface elements
        /// </summary>
        /// <param name="objFacp">Reference to the FACP object</param>
        public int FillControls(ref FACP objFacp)
        {
            // Used at the end of this method to load the default code lists.
            Manager manager = new Manager();

            uctrlPrimaryCentralStation.arrEventCode.Clear();
            uctrlPrimaryCentralStation.arrContactId.Clear();
            uctrlPrimaryCentralStation.arrEventCodeActive.Clear();
            uctrlPrimaryCentralStation.arrEventCodeRestoral.Clear();
            
            // The saved format becomes the baseline that FillDataGrids compares with. A missing
            // format is set to "14" in the FACP object as well, so the page always starts with a
            // format.
            strSavedCommunicationFormat = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;

            if (strSavedCommunicationFormat == null)
            {
                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                strSavedCommunicationFormat = "14";
            }
            // The snapshot must exist before FillDataGrids runs, because FillDataGrids reads
            // arrSavedEventCodes by row.
            fillConfiguredEventcodes(objFacp);
                 

            int iNumberOfRecords = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;

            // One grid row per event code. Rows are added on every call, not replaced; rows beyond
            // the code count are skipped by FillDataGrids.
            this.gridPrimaryEventCodes.Rows.Add(iNumberOfRecords);

            // The combos are filled before FillValues selects items in them. When FillValues sets
            // the format selection, the format handler runs while bFirstTimeLoading is still true,
            // so it only switches columns and input lengths.
            this.FillCombos(ref objFacp);
            this.FillDataGrids(ref objFacp);
            this.FillValues(ref objFacp);

            // From here on, a format selection also reloads codes and redraws the grid.
            bFirstTimeLoading = false;

            // The default code lists are emptied and loaded again for the panel revision. The
            // double-click handler reads them by row index when it restores an enabled code.
            SystemInformation.arrdefaultContactID.Clear();
            SystemInformation.arrDefaultDescription.Clear();
            SystemInformation.arrDefaultSIAActive.Clear();
            SystemInformation.arrDefaultSIARestoral.Clear();

            manager.getEventTypeCodesFromDB_V4(objFacp.intRevisionID, ref SystemInformation.arrDefaultSIAActive, ref SystemInformation.arrDefaultSIARestoral, ref SystemInformation.arrdefaultContactID, ref SystemInformation.arrDefaultDescription);

            // Always returns 0.
            return 0;
        }

        /// <summary>
        /// This will fill the data grids
        /// </summary>
        /// <param name="objFacp">Reference to the FACP object</param>
        private int FillDataGrids(ref FACP objFacp)
        {
            // An exception anywhere stops the redraw and makes the method return -1. A return of 1
            // means every row was processed.
            try
            {

                int iNumberRecords = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                int iCtr = 0;
                int iCommformat;
                string strEventCode;
              
                
                iCommformat = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                
                // Under formats 15 and 16, Active and Restoral cannot be typed into, so these
                // codes change only through the double-click toggle.
                if (iCommformat == 15 || iCommformat == 16)
                {
                    gridPrimaryEventCodes.Columns["Active"].ReadOnly = true;
                    gridPrimaryEventCodes.Columns["Restoral"].ReadOnly = true;
                }
                else
                {
                    gridPrimaryEventCodes.Columns["Active"].ReadOnly = false;
                    gridPrimaryEventCodes.Columns["Restoral"].ReadOnly = false;
                }
                // If the current format is the one the snapshot was saved under, cells come from
                // arrSavedEventCodes. Otherwise they come from the FACP event codes, with rows
                // forced to "00" for some panel types.
                if (iCommformat.ToString() == strSavedCommunicationFormat)
                {
                   strEventCode = "";
                   foreach (DataGridViewRow dgRow in gridPrimaryEventCodes.Rows)
                   {
                       // iCtr counts every grid row, and rows past the event-code count are left
                       // as they are.
                       if (iCtr < iNumberRecords)
                       {
                           dgRow.Cells["Description"].Value = arrSavedEventCodes[iCtr].EventDescription.strFeatureValueDesc;

                           if (iCommformat == 14)
                           {
                               if (arrSavedEventCodes[iCtr].Active.strFeatureValue != null && arrSavedEventCodes[iCtr].Active.strFeatureValue != "")
                               {
                                   // Format 14 codes are stored with a leading character that the
                                   // Value cell does not show: "0123" is displayed as "123", the
                                   // reverse of the "0" that updateFacpWithEventCodes puts in
                                   // front.
                                   strEventCode = arrSavedEventCodes[iCtr].Active.strFeatureValue.Substring(1);
                                   dgRow.Cells["Value"].Value = strEventCode.ToUpper();
                               }
                           }
                           else
                           {
                               if (IsOneCharFormat(iCommformat))
                               {
                                   if (arrSavedEventCodes[iCtr].Active.strFeatureValue != null && arrSavedEventCodes[iCtr].Active.strFeatureValue != "")
                                   {
                                       // A stored two-character code shows only its first
                                       // character in one-character formats, so "30" appears as
                                       // "3", the reverse of updateFacpWithEventCodes adding "0".
                                       // Restoral is trimmed in the same step, based on the length
                                       // of Active.
                                       if (arrSavedEventCodes[iCtr].Active.strFeatureValue.Length == 2)
                                       {
                                           dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                           dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                       }
                                       else
                                       {
                                           dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                           dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();

                                       }
                                   }
                               }
                               else if (IsTwoCharFormat(iCommformat))
                               {
                                   if (arrSavedEventCodes[iCtr].Active.strFeatureValue != null && arrSavedEventCodes[iCtr].Active.strFeatureValue != "")
                                   {
                                       // Two-character formats show the stored codes unchanged
                                       // apart from upper case.
                                       dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                       dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();

                                   }
                               }
                               else
                               {
                                   // Reached for formats 15 and 16. With the change flag set, only
                                   // Facp9600 and Facp9200 copy the snapshot codes and other panel
                                   // types leave the cells as they are; without the flag, every
                                   // panel type copies them.
                                   if (bIsCommformatChnaged)
                                   {
                                       if (objFacp is Facp9600)
                                       {
                                           dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                           dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                       }
                                       else if (objFacp is Facp9200)
                                       {
                                           dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                           dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                       }
                                   }
                                   else
                                   {
                                       dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                       dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                   }
                                   
                               }
                           }
                           // Khaki marks a "00" cell as disabled. The double-click handler reads
                           // this colour back as the cell's state, so the colour must follow the
                           // value.
                           if (iCommformat == 15 || iCommformat == 16)
                           {
                               if (dgRow.Cells["Active"].Value.ToString() == "00")
                               {
                                   dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.Khaki;
                                   dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                   dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                   dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;
                               }
                               else
                               {
                                   dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.White;
                                   dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.White;
                                   dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                   dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;
                               }

                               if (dgRow.Cells["Restoral"].Value.ToString() == "00")
                               {
                                   dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.Khaki;
                                   dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                   dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                   dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;
                               }
                               else
                               {
                                   dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.White;
                                   dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.White;
                                   dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                   dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;
                               }
                           }
                           else if (iCommformat == 14)
                           {
                           }
                           else
                           {
                               // All remaining formats reset both code cells to white, so Khaki
                               // left over from formats 15 or 16 disappears.
                               dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.White;
                               dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.White;
                               dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                               dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;

                               dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.White;
                               dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.White;
                               dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                               dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;
                           }
                       }
                     
                        iCtr++;
                   }
                   // This redraw uses up the change flag.
                   bIsCommformatChnaged = false;
                }
                   
                else
                {
                    foreach (DataGridViewRow dgRow in gridPrimaryEventCodes.Rows)
                    {
                        // Reset for each row, so a blank format 14 code shows an empty cell
                        // instead of the previous row's code.
                        strEventCode = "";
                        if (iCtr < iNumberRecords)
                        {
                            // In this branch, descriptions and codes come from the FACP event
                            // codes, which the format handler has just reloaded.
                            dgRow.Cells["Description"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].EventDescription.strFeatureValueDesc;
                            if (iCommformat == 14)
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != "")
                                {
                                    strEventCode = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Substring(1);
                                }
                                dgRow.Cells["Value"].Value = strEventCode.ToUpper();
                            }
                            else
                            {
                                if (IsOneCharFormat(iCommformat))
                                {
                                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != "")
                                    {
                                        // Same one-character trimming as the snapshot branch, but
                                        // here Active and Restoral are each checked for an empty
                                        // value and trimmed separately.
                                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Length == 2)
                                        {
                                            dgRow.Cells["Active"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.Remove(1).ToUpper();
                                        }
                                        else
                                        {
                                            dgRow.Cells["Active"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                        }

                                    }

                                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue != "")
                                    {
                                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Length == 2)
                                        {
                                            dgRow.Cells["Restoral"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.Remove(1).ToUpper();
                                        }
                                        else
                                        {
                                            dgRow.Cells["Restoral"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                        }
                                    }
                                }
                                else if (IsTwoCharFormat(iCommformat))
                                {
                                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue != "" )
                                    {
                                        dgRow.Cells["Active"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                    }
                                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue != "")
                                    {
                                        dgRow.Cells["Restoral"].Value = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                    }
                                }
                                else
                                {
                                    
                                    // For formats 15 and 16 on Facp9600, the listed rows are
                                    // forced to "00". They are recorded in the permanent lists and
                                    // also in the temporary lists, so a later switch to another
                                    // format removes them again.
                                    if (objFacp is Facp9600)
                                    {
                                        switch (iCtr)
                                        {
                                            case 59:
                                            case 60:
                                            case 61:
                                            case 62:
                                            case 109:
                                            case 110:
                                                dgRow.Cells["Active"].Value = "00";
                                                dgRow.Cells["Restoral"].Value = "00";
                                                if (!arrEventCodeActive.Contains(iCtr))
                                                {
                                                    arrEventCodeActive.Add(iCtr);
                                                    arrTempListActive.Add(iCtr);
                                                }
                                                if (!arrEventCodeRestoral.Contains(iCtr))
                                                {
                                                    arrEventCodeRestoral.Add(iCtr);
                                                    arrTempListRestoral.Add(iCtr);
                                                }
                                                if (!arrEventCode.Contains(iCtr))
                                                {
                                                    arrEventCode.Add(iCtr);
                                                    arrTempList.Add(iCtr);
                                                }
                                                break;
                                            default:
                                                // Rows not in the list take the snapshot codes, not
                                                // the FACP codes read by the other formats in this
                                                // branch.
                                                dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                                dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                                break;

                                        }
                                    }
                                    else if (objFacp is Facp9200)
                                    {
                                        // Same handling on Facp9200, with a different pair of rows
                                        // at the end of its list; other panel types leave these
                                        // cells untouched.
                                        switch (iCtr)
                                        {
                                            case 59:
                                            case 60:
                                            case 61:
                                            case 62:
                                            case 111:
                                            case 112:
                                                dgRow.Cells["Active"].Value = "00";
                                                dgRow.Cells["Restoral"].Value = "00";
                                                if (!arrEventCodeActive.Contains(iCtr))
                                                {
                                                    arrEventCodeActive.Add(iCtr);
                                                    arrTempListActive.Add(iCtr);
                                                }
                                                if (!arrEventCodeRestoral.Contains(iCtr))
                                                {
                                                    arrEventCodeRestoral.Add(iCtr);
                                                    arrTempListRestoral.Add(iCtr);
                                                }
                                                if (!arrEventCode.Contains(iCtr))
                                                {
                                                    arrEventCode.Add(iCtr);
                                                    arrTempList.Add(iCtr);
                                                }
                                                break;
                                            default:
                                                dgRow.Cells["Active"].Value = arrSavedEventCodes[iCtr].Active.strFeatureValue.ToUpper();
                                                dgRow.Cells["Restoral"].Value = arrSavedEventCodes[iCtr].Restoral.strFeatureValue.ToUpper();
                                                break;

                                        }
                                    }
                                   
                                }
                            }
                            // Same colouring rule as the snapshot branch: Khaki for "00" under
                            // formats 15 and 16, nothing for 14, white otherwise.
                            if (iCommformat == 15 || iCommformat == 16)
                            {
                                if (dgRow.Cells["Active"].Value.ToString() == "00")
                                {
                                    dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.Khaki;
                                    dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                    dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.White;
                                    dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.White;
                                    dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                    dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;
                                }

                                if (dgRow.Cells["Restoral"].Value.ToString() == "00")
                                {
                                    dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.Khaki;
                                    dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                    dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.White;
                                    dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.White;
                                    dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                    dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                            else if (iCommformat == 14)
                            {
                            }
                            else
                            {
                                dgRow.Cells["Active"].Style.BackColor = System.Drawing.Color.White;
                                dgRow.Cells["Active"].Style.SelectionBackColor = System.Drawing.Color.White;
                                dgRow.Cells["Active"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                dgRow.Cells["Active"].Style.ForeColor = System.Drawing.Color.Black;

                                dgRow.Cells["Restoral"].Style.BackColor = System.Drawing.Color.White;
                                dgRow.Cells["Restoral"].Style.SelectionBackColor = System.Drawing.Color.White;
                                dgRow.Cells["Restoral"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                dgRow.Cells["Restoral"].Style.ForeColor = System.Drawing.Color.Black;

                            }
                        }
                        iCtr++;
                    }
                }

                
            }
            catch (Exception e)
            {
                // -1 tells the caller that the redraw stopped early; the callers shown here do not
                // check the result.
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// True for formats 1, 3, 5, 7 and 9 to 13, the two-character set of the format handler.
        /// Callers pass the format value itself, despite the parameter name.
        /// </summary>
        private bool IsTwoCharFormat(int iSelectedFormatType)
        {
            try
            {
                if (iSelectedFormatType == 1 || iSelectedFormatType == 3 || iSelectedFormatType == 5 || iSelectedFormatType == 7 || iSelectedFormatType == 9
                    || iSelectedFormatType == 10 || iSelectedFormatType == 11 || iSelectedFormatType == 12 || iSelectedFormatType == 13)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ee)
            {
                return false;
            }
        }

        /// <summary>
        /// True for formats 0, 2, 4, 6 and 8. Formats 14, 15 and 16 fall in neither this set nor
        /// IsTwoCharFormat's set, which is how callers single them out.
        /// </summary>
        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            if (iSelectedFormatType == 0 || iSelectedFormatType == 2 || iSelectedFormatType == 4 || iSelectedFormatType == 6 || iSelectedFormatType == 8)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// This will update the facp object with the event code values
        /// </summary>
        /// <param name="objFacp"></param>
        public void updateFacpWithEventCodes(ref FACP objFacp)
        {
            // Any exception is caught and ignored. Rows written before it stay in the FACP object,
            // and the baseline and flags are not updated.
            try
            {
                int iNumberRecords = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                int iCtr = 0;
                int iCommformat;
                string strEventCode = "";

                // Grid row i writes back to FACP event code i, and rows past the code count are
                // skipped.
                foreach (DataGridViewRow dgRow in gridPrimaryEventCodes.Rows)
                {
                    iCommformat = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (iCtr < iNumberRecords)
                    {
                        // Format 14 stores the Value text with a leading "0", so "123" is saved as
                        // "0123". An empty cell leaves the stored code unchanged.
                        if (iCommformat == 14)
                        {
                            strEventCode = Convert.ToString(dgRow.Cells["Value"].Value);
                            if (strEventCode != null && strEventCode != "")
                            {

                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue = strEventCode.Insert(0, "0");
                            }
                        }
                        else
                        {
                            if (IsOneCharFormat(iCommformat))
                            {
                                if (Convert.ToString(dgRow.Cells["Active"].Value) != null && Convert.ToString(dgRow.Cells["Active"].Value) != "")
                                {
                                    // One-character formats store the typed character followed by
                                    // "0", so "3" is saved as "30". FillDataGrids removes that
                                    // character again when it displays the code.
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue = Convert.ToString(dgRow.Cells["Active"].Value).Insert(1, "0");
                                }

                                if (Convert.ToString(dgRow.Cells["Restoral"].Value) != null && Convert.ToString(dgRow.Cells["Restoral"].Value) != "")
                                {
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue = Convert.ToString(dgRow.Cells["Restoral"].Value).Insert(1, "0");
                                }
                            }
                            else
                            {
                                // All other formats store the cell text exactly as shown.
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Active.strFeatureValue = Convert.ToString(dgRow.Cells["Active"].Value);
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCtr].Restoral.strFeatureValue = Convert.ToString(dgRow.Cells["Restoral"].Value);
                            }
                        }
                    }
                    iCtr++;
                }

                // The format just written becomes the new baseline, and the snapshot and lists are
                // rebuilt from the codes just stored.
                strSavedCommunicationFormat = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;


                fillConfiguredEventcodes(objFacp);
                SystemInformation.boolDataChange = true;
                // Tells the next format change not to undo the temporary rows, because they are
                // now part of the stored codes.
                SystemInformation.boolPrimaryEventCodeChange = true;
            }
            catch (Exception e)
            {
                
                    
            }
        }

        /// <summary>
        /// This will fill the combo boxes
        /// </summary>
        /// <param name="objFacp">Reference to the FACP object</param>
        private int FillCombos(ref FACP objFacp)
        {
            // Items are the udtDefault descriptions in array order, and the handlers map a
            // selected description back to its value. Items are appended, not replaced.
            for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
            {
                this.cmbCommunicationFormat.Items.Add(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc);
            }

            for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; i++)
            {
                this.cmbTestTimeInterval.Items.Add(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strDesc);
            }
           
            // Always returns 0.
            return 0;
        }
        /// <summary>
        /// This will fill the field with the following values
        /// </summary>
        /// <param name="objFacp">Reference to the FACP object</param>
        private int FillValues(ref FACP objFacp)
        {
            this.txtAccountCode.Text = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue;
            this.txtPhoneNumber.Text = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue;
            // The start time is stored as HHmm. Inserting ":" at index 2 turns "0905" into "09:05"
            // so it can be parsed; an empty or missing value leaves the picker as it is.
            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue!="")
            {
                string strValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2, ":");

                this.dtStartTime.Text = strValue;
                // The picker's Value is set from the parsed text, so dtStartTime_Leave reads the
                // stored time back unless the user changes it.
                this.dtStartTime.Value = Convert.ToDateTime(this.dtStartTime.Text);
                
            }
            // Selection is by description. Setting the format selection fires the format handler,
            // as described in FillControls.
            this.cmbTestTimeInterval.SelectedItem = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
            this.cmbCommunicationFormat.SelectedItem = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;

            return 0;
        }

        /// <summary>
        /// Brings an edited code cell to the full length of the current format. On Facp9200 and
        /// Facp9600 it also keeps format 14 disabled rows in the lists and mirrors them to the
        /// secondary grid.
        /// </summary>
        private void gridPrimaryEventCodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing happens while no FACP object is set, not even the data-change flag.
                if (SystemInformation.objFacp != null)
                {
                    string strValue = "";
                    int commFormat = Convert.ToInt32(SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                    // Header cells (index -1) are ignored.
                    if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                    {
                        // A cleared cell is refilled with zeros of the format's length: "0", "00"
                        // or "000".
                        if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value == null)
                        {
                            switch (commFormat)
                            {
                                case 0:
                                case 2:
                                case 4:
                                case 6:
                                case 8:
                                    strValue = "0";
                                    break;
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    strValue = "00";
                                    break;
                                case 14:
                                    strValue = "000";
                                    break;
                                case 15:
                                case 16:
                                    strValue = "00";
                                    break;

                            }
                            gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strValue;
                        }
                        else
                        {
                            // Short text is padded on the right with '0': "5" becomes "50" in
                            // format 1, and "12" becomes "120" in format 14. One-character formats
                            // are not padded, and text already at full length passes through
                            // unchanged.
                            strValue = gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
                            switch (commFormat)
                            {
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    if (strValue.Length < 2)
                                    {
                                        strValue = strValue.PadRight(2, '0');
                                    }
                                    break;
                                case 14:
                                    if (strValue.Length < 3)
                                    {
                                        strValue = strValue.PadRight(3, '0');
                                    }
                                    break;

                                case 15:
                                case 16:
                                    if (strValue.Length < 2)
                                    {
                                        strValue = strValue.PadRight(2, '0');
                                    }
                                    break;
                            }
                            gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strValue;
                        }
                        

                        if (SystemInformation.objFacp is Facp9200 || SystemInformation.objFacp is Facp9600)
                        {
                            if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value != null)
                            {
                                // After a user key press, a code of "000" lists the row as
                                // disabled once and disables the same row in the secondary grid.
                                if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString() == "000")
                                {
                                    if (bIsUserEnabled)
                                    {
                                        if (!arrContactId.Contains(e.RowIndex))
                                        {
                                            arrEventCode.Add(e.RowIndex);
                                            arrTempList.Add(e.RowIndex);
                                            arrContactId.Add(e.RowIndex);
                                        }

                                        // to disable the event code for the  Contact Id for the primary central station  
                                        if (arrEventCode.Contains(e.RowIndex))
                                        {
                                            // The "14" passed here is replaced inside
                                            // DisableEventCodesSecondary by the secondary
                                            // station's own format.
                                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, "14");
                                        }
                                    }
                                }
                                if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString() != "000")
                                {

                                    if (commFormat == 14)
                                    {
                                        if (bIsUserEnabled)
                                        {
                                            // Any other code under format 14 re-enables a listed
                                            // row, but only when both arrEventCode and
                                            // arrContactId hold it.
                                            if (arrEventCode.Contains(e.RowIndex) && arrContactId.Contains(e.RowIndex))
                                            {
                                                arrContactId.Remove(e.RowIndex);
                                                arrEventCode.Remove(e.RowIndex);
                                                arrTempList.Remove(e.RowIndex);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                    
                    // Every change sets the data-change flag, including values the code itself
                    // writes.
                    SystemInformation.boolDataChange = true;
                }
            }
            catch (Exception ee)
            {
            }
        }

        private void uctrlPrimaryCentralStation_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A test time interval is selected - Updating the FACP object with the selection
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the EventArgs object</param>
        private void cmbTestTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected description is looked up in udtDefault. A match stores both description
            // and value; with no match, nothing changes.
            string strSelectedInterval = this.cmbTestTimeInterval.SelectedItem.ToString();

            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault.Length; i++)
            {
                if (strSelectedInterval == SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strDesc;

                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault[i].strVal;

                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Updating the FACP object with the selected phone line
        /// </summary>
        /// <param name="strSelectedText">Description of the selected phone line</param>
        private void phoneLineToFacp(string strSelectedText)
        {
            // Same lookup for the phone line: a matching description stores its description and
            // value, and no match changes nothing.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc;

                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strVal;

                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Allowing only 0-9, A-E and control keys in the phone number; lower case letters are converted to upper case
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the KeyPressEventArgs object</param>
        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 97 to 122 are 'a' to 'z'. Subtracting 32 gives the upper-case letter, so 'b'
            // (98) becomes 'B' (66).
            int iKeyCode = e.KeyChar;
            if (iKeyCode > 96 && iKeyCode < 123)
            {
                e.KeyChar = (char)(iKeyCode - 32);
            }

            // Characters outside ValidateInput's set are refused. The second test then keeps only
            // digits, control keys and upper-case letters, which leaves 0-9, A-E and backspace.
            if (ValidateInput(e.KeyChar.ToString()))
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checking that the value holds only 0-9, A-E, '-' or backspace
        /// </summary>
        /// <param name="strValue">Value to be checked</param>
        private bool ValidateInput(string strValue)
        {
            // Every character must appear in the allowed list. An empty string passes, because the
            // loop does not run.
            char[] arrChars = strValue.ToCharArray();
            for (int i = 0; i < arrChars.Length; i++)
            {
                if ("0123456789ABCDE-\b".IndexOf(arrChars[i]) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Allowing only 0-9, A-E and control keys in the account code; lower case letters are converted to upper case
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the KeyPressEventArgs object</param>
        private void txtAccountCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same upper-casing and filtering as the phone number box.
            int iKeyCode = e.KeyChar;
            if (iKeyCode > 96 && iKeyCode < 123)
            {
                e.KeyChar = (char)(iKeyCode - 32);
            }

            if (ValidateInput(e.KeyChar.ToString()))
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtPhoneNumber_Enter(object sender, EventArgs e)
        {
            // Each focus handler shows its own entry of CustomerDetail.arlMessages in the shared
            // context help box; the index is fixed per control.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[129].ToString();
        }

        private void cmbCommunicationFormat_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[130].ToString();
        }

        private void txtAccountCode_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[131].ToString();
        }

        private void cmbTestTimeInterval_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[132].ToString();
        }

        private void txtStartTime_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[133].ToString();
        }

        private void grpPhoneLine1_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[134].ToString();
        }

        private void gridPrimaryEventCodes_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[135].ToString();
        }

        /// <summary>
        /// The user is typing in the event codes grid - allowing only 0-9, A-E and control keys
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the KeyPressEventArgs object</param>
        private void gridPrimaryEventCodes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key in the grid or its cell editor counts as a user edit for CellValueChanged
            // from now on.
            bIsUserEnabled = true;

            // Same upper-casing and filtering as the text boxes, so codes hold only 0-9 and A-E.
            int iKeyCode = e.KeyChar;
            if (iKeyCode > 96 && iKeyCode < 123)
            {
                e.KeyChar = (char)(iKeyCode - 32);
            }

            if (ValidateInput(e.KeyChar.ToString()))
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void gridPrimaryEventCodes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // While a cell is in edit mode, keys go to the hosted TextBox, not to the grid, so the
            // filter is attached to that editor. Editors that are not TextBoxes are left alone.
            TextBox txtEditor = e.Control as TextBox;
            if (txtEditor != null)
            {
                txtEditor.KeyPress -= new KeyPressEventHandler(gridPrimaryEventCodes_KeyPress);
                txtEditor.KeyPress += new KeyPressEventHandler(gridPrimaryEventCodes_KeyPress);
            }
        }

        /// <summary>
        /// The start time has lost focus - Storing the time as HHmm in the FACP object
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the EventArgs object</param>
        private void dtStartTime_Leave(object sender, EventArgs e)
        {
            // Hour and minute are each padded to two digits. 9:05 gives "9", then "09", then
            // "095", then "0905"; 14:05 gives "145", then "1405".
            string strTime = this.dtStartTime.Value.Hour.ToString();
            if (strTime.Length == 1)
            {
                strTime = strTime.Insert(0, "0");
            }
            strTime += this.dtStartTime.Value.Minute.ToString();
            if (strTime.Length == 3)
            {
                strTime = strTime.Insert(2, "0");
            }
            // Stored as HHmm without a separator, the form that FillValues reads back.
            SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = strTime;
            SystemInformation.boolDataChange = true;
        }

        public void ResolutionHelper()
        {
            // Widens both group boxes by 15 pixels and moves the inputs right. Every offset is
            // relative to the current bounds, so each call shifts the controls again.
            this.grpPrimarySettings.Width = this.grpPrimarySettings.Width + 15;
            this.grpPrimaryEventCodes.Width = this.grpPrimaryEventCodes.Width + 15;

            this.txtAccountCode.SetBounds(this.txtAccountCode.Location.X + 5, this.txtAccountCode.Location.Y, this.txtAccountCode.Width, this.txtAccountCode.Height);
            this.txtPhoneNumber.SetBounds(this.txtPhoneNumber.Location.X + 5, this.txtPhoneNumber.Location.Y, this.txtPhoneNumber.Width, this.txtPhoneNumber.Height);
            this.cmbCommunicationFormat.SetBounds(this.cmbCommunicationFormat.Location.X + 5, this.cmbCommunicationFormat.Location.Y, this.cmbCommunicationFormat.Width, this.cmbCommunicationFormat.Height);
            this.cmbTestTimeInterval.SetBounds(this.cmbTestTimeInterval.Location.X + 5, this.cmbTestTimeInterval.Location.Y, this.cmbTestTimeInterval.Width, this.cmbTestTimeInterval.Height);
            this.lblFormat.SetBounds(this.lblFormat.Location.X + 7, this.lblFormat.Location.Y, this.lblFormat.Width, this.lblFormat.Height);
            this.lblTestStartTime.SetBounds(this.lblTestStartTime.Location.X + 5, this.lblTestStartTime.Location.Y, this.lblTestStartTime.Width, this.lblTestStartTime.Height);
            this.dtStartTime.SetBounds(this.dtStartTime.Location.X + 5, this.dtStartTime.Location.Y, this.dtStartTime.Width + 5, this.dtStartTime.Height);
        }

        public void checkDPI()
        {
            // Narrows the combos, shortens the format label and moves the start time controls
            // left, all relative to the current layout. The test interval combo loses 25 pixels
            // over two steps.
            this.cmbCommunicationFormat.Width = this.cmbCommunicationFormat.Width - 10;
            this.lblCommFormat.Text = "Comm. Format";
            this.cmbTestTimeInterval.Width = this.cmbTestTimeInterval.Width - 15;
            this.lblTestStartTime.SetBounds(this.lblTestStartTime.Location.X - 32, this.lblTestStartTime.Location.Y, this.lblTestStartTime.Width, this.lblTestStartTime.Height);
            this.dtStartTime.SetBounds(this.dtStartTime.Location.X - 17, this.dtStartTime.Location.Y, this.dtStartTime.Width, this.dtStartTime.Height);
            this.lblFormat.SetBounds(this.lblFormat.Location.X - 23, this.lblFormat.Location.Y, this.lblFormat.Width, this.lblFormat.Height);
            this.cmbTestTimeInterval.Width = this.cmbTestTimeInterval.Width - 10;
        }

        private void dtStartTime_Enter(object sender, EventArgs e)
        {
            // The start time picker shows its own context help entry.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[185].ToString();
        }

        /// <summary>
        /// Double click on an Active / Restoral cell toggles the event code between disabled ("00") and its default value
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="e">Reference to the DataGridViewCellMouseEventArgs object</param>
        private void gridPrimaryEventCodes_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception is caught and ignored, so a failure part way leaves the colours,
            // values and lists as far as they had been changed.
            try
            {
                string strCommFormat = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;
                bool bDisabledByDefault = false;

                // Double clicks are ignored on the Description and Value columns, the header row,
                // Facp9050 panels, and one- and two-character formats. That leaves formats 14, 15
                // and 16, and under 14 the format handler hides Active and Restoral.
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }
                if (SystemInformation.objFacp is Facp9050)
                {
                    return;
                }
                if (IsOneCharFormat(Convert.ToInt32(strCommFormat)) || IsTwoCharFormat(Convert.ToInt32(strCommFormat)))
                {
                    return;
                }

                // Khaki means the cell is disabled. This branch enables the row again, and the
                // else branch disables it.
                if (this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                {
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                    {
                        // A clicked cell that is disabled by default cannot be enabled by double
                        // click.
                        bDisabledByDefault = IsDisabledByDefault(e.ColumnIndex, e.RowIndex);
                        if (bDisabledByDefault)
                        {
                            return;
                        }
                    }

                    // The clicked cell gets normal colours again, and so does its partner in the
                    // same row unless the partner is disabled by default.
                    this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                    this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                    if (e.ColumnIndex == 2)
                    {
                        bDisabledByDefault = IsDisabledByDefault(e.ColumnIndex + 1, e.RowIndex);
                        if (!bDisabledByDefault)
                        {
                            this.gridPrimaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                            this.gridPrimaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                            this.gridPrimaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                            this.gridPrimaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        bDisabledByDefault = IsDisabledByDefault(e.ColumnIndex - 1, e.RowIndex);
                        if (!bDisabledByDefault)
                        {
                            this.gridPrimaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                            this.gridPrimaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                            this.gridPrimaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                            this.gridPrimaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }

                    if (e.ColumnIndex == 2)
                    {
                        // Both cells take their default codes from the lists loaded in
                        // FillControls, indexed by row, and leave the Active and Restoral lists.
                        // The colouring above is the only step that depends on
                        // IsDisabledByDefault.
                        this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                        arrEventCodeActive.Remove(e.RowIndex);
                        arrTempListActive.Remove(e.RowIndex);

                        this.gridPrimaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                        arrEventCodeRestoral.Remove(e.RowIndex);
                        arrTempListRestoral.Remove(e.RowIndex);
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        this.gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                        arrEventCodeRestoral.Remove(e.RowIndex);
                        arrTempListRestoral.Remove(e.RowIndex);

                        this.gridPrimaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                        arrEventCodeActive.Remove(e.RowIndex);
                        arrTempListActive.Remove(e.RowIndex);
                    }

                    // The row leaves arrEventCode only if RemoveEventCodeEnabled finds that the
                    // relevant cell is no longer "00".
                    RemoveEventCodeEnabled(2, e.RowIndex);
                    RemoveEventCodeEnabled(3, e.RowIndex);
                }
                else
                {
                    // Disabling always sets both Active and Restoral of the row to "00" in Khaki,
                    // whichever column was clicked. Setting these values also runs
                    // CellValueChanged.
                    this.gridPrimaryEventCodes[2, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                    this.gridPrimaryEventCodes[2, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridPrimaryEventCodes[2, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                    this.gridPrimaryEventCodes[2, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                    this.gridPrimaryEventCodes[2, e.RowIndex].Value = "00";

                    this.gridPrimaryEventCodes[3, e.RowIndex].Style.BackColor = System.Drawing.Color.Khaki;
                    this.gridPrimaryEventCodes[3, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                    this.gridPrimaryEventCodes[3, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                    this.gridPrimaryEventCodes[3, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                    this.gridPrimaryEventCodes[3, e.RowIndex].Value = "00";

                    // This page's format. DisableEventCodesSecondary reads the secondary station's
                    // format itself.
                    string strCurrentFormat = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;

                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                    {
                        // The row is added to the Active, Restoral and full lists, each together
                        // with its temporary list so a format change can undo it. The same cells
                        // are disabled on the secondary grid when its format is 15 or 16.
                        arrEventCodeActive.Add(e.RowIndex);
                        arrTempListActive.Add(e.RowIndex);
                        DisableActiveEventCodesSecondary(e.ColumnIndex, e.RowIndex);

                        if (this.gridPrimaryEventCodes[2, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                        {
                            arrEventCode.Add(e.RowIndex);
                            arrTempList.Add(e.RowIndex);
                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, strCurrentFormat);
                        }

                        arrEventCodeRestoral.Add(e.RowIndex);
                        arrTempListRestoral.Add(e.RowIndex);
                        DisableRestoralEventCodesSecondary(e.ColumnIndex, e.RowIndex);

                        if (this.gridPrimaryEventCodes[3, e.RowIndex].Style.BackColor == System.Drawing.Color.Khaki)
                        {
                            arrEventCode.Add(e.RowIndex);
                            arrTempList.Add(e.RowIndex);
                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, strCurrentFormat);
                        }
                    }
                }
                SystemInformation.boolDataChange = true;
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Disabling the active event code of the secondary central station
        /// </summary>
        public void DisableActiveEventCodesSecondary(int nCol, int nRow)
        {
            // Mirrors the cell only when the secondary station uses format 15 or 16. It uses the
            // same column and row as this grid, and reaches gridSecondaryEventCodes through the
            // class name, so that grid is a static member.
            string strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue;
            if (strCommFmt == "15" || strCommFmt == "16")
            {
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.BackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.SelectionForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.ForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Value = "00";
            }
        }

        /// <summary>
        /// Disabling the restoral event code of the secondary central station
        /// </summary>
        public void DisableRestoralEventCodesSecondary(int nCol, int nRow)
        {
            // Same as DisableActiveEventCodesSecondary; the double-click handler calls it for the
            // Restoral half.
            string strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue;
            if (strCommFmt == "15" || strCommFmt == "16")
            {
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.BackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.SelectionForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Style.ForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[nCol, nRow].Value = "00";
            }
        }

        /// <summary>
        /// Removing the row from the disabled event code lists once it is enabled again
        /// </summary>
        public void RemoveEventCodeEnabled(int nCol, int nRow)
        {
            // On Facp9600, rows 94 and 103 to 108 depend on Active alone: an Active code other
            // than "00" takes them out of arrEventCode. Other rows leave as soon as either cell is
            // not "00", and other panel types change nothing.
            if (SystemInformation.objFacp is Facp9600)
            {
                if (nRow == 94 || (nRow >= 103 && nRow <= 108))
                {
                    if (this.gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else
                {
                    if (this.gridPrimaryEventCodes[2, nRow].Value.ToString() != "00" || this.gridPrimaryEventCodes[3, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
            }
            else if (SystemInformation.objFacp is Facp9200)
            {
                // On Facp9200 the Active-only rows are 92 and 101 to 106; the rule is otherwise
                // the same as for Facp9600.
                if (nRow == 92 || (nRow >= 101 && nRow <= 106))
                {
                    if (this.gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else
                {
                    if (this.gridPrimaryEventCodes[2, nRow].Value.ToString() != "00" || this.gridPrimaryEventCodes[3, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
            }
        }

        /// <summary>
        /// Checking if the event code in the given cell is disabled by default and may not be changed
        /// </summary>
        public bool IsDisabledByDefault(int nCol, int nRow)
        {
            // Fixed row sets per panel type and column, where column 3 adds rows to those of
            // column 2. Example on Facp9600: row 94 gives true for column 3 but false for column
            // 2. Other panel types and columns give false.
            if (SystemInformation.objFacp is Facp9600)
            {
                switch (nCol)
                {
                    case 2:
                        if ((nRow >= 22 && nRow <= 31) || (nRow >= 34 && nRow <= 35) || (nRow >= 46 && nRow <= 47)
                            || (nRow >= 63 && nRow <= 64) || nRow == 80)
                        {
                            return true;
                        }
                        break;

                    case 3:
                        if ((nRow >= 22 && nRow <= 31) || (nRow >= 34 && nRow <= 35) || (nRow >= 46 && nRow <= 47)
                            || (nRow >= 63 && nRow <= 64) || nRow == 80 || nRow == 94 || (nRow >= 103 && nRow <= 108))
                        {
                            return true;
                        }
                        break;
                }
            }
            else if (SystemInformation.objFacp is Facp9200)
            {
                switch (nCol)
                {
                    case 2:
                        if ((nRow >= 22 && nRow <= 31) || (nRow >= 34 && nRow <= 35) || (nRow >= 46 && nRow <= 47)
                            || (nRow >= 63 && nRow <= 64) || nRow == 78)
                        {
                            return true;
                        }
                        break;

                    case 3:
                        if ((nRow >= 22 && nRow <= 31) || (nRow >= 34 && nRow <= 35) || (nRow >= 46 && nRow <= 47)
                            || (nRow >= 63 && nRow <= 64) || nRow == 78 || nRow == 92 || (nRow >= 101 && nRow <= 106))
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Disabling the event codes of the given row in the secondary central station according to its communication format
        /// </summary>
        public void DisableEventCodesSecondary(int nColumn, int nRow, string strCommFmt)
        {
            // The parameter is overwritten with the secondary station's format, so the value a
            // caller passes does not choose the branch.
            strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue;

            // Formats 15 and 16 disable both Active and Restoral of the row in Khaki. Format 14
            // sets column 1 of the row to "000", and other formats change nothing.
            if (strCommFmt == "15" || strCommFmt == "16")
            {
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[2, nRow].Style.BackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[2, nRow].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[2, nRow].Style.SelectionForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[2, nRow].Style.ForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[2, nRow].Value = "00";

                uctrlSecondaryCentralStation.gridSecondaryEventCodes[3, nRow].Style.BackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[3, nRow].Style.SelectionBackColor = System.Drawing.Color.Khaki;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[3, nRow].Style.SelectionForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[3, nRow].Style.ForeColor = System.Drawing.Color.Black;
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[3, nRow].Value = "00";
            }
            else if (strCommFmt == "14")
            {
                uctrlSecondaryCentralStation.gridSecondaryEventCodes[1, nRow].Value = "000";
            }
        }

        private int fileExists(string strFileName)
        {
            // Returns 0 when the file exists and -1 otherwise.
            FileInfo objFileInfo = new FileInfo(strFileName);
            if (objFileInfo.Exists)
            {
                return 0;
            }
            return -1;
        }

        /// <summary>
        /// Help is requested - Showing the help topic of the panel type
        /// </summary>
        /// <param name="sender">Reference to the control</param>
        /// <param name="hlpevent">Reference to the HelpEventArgs object</param>
        private void uctrlPrimaryCentralStation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Each supported panel type checks its own help file and opens the topic whose id
                // comes from that panel's help id enum. A missing file shows strMessage instead.
                // Other panel types get no help, and exceptions are ignored.
                int iResult;
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Repaints the page before the message box or help window opens over it.
                    this.Refresh();
                    iResult = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.PrimaryCentralStation).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    iResult = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Central_Station5).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    iResult = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Primary_Secondary_Central_Station).ToString());
                }
            }
            catch (Exception ee)
            {
            }
        }

        #endregion
    }
}
