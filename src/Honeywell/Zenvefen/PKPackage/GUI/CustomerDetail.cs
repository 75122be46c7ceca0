/*
 * Migrates an older panel-programming database file into the customer store and keeps the customer
 * grid and its controls in step with that store. The migration menu handler picks the panel family
 * from the file extension and checks the file's Version table for "PK Version" 3.0 or 3.1. It then
 * saves one customer per named row of the file's customer data, or one customer typed into a
 * dialog when there is none, and hands each customer's ID to PKDbMigrate. Afterwards
 * loadCustomerGridFromDatabase rebuilds the grid from udtCustomerList2 and udtCustomerList1, pads
 * it to ten rows and sets iCustomerCount, which gridCustomerCellClickHelper and
 * EnableDisableControlsOnCustomerDetails read. Search, sort, change detection and the field
 * checkers all work on the same grid columns and the shared static intKeyForSearchOperation.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Customer Detailed Form.
    /// </summary>
    public partial class CustomerDetail : Form
    {
        #region Member Events

        /// <summary>
        /// To call database migration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void databaseMigrationPKToPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string query;
            string connectionString;
            int migrationResult, customerInfoAddFlag;

            string dataFilePath;

            // One customer object is reused for every save in a migration, so later rows overwrite
            // the fields of earlier ones, and SaveMigratedInfo later receives whatever CustomerID
            // this object holds at that point.
            PKPlus.Panel.Customer customerObject = new PKPlus.Panel.Customer();
            // dataSetCustomerInfo is filled by ref from the chosen file; the row count of its
            // first table decides between asking the user through the dialog and copying rows.
            DataSet dataSetCustomerInfo = new DataSet();
            DataSet dataSetConfiguration = new DataSet();
            DataSet dataSetGroup = new DataSet();
            DataSet dataSetPointCustomName = new DataSet();
            DataSet dataSetZoneCustomName = new DataSet();
            DataSet dataSet = new DataSet();
            // managerObject serves the whole migration: the customer lookup in the file,
            // PKDbMigrate for each saved customer and SaveMigratedInfo at the end.
            PKPlus.Panel.Manager managerObject = new PKPlus.Panel.Manager();
            // Any exception below, including a missing Version table or column in the chosen file,
            // ends in the single message of the catch block, with ex.Message appended.
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // Six extensions in three pairs; each pair maps to one case of the switch below,
                // and the two names of a pair take the same path.
                dialog.Filter = "(*.d92)|*.d92|(*.d96)|*.d96|(*.d90)|*.d90|(*.u92)|*.u92|(*.u96)|*.u96|(*.u90)|*.u90";
                dialog.Title = "File Type";
                // Cancelling the dialog leaves the method with nothing changed and no message.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Forces an immediate repaint so the area the dialog covered is redrawn before
                    // the migration blocks the UI thread.
                    this.Refresh();
                    dataFilePath = dialog.FileName;
                    // The extension runs from the last dot to the end, lowercased, so "site.D92"
                    // gives ".d92" and matches the lowercase case labels; a name with no dot makes
                    // Substring(-1) throw, which the outer catch reports.
                    int pos = dataFilePath.LastIndexOf(".");
                    String fileExtenstion = dataFilePath.Substring(pos).ToString().ToLowerInvariant();
                    // The configured provider part and the file path are joined into one
                    // connection string; the configured value has to end so that "Data Source="
                    // starts a new key. A missing setting concatenates as empty, leaving only the
                    // Data Source pair.
                    connectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
                    connectionString = connectionString + "Data Source=" + dataFilePath;
                    // Each case differs only in the panel type string shown and saved and in the
                    // first argument to PKDbMigrate: 1 here, 2 for .d92/.u92 and 3 for .d90/.u90.
                    switch (fileExtenstion)
                    {
                        case ".d96": //3.1                                    
                        case ".u96":
                            {
                                // Every case opens the chosen file through the MSAccess provider
                                // and reads its Version table first; dataAccessDatabaseConfigure
                                // is a field, so the form keeps this file's data access object
                                // after the method ends.
                                query = "Select * from Version";
                                dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, connectionString);
                                dataSetGroup = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text);
                                // An unsupported version shows a message and breaks out of the
                                // switch, so the grid reload, the completion message and the row
                                // selection below are all skipped.
                                if (!HasSupportedPKVersion(dataSetGroup))
                                {
                                    MessageBox.Show("PS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                                // Each Version row holding 3.0 or 3.1 runs a full pass of customer
                                // saving and migration, so a table with two such rows migrates the
                                // same file twice.
                                foreach (DataRow drDataRow in dataSetGroup.Tables[0].Rows)
                                {
                                    // The 3.0 and 3.1 branches of this case make the same calls
                                    // with the same arguments.
                                    if (drDataRow["PK Version"].ToString() == "3.0")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        // An empty customer table in the file means there is no
                                        // customer to copy, so the user types one in the migration
                                        // dialog.
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            // The panel type is fixed by the extension and made
                                            // read-only, so the dialog can't save a customer under
                                            // another panel family; ShowDialog blocks until the
                                            // dialog closes.
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            frmCustomerMigration.tbxPanelType.Text = str636Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();
                                            // Only when the dialog leaves bFlag true are the typed
                                            // fields saved; otherwise the method returns below.
                                            if (frmCustomerMigration.bFlag)
                                            {
                                                // Every typed field is trimmed before saving, so
                                                // leading or trailing blanks never reach the stored
                                                // customer.
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                // The customer is saved before PKDbMigrate, which
                                                // receives customerObject.CustomerID after the save
                                                // together with the file path and the shared objFACP
                                                // by ref.
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                migrationResult = managerObject.PKDbMigrate(1, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                // Resets the dialog's flag once its data has been
                                                // used.
                                                frmCustomerMigration.bFlag = false;
                                                this.Refresh();

                                            }
                                            else
                                            {
                                                // Leaving here skips the grid reload,
                                                // SaveMigratedInfo and the completion message;
                                                // nothing was saved for this file.
                                                return;
                                            }

                                        }
                                        else
                                        {
                                            // Each row with a non-empty Name becomes a saved
                                            // customer followed by its own PKDbMigrate call; rows
                                            // with an empty Name are skipped without saving or
                                            // migrating.
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                // A DBNull Name converts to "" through ToString, so
                                                // such rows are skipped like empty names.
                                                if (drdataRow["Name"].ToString() != "" && drdataRow["Name"].ToString() != null)
                                                {
                                                    // The whole name goes into FirstName and LastName is
                                                    // blanked. ZipCode is not assigned on this path, so
                                                    // it keeps whatever value customerObject already
                                                    // holds.
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    // The panel type comes from the file extension, not
                                                    // from the row; PanelPhoneNumber is copied only on
                                                    // this path, never from the dialog.
                                                    customerObject.PanelType = str636Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(1, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                    else if (drDataRow["PK Version"].ToString() == "3.1")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            frmCustomerMigration.tbxPanelType.Text = str636Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();
                                            if (frmCustomerMigration.bFlag)
                                            {
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                migrationResult = managerObject.PKDbMigrate(1, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                frmCustomerMigration.bFlag = false;
                                                this.Refresh();

                                            }
                                            else
                                            {
                                                return;
                                            }

                                        }
                                        else
                                        {
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                if (drdataRow["Name"].ToString() != "" && drdataRow["Name"].ToString() != null)
                                                {
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    customerObject.PanelType = str636Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(1, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reloads both customer lists and the grid so the new customers appear
                            // and udtCustomerList2.Count covers them before the selection below.
                            loadCustomerGridFromDatabase();
                            // Called once per file with the CustomerID held by customerObject
                            // after the last save.
                            managerObject.SaveMigratedInfo(customerObject.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Any failure while selecting, for example an empty udtCustomerList2
                            // giving index -1, is swallowed, so the completion message shown above
                            // always stands.
                            try
                            {
                                // Select the Newly added row
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                // loadCustomerGridFromDatabase adds udtCustomerList2 rows first,
                                // so index Count-1 is the last of them in the order they were
                                // added; cell 1 is the first name column, since column 0 is given
                                // null when rows are added.
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                // Copies the selected row into the detail fields; selecting the
                                // row again afterwards keeps it highlighted, because the helper's
                                // fallback can move the selection to row 0.
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                // The panel type combo is locked after a migration, and
                                // boolIsNewCustomer is set to true once the row has been shown.
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }

                            catch (Exception exp) { }
                            break;

                        #region ".d92"
                        // Same flow as the .d96/.u96 case, with str198Pt as panel type and 2 as
                        // PKDbMigrate's first argument.
                        case ".d92":
                        case ".u92":
                            {
                                query = "Select * from Version";
                                dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, connectionString);
                                dataSetGroup = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text);
                                if (!HasSupportedPKVersion(dataSetGroup))
                                {
                                    MessageBox.Show("PS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                                foreach (DataRow drDataRow in dataSetGroup.Tables[0].Rows)
                                {
                                    if (drDataRow["PK Version"].ToString() == "3.0")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            // The dialog's panel type is fixed to the one for this
                                            // extension pair and made read-only.
                                            frmCustomerMigration.tbxPanelType.Text = str198Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();

                                            if (frmCustomerMigration.bFlag)
                                            {
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                // First argument 2 marks this extension pair for
                                                // PKDbMigrate; the CustomerID comes from the save
                                                // just before.
                                                migrationResult = managerObject.PKDbMigrate(2, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                frmCustomerMigration.bFlag = false;
                                                this.Refresh();
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                // An empty or DBNull Name skips the row, since
                                                // DBNull converts to "".
                                                if (drdataRow["Name"].ToString() != "")
                                                {
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    // As in the first case, the panel type comes from
                                                    // the extension and ZipCode is not copied from the
                                                    // row.
                                                    customerObject.PanelType = str198Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(2, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                    else if (drDataRow["PK Version"].ToString() == "3.1")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            frmCustomerMigration.tbxPanelType.Text = str198Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();

                                            if (frmCustomerMigration.bFlag)
                                            {
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                migrationResult = managerObject.PKDbMigrate(2, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                // On this path the dialog flag is reset without a
                                                // repaint of the form.
                                                frmCustomerMigration.bFlag = false;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                if (drdataRow["Name"].ToString() != "")
                                                {
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    customerObject.PanelType = str198Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(2, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Reload, record and select as in the first case, using the CustomerID
                            // held after the last save.
                            loadCustomerGridFromDatabase();
                            managerObject.SaveMigratedInfo(customerObject.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            try
                            {
                                // Select the Newly added row
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }

                            catch (Exception exp) { }
                            break;

                        #endregion

                        // Same flow again, with str50Pt as panel type and 3 as PKDbMigrate's first
                        // argument.
                        case ".d90":
                        case ".u90":
                            {
                                query = "Select * from Version";
                                dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, connectionString);
                                dataSetGroup = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text);
                                if (!HasSupportedPKVersion(dataSetGroup))
                                {
                                    MessageBox.Show("PS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                                foreach (DataRow drDataRow in dataSetGroup.Tables[0].Rows)
                                {
                                    if (drDataRow["PK Version"].ToString() == "3.0")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            // The dialog shows the fixed panel type for .d90/.u90
                                            // files, read-only.
                                            frmCustomerMigration.tbxPanelType.Text = str50Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();
                                            if (frmCustomerMigration.bFlag)
                                            {
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                // First argument 3 marks this extension pair for
                                                // PKDbMigrate.
                                                migrationResult = managerObject.PKDbMigrate(3, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                frmCustomerMigration.bFlag = false;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                // Rows whose Name is empty or DBNull are skipped.
                                                if (drdataRow["Name"].ToString() != "")
                                                {
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    customerObject.PanelType = str50Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(3, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                    else if (drDataRow["PK Version"].ToString() == "3.1")
                                    {
                                        managerObject.getCustomerInfoFromPKDatabase(ref dataSetCustomerInfo, dataFilePath);
                                        if (dataSetCustomerInfo.Tables[0].Rows.Count == 0)
                                        {
                                            CustomerDetailsMigration frmCustomerMigration = new CustomerDetailsMigration();
                                            frmCustomerMigration.tbxPanelType.Text = str50Pt;
                                            frmCustomerMigration.tbxPanelType.ReadOnly = true;
                                            frmCustomerMigration.ShowDialog();
                                            if (frmCustomerMigration.bFlag)
                                            {
                                                customerObject.FirstName = frmCustomerMigration.tbxFirstName.Text.Trim();
                                                customerObject.LastName = frmCustomerMigration.tbxLastName.Text.Trim();
                                                customerObject.Street1 = frmCustomerMigration.tbxStreet1.Text.Trim();
                                                customerObject.Street2 = frmCustomerMigration.tbxStreet2.Text.Trim();
                                                customerObject.City = frmCustomerMigration.txtbxCity.Text.Trim();
                                                customerObject.ZipCode = frmCustomerMigration.tbxZipCode.Text.Trim();
                                                customerObject.State = frmCustomerMigration.tbxState.Text.Trim();
                                                customerObject.PhoneNumber = frmCustomerMigration.tbxPhone.Text.Trim();
                                                customerObject.PanelType = frmCustomerMigration.tbxPanelType.Text.Trim();
                                                customerInfoAddFlag = customerObject.SaveCustomer();
                                                migrationResult = managerObject.PKDbMigrate(3, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                frmCustomerMigration.bFlag = false;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow drdataRow in dataSetCustomerInfo.Tables[0].Rows)
                                            {
                                                if (drdataRow["Name"].ToString() != "")
                                                {
                                                    customerObject.FirstName = drdataRow["Name"].ToString();
                                                    customerObject.LastName = "";
                                                    customerObject.Street1 = drdataRow["Address1"].ToString();
                                                    customerObject.Street2 = drdataRow["Address2"].ToString();
                                                    customerObject.City = drdataRow["City"].ToString();
                                                    customerObject.State = drdataRow["State"].ToString();
                                                    customerObject.PhoneNumber = drdataRow["Phone"].ToString();
                                                    customerObject.PanelType = str50Pt;
                                                    customerObject.PanelPhoneNumber = drdataRow["PanelPhone"].ToString();
                                                    customerInfoAddFlag = customerObject.SaveCustomer();
                                                    migrationResult = managerObject.PKDbMigrate(3, 40, dataFilePath, customerObject.CustomerID, ref objFACP);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reload, record and select as in the other cases.
                            loadCustomerGridFromDatabase();
                            managerObject.SaveMigratedInfo(customerObject.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            try
                            {
                                // Select the Newly added row
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }

                            catch (Exception exp) { }
                            break;
                        // Any other extension ends the handler silently, with no message and no
                        // reload.
                        default: break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the try block, whatever its cause, is shown through this one
                // message, followed by the exception text.
                string strExcep = ex.Message.ToString();
                MessageBox.Show("PS-Tools did not find the required table to perform migration.  PS-Tools cannot perform migration for the selected database.  " + strExcep, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            finally
            {

            }
        }
        #endregion Member Events

        /// <summary>
        /// Set only while gridCustomerCellClickHelper re-runs itself from its
        /// NullReferenceException fallback, so that fallback nests at most one level deep.
        /// </summary>
        private bool boolInCellClickFallback = false;

        /// <summary>
        /// True as soon as any row of the first table has "PK Version" exactly "3.0" or "3.1"; rows
        /// "2.5" and "3.1" give true, no rows give false. A missing table or column throws to the
        /// caller's catch.
        /// </summary>
        private static bool HasSupportedPKVersion(DataSet versionDataSet)
        {
            foreach (DataRow versionRow in versionDataSet.Tables[0].Rows)
            {
                string version = versionRow["PK Version"].ToString();
                if (version == "3.0" || version == "3.1")
                    return true;
            }
            return false;
        }


        /// <summary>
        /// this function helps to display all the selected customer information in left customer grid on click of any cell in
        /// Customer left hand side grid view.
        /// </summary>
        private void gridCustomerCellClickHelper()
        {
            // selectedCustomerIndex starts at 0, so when reading the selection fails the field
            // copy below uses row 0.
            string foundPanelName = "";
            int selectedCustomerIndex = 0;
            // Save is enabled here for imported data, but the success path below disables it
            // again, so it stays enabled only when copying the row fails.
            if (boolIsImported)
            {
                btnSaveOnCustomer.Enabled = true;
            }

            try
            {
                // SelectedCells[0] throws when no cell is selected; the empty catch below keeps
                // the index at 0.
                selectedCustomerIndex = gridCustomer.SelectedCells[0].RowIndex;

                // With no customers the method returns from inside the try, leaving the fields
                // untouched.
                if (iCustomerCount == 0)
                    return;

                // Only rows below iCustomerCount hold customers; the rest are padding, and
                // selecting one of them keeps the previous strSelectedCustomer.
                if (selectedCustomerIndex < iCustomerCount)
                {
                    strSelectedCustomer = gridCustomer["ColCustomerId", selectedCustomerIndex].Value.ToString();
                }
            }
            catch (Exception) { }

            try
            {
                try
                {
                    // A padding row's cells hold null, so the first ToString here throws
                    // NullReferenceException and the fallback below takes over.
                    cbxCity.Text = (gridCustomer["ColCityGridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxLastName.Text = (gridCustomer["ColLastNameGridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxStreet1.Text = (gridCustomer["ColStreet1GridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxZipCode.Text = (gridCustomer["ColZipCodeGridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxFirstName.Text = (gridCustomer["ColFirstNameGridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxPhone.Text = (gridCustomer["ColPhoneNumberGridCustomer", selectedCustomerIndex].Value).ToString();
                    tbxStreet2.Text = (gridCustomer["ColStreet2GridCustomer", selectedCustomerIndex].Value).ToString();
                    cbxState.Text = (gridCustomer["ColStrateGridCustomer", selectedCustomerIndex].Value).ToString();
                    // GetPanelName looks up the row's panel type into foundPanelName, which then
                    // sets the combo.
                    GetPanelName(selectedCustomerIndex, ref foundPanelName);
                    cmbPanelType.Text = foundPanelName;
                    // Runs only after every field and the panel type have been filled from the
                    // row, then the form leaves both editing and new-customer mode.
                    collectCustomerInfo();
                    IsUpdating = false;
                    boolIsNewCustomer = false;
                    lblHelperToDisplayMessage.Text = udtMessages[(int)udtMessageCategory.SelectCheckPanelCustomerInformation].ToString();
                    btnSaveOnCustomer.Enabled = false;

                    // bShowingSelectedCustomer is true only during the label and button changes
                    // between these two assignments.
                    bShowingSelectedCustomer = true;
                    toolStripLabelOnCustomerDetail.Text = "Customer Details";
                    btnCancelOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                    bShowingSelectedCustomer = false;
                }
                catch (NullReferenceException null_Ref_Exception)
                {
                    // Fallback: selects row 0 and its first name cell, then runs the helper again
                    // once under the guard so a second failure can't recurse.
                    gridCustomer.Rows[0].Selected = true;
                    gridCustomer.Rows[0].Cells[1].Selected = true;
                    if (!boolInCellClickFallback)
                    {
                        boolInCellClickFallback = true;
                        try { gridCustomerCellClickHelper(); }
                        finally { boolInCellClickFallback = false; }
                    }
                    // The network check for row 0 runs only when that row holds a customer ID.
                    if (gridCustomer.Rows[0].Cells["ColCustomerId"].Value != null)
                    {
                        checkCustomerInNetwork(gridCustomer.Rows[0].Cells["ColCustomerId"].Value.ToString());
                    }
                    // Copies row 0 into the fields directly; if row 0 is a padding row the
                    // exception is swallowed and the fields already set keep their values.
                    try
                    {
                        cbxCity.Text = (gridCustomer["ColCityGridCustomer", 0].Value).ToString();
                        tbxLastName.Text = (gridCustomer["ColLastNameGridCustomer", 0].Value).ToString();
                        tbxStreet1.Text = (gridCustomer["ColStreet1GridCustomer", 0].Value).ToString();
                        tbxZipCode.Text = (gridCustomer["ColZipCodeGridCustomer", 0].Value).ToString();
                        tbxFirstName.Text = (gridCustomer["ColFirstNameGridCustomer", 0].Value).ToString();
                        tbxPhone.Text = (gridCustomer["ColPhoneNumberGridCustomer", 0].Value).ToString();
                        tbxStreet2.Text = (gridCustomer["ColStreet2GridCustomer", 0].Value).ToString();
                        cbxState.Text = (gridCustomer["ColStrateGridCustomer", 0].Value).ToString();
                    }
                    catch (NullReferenceException null_exception)
                    {
                    }
                }
            }
             catch (ArgumentOutOfRangeException ArgOutOfRangeExcep)
             {
             }
        }

        /// <summary>
        /// Enable or Disable controls on Customer Details
        /// </summary>
        /// <param name="iCustomerCount"></param>
        private void EnableDisableControlsOnCustomerDetails(int iCustomerCount)
        {
            // Maps the customer count onto the switch: above 10 becomes 2, 2 to 10 becomes 3, and
            // 0 and 1 stay, so 25 gives 2, 5 gives 3 and 1 gives 1. The check above 10 comes
            // first, so 11 can't reach the second test.
            int iRecordsCount = iCustomerCount;
            if (iRecordsCount > 10)
            {
                iRecordsCount = 2;
            }
            else
                if (iRecordsCount > 1 && iRecordsCount <= 10)
                {
                    iRecordsCount = 3;
                }

            // Values that match no case, such as a negative count, change no control.
            switch (iRecordsCount)
            {
                //when there are no records.
                case (0):
                    // Rows are cleared only while the grid is enabled, so an already disabled grid
                    // keeps its rows.
                    if (gridCustomer.Enabled)
                    {
                        gridCustomer.Rows.Clear();
                        gridCustomer.Enabled = false;
                    }
                    // Simulates a click on the new-customer button so its handler runs for an
                    // empty store.
                    btnNewCustomer.PerformClick();
                    tbxSearchOnCustomer.Enabled = false;
                    cbxFindOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    compareFilesToolStripMenuItem1.Enabled = false;
                    btnDuplicate.Enabled = false;
                    btnDelete.Enabled = false;
                    btnConfigureOnCustomer.Enabled = false;
                    btnSearch.Enabled = false;
                    btnShowAll.Enabled = false;
                    chagePasswordToolStripMenuItem.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = false;
                    // Importing stays enabled with no customers, while almost every other customer
                    // and report command is disabled.
                    importAccountToolStripMenuItem.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = false;
                    centralStationReportToolStripMenuItem.Enabled = false;
                    inspectionAndTestingToolStripMenuItem.Enabled = false;
                    recordOfCompletionToolStripMenuItem.Enabled = false;
                    nFPAReportToolStripMenuItem.Enabled = false;
                    connectionSettingsToolStripMenuItem.Enabled = false;
                    databseBackupToolStripMenuItem.Enabled = false;
                    tbxFirstName.Clear();
                    tbxLastName.Text = "";
                    tbxPhone.Text = "";
                    tbxSearchOnCustomer.Text = "";
                    tbxStreet1.Text = "";
                    tbxStreet2.Text = "";
                    tbxZipCode.Text = "";
                    viewMigratedHistoryAndWalktestDataToolStripMenuItem.Enabled = false;
                    LastConfigurationtoolStripMenuItem1.Enabled = false;

                    // Both settings are read as strings and compared after ToUpper, so "false" and
                    // "FALSE" match alike.
                    string strIsLocalDBInClient = System.Configuration.ConfigurationManager.AppSettings["IsLocalDBInClient"];
                    string strIsServer = System.Configuration.ConfigurationManager.AppSettings["IsServer"];

                    // bIsClient changes only when IsServer is present: "FALSE" in any case makes
                    // it true and any other value false; a missing key keeps the earlier value.
                    if (strIsServer != null)
                    {
                        if (strIsServer.ToUpper() == "FALSE")
                        {
                            bIsClient = true;
                        }
                        else
                        {
                            bIsClient = false;
                        }
                    }

                    // Database switching is offered only for a network database on a client.
                    if (boolNetworkDB && bIsClient)
                    {
                        toolStripMenuDatabaseSwitching.Enabled = true;
                        switchToClientToolStripMenuItem.Enabled = true;
                        switchToServerToolStripMenuItem.Enabled = true;

                    }
                    else
                    {
                        toolStripMenuDatabaseSwitching.Enabled = false;
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = false;
                    }

                    // With a local database on the client, switching to client is disabled and
                    // switching to server enabled; "FALSE" enables switching to client and leaves
                    // the server item as the block above set it.
                    if (boolNetworkDB && bIsClient && strIsLocalDBInClient != null && strIsLocalDBInClient.ToUpper() == "TRUE")
                    {
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = true;

                    }
                    else if (boolNetworkDB && bIsClient && strIsLocalDBInClient != null && strIsLocalDBInClient.ToUpper() == "FALSE")
                    {
                        switchToClientToolStripMenuItem.Enabled = true;
                    }

                    // Resets the panel type to the first entry when the combo has any.
                    if (cmbPanelType.Items.Count > 0)
                    {
                        cmbPanelType.SelectedIndex = 0;
                    }
                    break;

                // Exactly one customer: editing, reports and export are on and paging is off. The
                // compare-files item is set three times and ends enabled.
                case (1):
                    compareFilesToolStripMenuItem1.Enabled = true;
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    gridCustomer.Enabled = true;
                    btnDuplicate.Enabled = true;
                    btnDelete.Enabled = true;
                    btnConfigureOnCustomer.Enabled = true;
                    chagePasswordToolStripMenuItem.Enabled = true;
                    btnPrevious10.Enabled = false;
                    btnNext10.Enabled = false;
                    compareFilesToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = true;
                    connectionSettingsToolStripMenuItem.Enabled = true;
                    importAccountToolStripMenuItem.Enabled = true;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = true;
                    centralStationReportToolStripMenuItem.Enabled = true;
                    viewMigratedHistoryAndWalktestDataToolStripMenuItem.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    databseBackupToolStripMenuItem.Enabled = true;
                    LastConfigurationtoolStripMenuItem1.Enabled = true;
                    break;
                // Two to ten customers: search is on and paging off; controls not named here keep
                // their state.
                case (3):
                    //Added the Search for Customer Name
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    break;
                // More than ten customers: search and the paging buttons are on.
                case (2):
                    //Added the Search for Customer Name
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    btnNext10.Enabled = true;
                    btnPrevious10.Enabled = true;
                    break;
            }
        }

        #region Customer list, search and field checks

        [System.Runtime.InteropServices.DllImport("Netapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int NetMessageBufferSend(string strServerName, string strMsgName, string strFromName, string strBuffer, int intBufferLength);

        /// <summary>
        /// Reads the addressable (udtCustomerList2) and conventional (udtCustomerList1) customers
        /// into the grid, in that order, and fills it up to ten rows.
        /// </summary>
        private void loadCustomerGridFromDatabase()
        {
            // Both lists are emptied and refilled by ref from new instances of the two customer
            // types, so the grid always matches the store at the time of the call.
            udtCustomerList1.Clear();
            udtCustomerList2.Clear();
            new PKPlus.Panel.Customer().getCustomer(ref udtCustomerList2);
            new PKPackage.Panel.Customer().getCustomer(ref udtCustomerList1);
            // Each row's values follow the grid's column order: an empty first column, eight
            // detail fields, the customer ID as text and the panel type.
            gridCustomer.Rows.Clear();
            foreach (PKPlus.Panel.Customer customer in udtCustomerList2)
            {
                gridCustomer.Rows.Add(null, customer.FirstName, customer.LastName, customer.Street1, customer.Street2, customer.City,
                    customer.State, customer.ZipCode, customer.PhoneNumber, customer.CustomerID.ToString(), customer.PanelType);
            }
            foreach (PKPackage.Panel.Customer customer in udtCustomerList1)
            {
                gridCustomer.Rows.Add(null, customer.FirstName, customer.LastName, customer.Street1, customer.Street2, customer.City,
                    customer.State, customer.ZipCode, customer.PhoneNumber, customer.CustomerID.ToString(), customer.PanelType);
            }
            // The count comes from the lists, not the grid, so padding rows are never counted.
            iCustomerCount = udtCustomerList1.Count + udtCustomerList2.Count;
            // Pads the grid to ten rows, so 7 customers get 3 blank rows; blank rows have a null
            // ColCustomerId, which SortHelper and the last-configuration handler check for.
            if (iCustomerCount < 10)
            {
                gridCustomer.Rows.Add(10 - iCustomerCount);
            }
            // The Sorted handler is called directly after the rows are added.
            gridCustomer_Sorted(gridCustomer, EventArgs.Empty);
            lblTotalNumberOfCustomers.Text = udtMessages[31].ToString() + " " + iCustomerCount.ToString();
            // The control states follow the new count, so this call has to come after
            // iCustomerCount is set.
            EnableDisableControlsOnCustomerDetails(iCustomerCount);
        }

        /// <summary>
        /// Shows the customers whose field chosen in cbxFindOnCustomer contains the search text;
        /// asks for the panel family when both hold matches.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The key is trimmed and uppercased; field values are uppercased in searchMatches, so
            // the match ignores case. An empty key does nothing.
            string strKey = tbxSearchOnCustomer.Text.Trim().ToUpper();
            if (strKey.Length == 0)
                return;
            // Stored in the shared static field that searchMatches reads; no selection (-1) gives
            // 0, which searchMatches treats as first name, and index 2 gives 3, Street1.
            intKeyForSearchOperation = cbxFindOnCustomer.SelectedIndex + 1;
            ArrayList udtCustomerForSearchAddr = new ArrayList();
            ArrayList udtCustomerForSearch = new ArrayList();
            // The two customer families are searched into separate lists so the result can be
            // shown per family.
            foreach (PKPlus.Panel.Customer customer in udtCustomerList2)
            {
                if (searchMatches(strKey, customer.FirstName, customer.LastName, customer.Street1, customer.Street2, customer.City, customer.State, customer.ZipCode, customer.PhoneNumber))
                    udtCustomerForSearchAddr.Add(customer);
            }
            foreach (PKPackage.Panel.Customer customer in udtCustomerList1)
            {
                if (searchMatches(strKey, customer.FirstName, customer.LastName, customer.Street1, customer.Street2, customer.City, customer.State, customer.ZipCode, customer.PhoneNumber))
                    udtCustomerForSearch.Add(customer);
            }
            // Matches in both families go to PopulateSearchedCustomers and the method returns
            // without changing the Show All and Search buttons.
            if (udtCustomerForSearchAddr.Count > 0 && udtCustomerForSearch.Count > 0)
            {
                PopulateSearchedCustomers(ref udtCustomerForSearchAddr, ref udtCustomerForSearch);
                return;
            }
            // No match in either family shows message 88 and leaves the grid as it was.
            if (udtCustomerForSearchAddr.Count == 0 && udtCustomerForSearch.Count == 0)
            {
                MessageBox.Show(udtMessages[88].ToString(), udtMessages[ERROR_INVALID_PARAMETER].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Records which family the shown matches belong to before they are shown.
            boolSearchHelperAddressable = udtCustomerForSearchAddr.Count > 0;
            if (boolSearchHelperAddressable)
                PopulateSelectedCustomer(ref udtCustomerForSearchAddr);
            else
                PopulateSelectedCustomer(ref udtCustomerForSearch);
            // Show All becomes the way back to the full list, and Search stays off until then.
            btnShowAll.Enabled = true;
            btnSearch.Enabled = false;
        }

        /// <summary>True when the field numbered intKeyForSearchOperation (1 = first name) contains strKey.</summary>
        private static bool searchMatches(string strKey, params string[] strFields)
        {
            // The fields come in the order first name, last name, street 1, street 2, city, state,
            // zip code, phone, so key 3 checks Street1: "12 Main St" matches key "MAIN". Values
            // below 1 use first name; values above 8 throw.
            string strField = strFields[Math.Max(intKeyForSearchOperation, 1) - 1];
            return strField != null && strField.ToUpper().Contains(strKey);
        }

        /// <summary>Shows all customers again after a search.</summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clears the search state and turns on the commands a search had turned off before the
            // full list is reloaded.
            tbxSearchOnCustomer.Text = "";
            boolMatchedRecordDisplay = false;
            boolMatchOnlyDisplaying = false;
            btnNewCustomer.Enabled = btnDuplicate.Enabled = btnDelete.Enabled = importAccountToolStripMenuItem.Enabled = true;
            loadCustomerGridFromDatabase();
            btnShowAll.Enabled = false;
            // Shows the first customer in the fields when there is any.
            if (iCustomerCount > 0)
            {
                gridCustomer.Rows[0].Selected = true;
                gridCustomerCellClickHelper();
            }
        }

        /// <summary>Sorts the customers (fewer than ten) on the column clicked, keeping the empty rows last.</summary>
        private void SortHelper()
        {
            // Removes every row without a customer ID, walking backwards so removals don't shift
            // rows not yet checked.
            for (int i = gridCustomer.Rows.Count - 1; i >= 0; i--)
            {
                if (gridCustomer.Rows[i].Cells["ColCustomerId"].Value == null)
                    gridCustomer.Rows.RemoveAt(i);
            }
            // Clicking the column already sorted ascending sorts it descending; any other case
            // sorts ascending.
            DataGridViewColumn column = gridCustomer.Columns[intColumnForSort];
            ListSortDirection direction = (gridCustomer.SortedColumn == column && gridCustomer.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            gridCustomer.Sort(column, direction);
            // Padding rows are added back after sorting, so they always end up below the
            // customers.
            if (gridCustomer.Rows.Count < 10)
                gridCustomer.Rows.Add(10 - gridCustomer.Rows.Count);
            gridCustomer_Sorted(gridCustomer, EventArgs.Empty);
        }

        /// <summary>Clears the customer fields for a new customer.</summary>
        private void helperForEnteringNewCustomer()
        {
            // Enters new-customer mode: the form stops editing, clears every field and turns on
            // the panel type choice.
            boolIsNewCustomer = true;
            IsUpdating = false;
            tbxFirstName.Text = tbxLastName.Text = tbxStreet1.Text = tbxStreet2.Text = "";
            cbxCity.Text = cbxState.Text = tbxZipCode.Text = tbxPhone.Text = "";
            toolStripLabelOnCustomerDetail.Text = "New Customer";
            cmbPanelType.Enabled = true;
            if (cmbPanelType.Items.Count > 0)
                cmbPanelType.SelectedIndex = 0;
            gridCustomer.Enabled = true;
            // Keeps at least ten grid rows while a new customer is entered.
            if (gridCustomer.Rows.Count < 10)
                gridCustomer.Rows.Add(10 - gridCustomer.Rows.Count);
            // Save and Cancel are enabled so the entry can be stored or dropped; focus goes to the
            // first name box.
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
            lblHelperToDisplayMessage.Text = udtMessages[103].ToString();
            tbxFirstName.Select();
        }

        /// <summary>True when a customer field differs from the customer selected in the grid.</summary>
        private bool checkChangeInCustomer()
        {
            // Compares the eight detail fields with the selected row, both sides trimmed, so "
            // Ann" and "Ann" are equal. Convert.ToString turns a null cell into "", so a padding
            // row compares against empty text; no selected cell makes SelectedCells[0] throw.
            int i = gridCustomer.SelectedCells[0].RowIndex;
            string[] strColumns = { "ColFirstNameGridCustomer", "ColLastNameGridCustomer", "ColStreet1GridCustomer", "ColStreet2GridCustomer",
                "ColCityGridCustomer", "ColStrateGridCustomer", "ColZipCodeGridCustomer", "ColPhoneNumberGridCustomer" };
            Control[] fields = { tbxFirstName, tbxLastName, tbxStreet1, tbxStreet2, cbxCity, cbxState, tbxZipCode, tbxPhone };
            for (int k = 0; k < fields.Length; k++)
            {
                if (Convert.ToString(gridCustomer[strColumns[k], i].Value).Trim() != fields[k].Text.Trim())
                    return true;
            }
            return false;
        }

        /// <summary>With a network database, offers write access when other computers use the customer.</summary>
        internal void checkCustomerInNetwork(string strCustomerId)
        {
            // Without a network database there is nothing to check and no access is requested.
            if (boolNetworkDB)
                setWriteAccess(strCustomerId);
        }

        /// <summary>True when the customer in the grid row has an addressable panel.</summary>
        private bool checkPanelType(int intRowIndex)
        {
            // Reads the panel name for the row, then lets objManagerAddressable decide from that
            // name.
            string strTempPanelType = "";
            GetPanelName(intRowIndex, ref strTempPanelType);
            return objManagerAddressable.isAddressablePanel(strTempPanelType);
        }

        // The field checks: -1 when the text holds a character its field doesn't take, 0 otherwise.
        private static int inputChecker(string strText)
        {
            // Letters, digits and white space only, so "O'Neil" gives -1 for its apostrophe.
            return checkCharacters(strText, "");
        }

        private static int inputCheckerStreet(string strText)
        {
            // Street fields also take '-', '#', '/' and '\', so "12/B Main-St #4" gives 0.
            return checkCharacters(strText, "-#/\\");
        }

        private static int inputCheckerDigit(string strText)
        {
            // Only digits; empty text gives 0, and Char.IsDigit also accepts decimal digits of
            // other scripts.
            foreach (char c in strText)
            {
                if (!Char.IsDigit(c))
                    return -1;
            }
            return 0;
        }

        private static int inputCheckerDigitHyphen(string strText)
        {
            // Digits, '-' and '+' only: "+1-555" gives 0, while "(555)" or text with a blank gives
            // -1.
            foreach (char c in strText)
            {
                if (!Char.IsDigit(c) && c != '-' && c != '+')
                    return -1;
            }
            return 0;
        }

        /// <summary>-1 unless every character is a letter, digit, blank or one of strAllowed.</summary>
        private static int checkCharacters(string strText, string strAllowed)
        {
            // Empty text gives 0, since there is no character to reject.
            foreach (char c in strText)
            {
                if (!Char.IsLetterOrDigit(c) && !Char.IsWhiteSpace(c) && strAllowed.IndexOf(c) < 0)
                    return -1;
            }
            return 0;
        }

        /// <summary>The annunciator details of the configuration report; the report reads them from its XML.</summary>
        private void FillANNInfo(ref PkPlusReports.PkPlusReportLib.AnnInfo sAnnInfo)
        {
            // Replaces whatever the caller passed with a new, empty AnnInfo.
            sAnnInfo = new PkPlusReports.PkPlusReportLib.AnnInfo();
        }

        /// <summary>Central station report: the zone and event code map of the selected customer.</summary>
        private void centralStationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The addressable family sets the static report type before generatePkPlusReports
            // runs; the other family uses the zone and event code map report.
            if (bIsAddressable)
            {
                PKPlus.Panel.FACP.iReportType = 8;
                generatePkPlusReports("Saved");
            }
            else
            {
                generateZoneEventCodeMapReports("Saved");
            }
        }

        /// <summary>Shows when the selected customer's configuration was last saved.</summary>
        private void LastConfigurationtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A selected padding row has no customer ID, so the method returns without showing
            // anything.
            int i = gridCustomer.SelectedCells[0].RowIndex;
            if (gridCustomer["ColCustomerId", i].Value == null)
                return;
            // The ID is parsed from the grid text, and the "Saved" date is read through the
            // manager for the customer's family.
            int intCustomerId = int.Parse(gridCustomer["ColCustomerId", i].Value.ToString());
            string strDateTime = "";
            if (bIsAddressable)
                objManagerAddressable.getLastModifiedDate(intCustomerId, "Saved", ref strDateTime);
            else
                new PKPackage.Panel.Manager().getLastModifiedDate(intCustomerId, "Saved", ref strDateTime);
            // First and last name are joined with a blank and trimmed, so a missing last name
            // leaves no trailing space; the dialog opens modally, owned by this form.
            string strName = Convert.ToString(gridCustomer["ColFirstNameGridCustomer", i].Value) + " " + Convert.ToString(gridCustomer["ColLastNameGridCustomer", i].Value);
            new frmLastConfigurationDate(strDateTime, strName.Trim()).ShowDialog(this);
        }

        #endregion
    }
}
