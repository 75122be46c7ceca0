/*
 * Handles the customer-detail form's editing, saving, grid, menu and closing events. Saving runs
 * through btnSaveOnCustomer_Click, which either inserts a new customer while the toolstrip label
 * reads "New Customer" or updates the selected grid row when IsUpdating is set. In both cases it
 * picks the addressable or non-addressable Customer type from bIsAddressable. Shared flags pass
 * state between handlers: tbxPhone_Leave raises IsUpdating, panCustomer_Leave reads it to save on
 * leaving, gridCustomer_RowEnter and the Tools menu refresh bIsAddressable from the row's panel
 * type, and boolErrorOccured lets the closing handler skip its question. New grid rows are kept in
 * step with the two in-memory lists udtCustomerList1 and udtCustomerList2.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Honeywell.Zenvefen.PKPackage.IO;
using System.IO;
using System.Configuration;
using System.Data;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.ComponentModel;
using System.Text;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
        #region Helper Function
        /// <summary>
        /// Validates the phone box when focus leaves it, then decides whether Save is offered. A
        /// non-blank phone that inputCheckerDigitHyphen rejects stops here with a message. For an
        /// existing customer, a phone that differs from strPhoneNumberEnter marks an unsaved edit,
        /// and checkChangeInCustomer then sets the Save button and boolFirstNameUpdated.
        /// </summary>
        private void tbxPhone_Leave(object sender, EventArgs e)
        {
            // Any earlier message is cleared first, so a valid phone leaves the helper label
            // empty.
            lblHelperToDisplayMessage.Text = "";
            if (tbxPhone.Text != null)
            {
                // Blank or all-space input skips the format check, so an empty phone is accepted.
                if (tbxPhone.Text.Trim().Length > 0)
                {
                    // The trimmed text is checked, and -1 is the only result treated as invalid
                    // here.
                    int d = inputCheckerDigitHyphen(tbxPhone.Text.Trim());
                    if (d == -1)
                    {
                        boolInvalidInput = true;
                        tbxPhone.Select();
                        lblHelperToDisplayMessage.Text =
                            udtMessages[99].ToString();
                        // Returning here skips all the button updates below, so Save and Cancel
                        // keep whatever state they had while the input is invalid.
                        return;
                    }
                }
            }
            // A new customer has no stored record to compare against, so IsUpdating is cleared
            // instead of being raised.
            if (boolIsNewCustomer)
            {
                if (btnSaveOnCustomer.Enabled) btnSaveOnCustomer.Enabled = true;
                if (btnCancelOnCustomer.Enabled) btnCancelOnCustomer.Enabled = true;
                IsUpdating = false;
            }
            else
            {

                // Any difference between the trimmed text and strPhoneNumberEnter marks an unsaved
                // edit and turns on both Save and Cancel.
                if (!this.strPhoneNumberEnter.Equals(tbxPhone.Text.Trim()))
                {
                    IsUpdating = true;
                    // updatedCustomer set to false tells panCustomer_Leave that this edit still
                    // has to be saved when the panel is left.
                    updatedCustomer = false;
                    btnCancelOnCustomer.Enabled = true;
                    btnSaveOnCustomer.Enabled = true;
                }

                if (boolIsNewCustomer || IsUpdating)
                {
                    btnSaveOnCustomer.Enabled = true;
                }
                // The result of checkChangeInCustomer overrides the Save state set above: when it
                // reports no change, Save is turned off even if the phone comparison enabled it.
                // If it throws, the earlier state stands.
                try
                {
                    bool bChanged = checkChangeInCustomer();
                    if (bChanged)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        this.boolFirstNameUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        this.boolFirstNameUpdated = false;
                    }
                }
                catch (Exception exception)
                {
                }
            }
        }
        #endregion

        #region button save
        /// <summary>
        /// Saves the form's fields either as a new customer or as an update of the selected grid
        /// row. A blank first name blocks both paths. In new-customer mode the user confirms, the
        /// record is saved through the Customer type that matches the panel type, and on success a
        /// grid row and a list entry are added; declining the prompt returns to the selected row.
        /// Otherwise, when IsUpdating is set, the user confirms, the selected row's record is
        /// updated by its ColCustomerId, and the grid is reloaded from the database.
        /// </summary>
        private void btnSaveOnCustomer_Click(object sender, EventArgs e)
		{
			try
			{
                // First name is the only field required here. A blank or all-space value shows the
                // warning and puts focus back in that box.
                if (this.tbxFirstName.Text.Trim().Length == 0)
                {
                    MessageBox.Show(udtMessages[103].ToString(),
                            udtMessages[104].ToString(),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnCancelOnCustomer.Enabled = false;
                    tbxFirstName.Select();
                    return;
                }
				// The mode is read from the toolstrip label's text, so this depends on that exact
				// string. toolStripLabelOnCustomerDetail_TextChanged keys the Save button on the
				// same text.
				if(this.toolStripLabelOnCustomerDetail.Text=="New Customer")
				{
                    int iReturn = 0;
					DialogResult Result;
					Result=MessageBox.Show(udtMessages[105].ToString(),
						udtMessages[106].ToString(),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question);
					if(Result==DialogResult.Yes)
					{
                        // Refresh repaints the form once the dialog has closed and before the wait
                        // cursor is shown for the save.
                        this.Refresh();
                        this.Cursor = Cursors.WaitCursor;
                        
                        string strPanelTypes = this.cmbPanelType.Text.Trim();
                        // The panel type chosen in cmbPanelType decides which Customer type stores
                        // the record. bIsAddressable is a field, so the update path and
                        // getWriteAccessToolStripMenuItem_Click also see this value.
                        bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelTypes);
                        Honeywell.Zenvefen.PKPackage.Panel.Customer customer = null;
                        Honeywell.Zenvefen.PKPlus.Panel.Customer customerAddressable = null;
                        if (!bIsAddressable)
                        {
                            
                            // Every value is trimmed before it is stored, so leading and trailing
                            // spaces never reach the saved record.
                            customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                            customer.FirstName = this.tbxFirstName.Text.Trim();
                            customer.LastName = this.tbxLastName.Text.Trim();
                            customer.Street1 = this.tbxStreet1.Text.Trim();
                            customer.Street2 = this.tbxStreet2.Text.Trim();
                            customer.City = this.cbxCity.Text.Trim();
                            customer.ZipCode = this.tbxZipCode.Text.Trim(); ;
                            customer.State = this.cbxState.Text.Trim();
                            customer.PhoneNumber = this.tbxPhone.Text.Trim();
                            customer.PanelType = this.cmbPanelType.Text.Trim();
                            // The drop-down lists are extended after the save whatever code it
                            // returns, so a new state or city is added even when the switch below
                            // reports a failure.
                            iReturn = customer.SaveCustomer();
                            // A non-empty state that is not already listed is added to the
                            // drop-down so it can be picked next time; the city below follows the
                            // same rule.
                            if (customer.State == "")
                            {
                            }
                            else
                            {
                                if (cbxState.Items.Contains(customer.State))
                                {
                                }
                                else
                                {
                                    cbxState.Items.Add(customer.State);
                                }
                            }
                            if (customer.City == "")
                            {
                            }
                            else
                            {
                                if (cbxCity.Items.Contains(customer.City))
                                {
                                }
                                else
                                {
                                    cbxCity.Items.Add(customer.City);
                                }
                            }
                            // The cursor is reset before the result switch, so its message boxes
                            // appear with the normal cursor.
                            this.Cursor = Cursors.Default;
                        }
                        else if(bIsAddressable)
                        {
                            // For an addressable panel, information for the chosen panel type is
                            // first loaded into objPanelRevision by reference.
                            objManagerAddressable.getPanelInformation(strPanelTypes,ref objPanelRevision);
                            customerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                            customerAddressable.FirstName = this.tbxFirstName.Text.Trim();
                            customerAddressable.LastName = this.tbxLastName.Text.Trim();
                            customerAddressable.Street1 = this.tbxStreet1.Text.Trim();
                            customerAddressable.Street2 = this.tbxStreet2.Text.Trim();
                            customerAddressable.City = this.cbxCity.Text.Trim();
                            customerAddressable.ZipCode = this.tbxZipCode.Text.Trim(); ;
                            customerAddressable.State = this.cbxState.Text.Trim();
                            customerAddressable.PhoneNumber = this.tbxPhone.Text.Trim();
                            customerAddressable.PanelType = this.cmbPanelType.Text.Trim();
                            iReturn = customerAddressable.SaveCustomer();
                            // Same rule as the other branch: only non-empty state and city values
                            // that are not yet listed extend the drop-downs.
                            if (customerAddressable.State == "")
                            {
                            }
                            else
                            {
                                if (cbxState.Items.Contains(customerAddressable.State))
                                {
                                }
                                else
                                {
                                    cbxState.Items.Add(customerAddressable.State);
                                }
                            }
                            if (customerAddressable.City == "")
                            {
                            }
                            else
                            {
                                if (cbxCity.Items.Contains(customerAddressable.City))
                                {
                                }
                                else
                                {
                                    cbxCity.Items.Add(customerAddressable.City);
                                }
                            }
                            this.Cursor = Cursors.Default;
                        }
						// SaveCustomer's code drives this switch: 0 is success, 1 and 4 show
						// messages, and -1 closes the form. Any other value matches no case and
						// the click ends with nothing else done.
						switch(iReturn)
						{
                            case 0:
                                // The new row goes at index iCustomerCount, the number of
                                // customers already shown. Example: with 3 customers shown, the
                                // values go into row 3 and the count becomes 4.
                                int iIndexCustomerGrid = iCustomerCount;
                                int iScrollIndex = 0;
        						
                                // A row is added only once the count reaches 10. Below that, the
                                // row at iCustomerCount is written as an existing row, so the grid
                                // must already hold at least 10 rows. Example: with 10 customers,
                                // a row is added, row 10 is filled and the count becomes 11.
                                if (iCustomerCount >= 10)
                                {
                                    this.gridCustomer.Rows.Add();
                                }
                                if (!bIsAddressable)
                                {
                                    // Cells are addressed by column name. ColCustomerId receives
                                    // customer.CustomerID, the value the update path later parses
                                    // to find the record again.
                                    this.gridCustomer["ColFirstNameGridCustomer",    iIndexCustomerGrid].Value = customer.FirstName;
                                    this.gridCustomer["ColLastNameGridCustomer",     iIndexCustomerGrid].Value = customer.LastName;
                                    this.gridCustomer["ColStreet1GridCustomer",      iIndexCustomerGrid].Value = customer.Street1;
                                    this.gridCustomer["ColStreet2GridCustomer",      iIndexCustomerGrid].Value = customer.Street2;
                                    this.gridCustomer["ColCityGridCustomer",         iIndexCustomerGrid].Value = customer.City;
                                    this.gridCustomer["ColStrateGridCustomer",       iIndexCustomerGrid].Value = customer.State;
                                    this.gridCustomer["ColZipCodeGridCustomer",      iIndexCustomerGrid].Value = customer.ZipCode;
                                    this.gridCustomer["ColPhoneNumberGridCustomer",  iIndexCustomerGrid].Value = customer.PhoneNumber;
                                    this.gridCustomer["ColCustomerId",               iIndexCustomerGrid].Value = customer.CustomerID;
                                    this.gridCustomer["ColPanelTypes",               iIndexCustomerGrid].Value = customer.PanelType;
                                    this.gridCustomer.Rows[iCustomerCount].Selected = true;
                                    iCustomerCount = iCustomerCount + 1;
                                    iScrollIndex = iIndexCustomerGrid;
                                    // The customer is also appended to udtCustomerList1. The sum
                                    // of the two lists' counts is what the update, sort and cancel
                                    // code use as the number of loaded customers.
                                    this.udtCustomerList1.Add(customer);
                                }
                                else if (bIsAddressable)
                                {
                                    this.gridCustomer["ColFirstNameGridCustomer", iIndexCustomerGrid].Value = customerAddressable.FirstName;
                                    this.gridCustomer["ColLastNameGridCustomer", iIndexCustomerGrid].Value = customerAddressable.LastName;
                                    this.gridCustomer["ColStreet1GridCustomer", iIndexCustomerGrid].Value = customerAddressable.Street1;
                                    this.gridCustomer["ColStreet2GridCustomer", iIndexCustomerGrid].Value = customerAddressable.Street2;
                                    this.gridCustomer["ColCityGridCustomer", iIndexCustomerGrid].Value = customerAddressable.City;
                                    this.gridCustomer["ColStrateGridCustomer", iIndexCustomerGrid].Value = customerAddressable.State;
                                    this.gridCustomer["ColZipCodeGridCustomer", iIndexCustomerGrid].Value = customerAddressable.ZipCode;
                                    this.gridCustomer["ColPhoneNumberGridCustomer", iIndexCustomerGrid].Value = customerAddressable.PhoneNumber;
                                    this.gridCustomer["ColCustomerId", iIndexCustomerGrid].Value = customerAddressable.CustomerID;
                                    this.gridCustomer["ColPanelTypes", iIndexCustomerGrid].Value = customerAddressable.PanelType;
                                    this.gridCustomer.Rows[iCustomerCount].Selected = true;
                                    iCustomerCount = iCustomerCount + 1;
                                    iScrollIndex = iIndexCustomerGrid;
                                    // Addressable customers go to udtCustomerList2 instead of
                                    // udtCustomerList1.
                                    this.udtCustomerList2.Add(customerAddressable);
                                }
								// gridCustomerCellClickHelper is called after the new row has been
								// selected, just as the cell-click path would be.
								gridCustomerCellClickHelper();
								this.boolIsNewCustomer=false;
								// Scrolls so the row above the new one is the first one shown; a
								// new row at index 12 scrolls to 11. At index 0 no scroll is set,
								// because -1 is not a valid row index.
								if(iScrollIndex > 0)
								{
									gridCustomer.FirstDisplayedScrollingRowIndex = iScrollIndex-1;
								}
								// The panel type combo is disabled once the customer exists.
								cmbPanelType.Enabled = false;
								this.btnSaveOnCustomer.Enabled=false;
								this.btnCancelOnCustomer.Enabled=false;
								this.btnNewCustomer.Focus();
								IsUpdating=false;
								// updatedCustomer set to true tells panCustomer_Leave that there
								// is no pending edit to save.
								updatedCustomer=true;
								// EnableDisableControlsOnCustomerDetails and the total label both
								// take the already incremented count.
								EnableDisableControlsOnCustomerDetails(iCustomerCount);
								this.lblTotalNumberOfCustomers.Text = udtMessages[31].ToString() + " " +
									Convert.ToString(iCustomerCount);
								return;

							// Code 1 shows the same warning as the blank-first-name check and
							// leaves every button as it is.
							case 1:
								MessageBox.Show(udtMessages[103].ToString() ,
								udtMessages[104].ToString(),
								MessageBoxButtons.OK,MessageBoxIcon.Warning);
								return;
							// Code 4 shows its message, leaves Save enabled and turns Cancel off.
							case 4:
								MessageBox.Show(udtMessages[107].ToString());
								this.btnCancelOnCustomer.Enabled=false;
								this.btnSaveOnCustomer.Enabled=true;
								return;
							// -1 is handled as fatal. boolErrorOccured is set before Close, so
							// CustomerDetail_FormClosing lets the form close without asking.
							case -1:
								MessageBox.Show(udtMessages[63].ToString(),
									udtMessages[11].ToString(),
									MessageBoxButtons.OK,MessageBoxIcon.Error);
								this.boolErrorOccured=true;
								this.Close();
								this.btnSaveOnCustomer.Enabled=true;
								this.btnCancelOnCustomer.Enabled=false;
								return;
						}

					}
					else
					{
						// Declining the save leaves new-customer mode. It returns to the selected
						// row, or clears the first name when no customers are loaded.
						this.Refresh();
						try
						{
							this.boolIsNewCustomer=false;
							// When both lists are empty there is no row to go back to.
							if(udtCustomerList1.Count==0 && udtCustomerList2.Count == 0)
							{
								this.tbxFirstName.Text="";
							}
							else
							{
								// Selects the row of the second selected cell. With fewer than two
								// selected cells this throws, the catch below takes it, and the
								// rest of this branch is skipped.
								gridCustomer.Rows[gridCustomer.SelectedCells[1].RowIndex].Selected = true;
								try
								{
									// The selected row's customer ID drives both the configuration
									// menu state and the network check.
									int iRowIndex = gridCustomer.SelectedCells[0].RowIndex;
									
									string strCustomerId = gridCustomer["ColCustomerId",iRowIndex].Value.ToString();
									setConfigurationEnableDisable(strCustomerId);
									checkCustomerInNetwork(strCustomerId);

								}
								catch(Exception exc)
								{
									// If the ID cannot be read, for example because the cell is
									// empty, the row is refreshed through the cell-click helper
									// and scrolled into view instead.
									gridCustomerCellClickHelper();
									gridCustomer.FirstDisplayedScrollingRowIndex=  gridCustomer.SelectedCells[0].RowIndex;
								}
								// Reselects the row and its cell 1 so that focus lands on a data
								// cell of the current customer.
								int RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
								gridCustomer.Rows[RowIndex1].Selected=true;
								gridCustomerCellClickHelper();
								gridCustomer.Rows[RowIndex1].Cells[1].Selected = true;
                                cmbPanelType.Enabled = false;
							}
						}
						catch(Exception exc)
						{
						}
						// Returning keeps a declined new-customer save from reaching the update
						// path below.
						return;
					}
				}
				// The update path runs only when an existing record carries unsaved edits, as
				// flagged for example by tbxPhone_Leave.
				if(IsUpdating)
				{
					// A selected row at or past the number of loaded customers has no stored
					// record, so a message is shown and selection moves to row 0. Example: with 4
					// customers loaded, rows 0 to 3 can be updated and row 4 is refused.
					if(gridCustomer.SelectedCells[0].RowIndex >= udtCustomerList1.Count+udtCustomerList2.Count)
					{
						MessageBox.Show(udtMessages[32].ToString(),
							udtMessages[109].ToString());
						gridCustomer.Rows[0].Selected = true;
						gridCustomer.Rows[0].Cells[1].Selected = true;
						gridCustomerCellClickHelper();
						return;
					}
				DialogResult Result1;
				Result1=MessageBox.Show(udtMessages[108].ToString(),
					udtMessages[109].ToString(),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);
				if(Result1==DialogResult.Yes)
				{
                    this.Refresh();
					// strPanelPhoneNo starts empty, so a failed lookup leaves the panel phone
					// blank.
					string strPanelPhoneNo = "";
					int iReturn = 0;
					int iRowIndex = 0;
					try
					{
						int iID;
						if (!bIsAddressable)
                        {
                            Honeywell.Zenvefen.PKPackage.Panel.Customer customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                            customer.FirstName = this.tbxFirstName.Text.Trim();
                            customer.LastName = this.tbxLastName.Text.Trim();
                            customer.Street1 = this.tbxStreet1.Text.Trim();
                            customer.Street2 = this.tbxStreet2.Text.Trim();
                            customer.City = this.cbxCity.Text.Trim();
                            customer.ZipCode = this.tbxZipCode.Text.Trim(); ;
                            customer.State = this.cbxState.Text.Trim();
                            customer.PhoneNumber = this.tbxPhone.Text.Trim();
                            customer.PanelType = this.cmbPanelType.Text.Trim();
                            // The record to update is found by the selected row's ColCustomerId
                            // parsed as an int. An empty cell raises NullReferenceException, which
                            // the matching catch below absorbs, and the update is not made.
                            iRowIndex = gridCustomer.SelectedCells[0].RowIndex;
							iID = Int32.Parse(gridCustomer.Rows[iRowIndex].Cells["ColCustomerId"].Value.ToString());
                            try
                            {
                                // The panel phone number is read by customer ID and copied onto
                                // the object so the update carries it. A null or empty result is
                                // stored as an empty string.
                                customer.getPanelPhoneNo(iID, ref strPanelPhoneNo);
                                if (strPanelPhoneNo != null && strPanelPhoneNo.Length > 0)
                                {
                                    customer.PanelPhoneNumber = strPanelPhoneNo;
                                }
                                else
                                {
                                    strPanelPhoneNo = "";
                                    customer.PanelPhoneNumber = strPanelPhoneNo;
                                }
                            }
                            catch (Exception exe)
                            {
                            }
                            iReturn = customer.UpdateCustomer(iID);
						}
                        else if(bIsAddressable)
                        {
                            Honeywell.Zenvefen.PKPlus.Panel.Customer customerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                            customerAddressable.FirstName = this.tbxFirstName.Text.Trim();
                            customerAddressable.LastName = this.tbxLastName.Text.Trim();
                            customerAddressable.Street1 = this.tbxStreet1.Text.Trim();
                            customerAddressable.Street2 = this.tbxStreet2.Text.Trim();
                            customerAddressable.City = this.cbxCity.Text.Trim();
                            customerAddressable.ZipCode = this.tbxZipCode.Text.Trim(); ;
                            customerAddressable.State = this.cbxState.Text.Trim();
                            customerAddressable.PhoneNumber = this.tbxPhone.Text.Trim();
                            customerAddressable.PanelType = this.cmbPanelType.Text.Trim();
                            iRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                            iID = Int32.Parse(gridCustomer.Rows[iRowIndex].Cells["ColCustomerId"].Value.ToString());
                            try
                            {
                                // The addressable lookup reports success by returning 0. Any other
                                // code clears the panel phone, whatever the reference value holds.
                                int iRetPanelRevision = customerAddressable.getPanelPhoneNo(iID, ref strPanelPhoneNo);
                                if (iRetPanelRevision == 0)
                                {
                                    customerAddressable.PanelPhoneNumber = strPanelPhoneNo;
                                }
                                else
                                {
                                    strPanelPhoneNo = "";
                                    customerAddressable.PanelPhoneNumber = strPanelPhoneNo;
                                }
                            }
                            catch (Exception exe)
                            {
                            }
                           iReturn = customerAddressable.UpdateCustomer(iID);
                        }
						// 0 is success, 1 shows a warning, and -1 closes the form. Any other code
						// just ends update mode.
						switch(iReturn)
						{
							case 0:
								try
								{					
									this.updatedCustomer=true;
                                    this.IsUpdating = false;
                                    this.btnSaveOnCustomer.Enabled = false;
                                    // The grid is rebuilt from the database, then iRowIndex, the
                                    // edited row, is selected again. This relies on the reload
                                    // keeping the record at the same index.
                                    loadCustomerGridFromDatabase();
									gridCustomer.Rows[iRowIndex].Selected=true;
									gridCustomerCellClickHelper();
									gridCustomer.Rows[iRowIndex].Cells[1].Selected = true;
									// If a search result was being shown, the search text is put
									// back from strSearch. boolSearchTextRestored then lets
									// panCustomer_Leave repeat the search.
									if(boolMatchedRecordDisplay)
									{
									boolMatchedRecordDisplay=false;
										try
										{
											this.tbxSearchOnCustomer.Text = strSearch.Trim();
											boolSearchTextRestored = true;
										}
										catch(Exception exc)
										{
										}
									}
								}
								catch(Exception exc)
								{
									// If reselecting the row fails, the grid is scrolled back to
									// the top.
									gridCustomer.FirstDisplayedScrollingRowIndex=0;
								}
								break;

							// Code 1 ends update mode and turns Save off after the warning.
							case 1:
							   IsUpdating=false;
							   MessageBox.Show(udtMessages[103].ToString() ,
							   udtMessages[104].ToString(),
							   MessageBoxButtons.OK,MessageBoxIcon.Warning);
							   this.btnSaveOnCustomer.Enabled=false;
							   break;
							// Same fatal handling as in the new-customer path: the flag is set
							// before Close so the closing handler skips its question.
							case -1:
								MessageBox.Show(udtMessages[63].ToString(),
									udtMessages[11].ToString(),
									MessageBoxButtons.OK,MessageBoxIcon.Error);
								this.boolErrorOccured=true;
								this.Close();
								IsUpdating=false;
								break;
							default:
								IsUpdating = false;
								break;
						}
					}
					catch(NullReferenceException nullException)
					{	
					}
				}
				else
				{
					// Declining the update clears IsUpdating and reselects the current row through
					// gridCustomerCellClickHelper, as the cancel button does for an existing
					// customer.
					try
					{
						IsUpdating=false;
						int RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
						gridCustomer.Rows[RowIndex1].Selected=true;
						gridCustomerCellClickHelper();
						gridCustomer.Rows[RowIndex1].Cells[1].Selected = true;
                        cmbPanelType.Enabled = false;
                    }
					catch(Exception exe)
					{
					}
				}
				}
			}
			catch(Exception exc)
			{
			}
			finally{}
		} 
		#endregion

        #region toolstrip
        /// <summary>
        /// Save is enabled when the label text becomes "New Customer" and disabled for any other
        /// text, so switching into new-customer mode arms the Save button.
        /// </summary>
        private void toolStripLabelOnCustomerDetail_TextChanged(object sender, EventArgs e)
		{
			if(this.toolStripLabelOnCustomerDetail.Text=="New Customer")
			{
				btnSaveOnCustomer.Enabled = true;
			}
			else
			{
				btnSaveOnCustomer.Enabled = false;
			}
		} 
		#endregion

		#region buttoncancel
		/// <summary>
		/// Cancel works in one of three ways. After an import, the grid is reloaded and the import
		/// flag is cleared. In new-customer mode, boolCanceled is set, helperForEnteringNewCustomer
		/// runs and focus goes to the first name. Otherwise the selected row is reselected through
		/// the cell-click helper and both Save and Cancel are turned off. Any failure is shown with
		/// the exception's message.
		/// </summary>
		private void btnCancelOnCustomer_Click(object sender, EventArgs e)
		{
			try
			{
				if(boolIsImported)
				{
					loadCustomerGridFromDatabase();
					boolIsImported=false;
				}
				else if(boolIsNewCustomer)
				{
						// boolCanceled makes panCustomer_Leave skip its automatic save of the new
						// customer.
						boolCanceled=true;
						helperForEnteringNewCustomer();
						this.btnCancelOnCustomer.Enabled=false;
						tbxFirstName.Select();
				}
				else
				{
					gridCustomer.Rows[gridCustomer.SelectedCells[0].RowIndex].Selected = true;
					gridCustomerCellClickHelper();
					this.btnCancelOnCustomer.Enabled = false;
					btnNewCustomer.Focus();
					btnSaveOnCustomer.Enabled = false;
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message.ToString());
			}
			finally{}
		} 
#endregion 

		#region Grid header clicked to sort grid
		/// <summary>
		/// Sorting on a header click depends on how many customers are loaded. Under 10, the column
		/// is recorded and SortHelper does the sort; a filtered search view is first replaced by
		/// the full list through btnShowAll. At 10 or more, columns in Programmatic mode are
		/// switched to Automatic so the grid sorts them itself. Example: 9 loaded customers go
		/// through SortHelper, while 10 switch the modes.
		/// </summary>
		private void gridCustomer_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				this.IsCoumnHeaderClicked = true;
				if(udtCustomerList1.Count+udtCustomerList2.Count<10)		//sorting is done is less than 10 customer records are loaded
				{
					boolLessThanTenCustomerForSort=true;
					intColumnForSort=e.ColumnIndex;
					if(boolMatchedRecordDisplay)
						btnShowAll.PerformClick();
					SortHelper();
				}
				else
				{
					for(int i=0;i<gridCustomer.Columns.Count;i++)
					{
						if(gridCustomer.Columns[i].SortMode==DataGridViewColumnSortMode.Programmatic)
						{
							gridCustomer.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
						}
					}
				}
			}
			catch(Exception exc)
			{

			}
		}
		#endregion

		#region Save the order of the column of the grid on a display index change
		/// <summary>
		/// Appends the display index of each column that is currently on screen, with no separator,
		/// and stores the text under "OrderOfColumns". Example: three displayed columns with
		/// indexes 0, 2 and 1 are stored as "021". Columns scrolled out of view are left out.
		/// </summary>
		private void gridCustomer_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			StringBuilder strColOrder = new StringBuilder();
			foreach (DataGridViewColumn col in gridCustomer.Columns)
			{
				if (col.Displayed)
				{
					strColOrder.Append(col.DisplayIndex);
				}
			}
			string str = System.Convert.ToString(strColOrder);
			IOManager.writeConfigSettings("OrderOfColumns", str);
		}
		#endregion

		#region save new Customer when the panel on leave
        /// <summary>
        /// Leaving the customer panel saves automatically. In new-customer mode, an all-blank form
        /// and a cancelled entry are both left unsaved; otherwise Save is clicked. For an existing
        /// customer with a pending edit (IsUpdating set, updatedCustomer false), Save is clicked;
        /// if that save restored search text, the search is run again when only matches were shown,
        /// and the search box is then cleared.
        /// </summary>
        private void panCustomer_Leave(object sender, EventArgs e)
        {
            if (boolIsNewCustomer)
            {
                // All eight fields blank, including the city and state text, means nothing was
                // entered, so no save prompt appears.
                if (tbxFirstName.Text.Trim().Length == 0 && tbxLastName.Text.Trim().Length == 0
                    && tbxStreet1.Text.Trim().Length == 0 && tbxStreet2.Text.Trim().Length == 0
                    && cbxCity.Text.Trim().Length == 0 && cbxState.Text.Trim().Length == 0
                    && tbxZipCode.Text.Trim().Length == 0 && tbxPhone.Text.Trim().Length == 0
                    )
                {
                    return;
                }
                else if (boolCanceled)
                {
                }
                else
                {
                    // boolNewAdded is true only while this click runs; the update branch below
                    // checks it before saving.
                    boolNewAdded = true;
                    this.btnSaveOnCustomer.PerformClick();
                    boolNewAdded = false;
                    return;
                }
            }
            // Reached after a cancelled new entry or outside new-customer mode. Only an unsaved
            // edit to an existing record triggers a save here.
            if (IsUpdating)
            {
                if (!updatedCustomer)
                {
                    if (!boolNewAdded)
                    {
                        this.btnSaveOnCustomer.PerformClick();
                        if (this.boolSearchTextRestored)
                        {
                            this.boolSearchTextRestored = false;
                            // The search button is enabled first because PerformClick raises no
                            // click on a disabled button.
                            if (!this.btnSearch.Enabled)
                                this.btnSearch.Enabled = true;
                            this.boolNoCustomer = true;
                            if (this.boolMatchOnlyDisplaying)
                            {
                                btnSearch.PerformClick();
                                tbxSearchOnCustomer.Clear();
                            }
                        }
                    }
                }
            }
        } 
		#endregion

		#region grid configure button click on keypress
		/// <summary>
		/// Enter in the grid reselects the current row and starts configuration through
		/// btnConfigureOnCustomer. With no selected cell the exception is caught and nothing
		/// happens.
		/// </summary>
		private void gridCustomer_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if(e.KeyChar=='\r')
				{
					int RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
					gridCustomer.Rows[RowIndex1].Selected = true;
					btnConfigureOnCustomer.PerformClick();
				}
			}
			catch(Exception exc)
			{
			}
		}
		#endregion

		#region Keypress on show all
		/// <summary>
		/// Tab on Show All moves focus straight to btnNext10.
		/// </summary>
		private void btnShowAll_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar=='\t')
			{
				this.btnNext10.Focus();
			}
		} 
		#endregion

		#region Grid sorted
		/// <summary>
		/// After any sort, the serial-number column is rewritten 1, 2, 3 and so on in the new row
		/// order, so numbering always counts from the top row. The grid then scrolls to the
		/// selected row if there is one.
		/// </summary>
		private void gridCustomer_Sorted(object sender, EventArgs e)
		{
    		int iSNo=1;
			foreach(DataGridViewRow rows in gridCustomer.Rows)
			{
				rows.Cells["colSerialNumberGridCustomer"].Value=iSNo.ToString();
				iSNo++;
			}
			try
			{
				int RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
				gridCustomer.FirstDisplayedScrollingRowIndex = RowIndex1;
			}
			catch(Exception exc)
			{
			}
		}
		#endregion

		#region combo box enter
		/// <summary>
		/// Entering the find combo resets it to its first item, unless a selected customer is being
		/// shown. In that case focus returns to the grid on row iCustomerCount - 1; with a count of
		/// 0 that index is -1 and the exception is caught.
		/// </summary>
		private void cbxFindOnCustomer_Enter(object sender, EventArgs e)
		{
			try
			{
				if (!bShowingSelectedCustomer) cbxFindOnCustomer.SelectedIndex = 0;
				else
				{
					gridCustomer.Refresh();
					gridCustomer.Rows[iCustomerCount-1].Cells[1].Selected = true;
					gridCustomer.Focus();
				}
			}
			catch(Exception exc)
			{
			}
		} 
		#endregion

		#region Form Closing event
		/// <summary>
		/// Closing asks for confirmation except after an error (boolErrorOccured) or while a
		/// database restore is in progress (bIsRestoreDb). Answering No sets e.Cancel and keeps the
		/// form open.
		/// </summary>
		private void CustomerDetail_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (boolErrorOccured)
				e.Cancel = false;
			else
			{
				if (bIsRestoreDb)
				{
					return;
				}
				else
				{
					if (MessageBox.Show(udtMessages[114].ToString(), strPS_Tools, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						return;
					}
					else
					{
						e.Cancel = true;
					}
				}
			}
		}
		#endregion

		#region grid key pressed
		/// <summary>
		/// Key codes follow the Keys enumeration: 46 is Delete and 13 is Enter, and both are marked
		/// handled. 38 and 40 are Up and Down, which set bIsUpDownKey for gridCustomer_RowEnter.
		/// </summary>
		private void gridCustomer_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if(e.KeyValue==46)
				{
					e.Handled=true;
					return;
				}
				// Any other key, including Delete and Enter, clears the flag first, so only
				// arrow-key moves make gridCustomer_RowEnter run the cell-click helper.
				if(e.KeyValue==38 || e.KeyValue==40)
				{
					bIsUpDownKey = true;
				}
				else
				{
					bIsUpDownKey = false;
				}

				if(e.KeyValue==13)
				{
					e.Handled=true;
					return;
				}
			}
			catch(Exception exc)
			{
			}
		}
		#endregion

		#region tools toolstrip click
		/// <summary>
		/// Opening the Tools menu sets its items for the selected row. The row's panel type decides
		/// addressability: non-addressable customers go through setConfigurationEnableDisable, and
		/// addressable ones get import and export enabled. The database-switching items are enabled
		/// only when boolNetworkDB and bIsClient are both true. IsLocalDBInClient set to TRUE then
		/// turns the switch-to-client item off again.
		/// </summary>
		private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int RowIndex1=0;
			RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
			string strPanelType = "";

            try
            {
                // A selected cell in no row, at index -1, leaves the menu untouched.
                if (RowIndex1 == -1)
                    return;
                string strCustomerId = gridCustomer["ColCustomerId", RowIndex1].Value.ToString();
                
                // With an empty panel-type cell, strPanelType stays empty and is passed to
                // isAddressablePanel as it is.
                if (gridCustomer.Rows[RowIndex1].Cells["colPanelTypes"].Value != null)
                {
                    GetPanelName(RowIndex1, ref strPanelType);
                }
                bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelType);
                if (!bIsAddressable)
                {
                    setConfigurationEnableDisable(strCustomerId);
                }
                else
                {
                    this.importAccountToolStripMenuItem.Enabled = true;
                    this.ExportToolStripMenuItem.Enabled = true;
                }
                string bTipDb_flag = ConfigurationManager.AppSettings["IsLocalDBInClient"];
                string bIs_Server_flag = ConfigurationManager.AppSettings["IsServer"];
                // bIsClient changes only when the IsServer setting exists: FALSE in any letter
                // case makes this a client. If the setting is missing, the earlier value is kept.
                if (bIs_Server_flag != null)
                {
                    if (bIs_Server_flag.ToUpper() == "FALSE")
                    {
                        bIsClient = true;
                    }
                    else
                    {
                        bIsClient = false;
                    }
                    
                }
                if (boolNetworkDB && bIsClient)
                {
                    this.toolStripMenuDatabaseSwitching.Enabled = true;
                    this.switchToClientToolStripMenuItem.Enabled = true;
                    this.switchToServerToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.toolStripMenuDatabaseSwitching.Enabled = false;
                    this.switchToClientToolStripMenuItem.Enabled = false;
                    this.switchToServerToolStripMenuItem.Enabled = false;
                }
                // When IsLocalDBInClient is missing or holds other text, the switch-to-client item
                // keeps the state set just above.
                if (boolNetworkDB && bIsClient && bTipDb_flag != null && bTipDb_flag.ToUpper() == "TRUE")
                {
                    this.switchToClientToolStripMenuItem.Enabled = false;
                }
                else if (boolNetworkDB && bIsClient && bTipDb_flag != null && bTipDb_flag.ToUpper() == "FALSE")
                {
                    this.switchToClientToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception exc)
            {
            }
		}
		#endregion

		#region checklist toolstrip press
		/// <summary>
		/// Opening Reports first enables all five report items, then lets
		/// setConfigurationEnableDisable adjust them for a non-addressable customer. bIsAddressable
		/// is used as last set, for example by gridCustomer_RowEnter. A selected row with an empty
		/// customer ID cell turns all five items off instead.
		/// </summary>
		private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.configurationDataToolStripMenuItem.Enabled = true;
			this.centralStationReportToolStripMenuItem.Enabled = true;
			this.inspectionAndTestingToolStripMenuItem.Enabled = true;
			this.recordOfCompletionToolStripMenuItem.Enabled = true;
			this.nFPAReportToolStripMenuItem.Enabled = true;
			int RowIndex1=0;
			RowIndex1=gridCustomer.SelectedCells[0].RowIndex;
			try
			{
				if(RowIndex1==-1)
					return;
				try
				{
					string strCustomerId = gridCustomer["ColCustomerId",RowIndex1].Value.ToString();
					if(!bIsAddressable)
					{
						setConfigurationEnableDisable(strCustomerId);
					}
				}
				catch(NullReferenceException exe)
				{
					this.configurationDataToolStripMenuItem.Enabled = false;
					this.centralStationReportToolStripMenuItem.Enabled = false;
					this.inspectionAndTestingToolStripMenuItem.Enabled = false;
					this.recordOfCompletionToolStripMenuItem.Enabled = false;
					this.nFPAReportToolStripMenuItem.Enabled = false;
					return;
				}
			}
			catch(Exception exc)
			{
			}
		}
		#endregion

		#region textbox in textchanged
		/// <summary>
		/// Search is enabled only while the box holds text other than spaces.
		/// </summary>
		private void tbxSearchOnCustomer_TextChanged(object sender, EventArgs e)
		{
			if(tbxSearchOnCustomer.Text.Trim().Length==0)
			{
				btnSearch.Enabled =false;
			}
			else
			{
				btnSearch.Enabled = true;
			}
		} 
		#endregion

		#region upload Configuration toolstrip click event
		/// <summary>
		/// Calls generateMS5Reports with the label "Uploaded". Only a missing file becomes the
		/// error message; other exceptions are not caught here.
		/// </summary>
		private void uploadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				generateMS5Reports("Uploaded");
			}
			catch(System.IO.FileNotFoundException exc)
			{
				MessageBox.Show(udtMessages[63].ToString(),
					udtMessages[11].ToString(),
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		#region downlaoad Configuration toolstrip click
		/// <summary>
		/// Same as the upload handler, using the label "Downloaded".
		/// </summary>
		private void downloadConfigurationToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				generateMS5Reports("Downloaded");
			}
			catch(System.IO.FileNotFoundException exc)
			{
				MessageBox.Show(udtMessages[63].ToString(),
					udtMessages[11].ToString(),
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		} 
		#endregion

		#region get write access on toolstrip click,networking
		/// <summary>
		/// Requests write access to the selected customer for this machine's name, through the
		/// Customer type chosen by bIsAddressable. Code 0 unlocks the detail fields and menus,
		/// sends a notice to every other machine in the customer's in-use list and opens
		/// configuration. Code 2 opens configuration without those steps, and -1 shows the error
		/// and closes the form. boolCheckWriteAccess is set before btnConfigureOnCustomer_Click in
		/// both success cases.
		/// </summary>
		private void getWriteAccessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int iRetCode=-1;
				string strCurrentMachineName=Environment.MachineName;
                Honeywell.Zenvefen.PKPlus.Panel.Customer customerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPackage.Panel.Customer customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
				int iRowIndex=gridCustomer.SelectedCells[0].RowIndex;
				// Converts the ID cell's text to an int. An empty cell throws, and the outer catch
				// ends the handler with no message.
				int customerID=System.Convert.ToInt32(gridCustomer.Rows[iRowIndex].Cells["ColCustomerId"].Value.ToString());
				if(!bIsAddressable)
				{
                    iRetCode = customer.getWriteAccess(customerID, strCurrentMachineName);
				}
				else
				{
					iRetCode= customerAddressable.getWriteAccess(customerID,strCurrentMachineName);
				}
				switch(iRetCode)
				{
					case 0:
					// GetInUseData fills list by reference with machine names, which are compared
					// with this machine's name below.
					System.Collections.ArrayList list = new System.Collections.ArrayList();
                    if (!bIsAddressable)
                    {
                        customer.GetInUseData(customerID, ref list);
					}
					else
					{
						customerAddressable.GetInUseData(customerID,ref list);
					}
					string strMessageToShow = Environment.MachineName + " " +udtMessages[121].ToString();
					
					this.tbxFirstName.ReadOnly=false;
					this.tbxLastName.ReadOnly=false;
					this.tbxStreet1.ReadOnly=false;
					this.tbxStreet2.ReadOnly=false;
					this.tbxZipCode.ReadOnly=false;
					this.tbxPhone.ReadOnly=false;
					// City and State stay disabled while the notices go out and are enabled again
					// after the loop.
					this.cbxCity.Enabled=false;
					this.cbxState.Enabled=false;
					this.connectionSettingsToolStripMenuItem.Enabled=true;
					this.databseBackupToolStripMenuItem.Enabled=true;
					this.ExportToolStripMenuItem.Enabled=true;
					this.importAccountToolStripMenuItem.Enabled=true;
					this.btnDelete.Enabled=true;
					// This machine's own entry is skipped. Every other name gets the notice
					// through netSend, and a nonzero result shows a warning naming that machine
					// without stopping the loop.
					foreach(string item in list)
					{
						if(item == Environment.MachineName)
						{
							continue;
						}
						int iMessageSend=netSend(item,strMessageToShow);
						if(iMessageSend!=0)
						{
							string strmessage=udtMessages[122].ToString() + " " +
								item + " " +udtMessages[123].ToString();
														
							MessageBox.Show(strmessage,udtMessages[124].ToString(),
								MessageBoxButtons.OK,MessageBoxIcon.Warning);
							this.Refresh();
						}
					}
					this.tbxFirstName.Enabled=true;
					this.tbxLastName.Enabled=true;
					this.tbxStreet1.Enabled=true;
					this.tbxStreet2.Enabled=true;
					this.tbxZipCode.Enabled=true;
					this.tbxPhone.Enabled=true;
					this.cbxCity.Enabled=true;
					this.cbxState.Enabled=true;
					this.uploadDownLoadToolStripMenuItem1.Enabled=true;
					this.connectionSettingsToolStripMenuItem.Enabled=true;
					this.databseBackupToolStripMenuItem.Enabled=true;
					this.ExportToolStripMenuItem.Enabled=true;
					this.importAccountToolStripMenuItem.Enabled=true;
					this.btnDelete.Enabled=true;
					lblHelperToDisplayMessage.Text = udtMessages[110].ToString();
					boolCheckWriteAccess=true;
					// The menu click's sender and event arguments are passed on to the configure
					// handler.
					btnConfigureOnCustomer_Click(sender,e);
						break;

					case 2:
						boolCheckWriteAccess=true;
						btnConfigureOnCustomer_Click(sender,e);
						break;

					case -1:
						MessageBox.Show(udtMessages[63].ToString(),
							udtMessages[11].ToString(),
							MessageBoxButtons.OK,MessageBoxIcon.Error);
						this.boolErrorOccured=true;
						this.Close();
						break;
				}
			}
			catch(Exception exc)
			{	
			}
		}
		#endregion

		#region grid rows enter event
        /// <summary>
        /// Runs when a row becomes current. It looks up the row's panel type and refreshes
        /// bIsAddressable, so later save, write-access and report handlers use this row's type. The
        /// import, export and Excel-export items are enabled whichever type it is. During first
        /// loading, a row without a customer ID moves selection to row 0. After an Up or Down key,
        /// the cell-click helper runs once and the flag is cleared.
        /// </summary>
        private void gridCustomer_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int iIndex = e.RowIndex;
                string strPanelType = "";

                if (gridCustomer.Rows[iIndex].Cells["colPanelTypes"].Value != null)
                {
                    GetPanelName(iIndex, ref strPanelType);
                }
                bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelType);
                if (!bIsAddressable)
                {
                    this.importAccountToolStripMenuItem.Enabled = true;
                    this.ExportToolStripMenuItem.Enabled = true;
                    this.exportToExcelToolStripMenuItem.Enabled = true;

                }
                else if(bIsAddressable)
                {
                    this.exportToExcelToolStripMenuItem.Enabled = true;
                    this.importAccountToolStripMenuItem.Enabled = true;
                    this.ExportToolStripMenuItem.Enabled = true;
                }
                if (boolFirstTimeLoading)
                {
                    try
                    {
                        // A row with no customer ID holds no stored record, so selection falls
                        // back to row 0; a failed lookup does the same.
                        if (gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value == null)
                        {
                            gridCustomer.Rows[0].Selected = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        gridCustomer.Rows[0].Selected = true;
                    }
                }
                if (bIsUpDownKey)
                {
                    gridCustomerCellClickHelper();
                    bIsUpDownKey = false;
                }
            }
            catch (Exception exc)
            {
            }
        } 
		#endregion
    }
}
