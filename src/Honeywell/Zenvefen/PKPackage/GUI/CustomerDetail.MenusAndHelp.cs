/*
 * Handles the customer screen's selection, menu, help and panel-type events, and lets the user
 * restore or switch the database. Selecting a grid row sets the shared fields bIsAddressable and
 * objPanelRevision, and the report, export, panel-type and migrated-data handlers then read those
 * fields to choose between the addressable and conventional code paths. The help handlers open a
 * help file only after fileExists confirms it is there. Restore reads the table names of a chosen
 * .mdb file to classify it, copies it over the configured database file and closes the form.
 * Switching to client rewrites the database path settings and also closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.IO;
using System.Collections;
using System.Configuration;
using System.Data.OleDb;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Customer detail screen of the application.
    /// This screen is used to provide functionality pertaining to Customer Maintenance
    /// </summary>
   
    public partial class CustomerDetail : Form
    {
        #region Events

        /// <summary>
        /// Runs when the grid selection moves and refreshes the panel state that later handlers
        /// depend on. It sets bIsAddressable from the selected row's panel name and, when the panel
        /// is addressable, loads objPanelRevision, which the migrated-data viewer uses. Any
        /// exception ends the handler silently. This includes reading SelectedCells[0] when no cell
        /// is selected.
        /// </summary>
        private void gridCustomer_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // panelName stays null unless the row's panel-type cell holds a value and
                // GetPanelName fills it.
                string panelName = null;
                int SelectedRow = gridCustomer.SelectedCells[0].RowIndex;
                // Added For network
                if (gridCustomer.Rows[SelectedRow].Cells[ColCustomerId.Name].Value != null) 
                {
                    // Runs for any row whose customer id cell is non-null, before the negative-row
                    // guard below.
                    checkCustomerInNetwork(gridCustomer.Rows[SelectedRow].Cells[ColCustomerId.Name].Value.ToString());
                }
                // Ends
                if (SelectedRow < 0) return;  
                if (gridCustomer.Rows[SelectedRow].Cells["colPanelTypes"].Value != null)
                {
                    GetPanelName(SelectedRow, ref panelName);
                }
                // The result of this call replaces the previous value of bIsAddressable, so every
                // selection change re-decides which code path the menus take.
                bIsAddressable = objManagerAddressable.isAddressablePanel(panelName);
                if (bIsAddressable)
                {
                    // objPanelRevision is refreshed only for addressable panels. After a
                    // conventional row is selected, it keeps whatever the last addressable
                    // selection loaded.
                    objManagerAddressable.getPanelInformation(panelName, ref objPanelRevision);
                }
            }
             catch (Exception)
            {
            }
        }        
        /// <summary>
        /// Generates the configuration report of the selected customer's panel.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event triggered on click.</param>
        private void configurationDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Addressable panels use the PKPlus report generator and conventional panels use the
            // MS5 one. Both are passed "Saved".
            if (bIsAddressable)
            {
                // This static report type is set before generating, so the shared FACP class sees
                // it during report generation.
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 1;
                generatePkPlusReports("Saved");
            }
            else if (!bIsAddressable)
            {
                // Only the conventional path catches FileNotFoundException. It shows message 63
                // with title 11 instead of letting the exception escape.
                try
                {
                    generateMS5Reports("Saved");
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
                       
      //User Manual       
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Picks a manual by panel name. A row with no customer id lets the user choose one in
            // the UserManual dialog. A row with a customer id uses the name from its panel-type
            // cell.
            try
            {
                int SelectedRow = 0;
                SelectedRow = gridCustomer.SelectedCells[0].RowIndex;
                string panelName = "";
                // A row index of -1 means there is no real row selected, so nothing opens.
                if (SelectedRow == -1) return;
                
                // A null customer id marks a row without a saved customer. The user must pick a
                // manual, and cancelling the dialog returns without opening help.
                if (gridCustomer["ColCustomerId", SelectedRow].Value == null)
                {
                    UserManual objUserManual = new UserManual();

                    if (objUserManual.ShowDialog() == DialogResult.OK)
                    {
                        panelName = UserManual.strSelectManual;
                    }

                    else
                    {
                        return;
                    }
                }
                else
                {
                    // If the panel-type cell is empty, panelName stays "" and falls through to the
                    // generic manual.
                    if (gridCustomer.Rows[SelectedRow].Cells["colPanelTypes"].Value != null)
                    {
                        GetPanelName(SelectedRow, ref panelName);
                    }
                }
                //display the respective user manual
                if (panelName.Contains("198"))
                {
                    // Each branch repaints the form, then checks the file. When fileExists returns
                    // -1, it warns with strMessage and opens nothing.
                    this.Refresh();
                    int status1 = fileExists(strHelpFileManual9200);
                    if (status1 == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, strHelpFileManual9200);
                }
                else if (panelName.Contains("10"))
                {
                    this.Refresh();
                    int status1 = fileExists(strHelpFileManual);
                    if (status1 == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, strHelpFileManual);
                }
                else if (panelName.Contains("636"))
                {
                    this.Refresh();
                    int status1 = fileExists(strHelpFileManual9600);
                    if (status1 == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, strHelpFileManual9600);
                }
                else if (panelName.Contains("50"))
                {
                    this.Refresh();
                    int status1 = fileExists(strHelpFileManual9050);
                    if (status1 == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, strHelpFileManual9050);
                }
                else
                {
                    this.Refresh();
                    int status1 = fileExists(strGenericHelpFileManual);
                    if (status1 == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, strGenericHelpFileManual);
                }               
            }
            catch (NullReferenceException)
            {
                // If the chosen or looked-up panel name is null, the first Contains call throws
                // here, and the generic manual is opened instead.
                this.Refresh();
                int status1 = fileExists(strGenericHelpFileManual);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, strGenericHelpFileManual);

            }
            catch (Exception)
            {
                //intentionally kept empty 
            }
        }        
        #endregion
             
        #region Tool Tip Help
        //Tool Tip Help

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void gridCustomer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Each help handler below follows the same pattern. It repaints, checks strHelpFile
            // with fileExists, warns with message 12 as the title on -1, and otherwise opens the
            // topic whose id is the HelpID enum value converted to an int and then to a string.
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // HelpNavigator.TopicId expects the numeric topic id as a string, which is why the
                // enum goes through Convert.ToInt32 and then ToString.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.AddingCustomers).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void gbxSearch_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the FindingCustomer topic.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.FindingCustomer).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void btnDelete_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the DeletingCustomer topic.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.DeletingCustomer).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void btnConfigureOnCustomer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the ConfiguringFirePanelforCustomer topic.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.ConfiguringFirePanelforCustomer).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void btnDuplicate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the DuplicatingCustomer topic.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.DuplicatingCustomer).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void btnNewCustomer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the same AddingCustomers topic as the grid's help handler.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.AddingCustomers).ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the matching topic of the help file
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">Help event for this screen</param>
        private void gbxCustomerDetail_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int status1 = fileExists(strHelpFile);
                if (status1 == -1)
                {
                    MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Opens the EditingCustomerDetails topic.
                Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Zenvefen.PKPackage.GUI.HelpIds.HelpID.EditingCustomerDetails).ToString());
            }
            catch (Exception)
            {
                //Error could occur is file does not exist or corrupted.
                MessageBox.Show(strMessage, udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Combo Box validation

        /// <summary>
        /// Opening the panel-type list counts as starting an edit. The toolstrip label text selects
        /// the mode. "Customer Details" means an existing customer is being edited, and it arms
        /// boolPanelTypeUpdated so TextChanged will validate. Any other label is treated as a new
        /// customer.
        /// </summary>
        private void cmbPanelType_DropDown(object sender, EventArgs e)
        {
            if (toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                btnCancelOnCustomer.Enabled = btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolPanelTypeUpdated = true;
            }
            else
            {
                // In new-customer mode, boolPanelTypeUpdated is not set, so TextChanged skips its
                // checks unless the flag is already true.
                boolCanceled = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
                boolIsNewCustomer = true;
            }
        }

        /// <summary>
        /// Typing in the combo box has the same effect as opening its list. Both modes set the same
        /// flags as the DropDown handler.
        /// </summary>
        private void cmbPanelType_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                btnCancelOnCustomer.Enabled = btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolPanelTypeUpdated = true;
            }
            else
            {
                boolCanceled = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = boolIsNewCustomer = true; ;
            }
        }

        /// <summary>
        /// Event Handler to capture the state where the panel type text has changed.
        /// It refuses a change between addressable and conventional panel types and enables
        /// the save button only when the customer details have changed.
        /// </summary>
        /// <param name="sender">whoever made the call to this function</param>
        /// <param name="e">arguments passed along with the call</param>
        private void cmbPanelType_TextChanged(object sender, EventArgs e)
        {
            // The body runs only while an edit is armed by DropDown or KeyPress. Changes made by
            // code while the flag is false are ignored.
            if (boolPanelTypeUpdated)
            {
                string panelNameType = cmbPanelType.Text.ToString();

                // A panel counts as addressable when its name contains "Addr". For example, with
                // bIsAddressable false, choosing a name containing "Addr" is refused. Refusing
                // clears the flag and disables Save, so the customer keeps its current kind.
                if (!bIsAddressable)
                {
                    if (panelNameType != null)
                    {
                        if (panelNameType.Contains("Addr"))
                        {

                            MessageBox.Show("Updating from conventional to addressable is not allowed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            boolPanelTypeUpdated = false;
                            btnSaveOnCustomer.Enabled = false;
                            return;
                        }
                    }
                }

                else if (bIsAddressable)
                {
                    // The reverse case is also refused. An addressable customer cannot change to a
                    // name without "Addr".
                    if (panelNameType != null)
                    {
                        if (!panelNameType.Contains("Addr"))
                        {
                            MessageBox.Show("Updating from addressable to conventional is not allowed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            boolPanelTypeUpdated = false;
                            btnSaveOnCustomer.Enabled = false;
                            return;
                        }
                    }
                }

                // strPanelType is the value captured when the combo box gained focus. Matching it
                // disables Save, but the checkChangeInCustomer result just below sets the final
                // state of Save and the flag.
                if (strPanelType.Equals(cmbPanelType.Text.ToString()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolPanelTypeUpdated = false;
                }
                try
                {
                    // If checkChangeInCustomer throws, the exception is swallowed. Save then keeps
                    // the state set by the lines above.
                    bool isChanged = checkChangeInCustomer();
                    if (isChanged)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolPanelTypeUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolPanelTypeUpdated = false;
                    }
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Event Handler to capture the on focus event for the panel type combo box / grid.
        /// Default set the save button to disabled.
        /// </summary>
        /// <param name="sender">whoever made the call to this function</param>
        /// <param name="e">arguments passed along with the call</param>
        private void cmbPanelType_Enter(object sender, EventArgs e)
        {
            // On focus, records the current text as the baseline for TextChanged and sets the Save
            // and Cancel buttons for the current mode.
            try
            {
                // A pending invalid-input flag is shown once in the helper label and then cleared.
                if (boolInvalidInput)
                {
                    lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = "Invalid PanelType selected";
                    boolInvalidInput = false;
                }

                // The text is trimmed before being stored as the baseline that TextChanged
                // compares against.
                strPanelType = cmbPanelType.Text.Trim();
                // For a new customer, boolIsNewCustomer is set and the buttons are left alone.
                if (toolStripLabelOnCustomerDetail.Text == "New Customer")
                {
                    lblHelperToDisplayMessage.Text = strMessagePanel;
                    boolIsNewCustomer = true;
                }
                else
                {
                    // When editing an existing customer, Save and Cancel stay disabled until an
                    // edit has started (IsUpdating), and are enabled after.
                    if (!IsUpdating)
                    {
                        boolIsNewCustomer = false;
                        btnSaveOnCustomer.Enabled = btnCancelOnCustomer.Enabled = false;
                        lblHelperToDisplayMessage.Text = strMessagePanel;
                    }
                    else
                    {
                        boolIsNewCustomer = false;
                        btnCancelOnCustomer.Enabled = btnSaveOnCustomer.Enabled = true;
                        lblHelperToDisplayMessage.Text = strMessagePanel;
                    }
                }
            }
            catch (Exception)
            {
                //Error could occure if the user passes invalid inputs for add/update
            }
        }
        #endregion
                
        private void gridCustomer_Click(object sender, EventArgs e)
        {
           
        }



        /// <summary>
        /// Following code implements the view walk-test and history data of migrated data of selected panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewMigratedHistoryAndWalktestDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //This check implements checks if any migrated data availabale in before proceeding
            if (objManagerAddressable.IsMigratedData(intCustId))
            {
                // A result of 1 means no migrated walk-test or history files were flagged for this
                // customer. Any other result opens the viewer. The flags are written into the
                // static objUploadDataEnable through the ref argument.
                int result = objManagerAddressable.setUploadFileFlags(ref Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objUploadDataEnable, intCustId);
                if (result == 1)
                {
                    MessageBox.Show("Migrated Walktest and History Information are not present", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // These static flags are set before the SystemInformation form is constructed,
                    // so they are already in place when it builds itself.
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDisableUploaded = true;
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolUploadedFilesExist = true;
                    
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation objSystemInformation = new Honeywell.Zenvefen.PKPlus.GUI.SystemInformation();
                    objSystemInformation.populateUploadedFiles(intCustId);// Populates the selected customer's System Info

                    // The message is written only when a customer name is known. It uses
                    // objPanelRevision, which the selection handler loaded for addressable panels.
                    if (strCustomerNameForCommunication != null)
                        objSystemInformation.writeMessage(strCustomerNameForCommunication, "", "Upload Files", intCustId, objPanelRevision.lngPanelRevisionID);
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.Refresh();
                    // The dialog is modal. It is disposed right after it closes, and then the form
                    // is re-enabled and the cursor is restored.
                    objSystemInformation.ShowDialog(this);
                    objSystemInformation.Dispose();
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("Migrated Walktest and History Information are not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// The export mode numbers differ by path. Excel uses mode 2 for conventional panels and
        /// mode 1 for addressable ones, and the disk export below reverses both. Keep each pair
        /// matched to its own method.
        /// </summary>
        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            if (!bIsAddressable)
            {
                this.Refresh();
                this.Refresh();
                // Message 5 is passed as the first argument to the conventional exporter, in the
                // same way as the disk export.
                exportConfiguration(udtMessages[5].ToString(), 2);
            }
            else
            {
                exportConfigurationAddressable(1);
            }
        }
        /// <summary>
        /// Following code exports the panel data to the selected file path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportToDiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports to disk, using mode 1 for conventional panels and mode 2 for addressable
            // ones.
            this.Refresh();
            if (!bIsAddressable)
            {
                this.Refresh();
                exportConfiguration(udtMessages[5].ToString(), 1);
            }
            else
            {
                exportConfigurationAddressable(2);
            }
        }
        /// <summary>
        /// Enables the User Manual item only when a grid cell is selected. With no selection,
        /// SelectedCells[0] throws ArgumentOutOfRangeException, the exception is caught, and the
        /// item keeps its previous state.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int SelectedRow = 0;
                SelectedRow = gridCustomer.SelectedCells[0].RowIndex;
                userManualToolStripMenuItem.Enabled = true;
            }
            catch (NullReferenceException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
        /// <summary>
        /// Following code is called on clicking on resotre option in file menu of MS5 on click of '...' button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RestoreBkuptoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Restores a chosen .mdb file over the configured database. It classifies the file by
            // its tables, rejects files that IsLegacyDatabaseRestore flags, and in server mode
            // stops if other machines are using the data. It then replaces the database file and
            // closes the form.
            try
            {
                string strErrMsg = "Chosen database incompatible with PS-Tools.";            
                string isClientLocalDB = ConfigurationSettings.AppSettings["IsLocalDBInClient"];
                string strIsServer = ConfigurationSettings.AppSettings["IsServer"];
                string strErrMsgClientAccess = "PS-Tools found some client accessing the database and hence cannot Restore database.";
                // && binds tighter than ||, so restore is blocked for a network database either
                // when a client with a local database is not the server, or when this machine is
                // the server. For example, boolNetworkDB true with IsServer "true" blocks restore
                // whatever IsLocalDBInClient says.
                if((boolNetworkDB) && (isClientLocalDB == "true") && (strIsServer == "false") || (boolNetworkDB) && (strIsServer == "true"))
                {
                    MessageBox.Show("Restore Backup currently not supported in Client/Server scenario.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            
                bool isClientAccesingTools = false;
                bool bDBCompatible = false;

                string strDatabaseFileName = "";
                string strAddressable = "ConfigDetails";
                string strConventional = "Configuration";
                string strConnectionString = "";

                ArrayList objTableNamesList = new ArrayList();
                int tableCount = 0;
                string strErrorMsg = "Not a valid database. Please try again.";
                string destination = "";

                OpenFileDialog objOpen = new OpenFileDialog();
                objOpen.Filter = "(*.mdb)|*.mdb";
                objOpen.Title = "File Type";
                if (objOpen.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();

                    destination = objOpen.FileName;
                    
                    // The connection string is the configured provider prefix, then the chosen
                    // file as Data Source, then the configured credentials.
                    strConnectionString = Convert.ToString(ConfigurationManager.AppSettings["ConnectionString"]) +
                        "Data Source=" + destination + ";"
                        + Convert.ToString(ConfigurationManager.AppSettings["Credentials"]);

                    OleDbConnection objConn = new OleDbConnection(strConnectionString);

                    DataTable dtTablesSchemaInfo = new DataTable();

                    try
                    {
                        objConn.Open();
                        // The restriction array filters the schema to user tables (TABLE_TYPE
                        // "TABLE"). Column 2 of each row is TABLE_NAME.
                        dtTablesSchemaInfo = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                        for (tableCount = 0; tableCount < dtTablesSchemaInfo.Rows.Count; tableCount++)
                        {
                            objTableNamesList.Add(dtTablesSchemaInfo.Rows[tableCount].ItemArray[2].ToString());
                        }
                        objConn.Close();
                    }
                    catch(Exception)
                    {
                    }
                    finally
                    {
                        objConn.Close();
                    }

                    // A ConfigDetails table marks an addressable database and a Configuration
                    // table marks a conventional one. ConfigDetails is tested first, so a file
                    // with both tables is treated as addressable.
                    if (objTableNamesList.Contains(strAddressable))
                    {
                        // When IsLegacyDatabaseRestore returns true, the file is reported as
                        // incompatible and nothing is copied.
                        bDBCompatible = objManagerAddressable.IsLegacyDatabaseRestore(destination, true, true);
                        if (bDBCompatible)
                        {
                            MessageBox.Show(strErrMsg, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // The in-use check runs only for a network database on the server.
                            // Elsewhere, restore goes straight to reading the target path.
                            if (boolNetworkDB && (strIsServer == "true"))
                            {
                                isClientAccesingTools = IsClientAccessPSTools(true);
                                if (isClientAccesingTools)
                                {
                                    MessageBox.Show(strErrMsgClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            // The target path comes from the setting that matches the database
                            // kind.
                            strDatabaseFileName = ConfigurationSettings.AppSettings["DownloadDBPathAddressable"];
                        }
                    }
                    else if (objTableNamesList.Contains(strConventional))
                    {
                        bDBCompatible = objManagerAddressable.IsLegacyDatabaseRestore(destination, false, true);
                        if (bDBCompatible)
                        {
                            MessageBox.Show(strErrMsg, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            if (boolNetworkDB && (strIsServer == "true"))
                            {
                                isClientAccesingTools = IsClientAccessPSTools(false);
                                if (isClientAccesingTools)
                                {
                                    MessageBox.Show(strErrMsgClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            strDatabaseFileName = ConfigurationSettings.AppSettings["DownloadDBPathConventional"];
                        }
                    }
                    else
                    {
                        MessageBox.Show(strErrorMsg, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //Getting the databse name from the path to be passed to filrmove command
                    strDatabaseFileName = strDatabaseFileName.Substring(12);
                    // The setting holds a value such as "Data
                    // Source=D:\Client\ConfigureDB_Addressable.mdb;", as written by
                    // WriteConfigKeyValues. Substring(12) removes the 12-character "Data Source="
                    // prefix, and this line removes the trailing ";". That leaves the bare file
                    // path.
                    strDatabaseFileName = strDatabaseFileName.Remove(strDatabaseFileName.Length - 1);                    

                    // The chosen file is first copied next to the target as .tmp. The current
                    // database is deleted only after that copy has fully succeeded, and the .tmp
                    // file is then renamed into place.
                    System.IO.File.Copy(destination, strDatabaseFileName + ".tmp", true);
                    FileInfo SourceFile = new FileInfo(strDatabaseFileName);
                    SourceFile.Delete();

                    System.IO.File.Move(strDatabaseFileName + ".tmp", strDatabaseFileName);
                    // bIsRestoreDb marks that the database changed. The form then closes so the
                    // data is reloaded on the next start.
                    bIsRestoreDb = true;
                    MessageBox.Show("Closing the application due to database restoration. Restart the application to view data of the new database.", "Close", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            catch(Exception)
            {
                // Every failure in the restore, including copy, delete or move errors, shows this
                // same message.
                string strErrorMsg = "The database is being used by another process. Please try again after sometime.";
                MessageBox.Show(strErrorMsg, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                //catch if disk/memory full/DB can not be copied/for other IO errors.
            }
        }
        /// <summary>
        /// Checks if any client is accessing PS-Tools on allowing PS-Tools to access configured DB
        /// </summary>
        private bool IsClientAccessPSTools(bool bIsAddr)
        {
            // Collects the names of the computers that have the data in use, using the addressable
            // or conventional Customer class as bIsAddr selects. It removes one entry for this
            // machine's own name and reports true if any name is left. Any exception returns
            // false, which lets the restore continue.
            try
            {
                string strServerName = Environment.MachineName;
                ArrayList alAccessedComputers = new ArrayList();
                if (bIsAddr)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomerInst = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    objCustomerInst.GetInUseData(ref alAccessedComputers);
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomerInst = new Zenvefen.PKPackage.Panel.Customer();
                    objCustomerInst.GetInUseData(ref alAccessedComputers);
                }
                if (alAccessedComputers.Contains(strServerName))
                {
                    alAccessedComputers.Remove(strServerName);
                }

                if (alAccessedComputers.Count > 0)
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
        }//End

        private void switchToServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The switch dialog is modal. This form closes afterwards only if bIsRestoreDb is
                // set when the dialog returns.
                SwitchClientServer objSwitch = new SwitchClientServer();
                objSwitch.ShowDialog();
                if (bIsRestoreDb)
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void switchToClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Points the database settings at the client's install folder. For a
                // ClientPathInstalled of "D:\Client", the Data Source becomes "D:\Client" followed
                // by this folder name. WriteConfigKeyValues then appends each database file name.
                string strDatabaseFolder = @"\PSTools-Database";
                string strConnectionPath = "";
                string strClientPath = ConfigurationManager.AppSettings["ClientPathInstalled"];
                if (MessageBox.Show("The Client is installed at " + strClientPath + ". Click OK to restore the client database.", "Client Machine", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    strClientPath += strDatabaseFolder;
                    strConnectionPath = "Data Source=" + strClientPath;
                    // The path settings are written before IsLocalDBInClient is set to "true" and
                    // before the form closes. Cancelling the prompt changes nothing.
                    WriteConfigKeyValues(strConnectionPath);
                    bIsRestoreDb = true;
                    IOManager.writeConfigSettings("IsLocalDBInClient", "true");
                    this.Close();
                }
            }
            catch (Exception)
            {

            }
        }
       
        /// <summary>
        /// Writes the four database path settings from one folder value. Each value is the folder
        /// plus a file name and a trailing ";". The restore code depends on that trailing ";" and
        /// on the "Data Source=" prefix when it extracts the file path. The method always returns
        /// true, and the object argument is converted to text by concatenation.
        /// </summary>
        public static bool WriteConfigKeyValues(object strDatabasePath)
        {
            IOManager.writeConfigSettings("DownloadDBPathAddressable", strDatabasePath + @"\ConfigureDB_Addressable.mdb;");
            IOManager.writeConfigSettings("FixedDBPathAddressable", strDatabasePath + @"\FixedDB_Addressable.mdb;");
            IOManager.writeConfigSettings("DownloadDBPathConventional", strDatabasePath + @"\ConfigureDB_Conventional.mdb;");
            IOManager.writeConfigSettings("FixedDBPathConventional", strDatabasePath + @"\FixedDB_Conventional.mdb;");
            return true;
        }

        private void toolStripMenuDatabaseSwitching_Click(object sender, EventArgs e)
        {
        }

        private void addressableCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void conventionalCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

    }
}
