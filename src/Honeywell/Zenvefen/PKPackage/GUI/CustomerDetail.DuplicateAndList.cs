/*
 * Handles the customer list form's delete, duplicate, ten-row paging, exit and template-list
 * actions, and refills the customer grid from search results. Each action starts from the selected
 * row of gridCustomer and reads its ColCustomerId cell. It then calls the data-layer Customer and
 * Manager objects, or their PKPlus counterparts when the panel is addressable. After a successful
 * change the grid is rebuilt with loadCustomerGridFromDatabase, and gridCustomerCellClickHelper is
 * called so the detail fields follow the new selection. Search results pass through
 * PopulateSearchedCustomers or PopulateSelectedCustomer into one of two populate methods, which
 * pad the grid to ten rows and switch the form into a matches-only mode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using PkPlusIO = Honeywell.Zenvefen.PKPlus.IO;
using PkPlusPanel = Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {

        #region Event Handler


        /// <summary>
        /// This is common method for btnDelete click and menu item delete button click
        /// </summary>
        private void DeleteConventionalCustomer()
        {
            // Set from the two checks below. If either is true, the delete goes through the
            // stronger warning and also removes the customer's saved configuration.
            bool IsCustomerConfigSaved = false;
            bool IsCustomerUploaded = false;

            ////////// Check If Building Is Inuse //////////
            int intCustID = 0;
            // Kept so that, after the grid is reloaded, the row just above the deleted one can be
            // selected again.
            int intRowIndex = 0;
            Customer objCustomerDB = new Customer();

            // The conventional Manager answers whether configuration or uploaded data exist for
            // the customer, and later deletes them.
            Manager objManagerAddr = new Manager();
            int iret;
            try
            {
                // The row comes from the second selected cell, so at least two cells of the row
                // must be selected. A null ColCustomerId cell makes ToString throw, which lands in
                // the NullReferenceException handler below.
                intRowIndex = gridCustomer.SelectedCells[1].RowIndex;
                intCustID = int.Parse(gridCustomer.Rows[intRowIndex].Cells["ColCustomerId"].Value.ToString());

                ArrayList arlInUseBuilding = new ArrayList();
                // GetInUseData fills arlInUseBuilding with whatever still uses this customer. A
                // return of 0 with a non-empty list blocks the delete, and -1 is treated as fatal.
                // Any other return lets the delete continue.
                iret = objCustomerDB.GetInUseData(intCustID, ref arlInUseBuilding);
                if (iret == 0)
                {
                    if (arlInUseBuilding.Count > 0)
                    {
                        // Something still refers to this customer, so the delete is refused and
                        // nothing is changed.
                        MessageBox.Show(udtMessages[61].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (iret == -1)
                {
                    MessageBox.Show(udtMessages[63].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form records that it is closing because of an error, then closes; the
                    // delete is abandoned.
                    boolErrorOccured = true;
                    Close();
                    return;
                }
            }
            catch (NullReferenceException)
            {
                // Reached when the selected row has no customer id, such as a blank row; the
                // selection moves back to the first row and its first data cell.
                MessageBox.Show(udtMessages[32].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                gridCustomer.Rows[0].Selected = true;
                gridCustomer.Rows[0].Cells[1].Selected = true;
                return;
            }

            ////////// Check config data //////////
            int iCheckConfig;
            int iCheckUploadData;
            try
            {
                // Each check returns 1 when data exists. Any other value, including an error code,
                // counts as no data.
                iCheckConfig = objManagerAddr.CheckConfigurationExistsForCustomer(intCustID);
                if (iCheckConfig == 1)
                {
                    IsCustomerConfigSaved = true;
                }
                else
                {
                    IsCustomerConfigSaved = false;
                }

                iCheckUploadData = objManagerAddr.CheckUploadDataOfCustomer(intCustID);
                if (iCheckUploadData == 1)
                {
                    IsCustomerUploaded = true;
                }
                else
                {
                    IsCustomerUploaded = false;
                }
            }
            catch (NullReferenceException)
            {
                // A failure in either check ends the delete without a message, only clearing the
                // helper text.
                lblHelperToDisplayMessage.Text = "";
                return;
            }
            ////////// check config data end //////////

            ////////// delete a customer - with a warning if config data or uploaded data is saved for such customer //////////
            if (IsCustomerConfigSaved || IsCustomerUploaded)
            {
                // The warning combines entries 64 and 65 on two lines. Only Yes proceeds; No falls
                // through to the total refresh at the end.
                if (MessageBox.Show(udtMessages[64].ToString() + "\n" + udtMessages[65].ToString(), udtMessages[62].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Repaints the form so the closed dialog is cleared from the screen before the
                    // database work runs.
                    this.Refresh();
                    int iResult1, iResult2, iResult3;
                    // The customer record is deleted first, then its saved configuration, then any
                    // uploaded data file. Only the code from DeleteCustomer decides which message
                    // follows.
                    iResult1 = objCustomerDB.DeleteCustomer(intCustID);
                    iret = objManagerAddr.CheckAndDeleteConfig(intCustID);
                    // checkUploadFileExists returns 1 when an upload file exists for the customer,
                    // and only then is deleteUplaodedData called.
                    iResult2 = objManagerAddr.checkUploadFileExists(intCustID);
                    if (iResult2 == 1)
                        iResult3 = objManagerAddr.deleteUplaodedData(intCustID);
                    if (iret == 0 && iResult1 == 0)
                        iResult1 = 0;

                    // A code outside 0 to 4 matches no case, so nothing is shown.
                    switch (iResult1)
                    {
                        #region Returns_For_Delete_Customer

                        case 0: //if attempt to delete is success
                            //delete
                            try
                            {
                                loadCustomerGridFromDatabase();
                                // Reselect the row above the deleted one so the view stays near
                                // where it was. For example, deleting row 4 selects and scrolls to
                                // row 3, while deleting row 0 selects the new row 0.
                                if (intRowIndex > 0)
                                {
                                    gridCustomer.Rows[intRowIndex - 1].Selected = true;
                                    gridCustomer.FirstDisplayedScrollingRowIndex = intRowIndex - 1;
                                }
                                else
                                {
                                    gridCustomer.Rows[intRowIndex].Selected = true;
                                    gridCustomer.FirstDisplayedScrollingRowIndex = intRowIndex;
                                }
                                // Syncs the detail fields with the new selection. Any exception in
                                // the reload or reselection is swallowed, leaving the grid as it
                                // was reloaded.
                                gridCustomerCellClickHelper();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        case 1: //if config data is saved for such customer
                            //show message and do nothing
                            MessageBox.Show(udtMessages[64].ToString() + "\n" + udtMessages[65].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            break;
                        case 2: //if attempt to search reference is failed
                            //case 1
                            MessageBox.Show(udtMessages[64].ToString() + "\n" + udtMessages[65].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            break;
                        case 3: //if error ocurred in database side
                            //show message and take appropriate action
                            MessageBox.Show(udtMessages[70].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 4: //if no record exists for deletion
                            //show message and take appropriate action
                            MessageBox.Show(udtMessages[71].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        #endregion
                    }
                }
            }
            else
            {
                // With nothing saved for the customer, the plainer confirmation in entry 72 is
                // used and no configuration delete is attempted. Answering No returns before the
                // total is refreshed.
                if (MessageBox.Show(udtMessages[72].ToString(), udtMessages[62].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Refresh();
                    int iResult1, iResult2, iResult3;
                    iResult1 = objCustomerDB.DeleteCustomer(intCustID);
                    iResult2 = objManagerAddr.checkUploadFileExists(intCustID);
                    if (iResult2 == 1)
                        iResult3 = objManagerAddr.deleteUplaodedData(intCustID);

                    switch (iResult1)
                    {
                        #region Returns_For_Delete_Customer

                        case 0: //if attempt to delete is success
                            //delete
                            
                            try
                            {
                                // Keeps the form-level count in step with the removed row. The
                                // duplicate handler uses this count to pick the row it selects
                                // after a reload.
                                iCustomerCount--; //decrease overall customer count
                                loadCustomerGridFromDatabase();
                                if (intRowIndex > 0)
                                {
                                    gridCustomer.Rows[intRowIndex - 1].Selected = true;
                                    gridCustomer.FirstDisplayedScrollingRowIndex = intRowIndex - 1;
                                }
                                else
                                {
                                    gridCustomer.Rows[intRowIndex].Selected = true;
                                    gridCustomer.FirstDisplayedScrollingRowIndex = intRowIndex;
                                }
                                gridCustomerCellClickHelper();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        case 1: //if attempt to delete is not success
                            //show message and act accordingly
                            MessageBox.Show(udtMessages[64].ToString() + "\n" + udtMessages[65].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            break;
                        case 2: //if attempt to search reference is failed
                            //case 1
                            MessageBox.Show(udtMessages[64].ToString() + "\n" + udtMessages[65].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            break;
                        case 3: //if error ocurred in database side
                            //show message and take appropriate action
                            MessageBox.Show(udtMessages[70].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 4: //if no record exists for deletion
                            //show message and take appropriate action
                            MessageBox.Show(udtMessages[71].ToString(), udtMessages[62].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;

                        #endregion
                    }

                }
                else
                {
                    return;
                }
            }
            
            #region To_Display_Total_No_Of_Records

            // Runs after either branch, including a No answer in the configuration branch. The
            // local total here is the sum of udtCustomerList1 and udtCustomerList2, and the form
            // field of the same name is left unchanged.
            try
            {
                int iCustomerCount = udtCustomerList1.Count + udtCustomerList2.Count;
                lblTotalNumberOfCustomers.Text = udtMessages[31].ToString() + " " + iCustomerCount.ToString();
            }
            catch (Exception)
            { }
            #endregion

        }

        /// <summary>
        /// This is common method for btnDuplicate click and menu item duplicate button click
        /// </summary>
        private void btnDuplicate_Click(object sender, EventArgs e)
        {
            // The outer catch swallows any exception not handled inside, so a failure anywhere
            // stops the action with no message and leaves the form as it was at that point.
            try
            {
                string strPhoneNumber = "";
                try
                {
                    string strVal;
                    // First confirm that the selected row has a customer id. A null cell value
                    // makes ToString throw, and the catch shows the missing-customer warning and
                    // returns.
                    strVal = gridCustomer["ColCustomerId", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                    if (strVal == null)
                    {
                        MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string strPanelName = "";
                PkPlusPanel.Manager objPlusManager = new PkPlusPanel.Manager();
                // The conventional Manager checks for and copies saved configuration when the
                // source panel is not addressable.
                Manager objManager = new Manager();

                // The working row is taken from the first selected cell. Its ColCustomerId is the
                // source customer whose data is copied.
                int intRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                int intCustomerId = Convert.ToInt32(gridCustomer["ColCustomerId", intRowIndex].Value.ToString());

                // A row with no first name is treated as blank: the handler warns, moves the
                // selection to row 0 and stops.
                if (gridCustomer["ColFirstNameGridCustomer", intRowIndex].Value == null)
                {
                    MessageBox.Show(udtMessages[32].ToString(), udtMessages[75].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridCustomer.Rows[0].Selected = true;
                    gridCustomer.Rows[0].Cells[1].Selected = true;
                    return;
                }

                // The panel name is looked up only when the row has a panel type. Otherwise
                // strPanelName stays empty and is passed to isAddressablePanel as it is.
                if (gridCustomer.Rows[intRowIndex].Cells["colPanelTypes"].Value != null)
                {
                    GetPanelName(intRowIndex, ref strPanelName);
                }

                lblHelperToDisplayMessage.Text = "";
                // Entry 74 asks for confirmation. No goes to the final else branch, which only
                // restores the selection.
                if (MessageBox.Show(udtMessages[74].ToString(), udtMessages[75].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Duplicates a customer - Late Binding
                    this.Refresh();
                    // isAddressablePanel decides which data layer the copy uses: the conventional
                    // Customer and Manager, or the PKPlus Customer with the addressable manager.
                    // The result is kept in the form field bIsAddressable, which the addressable
                    // branch checks again.
                    bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelName);
                    int iResult;
                    if (!bIsAddressable) //for conventioanl panels
                    {
                        Customer objCustomer = new Customer();
                        // Every copied cell is read with ToString, so a null in any of these cells
                        // throws NullReferenceException. The catch then shows the warning and
                        // stops before anything is saved.
                        try
                        {
                            #region gridCustomer to udtCustomer assignments

                            //values for fields of the data grid are set to the customer object so as to duplicate.
                            objCustomer.FirstName = gridCustomer.Rows[intRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();
                            objCustomer.LastName = gridCustomer.Rows[intRowIndex].Cells["ColLastNameGridCustomer"].Value.ToString();
                            objCustomer.Street1 = gridCustomer.Rows[intRowIndex].Cells["ColStreet1GridCustomer"].Value.ToString();
                            objCustomer.Street2 = gridCustomer.Rows[intRowIndex].Cells["ColStreet2GridCustomer"].Value.ToString();
                            objCustomer.City = gridCustomer.Rows[intRowIndex].Cells["ColCityGridCustomer"].Value.ToString();
                            objCustomer.ZipCode = gridCustomer.Rows[intRowIndex].Cells["ColZipCodeGridCustomer"].Value.ToString();
                            objCustomer.State = gridCustomer.Rows[intRowIndex].Cells["ColStrateGridCustomer"].Value.ToString();
                            objCustomer.PhoneNumber = gridCustomer.Rows[intRowIndex].Cells["ColPhoneNumberGridCustomer"].Value.ToString();

                            //write the panel type name
                            string strConCustomerPanelName = "";
                            // The panel type is read again from the row here, separately from
                            // strPanelName above.
                            GetPanelName(intRowIndex, ref strConCustomerPanelName);
                            objCustomer.PanelType = strConCustomerPanelName;

                            //fetch data of panel phone number
                            try
                            {
                                // The source customer's panel phone number is copied when it is
                                // non-empty; otherwise the copy gets an empty string. A failure in
                                // this lookup is swallowed and leaves PanelPhoneNumber as the new
                                // object had it.
                                objCustomer.getPanelPhoneNo(intCustomerId, ref strPhoneNumber);
                                if (strPhoneNumber != null && strPhoneNumber.Length > 0)
                                {
                                    objCustomer.PanelPhoneNumber = strPhoneNumber;
                                }
                                else
                                {
                                    strPhoneNumber = "";
                                    objCustomer.PanelPhoneNumber = strPhoneNumber;
                                }
                                //fetch end
                            }
                            catch (Exception)
                            { }

                            #endregion

                            // The return code of SaveCustomer drives the switch after both
                            // branches. After a successful save, objCustomer.CustomerID is read as
                            // the target of the configuration copy.
                            iResult = objCustomer.SaveCustomer();

                            //following code is for duplicating customer configuration
                            if (iResult == 0 && objManager.CheckConfigurationExistsForCustomer(intCustId) == 1)
                            {
                                #region duplicate_customer_configuration

                                // The configuration copy is offered only when the save returned 0
                                // and the conventional check for intCustId returns 1.
                                string strMessage = "Would you like to duplicate the customer configuration too?";
                                if (MessageBox.Show(strMessage, "Duplicate Customer", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    //if yes is clicked
                                    FACP objFacp = new FACP();
                                    objFacp.intRevisionID = 1; //set RevisionID by default = 1
                                    objFacp.strPanelRevisionText = str510Conv;
                                    // The saved configuration of intCustId is read into objFacp
                                    // and written under the new customer's id with the same
                                    // "Saved" label. The FACP starts at revision 1 with the
                                    // conventional revision text.
                                    objManager.getConfigurationData(intCustId, "Saved", ref objFacp);
                                    objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp);
                                }

                                #endregion
                            }
                            //following code is for duplicating customer configuration
                        }
                        catch (NullReferenceException)
                        {
                            MessageBox.Show(udtMessages[32].ToString(), udtMessages[75].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        finally
                        {
                            objCustomer = null;
                        }

                    }
                    else
                    {
                        // Addressable branch: the same row fields are copied into the PKPlus
                        // customer type.
                        PkPlusPanel.Customer objCustomer = new PkPlusPanel.Customer();
                        try
                        {
                            #region gridCustomer to udtCustomer assignments

                            //values for fields of the data grid are set to the customer object so as to duplicate.
                            objCustomer.FirstName = gridCustomer.Rows[intRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();
                            objCustomer.LastName = gridCustomer.Rows[intRowIndex].Cells["ColLastNameGridCustomer"].Value.ToString();
                            objCustomer.Street1 = gridCustomer.Rows[intRowIndex].Cells["ColStreet1GridCustomer"].Value.ToString();
                            objCustomer.Street2 = gridCustomer.Rows[intRowIndex].Cells["ColStreet2GridCustomer"].Value.ToString();
                            objCustomer.City = gridCustomer.Rows[intRowIndex].Cells["ColCityGridCustomer"].Value.ToString();
                            objCustomer.ZipCode = gridCustomer.Rows[intRowIndex].Cells["ColZipCodeGridCustomer"].Value.ToString();
                            objCustomer.State = gridCustomer.Rows[intRowIndex].Cells["ColStrateGridCustomer"].Value.ToString();
                            objCustomer.PhoneNumber = gridCustomer.Rows[intRowIndex].Cells["ColPhoneNumberGridCustomer"].Value.ToString();

                            //write the panel type name
                            string strConCustomerPanelName = "";
                            GetPanelName(intRowIndex, ref strConCustomerPanelName);
                            objCustomer.PanelType = strConCustomerPanelName;

                            //fetch data of panel phone number
                            try
                            {
                                int iFlag;
                                // Here the lookup's return code decides the value: 0 copies the
                                // number, and anything else stores an empty string.
                                iFlag = objCustomer.getPanelPhoneNo(intCustomerId, ref strPhoneNumber);
                                if (iFlag == 0)//success
                                {
                                    objCustomer.PanelPhoneNumber = strPhoneNumber;
                                }
                                else//failed
                                {
                                    strPhoneNumber = "";
                                    objCustomer.PanelPhoneNumber = strPhoneNumber;
                                }
                                //fetch end
                            }
                            catch (Exception)
                            { }

                            #endregion

                            // Same save as the conventional branch; its code is handled by the
                            // shared switch below.
                            iResult = objCustomer.SaveCustomer();

                            //following code is for duplicating customer configuration
                            if (iResult == 0 && objManagerAddressable.ConfigurationExists(intCustomerId, objPanelRevision.lngPanelRevisionID))
                            {
                                #region duplicate_customer_configuration

                                // For addressable customers the offer depends on
                                // ConfigurationExists for intCustomerId at the revision held in
                                // objPanelRevision.
                                string strMessage = "Would you like to duplicate the customer configuration too?";
                                if (MessageBox.Show(strMessage, "Duplicate Customer", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    //if yes is clicked
                                    if (bIsAddressable)//addressable system
                                    {
                                        PkPlusPanel.FACP objFacp = new PkPlusPanel.FACP();

                                        // The panel object is built from objPanelRevision's panel
                                        // type and firmware version id, which must parse as an
                                        // integer, and then given that revision id.
                                        objFacp = PkPlusPanel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));
                                        objFacp.intRevisionID = objPanelRevision.lngPanelRevisionID; //set revision id

                                        //check for accessibility over N/W
                                        PkPlusPanel.Manager objMng = new PkPlusPanel.Manager();

                                        ArrayList arlInUseCustomer = new ArrayList();
                                        Customer objCust = new Customer();
                                        // Before the configuration is touched, GetInUseData is
                                        // queried for intCustomerIdForConfigure. A return of -1
                                        // closes the form with an error, and a non-empty list
                                        // means another client is using the database.
                                        int iCheckNWAccess = objCust.GetInUseData(intCustomerIdForConfigure, ref arlInUseCustomer);


                                        if (iCheckNWAccess == -1)
                                        {
                                            MessageBox.Show("Application did not find database for running PS-Tools.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            boolErrorOccured = true;
                                            this.Close();
                                            return;
                                        }

                                        if (arlInUseCustomer.Count > 0)
                                        {
                                            //write to configsettings.ini
                                            IOManager.writeConfigSettings("NetworkDB", "true");
                                            // The NetworkDB setting is written as true before the
                                            // notice, and the form closes without copying the
                                            // configuration.
                                            MessageBox.Show("PS-Tools found some other client accessing the application database in network. Application need to restart for running in network database.", "PS-Tools Network Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            this.Close();
                                            return;

                                        }
                                        int lclCustomerID;
                                        // The source id is read again from the grid row. Its saved
                                        // addressable configuration is loaded into objFacp and
                                        // inserted for the new customer's id.
                                        lclCustomerID = int.Parse(gridCustomer.Rows[intRowIndex].Cells["ColCustomerId"].Value.ToString());
                                        objMng.getConfigurationDataFromDB(lclCustomerID, PkPlusPanel.FACPType.Addressable, "Saved", ref objFacp);


                                        objMng.insertConfigurationData(objCustomer.CustomerID, "Saved",
                                            PkPlusPanel.FACPType.Addressable, null, ref objFacp);
                                    }
                                }

                                #endregion
                            }
                            //following code is for duplicating customer configuration
                        }
                        catch (NullReferenceException)
                        {
                            // This branch reports a null cell with entries from arlMessages rather
                            // than udtMessages.
                            MessageBox.Show(arlMessages[9].ToString(), arlMessages[19].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        finally
                        {
                            if (objCustomer != null)
                            {
                                objCustomer = null;
                            }
                        }
                    }

                    // Both branches end here with the code from SaveCustomer. Codes other than 0,
                    // 1, 4 and -1 show nothing.
                    switch (iResult)
                    {
                        case 0: //save is succesful
                            try
                            {
                                // After the reload, the row at iCustomerCount - 1 is selected and
                                // scrolled to; for example, a count of 12 selects row 11. Entry 76
                                // goes to the helper label, and any exception is swallowed.
                                loadCustomerGridFromDatabase();

                                int iCount = udtCustomerList1.Count;
                                iCount = iCustomerCount;
                                gridCustomer.Rows[iCount - 1].Selected = true;
                                gridCustomer.FirstDisplayedScrollingRowIndex = iCount - 1;

                                gridCustomerCellClickHelper();
                                lblHelperToDisplayMessage.Text = udtMessages[76].ToString();
                            }
                            catch (Exception)
                            { }
                            

                            break;
                        case 1: //duplicate detection during save
                            // After the message, focus moves to the first-name box.
                            MessageBox.Show(udtMessages[77].ToString(), udtMessages[75].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            lblHelperToDisplayMessage.Text = "";
                            tbxFirstName.Focus(); 
                            break;
                        case 4: //read only
                            // The selection returns to LastSelectedRow and the details are synced
                            // again.
                            MessageBox.Show(udtMessages[78].ToString(), udtMessages[79].ToString());
                            gridCustomer.Rows[LastSelectedRow].Selected = true;
                            gridCustomerCellClickHelper();
                            break;

                        case -1: //if config file does not exists or reading failed

                            try
                            {
                                // The selection is restored first, then the error is shown and the
                                // form closes with boolErrorOccured set.
                                gridCustomer.Rows[LastSelectedRow].Selected = true;
                                gridCustomerCellClickHelper();
                                MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                boolErrorOccured = true;
                                this.Close();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                    }
                }
                else
                {
                    // Declined duplicate: the form repaints, syncs the details and scrolls the
                    // selected row to the top. If there is no selection, it falls back to row 0.
                    this.Refresh();
                    lblHelperToDisplayMessage.Text = "";
                    gridCustomerCellClickHelper();
                    try
                    {
                        gridCustomer.FirstDisplayedScrollingRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                    }
                    catch (Exception)
                    {
                        gridCustomer.Rows[0].Selected = true;
                        gridCustomer.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// This is common method for btnNext10 click and menu item next 10 button click
        /// </summary>
        private void btnNext10_Click(object sender, EventArgs e)
        {
            try
            {
                // Paging works from the row of the first selected cell.
                int iPossition = gridCustomer.SelectedCells[0].RowIndex;
                // With 25 rows, selected row 5 is below 15, so the view scrolls to row 15 and
                // selects it.
                if (iPossition < (gridCustomer.Rows.Count - 10))
                {
                    gridCustomer.FirstDisplayedScrollingRowIndex = iPossition + 10;
                    gridCustomer.Rows[iPossition + 10].Selected = true;
                    gridCustomerCellClickHelper();
                    return;
                }
                else
                {
                    // Near the end, the view scrolls so the last ten rows show, the selection
                    // stays where it is and the end-of-list notice appears. For example, 25 rows
                    // with row 18 selected displays rows 15 onward.
                    gridCustomer.FirstDisplayedScrollingRowIndex = gridCustomer.Rows.Count - 10;
                    gridCustomer.Rows[iPossition].Selected = true;
                    gridCustomerCellClickHelper();
                    MessageBox.Show(udtMessages[80].ToString(), udtMessages[81].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            catch (Exception)
            {
                // Any failure shows this error. That includes having no selected cell, or a grid
                // with fewer than ten rows, where the negative scroll index throws.
                MessageBox.Show(udtMessages[82].ToString(), udtMessages[83].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// This is common method for btnPrevious10 click and menu item previous 10  button click
        /// </summary>
        private void btnPrevious10_Click(object sender, EventArgs e)
        {
            try
            {
                int iPossition = gridCustomer.SelectedCells[0].RowIndex;
                // Rows[0].Index is 0, so this asks whether the selection is beyond row 10. For
                // example, row 15 moves to row 5, while row 10 or less goes to the top.
                if (iPossition > (gridCustomer.Rows[0].Index + 10))
                {
                    gridCustomer.FirstDisplayedScrollingRowIndex = iPossition - 10;
                    gridCustomer.Rows[iPossition - 10].Selected = true;
                    gridCustomerCellClickHelper();
                    return;
                }
                else
                {
                    // The selection and scroll reset to row 0, followed by the start-of-list
                    // notice.
                    gridCustomer.Rows[0].Selected = true;
                    gridCustomerCellClickHelper();
                    gridCustomer.FirstDisplayedScrollingRowIndex = 0;
                    MessageBox.Show(udtMessages[84].ToString(), udtMessages[81].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(udtMessages[82].ToString(), udtMessages[85].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This is common method for exit1ToolStripMenuItem_Click and exitToolStripMenuItem1_Click
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblHelperToDisplayMessage.Text = "";
            this.Close();
        }

        /// <summary>
        /// This are common method for viewTemplateListToolStripMenuItem_Click and viewTemplatesToolStripMenuItem_Click
        /// </summary>

        private void viewTemplateListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblHelperToDisplayMessage.Text = "";
            // ShowDialog blocks until the Delete_Customer form closes, and the form is disposed
            // right after.
            Delete_Customer deleteCust = new Delete_Customer();
            deleteCust.ShowDialog();
            deleteCust.Dispose();
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Populates customer for the addressable panels
        /// </summary>
        /// <param name="udtCustomerList">List of udtCustomers for adressable panels</param>
        private void PopulateCustomerAddressable(ref ArrayList udtCustomerList)
        {
            try
            {
                //data from database is obtained and populated in the udtCustomerList and stored in the customerlist variable
                PkPlusPanel.Customer[] udtCustomers = new PkPlusPanel.Customer[udtCustomerList.Count];
                // CopyTo into the typed array requires every list element to be a PKPlus Customer.
                // Otherwise it throws, the catch swallows the exception, and the grid is left
                // unchanged.
                udtCustomerList.CopyTo(udtCustomers);

                //for loop runs depending upon number of udtCustomers and fills data in datagridview
                int iCustomerCount = udtCustomers.Length;
                // The total label shows the number of matches passed in, not the number of all
                // customers.
                lblTotalNumberOfCustomers.Text = udtMessages[734].ToString() + " " + iCustomerCount.ToString();
                int iInitialSerial = gridCustomer.Rows.Count;
                // The grid is emptied and rebuilt with exactly one row per customer, then those
                // rows are filled in list order.
                gridCustomer.Rows.Clear();

                //for loop runs depending upon number of udtCustomers and fills data in datagridview
                for (int iCounter = 0; iCounter < udtCustomers.Length; iCounter++)
                {
                    gridCustomer.Rows.Add();

                }
                int iSerial = 1;
                int iTraverse = 0;
                foreach (DataGridViewRow data in gridCustomer.Rows)
                {
                    if (iTraverse < udtCustomers.Length)
                    {
                        data.Cells["ColFirstNameGridCustomer"].Value = udtCustomers[iTraverse].FirstName;
                        data.Cells["ColLastNameGridCustomer"].Value = udtCustomers[iTraverse].LastName;
                        data.Cells["ColStreet1GridCustomer"].Value = udtCustomers[iTraverse].Street1;
                        data.Cells["ColStreet2GridCustomer"].Value = udtCustomers[iTraverse].Street2;
                        data.Cells["ColCityGridCustomer"].Value = udtCustomers[iTraverse].City;
                        data.Cells["ColStrateGridCustomer"].Value = udtCustomers[iTraverse].State;
                        data.Cells["ColZipCodeGridCustomer"].Value = udtCustomers[iTraverse].ZipCode;
                        data.Cells["ColPhoneNumberGridCustomer"].Value = udtCustomers[iTraverse].PhoneNumber;
                        data.Cells["ColCustomerId"].Value = udtCustomers[iTraverse].CustomerID.ToString();
                        data.Cells["ColPanelTypes"].Value = udtCustomers[iTraverse].PanelType.ToString();
                        // Set whenever at least one customer row is filled; it is never cleared
                        // here.
                        boolMatchedRecordDisplay = true;
                    }
                    iTraverse++;
                }

                if (tbxSearchOnCustomer.Text != null)
                {
                    // The trimmed search text is saved in the field strSearch.
                    strSearch = tbxSearchOnCustomer.Text.Trim();
                }

                //sort on customer Id while populating
                gridCustomer.Sort(gridCustomer.Columns["ColCustomerId"], ListSortDirection.Ascending);
                // Rows are ordered by ColCustomerId ascending before numbering. The ids were
                // stored as text, so they compare as strings, which puts id 10 before id 9. The
                // column is then set so that only code sorts it.
                gridCustomer.Columns["ColCustomerId"].SortMode = DataGridViewColumnSortMode.Programmatic;

                foreach (DataGridViewRow data in gridCustomer.Rows)
                {
                    // Serial numbers 1 to n follow the sorted order and are written before
                    // padding, so blank rows get none.
                    data.Cells["colSerialNumberGridCustomer"].Value = iSerial.ToString();
                    iSerial++;
                }
                //fills unfilled cells
                int iMorerows = 0;
                // Padding keeps at least ten rows; for example, 3 matches add 7 blank rows, and an
                // empty list gives 10 blank rows. With ten or fewer matches both paging buttons
                // are disabled, and with more they are enabled.
                if (udtCustomerList.Count < 10)
                {
                    iMorerows = 10 - udtCustomerList.Count;
                    btnPrevious10.Enabled = false;
                    btnNext10.Enabled = false;
                    gridCustomer.Rows.Add(iMorerows);
                }
                else
                {
                    if (udtCustomerList.Count == 10)
                    {
                        btnPrevious10.Enabled = false;
                        btnNext10.Enabled = false;
                    }
                    else
                    {
                        btnPrevious10.Enabled = true;
                        btnNext10.Enabled = true;
                    }
                }

                // Row 0 is selected even when it is a blank padding row. The add, duplicate,
                // import and delete actions stay disabled while only matches are shown, and
                // boolMatchOnlyDisplaying records this mode.
                gridCustomer.Rows[0].Selected = true;
                gridCustomerCellClickHelper();
                btnNewCustomer.Enabled = false;
                btnDuplicate.Enabled = false;
                importAccountToolStripMenuItem.Enabled = false;
                btnDelete.Enabled = false;
                boolMatchOnlyDisplaying = true;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Populates customer for the conventional panels
        /// </summary>
        /// <param name="udtCustomerList">List of udtCustomers for conventional panels</param>
        private void PopulateCustomerConventional(ref ArrayList udtCustomerList)
        {
            try
            {
                //data from database is obtained and populated in the udtCustomerList and stored in the customerlist variable
                Customer[] udtCustomers = new Customer[udtCustomerList.Count];
                // Same steps as the addressable version, but every list element must be a
                // conventional Customer or the copy throws and the grid stays unchanged.
                udtCustomerList.CopyTo(udtCustomers);

                //for loop runs depending upon number of udtCustomers and fills data in datagridview
                int iCustomerCount = udtCustomers.Length;
                // Shows the match count using the same entry as the addressable version.
                lblTotalNumberOfCustomers.Text = udtMessages[734].ToString() + " " + iCustomerCount.ToString();
                int iInitialSerial = gridCustomer.Rows.Count;
                gridCustomer.Rows.Clear();

                //for loop runs depending upon number of udtCustomers and fills data in datagridview
                for (int iCounter = 0; iCounter < udtCustomers.Length; iCounter++)
                {
                    gridCustomer.Rows.Add();

                }
                int iSerial = 1;
                int iTraverse = 0;
                foreach (DataGridViewRow data in gridCustomer.Rows)
                {
                    if (iTraverse < udtCustomers.Length)
                    {
                        data.Cells["ColFirstNameGridCustomer"].Value = udtCustomers[iTraverse].FirstName;
                        data.Cells["ColLastNameGridCustomer"].Value = udtCustomers[iTraverse].LastName;
                        data.Cells["ColStreet1GridCustomer"].Value = udtCustomers[iTraverse].Street1;
                        data.Cells["ColStreet2GridCustomer"].Value = udtCustomers[iTraverse].Street2;
                        data.Cells["ColCityGridCustomer"].Value = udtCustomers[iTraverse].City;
                        data.Cells["ColStrateGridCustomer"].Value = udtCustomers[iTraverse].State;
                        data.Cells["ColZipCodeGridCustomer"].Value = udtCustomers[iTraverse].ZipCode;
                        data.Cells["ColPhoneNumberGridCustomer"].Value = udtCustomers[iTraverse].PhoneNumber;
                        data.Cells["ColCustomerId"].Value = udtCustomers[iTraverse].CustomerID.ToString();
                        data.Cells["ColPanelTypes"].Value = udtCustomers[iTraverse].PanelType.ToString();
                        boolMatchedRecordDisplay = true;
                    }
                    iTraverse++;
                }

                if (tbxSearchOnCustomer.Text != null)
                {
                    strSearch = tbxSearchOnCustomer.Text.Trim();
                }

                //sort on customer Id while populating
                gridCustomer.Sort(gridCustomer.Columns["ColCustomerId"], ListSortDirection.Ascending);
                gridCustomer.Columns["ColCustomerId"].SortMode = DataGridViewColumnSortMode.Programmatic;

                foreach (DataGridViewRow data in gridCustomer.Rows)
                {
                    data.Cells["colSerialNumberGridCustomer"].Value = iSerial.ToString();
                    iSerial++;
                }
                //fills unfilled cells
                int iMorerows = 0;
                // Same ten-row padding and paging-button rule as the addressable version.
                if (udtCustomerList.Count < 10)
                {
                    iMorerows = 10 - udtCustomerList.Count;
                    btnPrevious10.Enabled = false;
                    btnNext10.Enabled = false;
                    gridCustomer.Rows.Add(iMorerows);
                }
                else
                {
                    if (udtCustomerList.Count == 10)
                    {
                        btnPrevious10.Enabled = false;
                        btnNext10.Enabled = false;
                    }
                    else
                    {
                        btnPrevious10.Enabled = true;
                        btnNext10.Enabled = true;
                    }
                }

                // As in the addressable version, editing actions are disabled until the full list
                // is shown again.
                gridCustomer.Rows[0].Selected = true;
                gridCustomerCellClickHelper();
                btnNewCustomer.Enabled = false;
                btnDuplicate.Enabled = false;
                importAccountToolStripMenuItem.Enabled = false;
                btnDelete.Enabled = false;
                boolMatchOnlyDisplaying = true;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Populates the customer details based on a previous simple search performed
        /// </summary>
        /// <param name="udtCustomerList">udtCustomer stores obtained list of udtCustomers</param>
        private void PopulateSelectedCustomer(ref ArrayList udtCustomerList)
        {
            try
            {
                //if search is on the addressable panel
                if (boolSearchHelperAddressable)
                {
                    // The form flag boolSearchHelperAddressable chooses which element type the
                    // list must hold. A mismatch makes the populate method's CopyTo fail and
                    // leaves the grid unchanged.
                    PopulateCustomerAddressable(ref udtCustomerList);
                }
                //if search is on the convnetional panel
                else
                {
                    PopulateCustomerConventional(ref udtCustomerList);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Performs the popup and accesses the values to populate the customers details based on the insersection search
        /// </summary>
        /// <param name="udtCustomerForSearch">udtCustomer For Search stores the values to be searched</param>
        private void PopulateSearchedCustomers(ref ArrayList udtCustomerForSearchAddr,ref ArrayList udtCustomerForSearch)
        {
            try
            {
                // SelectPanelType is shown modally. Its static flags boolSerachOK and boolIsAddr
                // are read after it closes, so they hold the user's last choice.
                SelectPanelType objfrm = new SelectPanelType();
                objfrm.ShowDialog();
                
                //searching which list of udtCustomers chosen
                //if cross search isn't ok
                if (!SelectPanelType.boolSerachOK)
                {
                    // Cancelled: the search box is cleared, focused and made editable again.
                    tbxSearchOnCustomer.Text = "";
                    tbxSearchOnCustomer.Focus();
                    tbxSearchOnCustomer.ReadOnly = false;
                    return;
                }

                if (SelectPanelType.boolIsAddr)
                {
                    // Addressable chosen: an empty result shows entry 88 and resets the search box
                    // instead of emptying the grid.
                    if (udtCustomerForSearchAddr.Count == 0)
                    {
                        //no udtCustomer found will come here
                        MessageBox.Show(udtMessages[88].ToString(), udtMessages[ERROR_INVALID_PARAMETER].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tbxSearchOnCustomer.Text = "";
                        tbxSearchOnCustomer.Focus();
                        tbxSearchOnCustomer.ReadOnly = false;
                        return;
                    }
                    //udtCustomer for addressable panels
                    PopulateCustomerAddressable(ref udtCustomerForSearchAddr);
                    // After filling, Show All is enabled and focused and Search is disabled, so
                    // the next step is to bring back the full list.
                    this.Refresh();
                    btnShowAll.Enabled = true;
                    btnShowAll.Select();
                    btnSearch.Enabled = false;

                }
                else
                {
                    // Conventional chosen: the same empty-result handling applies to the
                    // conventional list.
                    if (udtCustomerForSearch.Count == 0)
                    {
                        //no udtCustomer found will come here 
                        MessageBox.Show(udtMessages[88].ToString(), udtMessages[ERROR_INVALID_PARAMETER].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tbxSearchOnCustomer.Text = "";
                        tbxSearchOnCustomer.Focus();
                        tbxSearchOnCustomer.ReadOnly = false;
                        return;
                    }
                    //udtCustomer for conventional panels
                    PopulateCustomerConventional(ref udtCustomerForSearch);
                    this.Refresh();
                    btnShowAll.Enabled = true;
                    btnShowAll.Select();
                    btnSearch.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
