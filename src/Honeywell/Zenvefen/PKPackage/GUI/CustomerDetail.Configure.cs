/*
 * Drives the customer grid's actions: configuring the selected customer, enabling menu items on
 * row clicks, opening upload/download and connection dialogs, backing up the database file,
 * changing the password and starting a new customer. Each handler uses `bIsAddressable` to choose
 * between the `PKPackage.Panel` classes and the `PKPlus.Panel` classes, and usually recomputes it
 * from the row's panel type. The handlers share state through form fields: `intCustId`,
 * `strCustomerNameForCommunication`, `strPhoneNumberForCommunication`, `strSelectedPhNo`,
 * `objPanelRevision`, `boolNetworkDB` and `boolReadOnlyConfiguration`. With a network database,
 * the Configure handler adds this machine to the customer's in-use list before opening a
 * configuration dialog, then notifies other machines and calls `removeMachinename` once the dialog
 * closes. `objPanelRevision` is loaded by the cell-click handler for addressable rows and read by
 * the Configure handler, so a row click normally comes first.
 */
#region NameSpaces
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;


using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen;

using Honeywell.Zenvefen.PKPackage.GUI;
#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        #region cmdButton_OnCustomer
        /// <summary>
        /// Works in stages: read the selected row, optionally store a factory-default template,
        /// load the customer, check the in-use list, claim write access on a network database, then
        /// show `SelectConfiguration`. On OK it opens the addressable or conventional configuration
        /// dialog modally and releases write access when that dialog returns. Each error path shows
        /// a message and returns; database-level failures also set `boolErrorOccured` and close
        /// this form.
        /// </summary>
        private void btnConfigureOnCustomer_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The outermost finally block puts the default cursor back, so every early return
                // below still restores it.
                this.Cursor = Cursors.WaitCursor;
                string strFirstName = "";
                try
                {
                    try
                    {
                        // Shown only after the customer checks succeed; the finally block guarding
                        // the dialog section disposes it.
                        SelectConfiguration frmConfig = new SelectConfiguration();
                        int intCurRowIndex=0;
                        try
                        {
                            // If no cell is selected, this indexer throws
                            // `ArgumentOutOfRangeException`. Only `NullReferenceException` is
                            // caught at this level, so that case ends in the general catch at the
                            // bottom of the handler.
                            intCurRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                            // When `boolAddDefault` is set, a factory-default template is stored
                            // for the current panel revision before the customer is loaded.
                            if (boolAddDefault)
                            {
                                // Builds a panel object from the revision's panel type and its
                                // firmware version ID, which is parsed as an integer. A
                                // non-numeric version string throws `FormatException`, which
                                // reaches the handler's general catch.
                                PKPlus.Panel.FACP objFacDefault = PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));
                                objFacDefault.intRevisionID = objPanelRevision.lngPanelRevisionID;

                                PKPlus.Panel.Manager objManger = new PKPlus.Panel.Manager();
                                int intFeature = objManger.getFeatureValueMap(objPanelRevision.lngPanelRevisionID);

                                // The object is filled by reference first, so the template
                                // inserted next holds the factory defaults rather than an empty
                                // panel.
                                objManger.fillFacpWithFactoryDefaults(ref objFacDefault);

                                objManger.InsertDefaultTemplate(objPanelRevision.lngPanelRevisionID, "Factory Default", "Yes",ref objFacDefault);
                                if (objManger != null)
                                {
                                    objManger = null;
                                }
                            }
                            // `strSelectedPhNo` is a field that is passed later to whichever
                            // configuration dialog is opened. A null cell value makes `ToString`
                            // throw `NullReferenceException`, which the catch after the selection
                            // block turns into the "select existing customer" message.
                            strSelectedPhNo = gridCustomer.Rows[intCurRowIndex].Cells["ColPhoneNumberGridCustomer"].Value.ToString();
                            strFirstName = gridCustomer.Rows[intCurRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();

                            #region Selecting customers
                            try
                            {
                                // Both customer classes are created, but each call below uses only
                                // the one matching `bIsAddressable`.
                                Honeywell.Zenvefen.PKPlus.Panel.Customer objPKPlusCustomer = new PKPlus.Panel.Customer();
                                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new PKPackage.Panel.Customer();

                                // Any exception from here on, including a failed `int.Parse`, is
                                // caught by the catch at the end of this region. That catch shows
                                // the database message, so the row-level `NullReferenceException`
                                // catch below never sees errors from this block.
                                intCustomerIdForConfigure = int.Parse(gridCustomer.Rows[intCurRowIndex].Cells["ColCustomerId"].Value.ToString());
                                int c = -1;

                                // This choice holds only for the in-use checks; `bIsAddressable`
                                // is set again from the panel name before the configuration dialog
                                // is chosen.
                                bIsAddressable = checkPanelType(intCurRowIndex);

                                if (bIsAddressable == false)
                                {
                                    // A result of 1 stops the handler only in network-database
                                    // mode; in local mode execution continues to the in-use check.
                                    if ((c = objCustomer.getCustomer(ref objCustomer, intCustomerIdForConfigure)) == 1)  // PC-1196
                                    {
                                        if (boolNetworkDB)
                                        {
                                            // The form closes with `boolErrorOccured` set, and the
                                            // return keeps any later step from running against the
                                            // closed form.
                                            MessageBox.Show("Application did not find database for loading the configuration database for the selected customer.  Application has to be restarted to load the latest database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            boolErrorOccured = true;
                                            this.Close();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if ((c = objPKPlusCustomer.getCustomer(ref objPKPlusCustomer, intCustomerIdForConfigure)) == 1)  // PC-1196
                                    {
                                        if (boolNetworkDB)
                                        {
                                            MessageBox.Show("Application did not find database for loading the configuration database for the selected customer.  Application has to be restarted to load the latest database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            boolErrorOccured = true;
                                            this.Close();
                                            return;
                                        }
                                    }
                                }

                                // Receives the customer's in-use entries; later code compares them
                                // with `Environment.MachineName`, so each entry is handled as a
                                // machine-name string.
                                ArrayList l = new ArrayList();
                                if (bIsAddressable == false)
                                {
                                    int i = objCustomer.GetInUseData(intCustomerIdForConfigure, ref l);

                                    // A result of -1 is treated as a missing database and closes
                                    // the form.
                                    if (i == -1)
                                    {
                                        MessageBox.Show("Application did not find database for running PS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        boolErrorOccured = true;
                                        this.Close();
                                        return;
                                    }

                                    // In local mode, any entry in the list means another client is
                                    // using the database. The config setting `NetworkDB` is
                                    // written as `"true"` and the form closes so the user restarts
                                    // in network mode.
                                    if (l.Count > 0 && boolNetworkDB == false)
                                    {

                                        PKPackage.IO.IOManager.writeConfigSettings("NetworkDB", "true");
                                        MessageBox.Show("PS-Tools found some other client accessing the application database in network. Application need to restart for running in network database.", "PS-Tools Network Client", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        boolErrorOccured = true;
                                        this.Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Same sequence as the conventional branch, using the
                                    // addressable customer class.
                                    int i = objPKPlusCustomer.GetInUseData(intCustomerIdForConfigure, ref l);
                                    if (i == -1)
                                    {
                                        MessageBox.Show("Application did not find database for running PS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        boolErrorOccured = true;
                                        this.Close();
                                        return;
                                    }

                                    if (l.Count > 0 && boolNetworkDB == false)
                                    {
                                        PKPackage.IO.IOManager.writeConfigSettings("NetworkDB", "true");
                                        MessageBox.Show("PS-Tools found some other client accessing the application database in network. Application need to restart for running in network database.", "PS-Tools Network Client", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        boolErrorOccured = true;
                                        this.Close();
                                        return;
                                    }
                                }
                                //Set write access
                                if (boolNetworkDB == true)
                                {
                                    int intRetVal = 0;
                                    //Get Machine name
                                    string strMachineName = System.Environment.MachineName;
                                    if (bIsAddressable == false)
                                    {
                                        intRetVal = objCustomer.CheckCustomerInUseData(intCustomerIdForConfigure, strMachineName);
                                    }
                                    else
                                    {
                                        intRetVal = objPKPlusCustomer.CheckCustomerInUseData(intCustomerIdForConfigure, strMachineName);
                                    }
                                    switch (intRetVal)
                                    {
                                        // For 0, this machine is added to the in-use list. When
                                        // that succeeds, the list is read again, and more than one
                                        // entry means another machine is also listed. For example,
                                        // a reread list of two names brings up the read-only
                                        // prompt.
                                        case 0:
                                            int x = 0;
                                            if (bIsAddressable == false)
                                            {
                                                x = objCustomer.addCustomerToInUseCustData(intCustomerIdForConfigure, strMachineName);
                                            }
                                            else
                                            {
                                                x = objPKPlusCustomer.addCustomerToInUseCustData(intCustomerIdForConfigure, strMachineName);
                                            }
                                            if (x == 0)
                                            {
                                                ArrayList y = new ArrayList();
                                                int i = 0;
                                                if (bIsAddressable == false)
                                                {
                                                    i = objCustomer.GetInUseData(intCustomerIdForConfigure, ref y);
                                                }
                                                else
                                                {
                                                    i = objPKPlusCustomer.GetInUseData(intCustomerIdForConfigure, ref y);
                                                }
                                                if (i == 0)
                                                {
                                                    if (y.Count > 1)
                                                    {
                                                        // OK keeps the session with
                                                        // `boolReadOnlyConfiguration` set. Cancel calls
                                                        // `removeMachinename`, clears the flag and returns
                                                        // before `SelectConfiguration` is shown.
                                                        if (MessageBox.Show("Selected customer configuration is already in use. Please click OK for getting read only permissions on customer configuration.", strPS_Tools, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                                                        {
                                                            boolReadOnlyConfiguration = true;
                                                        }
                                                        else
                                                        {
                                                            this.Refresh();
                                                            removeMachinename();
                                                            boolReadOnlyConfiguration = false;
                                                            return;
                                                        }
                                                    }
                                                }
                                            }

                                            break;
                                        // `boolCheckWriteAccess` suppresses this warning once and
                                        // is then cleared, so the next result of 2 shows it again.
                                        case 2:
                                            // Donot show the message in the Set Write Access
                                            if (boolCheckWriteAccess == false)
                                            {
                                                MessageBox.Show("Application was not closed properly or failure of network occured from this machine name. Please restart the PS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            }
                                            else
                                            {
                                                boolCheckWriteAccess = false;
                                            }

                                            break;
                                        // Unlike the earlier database errors, this path returns
                                        // without closing the form or setting `boolErrorOccured`.
                                        case -1:

                                            MessageBox.Show("Application not found database for running the PS-Tools. Please check the network connections.", "PS-Tools Network DB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Covers every failure inside the selection region and returns
                                // without closing the form.
                                MessageBox.Show("Application did not find database for running PS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            #endregion
                        }
                        catch (NullReferenceException)
                        {
                            // Reached only for a null reference raised before the selection
                            // region. It reselects the first row and its second cell, then moves
                            // focus back to the Configure button.
                            MessageBox.Show("Please select existing customer record.", "Customer Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // If the grid has no rows, this indexer throws and the handler's
                            // general catch shows its message instead.
                            gridCustomer.Rows[0].Selected = true;
                            gridCustomer.Rows[0].Cells[1].Selected = true;
                            btnConfigureOnCustomer.Focus();
                            return;
                        }
                        #region Selecting Conventional or Addressable Communication.
                        // Declared outside the try so the finally block can dispose it whether the
                        // dialog path completes or fails.
                        PKPlus.GUI.SystemInformation objFormNetCommand = null;
                        try
                        {
                            // The dialog is modal. OK proceeds to open a configuration screen;
                            // Cancel is handled by the else branch.
                            if (frmConfig.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    this.Refresh();
                                    lblTotalNumberOfCustomers.Text = "Loading data for panel configuration....";
                                    lblTotalNumberOfCustomers.Refresh();
                                    try
                                    {
                                        // Any failure here, such as no current row or a null cell,
                                        // records 0 instead of stopping the handler.
                                        intLastConfiguredCustId = int.Parse(gridCustomer.CurrentRow.Cells["ColCustomerId"].Value.ToString());
                                    }
                                    catch
                                    {
                                        intLastConfiguredCustId = 0;
                                    }

                                    #region Details Selected, Now Creating Panel.
                                    PanelConfigutaion frmConfiguration = null;

                                    #region Get customer Details.
                                    // When the panel-type cell is null, `strPanelType` stays empty
                                    // and `isAddressablePanel` decides from the empty string.
                                    string strPanelType = "";
                                    if (gridCustomer.Rows[gridCustomer.SelectedCells[0].RowIndex].Cells["colPanelTypes"].Value != null)
                                    {
                                        GetPanelName(gridCustomer.SelectedCells[0].RowIndex, ref strPanelType);
                                    }
                                    // This value decides which dialog opens and which customer
                                    // class releases write access afterward.
                                    bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelType);
                                    #endregion
                                    if (bIsAddressable == true)
                                    {
                                        objFormNetCommand = new PKPlus.GUI.SystemInformation();
                                        // Passes the customer name and the phone number from the
                                        // selected row, the panel chosen in `SelectConfiguration`
                                        // (a static field), `intCustId` and the revision ID. This
                                        // handler does not set `intCustId` or
                                        // `strCustomerNameForCommunication`; they keep what an
                                        // earlier handler stored.
                                        objFormNetCommand.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, SelectConfiguration.strSelectedPanelObject, intCustId, objPanelRevision.lngPanelRevisionID);
                                        try
                                        {
                                            this.Cursor = Cursors.Default;
                                            // This static flag is cleared before the dialog opens,
                                            // so it starts as false each time.
                                            PKPlus.GUI.SystemInformation.boolUploadedFilesExist = false;
                                            this.Refresh();
                                            // The status label is switched back from the loading
                                            // text to the customer total from the two lists.
                                            int intTotalCustomerCount = udtCustomerList1.Count + udtCustomerList2.Count;
                                            lblTotalNumberOfCustomers.Text = "Total number of customers " + intTotalCustomerCount.ToString();

                                            // `cmbPanelType` ends up disabled whether or not a
                                            // configuration exists. The empty catch lets the
                                            // dialog open even if this bookkeeping fails.
                                            if (objManagerAddressable.ConfigurationExists(intCustId, objPanelRevision.lngPanelRevisionID) == true)
                                            {
                                                cmbPanelType.Enabled = false;
                                            }
                                            cmbPanelType.Enabled = false;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {

                                        frmConfiguration = new PanelConfigutaion();

                                        // The "Saved Configuration" choice is passed to the dialog
                                        // as "Saved", the same key `setConfigurationEnableDisable`
                                        // passes to `CheckConfigurationExists`. Other choices are
                                        // passed as their displayed text.
                                        if (frmConfig.cbxConfigType.Text == "Saved Configuration")
                                        {
                                            frmConfiguration.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, "Saved");
                                        }
                                        else
                                        {
                                            frmConfiguration.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, frmConfig.cbxConfigType.Text);
                                        }
                                    }
                                    try
                                    {
                                        this.Cursor = Cursors.Default;
                                        if (bIsAddressable == true)
                                        {
                                            // Blocks until the dialog closes; the write-access
                                            // release below runs only after that.
                                            objFormNetCommand.ShowDialog();
                                        }
                                        else
                                        {
                                            frmConfiguration.ShowDialog();
                                        }
                                        //Clear write access.
                                        if (boolNetworkDB == true)
                                        {
                                            ArrayList l = new ArrayList();
                                            PKPackage.Panel.Customer objPanelCust = new PKPackage.Panel.Customer();
                                            Honeywell.Zenvefen.PKPlus.Panel.Customer objCustPlus = new PKPlus.Panel.Customer();
                                            if (bIsAddressable == false)
                                            {
                                                int i = objPanelCust.GetInUseData(intCustomerIdForConfigure, ref l);
                                            }
                                            else
                                            {
                                                int i = objCustPlus.GetInUseData(intCustomerIdForConfigure, ref l);
                                            }
                                            // Messages are sent only when this machine is first in
                                            // the list and others are listed too. For example, the
                                            // list [this, B, C] sends a message to B and C, while
                                            // [B, this] sends nothing. Names are compared exactly,
                                            // including case.
                                            if (l.Count > 1)
                                            {
                                                if (l[0].ToString() == System.Environment.MachineName.ToString())
                                                {
                                                    foreach (string strMachName in l)
                                                    {
                                                        if (strMachName != System.Environment.MachineName)
                                                        {
                                                            string strMessage = System.Environment.MachineName.ToString() + " who had the write permissions has log off. Please close the PS-Tools Configuration Screen and restart for getting the write permissions";
                                                            netSend(strMachName, strMessage); // Send Message to other Machines.
                                                        }
                                                    }
                                                }
                                            }


                                            // The read-only flag is cleared before
                                            // `removeMachinename`, so the next Configure click
                                            // starts without it.
                                            boolReadOnlyConfiguration = false;
                                            removeMachinename();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // A failure while showing or closing the dialog closes
                                        // this form with `boolErrorOccured` set.
                                        MessageBox.Show("Application could not find file for running PS-Tools, Application can not be started", "Loading Panel Application", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        boolErrorOccured = true;
                                        this.Close();
                                    }
                                    // Updates the total again after the dialog, since the label
                                    // showed the loading text while the dialog was open.
                                    int intCount = udtCustomerList1.Count + udtCustomerList2.Count;
                                    lblTotalNumberOfCustomers.Text = "Total number of customers " + intCount.ToString();
                                    #endregion

                                }
                                catch (NullReferenceException)
                                {
                                    // Only a null reference raised in the OK branch lands here;
                                    // other exceptions go to the outer catch, which closes the
                                    // form.
                                    MessageBox.Show(strErrorExistingCustomer, "Configure Customer Details", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                            }
                            else if (frmConfig.DialogResult == DialogResult.Cancel)
                            {
                                this.Refresh();
                                if (boolNetworkDB == true)
                                {
                                    removeMachinename();
                                }
                                // `SelectConfiguration.boolError` is static and set by the dialog;
                                // when it is true, this form closes with the error flag set.
                                if (SelectConfiguration.boolError == true)
                                {
                                    frmConfig.Close();
                                    boolErrorOccured = true;
                                    this.Close();
                                }
                                frmConfig.Close();
                            }
                            lblHelperToDisplayMessage.Text = "Customer details for selected customer.";
                        }
                        catch (Exception)
                        {
                            // The form is re-enabled, `removeMachinename` is called in network
                            // mode, and then an error message is shown and the form closes.
                            this.Enabled = true;

                            if (boolNetworkDB == true) removeMachinename();
                            if (SelectConfiguration.boolError == true)
                            {
                                frmConfig.Close();
                                boolErrorOccured = true;
                                this.Close();
                            }
                            frmConfig.Close();
                            MessageBox.Show("Application not found database or supporting file for running PS-Tools. Application cannot run.", "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            boolErrorOccured = true;
                            this.Close();
                        }
                        finally
                        {
                            // Both dialogs are disposed on every exit from the dialog section,
                            // including returns and caught exceptions.
                            if (objFormNetCommand != null) objFormNetCommand.Dispose();
                            frmConfig.Dispose();
                        }
                        #endregion
                    }
                    catch (FileNotFoundException)
                    {
                        // Only file-not-found errors not handled by the inner blocks reach here,
                        // such as from creating `SelectConfiguration` or the factory-default step.
                        MessageBox.Show("PS-Tools could not found file needed for running the PS-Tools application", "Load Panel Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        boolErrorOccured = true;
                        return;
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch (System.Exception)
            {
                // The last resort for this handler, for example when no cell is selected or the
                // grid has no rows to reselect.
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Collect customer Details.
        /// <summary>
        /// Stores the selected row's customer ID, a display name and the panel phone number in form
        /// fields used by the communication dialogs. The name is "first last" when a last name is
        /// present, otherwise just the first name. It has no try block, so grid or parse errors
        /// propagate to the caller.
        /// </summary>
        private void collectCustomerInfo()
        {
            int intCurRowIndex = gridCustomer.SelectedCells[0].RowIndex;
            intCustId = Convert.ToInt32(gridCustomer.Rows[intCurRowIndex].Cells["ColCustomerId"].Value.ToString());
            if (gridCustomer.Rows[intCurRowIndex].Cells["ColLastNameGridCustomer"].Value != null)
            {
                strCustomerNameForCommunication = gridCustomer.Rows[intCurRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString() + " " + gridCustomer.Rows[intCurRowIndex].Cells["ColLastNameGridCustomer"].Value.ToString();
            }
            else
            {
                strCustomerNameForCommunication = gridCustomer.Rows[intCurRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();
            }
            int i = 0;
            // The customer class follows the current `bIsAddressable` value, which is set by
            // whichever handler last changed it.
            if (bIsAddressable == false)
            {
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                i = objCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
            }
            else
            {
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new PKPlus.Panel.Customer();
                i = objCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
            }
            // `getPanelPhoneNo` results: 0 keeps the number it wrote; 2 (no number defined), 1 and
            // any other value leave an empty string.
            switch (i)
            {
                case 0:
                    //Sucess, contine procedure accordingly.
                    break;
                case 2:
                    strPhoneNumberForCommunication = "";
                    //NO Phone Number defined.
                    break;
                case 1:
                default:
                    //Error
                    strPhoneNumberForCommunication = "";
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Clears the search box and runs the shared click helper before the header check, so
        /// header clicks still do both. For data rows, it updates the panel type and revision, the
        /// configuration menu items, the network flag and the write-access check.
        /// </summary>
        private void gridCustomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            tbxSearchOnCustomer.Text = "";
            string strPanelType = null;
            gridCustomerCellClickHelper();
            if (e.RowIndex < 0) return;
            #region Get customer Details.
            // When the panel-type cell is empty, `bIsAddressable` keeps its value from the
            // previous click.
            if (gridCustomer.Rows[e.RowIndex].Cells["colPanelTypes"].Value != null)
            {
                strPanelType = gridCustomer.Rows[e.RowIndex].Cells["colPanelTypes"].Value.ToString();
                GetPanelName(e.RowIndex, ref strPanelType);
                bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelType);

            }
            #endregion
            if (bIsAddressable == true)
            {
                if (strPanelType != null && strPanelType != "")
                {
                    // Only addressable rows with a known panel name reload `objPanelRevision`;
                    // otherwise the revision from an earlier click is used below.
                    objManagerAddressable.getPanelInformation(strPanelType, ref objPanelRevision);
                }
            }
            if (gridCustomer["ColCustomerId", e.RowIndex].Value == null)
            {
                //Do nothing
            }
            else
            {
                int intCustomerID = Convert.ToInt32(gridCustomer["ColCustomerId", e.RowIndex].Value.ToString());
                // `cmbPanelType` ends up disabled in both branches; the configuration-data and
                // report menu items are enabled only when a configuration exists.
                if (objManagerAddressable.ConfigurationExists(intCustomerID, objPanelRevision.lngPanelRevisionID) == true)
                {
                    cmbPanelType.Enabled = false;
                    configurationDataToolStripMenuItem.Enabled = true;
                    centralStationReportToolStripMenuItem.Enabled = true;
                }
                else
                {
                    cmbPanelType.Enabled = false;
                }
                try
                {
                    try
                    {
                        if (e.RowIndex == -1)
                            return;
                        try
                        {
                            string strCustomerID = gridCustomer["ColCustomerId", e.RowIndex].Value.ToString();

                            #region setConfiguration_EnableDisableCode.
                            // Conventional rows also go through `setConfigurationEnableDisable`;
                            // addressable rows just enable the export and import items.
                            if (bIsAddressable == false)
                            {
                                ExportToolStripMenuItem.Enabled = true;
                                exportToExcelToolStripMenuItem.Enabled = true;
                                setConfigurationEnableDisable(strCustomerID);

                            }
                            else
                            {
                                exportToExcelToolStripMenuItem.Enabled = true;
                                importAccountToolStripMenuItem.Enabled = true;
                                ExportToolStripMenuItem.Enabled = true;
                            }
                            #endregion

                            #region setting write access
                            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();

                            int i = Convert.ToInt32(strCustomerID);
                            ArrayList l = new ArrayList();
                            // Reads the in-use list with the class that matches the panel type;
                            // the status code is not checked, only the list size.
                            int j = bIsAddressable ? new Honeywell.Zenvefen.PKPlus.Panel.Customer().GetInUseData(i, ref l) : objCustomer.GetInUseData(i, ref l);
                            try
                            {
                                // With more than one machine listed, `NetworkDB` is written as
                                // `"true"` in the config settings. `boolNetworkDB` is not changed
                                // here, so the next check still uses the current value.
                                if (l.Count > 1)
                                {
                                    PKPackage.IO.IOManager.writeConfigSettings("NetworkDB", "true");

                                }
                            }
                            catch
                            {
                            }
                            if (boolNetworkDB == true) checkCustomerInNetwork(strCustomerID);
                        }
                        catch
                        {
                            // Any failure in this block, including a bad customer ID, just ends
                            // the click handling.
                            return;
                        }
                    }
                    catch (NullReferenceException)
                    {
                    }
                    #endregion
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Enables the "get write access" menu item only when the in-use list is read with status 0
        /// and holds at least one entry. For example, status 0 with one listed machine enables it,
        /// status 0 with an empty list disables it, and any other status disables it. An exception
        /// leaves the item as it was.
        /// </summary>
        private void setWriteAccess(string strCustomerId)
        {
            try
            {
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();

                int i = Convert.ToInt32(strCustomerId);
                ArrayList l = new ArrayList();
                int j = bIsAddressable ? new Honeywell.Zenvefen.PKPlus.Panel.Customer().GetInUseData(i, ref l) : objCustomer.GetInUseData(i, ref l);
                if (j == 0)
                {
                    if (l.Count > 0)
                    {
                        getWriteAccessToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        getWriteAccessToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    getWriteAccessToolStripMenuItem.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the customer's upload flags and checks for a saved configuration under panel
        /// revision ID 1. When both calls complete without throwing, the export, Excel export,
        /// configuration-data and central-station-report items all end up enabled. Any exception
        /// leaves the menu unchanged.
        /// </summary>
        private void setConfigurationEnableDisable(string strCustomerId)
        {
            try
            {
                Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags udtUploadDataFlags = new Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags();
                int i = Convert.ToInt32(strCustomerId);
                Honeywell.Zenvefen.PKPackage.Panel.Manager objMan = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                objMan.udtPanelRevision.lngPanelRevisionID = 1;
                try
                {
                    objMan.CheckUploadDatStatus(i, ref udtUploadDataFlags);
                    int intSavedConfigExists = objMan.CheckConfigurationExists(i, objMan.udtPanelRevision.lngPanelRevisionID, "Saved");
                    if (intSavedConfigExists == 1)
                    {
                        ExportToolStripMenuItem.Enabled = true;
                        exportToExcelToolStripMenuItem.Enabled = true;
                        configurationDataToolStripMenuItem.Enabled = true;
                        centralStationReportToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        ExportToolStripMenuItem.Enabled = true;
                        exportToExcelToolStripMenuItem.Enabled = true;
                        configurationDataToolStripMenuItem.Enabled = true;
                        centralStationReportToolStripMenuItem.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the customer from the row of the second selected cell, so fewer than two selected
        /// cells makes the indexer throw and shows the existing-customer message. The phone number
        /// and panel name go into the communication fields, then the conventional or the
        /// addressable upload/download dialog opens.
        /// </summary>
        private void uploadDownLoadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string strCustomerID = gridCustomer["ColCustomerId", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                if (strCustomerID == null)
                {
                    MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

            }
            catch (Exception)
            {
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                strPhoneNumberForCommunication = gridCustomer["ColPhoneNumberGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                GetPanelName(gridCustomer.SelectedCells[1].RowIndex, ref strPanelTypeForCommunication);

                // Recomputed from the panel name here, so this handler does not depend on an
                // earlier row click.
                bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelTypeForCommunication);
            }
            catch (Exception)
            {
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            if (bIsAddressable == false)
            {
                this.Refresh();
                lblHelperToDisplayMessage.Text = "";
                Upload_Download_Conventional objUpload_Download_Conventional = null;
                // Either value of `Connectionsettings.intCommModeHelper` leads to the same modal
                // conventional dialog.
                if (Connectionsettings.intCommModeHelper == 1)
                {
                    objUpload_Download_Conventional = new Upload_Download_Conventional();
                    this.Refresh();
                    objUpload_Download_Conventional.ShowDialog();
                }
                else
                {
                    objUpload_Download_Conventional = new Upload_Download_Conventional();
                    this.Refresh();
                    objUpload_Download_Conventional.ShowDialog();
                }
            }
            else
            {
                this.Refresh();
                string strCustomerID = gridCustomer["ColCustomerId", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                // `Convert.ToString` turns a null last name into an empty string, so the name can
                // end with a trailing space. For example, first name "A" with no last name gives
                // "A ".
                strCustomerNameForCommunication = gridCustomer["ColFirstNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString() + " " + Convert.ToString(gridCustomer["ColLastNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value);
                GetPanelName(gridCustomer.SelectedCells[1].RowIndex, ref strPanelTypeForCommunication);

                intCustId = Convert.ToInt32(strCustomerID);
                // `intCustId` and `bIsUplaodMain` are set before the addressable dialog opens, and
                // the dialog is owned by this form. This branch has no try block, so grid errors
                // here propagate out of the handler.
                bIsUplaodMain = true;
                Honeywell.Zenvefen.PKPlus.GUI.UploadDownload objNetUpload_Download = new PKPlus.GUI.UploadDownload();
                objNetUpload_Download.ShowDialog(this);
            }
        }

        /// <summary>
        /// Fills the same customer fields as `collectCustomerInfo` but always looks up the phone
        /// number with the conventional customer class, then opens the connection settings dialog.
        /// Any failure, such as no selected cell, shows the existing-customer message instead.
        /// </summary>
        private void connectionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Refresh();
                lblHelperToDisplayMessage.Text = "";
                #region Getting customer Details.
                int intCurRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                intCustId = Convert.ToInt32(gridCustomer.Rows[intCurRowIndex].Cells["ColCustomerId"].Value.ToString());
                if (gridCustomer.Rows[intCurRowIndex].Cells["ColLastNameGridCustomer"].Value != null)
                {
                    strCustomerNameForCommunication = gridCustomer.Rows[intCurRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString() + " " + gridCustomer.Rows[intCurRowIndex].Cells["ColLastNameGridCustomer"].Value.ToString();
                }
                else
                {
                    strCustomerNameForCommunication = gridCustomer.Rows[intCurRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();
                }
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();

                int i = objCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
                switch (i)
                {
                    case 0:
                        //Sucess, contine procedure accordingly.
                        break;
                    case 2:
                        strPhoneNumberForCommunication = "";
                        //NO Phone Number defined.
                        break;
                    case 1:
                    default:
                        //Error
                        strPhoneNumberForCommunication = "";
                        break;
                }
                #endregion


                Connectionsettings objConnecionSettings = new Connectionsettings();
                objConnecionSettings.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void compareFilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Refresh();
            // `TopMost` is cleared before the dialog opens and is not set back afterward.
            TopMost = false;
            lblHelperToDisplayMessage.Text = "";
            CompareFiles objCompareFiles = new CompareFiles();
            objCompareFiles.ShowDialog();
        }

        /// <summary>
        /// Copies the database file named in the app settings to a location the user picks,
        /// overwriting any existing file there. The setting read depends on `bIsAddressable`:
        /// `DownloadDBPathConventional` or `DownloadDBPathAddressable`. The dialog's texts and
        /// default name come from `udtMessages`.
        /// </summary>
        private void databseBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Refresh();
                lblHelperToDisplayMessage.Text = "";
                string strDownloadDBPathPKLITE = null;
                if (bIsAddressable == false)
                {
                    strDownloadDBPathPKLITE = System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathConventional"];
                }
                else
                {
                    strDownloadDBPathPKLITE = System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathAddressable"];
                }
                System.Windows.Forms.SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Title = udtMessages[732].ToString();
                dlgSaveFile.Filter = udtMessages[733].ToString();
                dlgSaveFile.AddExtension = true;
                dlgSaveFile.DefaultExt = "mdb";

                DirectoryInfo dirInfo = new DirectoryInfo(udtMessages[35].ToString());
                // The current date and time are formatted with the current culture, then '/' and
                // ':' are replaced with '_' to make a file name. For example, a time part
                // "9:05:07" becomes "9_05_07"; spaces and any other separators are kept.
                DateTime d = DateTime.Now;
                string strNewDate = System.Convert.ToString(d);
                string strDateNoSlashes = strNewDate.Replace("/", "_");
                string strDateForFileName = strDateNoSlashes.Replace(":", "_");
                dlgSaveFile.FileName = udtMessages[36].ToString() + strDateForFileName;
                // Creates the `udtMessages` directory when it is missing. The initial directory is
                // the fixed path in both branches, whatever directory `udtMessages` names.
                if (dirInfo.Exists == true)
                {
                    dlgSaveFile.InitialDirectory = "C:\\PS-Tools\\DBBackUp";
                }
                else
                {
                    dirInfo.Create();
                    dlgSaveFile.InitialDirectory = "C:\\PS-Tools\\DBBackUp";
                }

                if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                    try
                    {
                        try
                        {
                            // The setting must be one key=value text: everything after the first
                            // '=' is kept and every ';' is removed. For example,
                            // "Key=path\file.mdb;" gives "path\file.mdb". With no '=', `IndexOf`
                            // returns -1 and the whole text is used. A missing setting is null and
                            // ends in the general failure message.
                            int intIndex = strDownloadDBPathPKLITE.IndexOf('=');
                            string strDataSource = strDownloadDBPathPKLITE.Substring(intIndex + 1);
                            string strDatabaseFile = strDataSource.Replace(";", "");
                            FileInfo fi = new FileInfo(strDatabaseFile);
                            fi.CopyTo(dlgSaveFile.FileName, true);

                            FileInfo flInfo = new FileInfo(dlgSaveFile.FileName);
                            MessageBox.Show(udtMessages[37].ToString() + "\n" + flInfo.FullName, udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            MessageBox.Show(udtMessages[39].ToString(), udtMessages[38].ToString());
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(udtMessages[40].ToString(), udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(udtMessages[40].ToString(), udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// After the modal dialog closes, the static `ChangePassword.boolClose` decides whether
        /// this form closes with `boolErrorOccured` set. Exceptions are ignored and leave the form
        /// open.
        /// </summary>
        private void chagePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                lblHelperToDisplayMessage.Text = "";
                PKPackage.GUI.ChangePassword frmChangePasswd = new ChangePassword();
                frmChangePasswd.tbxOldPassword.Focus();
                frmChangePasswd.ShowDialog();
                if (PKPackage.GUI.ChangePassword.boolClose == true)
                {
                    boolErrorOccured = true;
                    this.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A double click right after a column-header click only clears `IsCoumnHeaderClicked`.
        /// Otherwise a non-empty current cell starts the Configure handler through `PerformClick`,
        /// and an empty one selects the first row. Errors, such as an empty grid, are ignored.
        /// </summary>
        private void gridCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IsCoumnHeaderClicked == false)
                {
                    if (gridCustomer.CurrentCell.Value != null)
                    {
                        btnConfigureOnCustomer.PerformClick();
                    }
                    else
                    {
                        gridCustomer.Rows[0].Selected = true;
                    }
                }
                else
                {
                    IsCoumnHeaderClicked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In network mode, it sets `boolIsNewCustomer` and enables the entry fields, the menu
        /// items and the Delete button before the shared new-customer helper runs. In local mode,
        /// only the helper runs.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            if (boolNetworkDB == true)
            {
                boolIsNewCustomer = true;
                tbxFirstName.Enabled = true;
                tbxLastName.Enabled = true;
                tbxStreet1.Enabled = true;
                tbxStreet2.Enabled = true;
                tbxZipCode.Enabled = true;
                tbxPhone.Enabled = true;
                cbxCity.Enabled = true;
                cbxState.Enabled = true;
                uploadDownLoadToolStripMenuItem1.Enabled = true;
                connectionSettingsToolStripMenuItem.Enabled = true;
                databseBackupToolStripMenuItem.Enabled = true;
                ExportToolStripMenuItem.Enabled = true;
                importAccountToolStripMenuItem.Enabled = true;
                btnDelete.Enabled = true;
            }
            helperForEnteringNewCustomer();
        }
    }
}
