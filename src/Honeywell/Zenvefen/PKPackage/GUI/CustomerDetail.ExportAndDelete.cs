/*
 * Exports the selected customer's stored panel configuration, and optionally its uploaded panel
 * data, to a file the user picks, and deletes an addressable customer record. Both export methods
 * read the customer id from the selected row of gridCustomer and ask a Manager object whether a
 * saved configuration or upload data exists. They then load either the saved or the
 * factory-default configuration into a FACP object, build a suggested file name from the
 * first-name box, the last modified date and the current time, and show a SaveFileDialog.
 * exportConfiguration works with the Panel types and IOManager, while
 * exportConfigurationAddressable works with the PKPlus types and needs the form's objPanelRevision
 * to be set first. Deletion picks a path from bIsAddressable, asks the user to confirm, then
 * reloads the grid and reselects a neighbouring row, reporting results through message boxes that
 * draw text from the udtMessages and arlMessages lists.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
	using System;
	using System.Windows.Forms;
	using System.Data.OleDb;
	using System.IO;
    using Honeywell.Zenvefen.PKPackage.IO;
	

	/// <summary>
	/// Summary description for CustomerDetail.
	/// </summary>
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
		#region  Startup Interface Functions
			

		//
		// The below method used to export the saved 
		// configuration of the selected customer to
		// text file (.txt extension)
		//
        private void exportConfiguration(string strConfigurationType, int iType) 
		{
			// Variables used in this function
			const string strAlertMessage = "Saved Configuration or Uploaded data doesn't exist for the Selected customer.";
			// Name of the configuration loaded as SENT_FACP_DATA when the customer has no saved
			// configuration of the requested type, so an export can still go ahead on uploaded
			// data alone.
			const string strFactoryDefault = "Factory Default";
			
			// A null configuration type makes the whole method do nothing: no message is shown and
			// no dialog opens.
			if(strConfigurationType!=null)
			{
                // Decides later which configuration is loaded: INSTALLED_FACP_DATA under
                // strConfigurationType when true, or SENT_FACP_DATA under the factory-default name
                // when false.
                bool blnSavedConfig = true;
                this.Refresh();
				lblHelperToDisplayMessage.Text = "";
				// Needs at least one selected cell in gridCustomer; only the row of the first
				// selected cell is used for the whole export.
				int iSelectedRowIndex = gridCustomer.SelectedCells[0].RowIndex;
				int intCustId=0;
                Honeywell.Zenvefen.PKPackage.Panel.FACP objFacp = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
                Honeywell.Zenvefen.PKPackage.Panel.Customer customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                Honeywell.Zenvefen.PKPackage.Panel.Manager objManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();

				// get customer id from grid
                try
                {
                    // A null ColCustomerId cell value makes ToString throw NullReferenceException,
                    // which the handler below turns into a warning.
                    intCustId = int.Parse(gridCustomer.Rows[iSelectedRowIndex].Cells["ColCustomerId"].Value.ToString());
                }
                catch (NullReferenceException) 
                {
					// Warn, move the selection back to the first row and stop; this step needs
					// gridCustomer to have at least one row.
					MessageBox.Show(udtMessages[27].ToString(), "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					gridCustomer.Rows[0].Selected=true;
					return;
				}

                // Everything from the revision lookup to loading the upload sections shares this
                // one handler, which shows the generic database error from udtMessages[10] and
                // [11] and ends the export.
                try
                {
                    Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags objUploadFlags = new Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags();
                    // The revision text comes from message entry 565; getPanelRevision maps it to
                    // the revision record whose id scopes the existence check and the data loading
                    // below.
                    objFacp.PanelRevisionText = udtMessages[565].ToString();
                    Honeywell.Zenvefen.PKPackage.Panel.PanelRevision udtPanelRevision = new Honeywell.Zenvefen.PKPackage.Panel.PanelRevision();
                    udtPanelRevision = objManager.getPanelRevision(objFacp.PanelRevisionText);
                    objFacp.PanelRevisionId = udtPanelRevision.lngPanelRevisionID;

					// Per the switch below, 1 means the configuration exists, -1 means an
					// exception occurred while reading it, and 0 or any other value means it is
					// absent.
					int intRetVal = objManager.CheckConfigurationExists(intCustId,
						objFacp.PanelRevisionId,strConfigurationType);
                    // Only 1 counts as a saved configuration; every other result, -1 included,
                    // leaves blnSavedConfig false.
                    if (intRetVal == 1)
                    {
                        blnSavedConfig = true;
                        objFacp.objUploadFlags.bIsSavedConfig = true;
                    }
                    else
                    {
                        blnSavedConfig = false;
                        objFacp.objUploadFlags.bIsSavedConfig = false;
                    }

                    // Fills objUploadFlags with the upload sections (history, system status, time,
                    // voltage, walk test) stored for this customer; the returned status is not
                    // read.
                    int intUploadStatus = objManager.CheckUploadDatStatus(intCustId, ref objUploadFlags);
                    // iType 1 is the .bin export, which can carry uploaded data; iType 2 is the
                    // .xls export, as the file filters below show.
                    if (iType == 1)
                    {
                        // For the .bin export, any stored upload section forces the result to 1,
                        // even over 0 or -1. For example, intRetVal 0 with blnWalkTestData true
                        // becomes 1, so the factory-default configuration plus the walk-test data
                        // is exported.
                        if (objUploadFlags.blnHistoryData == true || objUploadFlags.blnSystemStatusData == true || objUploadFlags.blnTimeData == true || objUploadFlags.blnVoltageData == true || objUploadFlags.blnWalkTestData == true || blnSavedConfig == true)
                        {
                            intRetVal = 1;
                        }

                    }
					// The switch runs on the possibly promoted value, so -1 reaches the error case
					// only when no upload section and no saved configuration exist, or on the .xls
					// path.
					switch(intRetVal)
					{
						case 1:
                            // This load fills objFacp before any upload section is added, so the
                            // sections are attached to either the saved or the factory-default
                            // configuration.
                            if (blnSavedConfig)
                            {
                                objManager.getData(intCustId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.INSTALLED_FACP_DATA, strConfigurationType, ref objFacp);
                            }
                            else
                            {
                                objManager.getData(intCustId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.SENT_FACP_DATA, strFactoryDefault, ref objFacp);
                            }
                            // Upload sections are attached only for the .bin export. Each flag on
                            // objFacp.objUploadFlags records whether its section was actually
                            // loaded.
                            if (iType == 1)
                            {
                                if (objUploadFlags.blnHistoryData == true)
                                {
                                    objManager.GetHistoryDataFromDBForExport(intCustId, ref objFacp);
                                    objFacp.objUploadFlags.blnHistoryData = true;
                                }
                                else
                                {
                                    objFacp.objUploadFlags.blnHistoryData = false;
                                }
                                if (objUploadFlags.blnWalkTestData == true)
                                {
                                    objManager.GetWalktestDataFromDBForExport(intCustId, ref objFacp);
                                    objFacp.objUploadFlags.blnWalkTestData = true;
                                }
                                else
                                {
                                    objFacp.objUploadFlags.blnWalkTestData = false;
                                }

                                // System status and voltage are handled together: either stored
                                // section causes both the panel status and zone status reads, and
                                // both flags are then marked present.
                                if (objUploadFlags.blnSystemStatusData == true || objUploadFlags.blnVoltageData == true)
                                {
                                    objManager.GetPanelStatusFromDB(intCustId, 10, ref objFacp);
                                    objManager.GetZoneStatusDataFromDB(intCustId, 11, ref objFacp);
                                    objFacp.objUploadFlags.blnSystemStatusData = true;
                                    objFacp.objUploadFlags.blnVoltageData = true;
                                }
                                else
                                {
                                    objFacp.objUploadFlags.blnSystemStatusData = false;
                                    objFacp.objUploadFlags.blnVoltageData = false;
                                }
                                if (objUploadFlags.blnTimeData == true)
                                {
                                    objManager.GetTimeDateFromDB(intCustId, 9, ref objFacp);
                                    objFacp.objUploadFlags.blnTimeData = true;
                                }
                                else
                                {
                                    objFacp.objUploadFlags.blnTimeData = false;
                                }
                            }
                            break;
						case -1:
							// An expception occurred while getting configuration data from database
							// so display error message and exit.
							MessageBox.Show(udtMessages[10].ToString(),udtMessages[11].ToString(),MessageBoxButtons.OK, MessageBoxIcon.Hand);
							// The error flag is set and the form is closed, which ends the whole
							// dialog and not just this export.
							boolErrorOccured=true;
							Close();
							return;
						case 0:
						// 0 and any unrecognised result count as missing data. The .bin export
						// shows the combined alert, and the .xls export names the configuration
						// type followed by message 56.
						default:
							// Saved Configuration doesn't exist for that particular customer so display error message.
                            if (iType == 1)
                            {
                                MessageBox.Show(strAlertMessage, "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show(strConfigurationType + " " + udtMessages[56].ToString(), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
							return;
					}
                }
                catch (Exception)
                {
                    // Any exception during revision lookup, existence checks or data loading ends
                    // here before the customer record is fetched.
                    MessageBox.Show(udtMessages[10].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
				
				// get customer detail based on customer id
				int intRetValCustomer = 0;
                try
                {
                    // getCustomer fills the same instance that is passed by ref, and 0 means
                    // success. An exception is mapped to -1 so that both cases fail with the same
                    // message.
                    intRetValCustomer = customer.getCustomer(ref customer, intCustId);
                }
                catch (Exception)
                {
                    intRetValCustomer = -1;
                }
                if (intRetValCustomer != 0)
                {
                    MessageBox.Show("Export of configuration data failed for customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
				// display file save dialog box
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				// The first-name text with spaces turned into underscores. It is the file-name
				// prefix and also appears in failure messages.
				string strTabPage = tbxFirstName.Text.Trim().Replace(" ","_");
				System.DateTime curDate=DateTime.Now;
				// Convert.ToString formats the time in the current culture, so slashes and colons
				// are replaced with underscores to make it usable in a file name; spaces and other
				// separators stay as they are.
				string sysDate=Convert.ToString( curDate );
				string strDate1=sysDate.Replace("/","_");
				string strDate=strDate1.Replace(":","_");
				strTabPage.Replace(" ","_");
				// Called before IOMediaManager.FilePath and IOMediaManager.Filter are read below,
				// so those values reflect the target media for this export.
				IOMediaManager.getTargetMediaDetailsForExport();
				string lastModDate="";
				// The field intCustomerIdForConfigure gets the same id as intCustId and is then
				// used to look up the last modified date of the "Saved" configuration.
				intCustomerIdForConfigure = int.Parse(gridCustomer.Rows[iSelectedRowIndex].Cells["ColCustomerId"].Value.ToString());
				int intRetValLastModDate=objManager.getLastModifiedDate(intCustomerIdForConfigure,"Saved",ref lastModDate);
				// A null date becomes empty so that the Replace calls below work. The suggested
				// name then contains two underscores in a row.
				if(lastModDate==null)
				{
					lastModDate="";
				}
				string sysLastModDate;
			    sysLastModDate = Convert.ToString(lastModDate);
				string sysLastModDate1=sysLastModDate.Replace("/","_");
				string lastModifiedDate=sysLastModDate1.Replace(":","_");
				
				// The suggested name has the form prefix_lastModified_now with no extension;
				// AddExtension appends the extension of the chosen filter.
				saveFileDialog1.FileName=strTabPage+"_"+lastModifiedDate+"_"+strDate;
				saveFileDialog1.Filter=IOMediaManager.Filter;
				saveFileDialog1.CheckPathExists = true;
				saveFileDialog1.AddExtension=true;
				saveFileDialog1.RestoreDirectory=true;
				saveFileDialog1.OverwritePrompt=true;

                // Each known type replaces the media filter; any other iType keeps
                // IOMediaManager.Filter.
                if (iType == 1)
                {
                    saveFileDialog1.Filter = ".bin|*.bin";
                }
                else if (iType == 2)
                {
                    saveFileDialog1.Filter = ".xls|*.xls";
                }
				saveFileDialog1.Title = ((string)udtMessages[57]);

				// The export folder is created when it is missing, so the dialog opens in an
				// existing directory.
				DirectoryInfo directory = new DirectoryInfo(IOMediaManager.FilePath);
				if(directory.Exists)
					saveFileDialog1.InitialDirectory=IOMediaManager.FilePath;
				else
				{
					Directory.CreateDirectory(IOMediaManager.FilePath);
					saveFileDialog1.InitialDirectory=IOMediaManager.FilePath;
				}
				// if Save button pressed then export 
				// configuration to the selected file
				try
				{
					// Cancel or an empty name ends the export without a message. Exceptions from
					// the dialog or from either writer show message 60.
					if(saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length>0 )
					{
						this.Refresh();
                        if (iType == 1)
                        {
                            // Call export method and make
                            // sure to check for return value
                            int intRetVal = IOManager.Export(objFacp, customer, saveFileDialog1.FileName);

                            // If export succeeded then....
                            FileInfo filSelectedFileDetail = new FileInfo(saveFileDialog1.FileName);
                            string strSelectedDirectory = filSelectedFileDetail.DirectoryName;
                            if (intRetVal == 0)
                            {
                                MessageBox.Show(((string)udtMessages[58]) + "\n" + filSelectedFileDetail.FullName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Refresh();
                            }
                            else
                            {
                                if (intRetVal == -100)
                                {
                                    // The failure text is followed directly by the file-name
                                    // prefix, with no separator added.
                                    MessageBox.Show(((string)udtMessages[59]) + strTabPage, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Refresh();
                                }
                                if (intRetVal == -1)
                                {
                                    MessageBox.Show(((string)udtMessages[60]), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        else if (iType == 2)
                        {
                            IOManager objIOManager = new IOManager();
                            int intRetVal = objIOManager.ExportToExcel(saveFileDialog1.FileName, objFacp, customer);
                            // -10 from ExportToExcel ends the export without a message after the
                            // progress bar is hidden and the status label is cleared.
                            if (intRetVal == -10)
                            {
                                progressBarMS5.Visible = false;
                                lblHelperToDisplayMessage.Text = "";
                                this.Refresh();
                                return;
                            }
                            // If export succeeded then....
                            FileInfo filSelectedFileDetail = new FileInfo(saveFileDialog1.FileName);
                            string strSelectedDirectory = filSelectedFileDetail.DirectoryName;
                            if (intRetVal == 0)
                            {
                                MessageBox.Show(((string)udtMessages[58]) + "\n" + filSelectedFileDetail.FullName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Refresh();
                            }
                            else
                            {
                                if (intRetVal == -100)
                                {
                                    MessageBox.Show(((string)udtMessages[59]) + strTabPage, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Refresh();
                                }
                                if (intRetVal == -1)
                                {
                                    // On the .xls path, -1 gets a spreadsheet-specific failure
                                    // message rather than message 60.
                                    MessageBox.Show("Export failed as excel is not installed or some files have been missing.", "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Refresh();
                                }
                            }
                        }
					}
				}
				catch (Exception)
				{
					MessageBox.Show(((string)udtMessages[60]), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}
        
		// This method used to export configuration
		// of the customer who hold addressable device
		//
        private void exportConfigurationAddressable(int iExportType)
        {
            // Repaints before the database work so the form is up to date while the export runs.
            this.Refresh();
            bool blnSavedConfig = true;
			// As in exportConfiguration, the row of the first selected cell identifies the
			// customer, so at least one cell must be selected.
			int iSelectedRowIndex = gridCustomer.SelectedCells[0].RowIndex;
			int intCustId=0;
			// These PKPlus types are separate from the Panel types used by exportConfiguration.
			// The FACP created here is replaced by CreatePanelObject below.
			PKPlus.Panel.UploadDataEnable udtUploadDataFlagsEnable = new Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable();
			PKPlus.Panel.FACP objFacpToConfigure = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
			PKPlus.Panel.Customer customer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
			PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            
			// get customer id from grid
			try
			{
				intCustId = int.Parse(gridCustomer.Rows[iSelectedRowIndex].Cells["ColCustomerId"].Value.ToString());
			}
			catch (NullReferenceException) 
			{
				MessageBox.Show(strErrorExistingCustomer, "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridCustomer.Rows[0].Selected=true;
				return;
			}
				
            // get customer detail based on customer id
            if (iExportType == 2)
            {
                // Only export type 2, the .bin file, fetches the customer record, which is later
                // passed to exportToBinaryFile; for type 1 the customer object stays as
                // constructed.
                int intRetValCustomer = customer.getCustomer(ref customer, intCustId);
                if (intRetValCustomer != 0) 
                {
                    MessageBox.Show("Export of configuration data failed for customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    this.Refresh();
                    return;
                }
            }
            
			// The panel object is built from the form's objPanelRevision panel type and firmware
			// version, so objPanelRevision must describe this customer's panel first.
			// Convert.ToInt32 throws FormatException for a non-numeric firmware id.
			objFacpToConfigure = PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType,
				System.Convert.ToInt32(objPanelRevision.strFirmwareVersionID));
			
            // Get the Upload data flags into structure
			objManager.setUploadFileFlags(ref udtUploadDataFlagsEnable, intCustId);
			// Check whether saved configuration exist or not
			blnSavedConfig = objManager.ConfigurationExists(intCustId, objPanelRevision.lngPanelRevisionID);
			// The saved-configuration flag is stored on the panel object so that the writer can
			// tell saved data from factory-default data.
			objFacpToConfigure.uploadDataFlags.blnSavedConfig = blnSavedConfig;
			// The type numbers are reversed from exportConfiguration: here 2 is the .bin export,
			// which may go ahead on upload data alone, and it stops only when there is no saved
			// configuration and none of the five upload sections.
			if ((iExportType == 2) && blnSavedConfig==false && (udtUploadDataFlagsEnable.blnDetectorSensitivity==false && udtUploadDataFlagsEnable.blnHistoryData==false && udtUploadDataFlagsEnable.blnPointStatusData==false && udtUploadDataFlagsEnable.blnSystemStatusData==false && udtUploadDataFlagsEnable.blnWalkTestData==false))
			{
				MessageBox.Show("Saved Configuration or Uploaded data doesn't exist for the Selected customer.","Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            else if (iExportType == 1)
            {
                // Export type 1, the .xls file, needs a saved configuration and does not fall back
                // to the factory default.
                if (blnSavedConfig == false)
                {
                    MessageBox.Show("Saved Configuration doesn't exist for the Selected customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
			
			// select the appropriate data's
			objFacpToConfigure.intRevisionID = objPanelRevision.lngPanelRevisionID;
			
			if(blnSavedConfig)
			{
				// This load fills objFacpToConfigure first; the upload sections below are then
				// added to it for type 2.
				objManager.getConfigurationDataFromDB(intCustId,PKPlus.Panel.FACPType.INSTALLED_FACP_DATA, "Saved",ref objFacpToConfigure);
			}
			else 
			{
				objManager.getConfigurationDataFromDB(intCustId,PKPlus.Panel.FACPType.SENT_FACP_DATA, "Factory Default",ref objFacpToConfigure);
			}
			
			if (iExportType == 2)
            {
                try
                {
                    // The flags are read again just before loading. Each getUploadInfo code is
                    // tied to the flag that guards it: 1 history, 2 walk test, 3 system status, 4
                    // point status and 5 detector sensitivity.
                    objManager.setUploadFileFlags(ref udtUploadDataFlagsEnable, intCustId);
                    if (udtUploadDataFlagsEnable.blnHistoryData == true)
                    {
                        objManager.getUploadInfo(intCustId, 1, ref objFacpToConfigure);
                        objFacpToConfigure.uploadDataFlags.blnHistoryData = true;
                    }
                    else
                    {
                        objFacpToConfigure.uploadDataFlags.blnHistoryData = false;
                    }

                    if (udtUploadDataFlagsEnable.blnWalkTestData == true)
                    {
                        objManager.getUploadInfo(intCustId, 2, ref objFacpToConfigure);
                        objFacpToConfigure.uploadDataFlags.blnWalkTestData = true;
                    }
                    else
                    {
                        objFacpToConfigure.uploadDataFlags.blnWalkTestData = false;
                    }

                    if (udtUploadDataFlagsEnable.blnSystemStatusData == true)
                    {
                        objManager.getUploadInfo(intCustId, 3, ref objFacpToConfigure);
                        objFacpToConfigure.uploadDataFlags.blnSystemStatusData = true;
                    }
                    else
                    {
                        objFacpToConfigure.uploadDataFlags.blnSystemStatusData = false;
                    }
                    if (udtUploadDataFlagsEnable.blnPointStatusData == true)
                    {
                        objManager.getUploadInfo(intCustId, 4, ref objFacpToConfigure);
                        objFacpToConfigure.uploadDataFlags.blnPointStatusData = true;
                    }
                    else
                    {
                        objFacpToConfigure.uploadDataFlags.blnPointStatusData = false;
                    }
                    if (udtUploadDataFlagsEnable.blnDetectorSensitivity == true)
                    {
                        objManager.getUploadInfo(intCustId, 5, ref objFacpToConfigure);
                        objFacpToConfigure.uploadDataFlags.blnDetectorSensitivity = true;
                    }
                    else
                    {
                        objFacpToConfigure.uploadDataFlags.blnDetectorSensitivity = false;
                    }
                }
                catch (Exception) 
                { 
                    MessageBox.Show("Export of configuration data failed for customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

			// getting customer name from gridCustomer
			string strCustomerName=gridCustomer.Rows[iSelectedRowIndex].Cells["ColFirstNameGridCustomer"].Value.ToString() ;
			strCustomerName = strCustomerName + " " +
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColLastNameGridCustomer"].Value.ToString() ;
			
			objFacpToConfigure.strCustomerName=strCustomerName;
			objFacpToConfigure.strCustomerPhoneNumber=gridCustomer.Rows[iSelectedRowIndex].Cells["ColPhoneNumberGridCustomer"].Value.ToString() ;
			
			// The address is built only from non-empty parts. For example, Street1 "A", Street2
			// empty, City "B", State "C" and Zip "D" give "A, B, C- D". An empty Street1 makes the
			// result start with ", ".
			string sAdress="";
			if(gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet1GridCustomer"].Value != null &&
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet1GridCustomer"].Value.ToString().Length > 0) 
			{
				sAdress += gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet1GridCustomer"].Value.ToString(); 
			}
			
			if(gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet2GridCustomer"].Value != null &&
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet2GridCustomer"].Value.ToString().Length > 0) 
			{
				sAdress += ", " + gridCustomer.Rows[iSelectedRowIndex].Cells["ColStreet2GridCustomer"].Value.ToString(); 
			}
			
			if(gridCustomer.Rows[iSelectedRowIndex].Cells["ColCityGridCustomer"].Value != null &&
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColCityGridCustomer"].Value.ToString().Length > 0) 
			{
				sAdress += ", " + gridCustomer.Rows[iSelectedRowIndex].Cells["ColCityGridCustomer"].Value.ToString(); 
			}
			
			if(gridCustomer.Rows[iSelectedRowIndex].Cells["ColStrateGridCustomer"].Value != null &&
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColStrateGridCustomer"].Value.ToString().Length > 0) 
			{
				sAdress += ", " + gridCustomer.Rows[iSelectedRowIndex].Cells["ColStrateGridCustomer"].Value.ToString(); 
			}
			
			if(gridCustomer.Rows[iSelectedRowIndex].Cells["ColZipCodeGridCustomer"].Value != null &&
				gridCustomer.Rows[iSelectedRowIndex].Cells["ColZipCodeGridCustomer"].Value.ToString().Length > 0) 
			{
				sAdress += "- " + gridCustomer.Rows[iSelectedRowIndex].Cells["ColZipCodeGridCustomer"].Value.ToString(); 
			}
			
			objFacpToConfigure.strAddress=sAdress;
			
			// display file save dialog box
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Here 2 selects .bin and 1 selects .xls, matching the export calls further down.
            if (iExportType == 2)
            {
			    saveFileDialog1.Filter=".bin|*.bin";
            }
            else if (iExportType == 1)
            {
                saveFileDialog1.Filter = ".xls|*.xls";
            }
			// The same file-name prefix as in exportConfiguration; it is also used in the failure
			// messages below.
			string strTabPage = tbxFirstName.Text.Trim().Replace(" ","_");
			System.DateTime curDate=DateTime.Now;

			string sysDate=Convert.ToString( curDate );
			string strDate1=sysDate.Replace("/","_");
			string strDate=strDate1.Replace(":","_");
			strTabPage.Replace(" ","_");
			IOMediaManager.getTargetMediaDetailsForExport();

			string PanelType=gridCustomer.Rows[iSelectedRowIndex].Cells["colPanelTypes"].Value.ToString() ;
			GetPanelName(iSelectedRowIndex,ref PanelType); 
			string lastModDate="";
			// As in exportConfiguration, the grid id is stored in intCustomerIdForConfigure and
			// used to look up the last modified date of the "Saved" configuration.
			intCustomerIdForConfigure = int.Parse(gridCustomer.Rows[iSelectedRowIndex].Cells["ColCustomerId"].Value.ToString());
			int intRetValLastModDate=objManager.getLastModifiedDate(intCustomerIdForConfigure,"Saved",ref lastModDate);
			
			// A null date becomes empty so that the separator replacements below work on it.
			if(lastModDate==null)
			{
				lastModDate="";
			}
			string sysLastModDate;
			sysLastModDate = Convert.ToString(lastModDate);
			string sysLastModDate1=sysLastModDate.Replace("/","_");
			string lastModifiedDate=sysLastModDate1.Replace(":","_");
			
			// The suggested name is prefix_lastModified_now; AddExtension supplies .xls or .bin
			// from the filter.
			saveFileDialog1.FileName=strTabPage+"_"+ lastModifiedDate+"_"+strDate;
			saveFileDialog1.CheckPathExists = true;
			saveFileDialog1.AddExtension=true;
			saveFileDialog1.RestoreDirectory=true;
			saveFileDialog1.OverwritePrompt=true;
			saveFileDialog1.Title = "Export Selected Configuration As";
			
			// The export folder is created when it is missing, so the dialog opens in an existing
			// directory.
			DirectoryInfo directory = new DirectoryInfo(IOMediaManager.FilePath);
			if(directory.Exists)
				saveFileDialog1.InitialDirectory=IOMediaManager.FilePath;
			else
			{
				Directory.CreateDirectory(IOMediaManager.FilePath);
				saveFileDialog1.InitialDirectory=IOMediaManager.FilePath;
			}
			// if Save button pressed then export 
			// configuration to the selected file
			try
			{
				// Cancel or an empty file name skips the export; the finally block below still
				// runs.
				if(saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length>0 )
				{
					this.Refresh();
					// Call export method and make
					// sure to check for return value
					lblHelperToDisplayMessage.Text = "Please wait while exporting configuration for current customer.";

                    FileInfo filSelectedFileDetail = new FileInfo(saveFileDialog1.FileName);

                    if (iExportType == 1)
                    {
                        // The bar runs from 0 to 8 in four increments of 2 and reaches 8 once the
                        // export call has returned. Increments only show up when the form
                        // repaints.
                        progressBarMS5.Minimum = 0;
                        progressBarMS5.Maximum = 8;
                        progressBarMS5.Step = 2;
                        progressBarMS5.Visible = true;
                        progressBarMS5.Value = 0;
						this.Refresh();

                        progressBarMS5.Value = progressBarMS5.Value + 2;

                        progressBarMS5.Value = progressBarMS5.Value + 2;
                        // manager export returns 1 on success, -10 to stop without a message, -9
                        // or -11 for the spreadsheet message, and other negative values for the
                        // generic failure; 0 and positive values other than 1 show nothing.
                        int intRetVal = objManager.export(intCustId, objPanelRevision.intPanelType,
                            saveFileDialog1.FileName, ref objFacpToConfigure);
                        if (intRetVal == -10)
                        {
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            this.Refresh();
                            return;
                        }
                        progressBarMS5.Value = progressBarMS5.Value + 2;

                        // If export succeeded then....
                        string strSelectedDirectory = filSelectedFileDetail.DirectoryName;

                        progressBarMS5.Value = progressBarMS5.Value + 2;

                        if (intRetVal == 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Selected details exported successfully in location \n" + filSelectedFileDetail.FullName + ".", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            this.Refresh();
                        }
                        else
                        {
                            if (intRetVal == -9 || intRetVal == -11)
                            {
                                System.Windows.Forms.MessageBox.Show("Export failed as excel is not installed or some files have been missing.", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                progressBarMS5.Visible = false;
                                lblHelperToDisplayMessage.Text = "";
                                this.Refresh();
                            }
                            else if (intRetVal < 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Export of configuration data failed for customer " + strTabPage + ".", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                progressBarMS5.Visible = false;
                                lblHelperToDisplayMessage.Text = "";
                                this.Refresh();
                            }
                        }
                        // The bar is hidden and the label cleared whatever the result, including
                        // codes that showed no message.
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                    }
                    else
                    {
                        // exportToBinaryFile returns 0 on success, -100 when the file already
                        // exists and -1 on failure; any other value only clears the status label.
                        int intRetVal = objManager.exportToBinaryFile(objFacpToConfigure, customer, saveFileDialog1.FileName);
                        if (intRetVal == -100)
                        {
                            MessageBox.Show("File already exists, please select some other file name.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            this.Refresh();
                        }
                        else if (intRetVal == -1)
                        {
                            MessageBox.Show("Export of configuration data failed for customer " + strTabPage + ".", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            this.Refresh();
                        }
                        else if (intRetVal == 0)
                        {
                            MessageBox.Show("Selected details exported successfully in location \n" + filSelectedFileDetail.FullName + ".", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            this.Refresh();
                        }
                       
                        lblHelperToDisplayMessage.Text = "";
                    }
				}
			}
			catch (Exception)
			{
				// Any exception from the dialog or from either export call ends here; the progress
				// bar is hidden and the status label is cleared.
				MessageBox.Show("File format was improper or corrupt. Please select a valid import file.", ("Export"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				progressBarMS5.Visible = false;
				lblHelperToDisplayMessage.Text = "";
				
			}
			finally
			{
				// Drops the local references to the manager, panel and customer objects whether
				// the export succeeded, failed or was cancelled.
				if(objManager!=null)
					objManager=null;
				if(objFacpToConfigure!=null)
					objFacpToConfigure=null;
				if(customer!=null)
					customer=null;
			}
		}

		#endregion

		#region User interface events
			
		//
		// This method helps us to display About dialog box
		//
        private void helpAboutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Clears the status label before the modal About box opens.
			lblHelperToDisplayMessage.Text = "";
            PKPlus.GUI.AboutBoxForPkPlus about = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
			about.ShowDialog();
		}

		//
		// This method helps us to delete our selected
		// customer detail from the database.
		//
        private void btnDelete_Click(object sender, System.EventArgs e) {
            // bIsAddressable chooses the delete path. Exceptions from either helper are swallowed
            // here, so a failure shows a message only if the helper itself showed one.
            try
            {
                if (!bIsAddressable)
                {
                    DeleteConventionalCustomer();
                }
                else if (bIsAddressable)
                {
                    DeleteAddressableCustomer();
                }
			}
			catch (Exception)
			{
			}
			finally
			{
			}
		}

        // 
        // This method helps us to delete our
        // addressable customer detail from the database
        //
        private void DeleteAddressableCustomer()
		{
			// impRowIndex is kept outside the try because it is used after deletion to choose
			// which row to select.
			int intCustId=0;
			int impRowIndex=0;
			PKPlus.Panel.Customer customer = new PKPlus.Panel.Customer();
			PKPlus.Panel.Manager objManager = new PKPlus.Panel.Manager();
			
			try
			{
				// Get selected Customer ID 
				// And remove selected record 
				// from the existing customer grid.
				impRowIndex = gridCustomer.SelectedCells[0].RowIndex;
				// A null id cell leads to a warning and a reset of the selection to the second
				// cell of the first row, which needs at least one row and two columns.
				intCustId = int.Parse(gridCustomer.Rows[impRowIndex].Cells["ColCustomerId"].Value.ToString());
			}
			catch (NullReferenceException) 
			{
                System.Windows.Forms.MessageBox.Show(arlMessages[9].ToString(), arlMessages[10].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridCustomer.Rows[0].Selected=true;
				gridCustomer.Rows[0].Cells[1].Selected=true;
			    return;
			}

            // The existence check uses the form's objManagerAddressable rather than the local
            // objManager; its answer only chooses the confirmation text.
            bool blnExists = objManagerAddressable.ConfigurationExists(intCustId);
			// If it is having configuration data then 
			//....
			string strShowMessage="";
            if (blnExists)
            {
                strShowMessage = arlMessages[11].ToString();
            }
            else
            {
                strShowMessage = "Do you want to delete Customer record from database?";
            }
			// Answering No skips the deletion; the customer count label below is still refreshed.
			if(System.Windows.Forms.MessageBox.Show(strShowMessage,arlMessages[10].ToString(),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.Refresh();
				// DeleteCustomer returns a code from 0 to 4 that the case labels below interpret;
				// any other code shows nothing.
				int intRetCode = customer.DeleteCustomer(intCustId);
				switch(intRetCode)
				{
					case 0: // Successfully deleted
                        // On success the customer counter is decremented and the customer's upload
                        // files are removed before the grid is reloaded from the database.
                        iCustomerCount--;
                        objManagerAddressable.DeleteUploadFiles(intCustId);
						try
						{
							loadCustomerGridFromDatabase();

							// After the reload the row above the deleted one is selected and
							// scrolled into view. For example, deleting row 3 selects row 2 and
							// deleting row 0 selects the new row 0. If the grid is left empty, the
							// indexing throws and the empty handler ignores it.
							if(impRowIndex>0)
							{
								gridCustomer.Rows[impRowIndex-1].Selected=true;
								gridCustomer.FirstDisplayedScrollingRowIndex = impRowIndex-1;
							}
							else
							{
								gridCustomer.Rows[impRowIndex].Selected=true;
								gridCustomer.FirstDisplayedScrollingRowIndex = impRowIndex;
							}

							// Refreshes the detail fields for the newly selected row.
							gridCustomerCellClickHelper();
						}
						catch (System.Exception)
						{
						}
						break;
					case 1: // Record not found in the customer table
                        // A record not found in the customer table is reported and the detail
                        // fields are refreshed for the current selection.
                        System.Windows.Forms.MessageBox.Show(arlMessages[56].ToString(), arlMessages[12].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						this.Refresh();
						gridCustomerCellClickHelper();
						break;
					case 2: // Record found also deleted from the database
                        System.Windows.Forms.MessageBox.Show(arlMessages[13].ToString(), arlMessages[14].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						break;
					case 3: // Record not found in the customer table and also not deleted from database
                        System.Windows.Forms.MessageBox.Show(arlMessages[15].ToString(), arlMessages[16].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;
					case 4: // Exception occurred
                        System.Windows.Forms.MessageBox.Show(arlMessages[17].ToString(), arlMessages[18].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;
				}
			}
			try
			{

                // The total is the sum of both customer lists and is recomputed whether or not a
                // deletion happened; any exception leaves the label unchanged.
                int iCustCount = udtCustomerList1.Count + udtCustomerList2.Count;
                lblTotalNumberOfCustomers.Text = "Total number of customers " + iCustCount;
            }
			catch (System.Exception)
			{
			}
		}
			
		#endregion
	}
}
