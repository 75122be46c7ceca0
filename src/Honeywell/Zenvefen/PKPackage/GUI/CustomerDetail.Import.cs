/*
 * Imports a customer account and its panel data from a user-chosen file into the customer store,
 * by one of two paths picked from the file's format. The import menu handler opens the file dialog
 * and asks IOManager.isConven about the file. Conventional files are imported inline in the
 * handler; every other result except -1 is passed to importAddressableConfiguration. Both paths
 * read the file into an ArrayList with the panel configuration at index 0 and the customer at
 * index 1. Each then snapshots the customer, looks it up by ID and compares to choose between
 * updating an existing record and saving a new one. Configuration and uploaded data are written as
 * the file's flags select, a Canadian-option check may first adjust the panel object, and the
 * form-level udtMessages, grid and customer lists are shared throughout.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.IO;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        /// <summary>
        /// Runs the addressable import for strFileName. Manager.importFromBinaryFile fills
        /// udtImportArrayList, and the code below casts index 0 to FACP and index 1 to Customer.
        /// The method returns nothing: every outcome is reported through message boxes, and the
        /// outer catch discards any exception not handled further in.
        /// </summary>
        private void importAddressableConfiguration(ref ArrayList udtImportArrayList, string strFileName)
        {
            try
            {
                // Set from ConfigurationExists and then widened by the stored upload flags. It
                // decides whether the existing customer already holds data that an overwrite would
                // replace.
                Boolean boolEventCodeExist = false;
                // Stays true for the whole run. The finally block clears it on every exit,
                // including the early returns and exceptions.
                boolIsImported = true;
                // Receives a field-by-field snapshot of the customer as read from the file. It is
                // the object saved when the lookup shows a different customer under the same ID.
                Customer udtObjImportedCust = new Customer();
                // setUploadFileFlags fills this with the data categories already stored for the
                // customer ID. The file's own categories are a separate set, read later from
                // udtFACP.uploadDataFlags.
                UploadDataEnable udtUploadDataEnable = new UploadDataEnable();
                Customer udtOjectCheckExistense = new Customer();
                Manager udtManager = new Manager();
                // Status 0 means the list was filled and the import goes on. -100, -2 and -1 each
                // show a message, and any other value falls to default and ends without a message.
                int iStatus = udtManager.importFromBinaryFile(strFileName, ref udtImportArrayList);
                switch (iStatus)
                {
                    // A -100 status gets its own exclamation message, using texts 52 and 45,
                    // instead of the generic error.
                    case -100:
                        MessageBox.Show(udtMessages[52].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Refresh();
                        break;

                    // Statuses -2 and -1 show the same error text and title pair.
                    case -2:
                        MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Refresh();
                        break;

                    case -1:
                        MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Refresh();
                        break;

                    case 0:
                        try
                        {
                            if (MessageBox.Show(udtMessages[43].ToString() + "\n" + udtMessages[44].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Refresh();
                                udtOjectCheckExistense = (Customer)udtImportArrayList[1];
                                // The copy is taken before getCustomer runs on the file's object,
                                // so the snapshot keeps the file's values for the comparison that
                                // follows.
                                CopyTheImportedInfn(ref udtOjectCheckExistense, ref udtObjImportedCust);
                                // Passed by ref to the Canadian check, the event-code fillers and
                                // the configuration writers, so any changes they make are what
                                // gets stored.
                                FACP udtFACP = (FACP)udtImportArrayList[0];
                                int iCustomerFlag = udtOjectCheckExistense.getCustomer(ref udtOjectCheckExistense, udtOjectCheckExistense.CustomerID);
                                if (iCustomerFlag == 0)//if it succeeds
                                {
                                    // Returns 0 only when ID, first and last name, panel type and
                                    // panel phone all match. On 1 the working object becomes the
                                    // snapshot, so SaveCustomer later stores the file's values.
                                    // Example: same ID and names but a different panel phone gives
                                    // 1, which creates a new customer.
                                    iCustomerFlag = CheckIfImportedCustExistsInDB(ref udtOjectCheckExistense, ref udtObjImportedCust);
                                    if (iCustomerFlag == 1)
                                    {
                                        udtOjectCheckExistense = udtObjImportedCust;
                                    }
                                }
                                // 0 here means the stored customer matches the file on the
                                // compared fields. The import then updates or extends that record
                                // instead of creating one.
                                if (iCustomerFlag == 0)
                                {
                                    boolEventCodeExist = udtManager.ConfigurationExists(udtOjectCheckExistense.CustomerID);
                                    udtManager.setUploadFileFlags(ref udtUploadDataEnable, udtOjectCheckExistense.CustomerID);
                                    // Stored configuration, or any one of the five stored upload
                                    // categories, makes the import an overwrite and triggers the
                                    // second confirmation below.
                                    if (boolEventCodeExist || udtUploadDataEnable.blnDetectorSensitivity || udtUploadDataEnable.blnHistoryData || udtUploadDataEnable.blnPointStatusData || udtUploadDataEnable.blnSystemStatusData || udtUploadDataEnable.blnWalkTestData)
                                    {
                                        boolEventCodeExist = true;
                                    }
                                    if (boolEventCodeExist)
                                    {
                                        // Overwrite prompt. Choosing No leaves both the customer
                                        // and its data as they are.
                                        if (MessageBox.Show(udtMessages[46].ToString() + "\n" + udtMessages[47].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {

                                            Refresh();
                                            int iCustomerCreate = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);
                                            // Stays 0 when the file carries no saved
                                            // configuration. In that case only the customer update
                                            // and the upload inserts decide the outcome.
                                            int iConfigError = 0;
                                            if (udtFACP.uploadDataFlags.blnSavedConfig)
                                            {
                                                try
                                                {
                                                    // Panel types whose string contains "636" skip the
                                                    // Canadian check. An exception from the check is
                                                    // discarded, so the configuration is still written.
                                                    if (!udtOjectCheckExistense.PanelType.Contains("636"))
                                                    {
                                                        CheckForULCanada(ref udtFACP);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                                iConfigError = udtManager.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP);
                                            }
                                            else
                                            {
                                            }
                                            // Each category the file carries is inserted with a
                                            // fixed code: history 1, walk test 2, system status 3,
                                            // point status 4, detector sensitivity 5. An exception
                                            // stops the remaining inserts.
                                            try
                                            {
                                                if (udtFACP.uploadDataFlags.blnHistoryData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 1, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnWalkTestData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 2, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnSystemStatusData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 3, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnPointStatusData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 4, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnDetectorSensitivity)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 5, udtFACP);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // An insert failure is counted as a configuration
                                                // error, so the user sees message 48 instead of the
                                                // silent success.
                                                iConfigError = -1;
                                            }
                                            // Full success shows no message, only a repaint.
                                            if (iCustomerCreate == 0 && iConfigError == 0)
                                            {
                                                Refresh();

                                            }
                                            else
                                            {
                                                // Shown when the customer update returned nonzero,
                                                // the configuration write failed, or an upload
                                                // insert threw.
                                                MessageBox.Show(udtMessages[48].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                Refresh();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The customer exists but holds no configuration or upload
                                        // data, so the user is asked, with message 49, whether to
                                        // add the file's data.
                                        if (MessageBox.Show(udtMessages[49].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            Refresh();
                                            int iConfigError;
                                            iConfigError = -1;
                                            if (udtFACP.uploadDataFlags.blnSavedConfig)
                                            {
                                                try
                                                {
                                                    if (!udtOjectCheckExistense.PanelType.Contains("636"))
                                                    {
                                                        CheckForULCanada(ref udtFACP);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                                // Contains is a substring test, so any panel type
                                                // string with "50" anywhere in it takes the second
                                                // filler.
                                                if (!udtOjectCheckExistense.PanelType.Contains("50"))
                                                    udtManager.FillExtraMNSEventCode(ref udtFACP);
                                                else
                                                    udtManager.FillExtraLiteConnectEventCodes(ref udtFACP);
                                                // Stored as a CUSTOM configuration named by text 5
                                                // of udtMessages, with null for the fourth argument.
                                                iConfigError = udtManager.insertConfigurationData(udtOjectCheckExistense.CustomerID, udtMessages[5].ToString(), FACPType.CUSTOM, null, ref udtFACP);
                                            }
                                            else
                                            {
                                            }
                                            // Same category codes as above. Exceptions here are
                                            // discarded and do not change iConfigError.
                                            try
                                            {
                                                if (udtFACP.uploadDataFlags.blnHistoryData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 1, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnWalkTestData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 2, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnSystemStatusData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 3, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnPointStatusData)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 4, udtFACP);
                                                }
                                                if (udtFACP.uploadDataFlags.blnDetectorSensitivity)
                                                {
                                                    udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 5, udtFACP);
                                                }
                                            }
                                            catch (Exception ex2)
                                            {
                                            }
                                            // No message is shown in this branch on either success
                                            // or failure. Both outcomes end the method, through
                                            // this return or through the break.
                                            if (iConfigError == 0)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // New-customer branch. It runs when the lookup found no record
                                    // or when the stored record differs from the file on the
                                    // compared fields.
                                    int iConfigError;
                                    iConfigError = 0;
                                    int iCustomerCreate = udtOjectCheckExistense.SaveCustomer();
                                    // A file with saved configuration gets it inserted under
                                    // "Saved" after the Canadian check and the event-code filler.
                                    if (udtFACP.uploadDataFlags.blnSavedConfig)
                                    {
                                        try
                                        {
                                            if (!udtOjectCheckExistense.PanelType.Contains("636"))
                                            {
                                                CheckForULCanada(ref udtFACP);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        if (!udtOjectCheckExistense.PanelType.Contains("50"))
                                            udtManager.FillExtraMNSEventCode(ref udtFACP);
                                        else
                                            udtManager.FillExtraLiteConnectEventCodes(ref udtFACP);
                                        iConfigError = udtManager.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.CUSTOM, null, ref udtFACP);
                                    }
                                    else if (!udtFACP.uploadDataFlags.blnSavedConfig && !udtFACP.uploadDataFlags.blnHistoryData && !udtFACP.uploadDataFlags.blnWalkTestData && !udtFACP.uploadDataFlags.blnSystemStatusData && !udtFACP.uploadDataFlags.blnPointStatusData && !udtFACP.uploadDataFlags.blnDetectorSensitivity)
                                    {
                                        // Reached when the file has no saved configuration and
                                        // none of the five upload categories. The panel object is
                                        // still written as a "Saved" configuration so the new
                                        // customer gets one. If some upload category is set
                                        // without saved configuration, no configuration is
                                        // inserted and iConfigError stays 0.
                                        try
                                        {
                                            if (!udtOjectCheckExistense.PanelType.Contains("636"))
                                            {
                                                CheckForULCanada(ref udtFACP);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        if (!udtOjectCheckExistense.PanelType.Contains("50"))
                                            udtManager.FillExtraMNSEventCode(ref udtFACP);
                                        else
                                            udtManager.FillExtraLiteConnectEventCodes(ref udtFACP);
                                        iConfigError = udtManager.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.CUSTOM, null, ref udtFACP);
                                    }
                                    // Inserts each upload category the file carries, using the
                                    // same codes 1 to 5. Any exception is discarded.
                                    try
                                    {
                                        if (udtFACP.uploadDataFlags.blnHistoryData)
                                        {
                                            udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 1, udtFACP);
                                        }
                                        if (udtFACP.uploadDataFlags.blnWalkTestData)
                                        {
                                            udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 2, udtFACP);
                                        }
                                        if (udtFACP.uploadDataFlags.blnSystemStatusData)
                                        {
                                            udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 3, udtFACP);
                                        }
                                        if (udtFACP.uploadDataFlags.blnPointStatusData)
                                        {
                                            udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 4, udtFACP);
                                        }
                                        if (udtFACP.uploadDataFlags.blnDetectorSensitivity)
                                        {
                                            udtManager.insertUploadinfo(udtOjectCheckExistense.CustomerID, 5, udtFACP);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    // After a successful save, the grid is reloaded and its last
                                    // row, at index udtCustomerList2.Count - 1, is selected and
                                    // scrolled into view.
                                    if (iCustomerCreate == 0)
                                    {
                                        loadCustomerGridFromDatabase();
                                        try
                                        {
                                            // With an empty udtCustomerList2 the index is -1, and
                                            // the grid throws. The catch ignores that, so
                                            // selection is skipped without affecting the import.
                                            gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                            gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                            gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                            // Runs the same handling as a click on the
                                            // now-selected row.
                                            gridCustomerCellClickHelper();
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                    }
                                    // Warning 50 appears whenever the configuration write failed,
                                    // even if the customer itself was saved.
                                    if (iConfigError != 0)
                                    {
                                        MessageBox.Show(udtMessages[50].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // On full success, message 51 is shown. The grid is then
                                    // reloaded and reselected a second time after the dialog
                                    // closes.
                                    if (iCustomerCreate == 0 && iConfigError == 0)
                                    {
                                        MessageBox.Show(udtMessages[51].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Refresh();
                                        loadCustomerGridFromDatabase();
                                        try
                                        {
                                            gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                            gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                            gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                            gridCustomerCellClickHelper();
                                            // When iCustomerCount is exactly 1, boolIsNewCustomer
                                            // is set to true.
                                            if (iCustomerCount == 1)
                                            {
                                                boolIsNewCustomer = true;
                                            }
                                            // The panel-type combo box is left disabled after an
                                            // import.
                                            if (cmbPanelType.Enabled == true)
                                            {
                                                cmbPanelType.Enabled = false;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        // This return still runs the finally block, so
                                        // boolIsImported is cleared.
                                        return;
                                    }

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception thrown between the first prompt and here, such as a
                            // failed cast, ends up as error text 54 with title 55.
                            MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Unrecognised statuses end the import with no message.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs on every exit path, including the returns inside case 0.
                boolIsImported = false;
            }
        }

        /// <summary>
        /// Uses its own Manager to run ValidateCanadianNACSilInhibit, which may change udtFACP in
        /// place through ref. A true result means settings were changed and the user gets an
        /// information box titled strPS_Tools. Exceptions are discarded, so the caller goes on with
        /// the panel object in whatever state the validator left it.
        /// </summary>
        private void CheckForULCanada(ref FACP udtFACP)
        {
            Manager manager = new Manager();
            try
            {
                bool isChanged = manager.ValidateCanadianNACSilInhibit(ref udtFACP);
                if (isChanged)
                {
                    System.Windows.Forms.MessageBox.Show("The NAC silence inhibit settings have been changed due to the dependency on Canadian option.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception exCheckForULCanada)
            {
            }
            finally
            {
                // Only drops the local reference; nothing is disposed here.
                manager = null;
            }
        }


        /// <summary>
        /// Copies eleven fields from the first argument into the second: ID, both names, panel
        /// type, both street lines, city, state, zip code, phone and panel phone. Any other member
        /// of the destination keeps the value it had from its constructor. An exception partway
        /// leaves a partial copy with no report.
        /// </summary>
        private void CopyTheImportedInfn(ref Customer udtOjectCheckExistense, ref Customer udtObjImportedCust)
        {
            try
            {
                udtObjImportedCust.CustomerID = udtOjectCheckExistense.CustomerID;
                udtObjImportedCust.FirstName = udtOjectCheckExistense.FirstName;
                udtObjImportedCust.LastName = udtOjectCheckExistense.LastName;
                udtObjImportedCust.PanelType = udtOjectCheckExistense.PanelType;
                udtObjImportedCust.Street1 = udtOjectCheckExistense.Street1;
                udtObjImportedCust.Street2 = udtOjectCheckExistense.Street2;
                udtObjImportedCust.City = udtOjectCheckExistense.City;
                udtObjImportedCust.State = udtOjectCheckExistense.State;
                udtObjImportedCust.ZipCode = udtOjectCheckExistense.ZipCode;
                udtObjImportedCust.PhoneNumber = udtOjectCheckExistense.PhoneNumber;
                udtObjImportedCust.PanelPhoneNumber = udtOjectCheckExistense.PanelPhoneNumber;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns 0 when CustomerID, FirstName, LastName, PanelType and PanelPhoneNumber are all
        /// equal, otherwise 1. Street, city, state, zip code and phone are not compared. Example:
        /// identical except for City gives 0, so the existing record is updated rather than a new
        /// one saved.
        /// </summary>
        private int CheckIfImportedCustExistsInDB(ref Customer udtOjectCheckExistense, ref Customer udtObjImportedCust)
        {
            try
            {
                // == on strings compares values, so two null fields count as equal.
                if (udtObjImportedCust.CustomerID == udtOjectCheckExistense.CustomerID && udtObjImportedCust.FirstName == udtOjectCheckExistense.FirstName && udtObjImportedCust.LastName == udtOjectCheckExistense.LastName && udtObjImportedCust.PanelType == udtOjectCheckExistense.PanelType && udtObjImportedCust.PanelPhoneNumber == udtOjectCheckExistense.PanelPhoneNumber)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // An exception counts as a mismatch, which sends the caller to the new-customer
                // branch.
                return 1;
            }
        }

        //import
        private void importAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Handles the import menu item, which is the entry point for both formats. It picks a
            // folder and runs the file dialog. The file's format decides whether the inline
            // conventional import below runs or the work is handed to
            // importAddressableConfiguration.
            Refresh();
            Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjImportedCust = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            // Declared here so every conventional branch below sets and tests the same
            // configuration result. It stays 0 unless a configuration write runs.
            int iConfigError = 0;
            // CheckUploadDatStatus fills this with the data categories already stored for the
            // customer.
            Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags udtUploadDataFlags = new Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags();
            lblHelperToDisplayMessage.Text = "";
            OpenFileDialog dgOpenFileDialog = new OpenFileDialog();
            String strPath;
            DirectoryInfo dirExceptName;
            try
            {
                // getSourceMediaDetailsForImport sets IOMediaManager.FilePath. If either call or
                // the DirectoryInfo constructor throws, the dialog opens in the fixed fallback
                // folder below.
                IOMediaManager.getSourceMediaDetailsForImport();
                strPath = IOMediaManager.FilePath;
                dirExceptName = new DirectoryInfo(strPath);
            }
            catch (Exception ex3)
            {
                dirExceptName = new DirectoryInfo("C:\\PS-Tools\\ExportedFile");
            }

            dgOpenFileDialog.Title = udtMessages[42].ToString();
            dgOpenFileDialog.Multiselect = false;
            dgOpenFileDialog.Filter = IOMediaManager.Filter;
            dgOpenFileDialog.InitialDirectory=dirExceptName.FullName;
            if (dgOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // CheckFileExists is the dialog's option, true by default and not changed here.
                // The import runs for every OK result.
                if (dgOpenFileDialog.CheckFileExists)
                {
                    bool boolIsConventional = false;
                    int iCheckIfAdressable = 0;
                    ArrayList udtImportArrayList = new ArrayList();
                    // isConven returns 0 for conventional, 1 for addressable and -1 for an
                    // unreadable file. Any other value leaves boolIsConventional false, so the
                    // file goes down the addressable path.
                    iCheckIfAdressable = IOManager.isConven(dgOpenFileDialog.FileName);
                    if (iCheckIfAdressable == 0)
                    {
                        boolIsConventional = true;
                    }
                    else if (iCheckIfAdressable == 1)
                    {
                        boolIsConventional = false;
                    }
                    else if (iCheckIfAdressable == -1)
                    {
                        MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Refresh();
                        return;
                    }
                    // The addressable import handles its own messages; this handler returns as
                    // soon as it finishes.
                    if (!boolIsConventional)
                    {
                        importAddressableConfiguration(ref udtImportArrayList, dgOpenFileDialog.FileName);
                        return;
                    }
                    // Uses the same status scheme as the addressable reader: 0 to proceed, -100 or
                    // -2/-1 for the messages below, anything else ignored.
                    int iImportStatus = IOManager.Import(dgOpenFileDialog.FileName, ref udtImportArrayList);
                    switch (iImportStatus)
                    {
                        case -100:
                            MessageBox.Show(udtMessages[52].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Refresh();
                            break;

                        case -2:
                            MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Refresh();
                            break;

                        case -1:
                            MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Refresh();
                            break;

                        case 0:
                            Honeywell.Zenvefen.PKPackage.Panel.Manager udtManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                            udtManager.udtPanelRevision = udtManager.getPanelRevision(udtMessages[565].ToString());
                            try
                            {
                                if (MessageBox.Show(udtMessages[43].ToString() + "\n" + udtMessages[44].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    Refresh();
                                    Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjTobeImpCust = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                                    udtObjTobeImpCust = (Honeywell.Zenvefen.PKPackage.Panel.Customer)udtImportArrayList[1];
                                    // Taken before getCustomer, so the snapshot holds the file's
                                    // values.
                                    CopyImportCustInfn(ref udtObjTobeImpCust, ref udtObjImportedCust);
                                    Honeywell.Zenvefen.PKPackage.Panel.FACP udtFACP = (Honeywell.Zenvefen.PKPackage.Panel.FACP)udtImportArrayList[0];
                                    String strConnectionStringLoaded = udtObjTobeImpCust.strConnectionString;
                                    int iCustomerFlag = udtObjTobeImpCust.getCustomer(ref udtObjTobeImpCust, udtObjTobeImpCust.CustomerID);
                                    if (iCustomerFlag == 0)//if it succeeds
                                    {
                                        // Same five-field rule as the addressable path. A mismatch
                                        // makes the snapshot the working object.
                                        iCustomerFlag = CheckIfImportedConvCustExistInDB(ref udtObjTobeImpCust, ref udtObjImportedCust);
                                        if (iCustomerFlag == 1)
                                        {
                                            udtObjTobeImpCust = udtObjImportedCust;
                                        }
                                    }
                                    try
                                    {
                                        // A different connection string also sends the import to
                                        // the new-customer branch. If the captured string is null,
                                        // Equals throws, the catch below keeps the flag as it was,
                                        // and the comparison is skipped.
                                        if (iCustomerFlag == 0)
                                        {
                                            String strConnectionStringFromDB = udtObjTobeImpCust.strConnectionString;
                                            if (!strConnectionStringLoaded.Equals(strConnectionStringFromDB))
                                            {
                                                iCustomerFlag = 1;
                                            }
                                        }
                                    }
                                    catch (Exception exUpdate)
                                    {
                                    }
                                    if (iCustomerFlag == 0)
                                    {
                                        // A return value of 1 means a configuration is stored for
                                        // this customer ID.
                                        int iEvenCodeExist = udtManager.CheckConfigurationExistsForCustomer(udtObjTobeImpCust.CustomerID);
                                        udtManager.CheckUploadDatStatus(udtObjTobeImpCust.CustomerID, ref udtUploadDataFlags);
                                        // This set of stored categories includes time and voltage
                                        // data, in place of the point status and detector
                                        // sensitivity used on the addressable side.
                                        if (iEvenCodeExist == 1 || udtUploadDataFlags.blnHistoryData || udtUploadDataFlags.blnSystemStatusData || udtUploadDataFlags.blnTimeData || udtUploadDataFlags.blnVoltageData || udtUploadDataFlags.blnWalkTestData)
                                        {
                                            iEvenCodeExist = 1;
                                        }
                                        if (iEvenCodeExist == 1)
                                        {
                                            if (MessageBox.Show(udtMessages[46].ToString() + "\n" + udtMessages[47].ToString(), udtMessages[45].ToString(),
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                Refresh();
                                                int iCustomerCreate = udtObjTobeImpCust.UpdateCustomer(udtObjTobeImpCust.CustomerID);
                                                // Only a file with saved configuration rewrites the
                                                // stored configuration; the others keep it.
                                                if (udtFACP.objUploadFlags.bIsSavedConfig)
                                                {
                                                    // Unlike the addressable path, the Canadian check
                                                    // here runs for every panel type. It catches its own
                                                    // exceptions.
                                                    CheckULCanadaConv(ref udtFACP);
                                                    iConfigError = udtManager.saveConfigurationData(udtObjTobeImpCust.CustomerID, udtManager.udtPanelRevision.lngPanelRevisionID, "Saved", ref udtFACP);
                                                }
                                                else
                                                {
                                                }
                                                // History is written four times with (iInt, iInt +
                                                // 1): (0,1), (1,2), (2,3), (3,4). Walk test uses
                                                // (iInt, iInt + 5), so (0,5) up to (3,8). Each call
                                                // receives DateTime.Now formatted twice in the
                                                // current culture's format.
                                                try
                                                {
                                                    if (udtFACP.objUploadFlags.blnHistoryData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddHistoryDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 1), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnWalkTestData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddWalktestDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 5), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnSystemStatusData)
                                                    {
                                                        // The system status, time and zone loops pass the
                                                        // fixed codes 10, 9 and 11 and not the loop index.
                                                        // Each of their four calls therefore gets the same
                                                        // arguments apart from the timestamps.
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddPanelStatusDataToDB(udtObjTobeImpCust.CustomerID, 10, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnTimeData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddTimeDateDataToDB(udtObjTobeImpCust.CustomerID, 9, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnVoltageData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddZoneStatusDataToDB(udtObjTobeImpCust.CustomerID, 11, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                                // Full success returns without any message.
                                                if (iCustomerCreate == 0 && iConfigError == 0)
                                                {
                                                    Refresh();
                                                    return;
                                                }
                                                else
                                                {
                                                    // Reports that the customer update or the
                                                    // configuration save returned nonzero. Exceptions in
                                                    // the upload inserts above do not lead here.
                                                    MessageBox.Show(udtMessages[48].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    Refresh();
                                                }
                                            }
                                        }
                                        else if (iCustomerFlag == 0 && iEvenCodeExist == 0)
                                        {
                                            // Reached only when the customer matches and has no
                                            // stored configuration or upload data. The user is
                                            // asked, with message 49, whether to add the file's
                                            // data.
                                            if (MessageBox.Show(udtMessages[49].ToString(), udtMessages[45].ToString(),
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                Refresh();
                                                if (udtFACP.objUploadFlags.bIsSavedConfig)
                                                {
                                                    CheckULCanadaConv(ref udtFACP);
                                                    // Stores the configuration under the name held in
                                                    // text 5 of udtMessages.
                                                    iConfigError = udtManager.addConfigurationData(udtObjTobeImpCust.CustomerID, udtMessages[5].ToString(), ref udtFACP);
                                                }
                                                else
                                                {
                                                }
                                                try
                                                {
                                                    if (udtFACP.objUploadFlags.blnHistoryData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddHistoryDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 1), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnWalkTestData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddWalktestDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 5), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnSystemStatusData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddPanelStatusDataToDB(udtObjTobeImpCust.CustomerID, 10, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnTimeData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddTimeDateDataToDB(udtObjTobeImpCust.CustomerID, 9, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                    if (udtFACP.objUploadFlags.blnVoltageData)
                                                    {
                                                        for (int iInt = 0; iInt < 4; iInt++)
                                                        {
                                                            udtManager.AddZoneStatusDataToDB(udtObjTobeImpCust.CustomerID, 11, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                                // iConfigError is still 0 when the file had no saved
                                                // configuration, so the method returns here in that
                                                // case as well.
                                                if (iConfigError == 0)
                                                {
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // New-customer branch for conventional files. It runs when
                                        // the lookup failed, the compared fields differ, or the
                                        // connection strings differ.
                                        int iCustomerCreate = udtObjTobeImpCust.SaveCustomer();
                                        iConfigError = 0;
                                        if (udtFACP.objUploadFlags.bIsSavedConfig)
                                        {
                                            CheckULCanadaConv(ref udtFACP);
                                            // A file with saved configuration stores it under
                                            // "Saved".
                                            iConfigError = udtManager.addConfigurationData(udtObjTobeImpCust.CustomerID, "Saved", ref udtFACP);
                                        }
                                        else if (!udtFACP.objUploadFlags.bIsSavedConfig && !udtFACP.objUploadFlags.blnHistoryData && !udtFACP.objUploadFlags.blnWalkTestData && !udtFACP.objUploadFlags.blnSystemStatusData && !udtFACP.objUploadFlags.blnTimeData && !udtFACP.objUploadFlags.blnVoltageData)
                                        {
                                            // A file carrying no data category at all still has
                                            // its panel object stored, under the name from
                                            // udtMessages text 5.
                                            CheckULCanadaConv(ref udtFACP);
                                            iConfigError = udtManager.addConfigurationData(udtObjTobeImpCust.CustomerID, udtMessages[5].ToString(), ref udtFACP);
                                        }
                                        // Same loops and codes as the update branch; any exception
                                        // stops the remaining writes and is discarded.
                                        try
                                        {
                                            if (udtFACP.objUploadFlags.blnHistoryData)
                                            {
                                                for (int iInt = 0; iInt < 4; iInt++)
                                                {
                                                    udtManager.AddHistoryDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 1), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                }
                                            }
                                            if (udtFACP.objUploadFlags.blnWalkTestData)
                                            {
                                                for (int iInt = 0; iInt < 4; iInt++)
                                                {
                                                    udtManager.AddWalktestDataToDBForImport(udtObjTobeImpCust.CustomerID, iInt, (iInt + 5), System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                }
                                            }
                                            if (udtFACP.objUploadFlags.blnSystemStatusData)
                                            {
                                                for (int iInt = 0; iInt < 4; iInt++)
                                                {
                                                    udtManager.AddPanelStatusDataToDB(udtObjTobeImpCust.CustomerID, 10, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                }
                                            }
                                            if (udtFACP.objUploadFlags.blnTimeData)
                                            {
                                                for (int iInt = 0; iInt < 4; iInt++)
                                                {
                                                    udtManager.AddTimeDateDataToDB(udtObjTobeImpCust.CustomerID, 9, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                }
                                            }
                                            if (udtFACP.objUploadFlags.blnVoltageData)
                                            {
                                                for (int iInt = 0; iInt < 4; iInt++)
                                                {
                                                    udtManager.AddZoneStatusDataToDB(udtObjTobeImpCust.CustomerID, 11, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref udtFACP);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        // Selection here follows udtCustomerList1, while the
                                        // addressable path uses udtCustomerList2. An empty list
                                        // makes the index -1, and the catch ignores the resulting
                                        // exception.
                                        if (iCustomerCreate == 0)
                                        {
                                            loadCustomerGridFromDatabase();
                                            try
                                            {
                                                gridCustomer.Rows[udtCustomerList1.Count - 1].Selected = true;
                                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList1.Count - 1].Cells[1];
                                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList1.Count - 1;
                                                gridCustomerCellClickHelper();
                                            }
                                            catch (Exception exUpdate)
                                            {
                                            }
                                        }
                                        // A configuration failure still leaves the customer saved;
                                        // only warning 50 is shown.
                                        if (iConfigError != 0)
                                        {
                                            MessageBox.Show(udtMessages[50].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        // On full success, message 51 is shown and the grid is
                                        // reloaded and reselected after the dialog closes.
                                        if (iCustomerCreate == 0 && iConfigError == 0)
                                        {
                                            MessageBox.Show(udtMessages[51].ToString(), udtMessages[45].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            Refresh();
                                            loadCustomerGridFromDatabase();
                                            try
                                            {
                                                gridCustomer.Rows[udtCustomerList1.Count - 1].Selected = true;
                                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList1.Count - 1].Cells[1];
                                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList1.Count - 1;
                                                gridCustomerCellClickHelper();
                                                if (iCustomerCount == 1)
                                                {
                                                    boolIsNewCustomer = true;
                                                }
                                                if (cmbPanelType.Enabled == true)
                                                {
                                                    cmbPanelType.Enabled = false;
                                                }
                                            }
                                            catch (Exception exUpdate)
                                            {
                                            }
                                            return;                                            
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception in the conventional import after the status check
                                // ends up as error text 54 with title 55.
                                MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Reached only if CheckFileExists is false, which this method never sets.
                    return;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Conventional counterpart of CheckForULCanada. It calls ValidateCanadianOPtion on the
        /// conventional FACP type and shows the same information text when that call reports a
        /// change. Exceptions are discarded.
        /// </summary>
        private void CheckULCanadaConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP udtFACP)
        {
            Honeywell.Zenvefen.PKPackage.Panel.Manager manager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
            try
            {
                bool isChanged = manager.ValidateCanadianOPtion(ref udtFACP);
                if (isChanged)
                {
                    System.Windows.Forms.MessageBox.Show("The NAC silence inhibit settings have been changed due to the dependency on Canadian option.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception exCheckForULCanada)
            {
            }
            finally
            {
                manager = null;
            }
        }

        /// <summary>
        /// Copies the same eleven fields as CopyTheImportedInfn, here for the conventional Customer
        /// type. Source is the first argument and destination the second, and the bare catch
        /// discards any failure.
        /// </summary>
        private void CopyImportCustInfn(ref Honeywell.Zenvefen.PKPackage.Panel.Customer udtOjectCheckExistense, ref Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjImportedCust)
        {
            try
            {
                udtObjImportedCust.CustomerID = udtOjectCheckExistense.CustomerID;
                udtObjImportedCust.FirstName = udtOjectCheckExistense.FirstName;
                udtObjImportedCust.LastName = udtOjectCheckExistense.LastName;
                udtObjImportedCust.PanelType = udtOjectCheckExistense.PanelType;
                udtObjImportedCust.Street1 = udtOjectCheckExistense.Street1;
                udtObjImportedCust.Street2 = udtOjectCheckExistense.Street2;
                udtObjImportedCust.City = udtOjectCheckExistense.City;
                udtObjImportedCust.State = udtOjectCheckExistense.State;
                udtObjImportedCust.ZipCode = udtOjectCheckExistense.ZipCode;
                udtObjImportedCust.PhoneNumber = udtOjectCheckExistense.PhoneNumber;
                udtObjImportedCust.PanelPhoneNumber = udtOjectCheckExistense.PanelPhoneNumber;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rule as CheckIfImportedCustExistsInDB for the conventional Customer type: 0 when
        /// the five identity fields match, 1 on any difference or exception.
        /// </summary>
        private int CheckIfImportedConvCustExistInDB(ref Honeywell.Zenvefen.PKPackage.Panel.Customer udtOjectCheckExistense, ref Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjImportedCust)
        {
            try
            {
                if (udtObjImportedCust.CustomerID == udtOjectCheckExistense.CustomerID &&
                    udtObjImportedCust.FirstName == udtOjectCheckExistense.FirstName &&
                    udtObjImportedCust.LastName == udtOjectCheckExistense.LastName &&
                    udtObjImportedCust.PanelType == udtOjectCheckExistense.PanelType &&
                    udtObjImportedCust.PanelPhoneNumber == udtOjectCheckExistense.PanelPhoneNumber)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        #region "uploadAndDownload"

        private void savedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion "uploadAndDownload"

        /// <summary>
        /// Clicking this item only repaints the form.
        /// </summary>
        private void uploadedConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Clicking this item only repaints the form.
        /// </summary>
        private void downloadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
        }
    }
}
