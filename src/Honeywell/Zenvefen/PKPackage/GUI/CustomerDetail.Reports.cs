/*
 * Generates PDF reports for the customer selected in the grid, or for a pair of configurations
 * chosen on the compare screens, and shows progress and errors on the form. Every report method
 * runs the same stages in the same order. It sets up the progress bar and status label, has a
 * Report object write the configuration data to the XML file named by the static
 * Report.strXMLFileName, loads the customer record, and builds a file name from the customer's
 * first name and timestamps. It then passes that XML to the conventional or addressable report
 * library, and deletes the XML afterwards. The data call must run before the library call, because
 * the library reads the XML through that shared static path. Status codes from the data call
 * choose the branch: -2 means no stored configuration, 0 means generate, and -1 means supporting
 * files were missing. The two Fill helpers turn static result lists from the comparison screens
 * into true/false flags that the library receives.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using MS5Report;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Data.SqlClient;

#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Summary description for CustomerDetail.
	/// </summary>
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the addressable configuration PDF for the customer in the grid's selected row;
		/// strConfigurationType goes to the data call unchanged. Two nested try blocks split the
		/// error handling: the inner catches show IO and general failures and re-enable the form,
		/// and the outer catch reports missing files.
		/// </summary>
		public void generatePkPlusReports(string strConfigurationType)
		{

            try
            {
				try
				{
				lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";

				// The bar runs from 0 to 10, and each finished stage adds 2: id read (2), customer
				// loaded (4), folder ready (6), PDF generated (8), XML deleted (10). A full run
				// therefore lands exactly on Maximum and never goes past it, which setting Value
				// would not allow.
				progressBarMS5.Minimum=0;
				progressBarMS5.Maximum=10;
				progressBarMS5.Step = 2;
				progressBarMS5.Visible = true;
				progressBarMS5.Value = 0;
								
				string strLastmodifiedDate = "";
				// Repaints the form now so that the new label text and the bar appear before the
				// long work below holds the UI thread.
				this.Refresh();
				// Created empty here and filled only in the generation branch, by FillANNInfo,
				// right before the library call that reads it.
				PkPlusReports.PkPlusReportLib.AnnInfo sAnnInfo;
				sAnnInfo = new PkPlusReports.PkPlusReportLib.AnnInfo();

				//Instance of addressable Report class
				Report objReport = new Report ();

				//Customer Id to perform operations
				int iCustId = 0;

				//The row number for the selected cell
				int i = gridCustomer.SelectedCells[0].RowIndex;

				//Catch the customer Id based upon the selected cell in the grid
				iCustId = int.Parse(gridCustomer.Rows[i].Cells["ColCustomerId"].Value.ToString());
				// The id above comes from the row of the first selected cell. With no selection,
				// SelectedCells[0] throws, and the general catch below turns that into the "unable
				// to generate" message.
				progressBarMS5.Value = progressBarMS5.Value + 2;
				
				// Receives text from the data call; in the -1 case it is appended to the error
				// box.
				string strMessage = "";
				
				//Get the configurationinformation to be generated in Pdf
				int iReturnStatus = objReport.catchCustomerDataAddressable(iCustId,strConfigurationType,ref strMessage,ref strLastmodifiedDate);
                // Status -2 means no stored configuration of this type exists. The method clears
                // the bar and label and leaves before loading the customer.
                if (iReturnStatus == -2)
                {
                    MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
                    return;
                }

                //Fill the object of customer for selected customer
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
				// getCustomer fills objCustomer for the given id and returns 0 on success. Any
				// other status ends the method here without a message, and the label and bar are
				// left as they are.
				int iStatus = objCustomer.getCustomer(ref objCustomer,iCustId);
				progressBarMS5.Value = progressBarMS5.Value + 2;
                if (iStatus != 0)
                {
                    return;
                }

				//to append date and time while generating report each time.
				DateTime dt = DateTime.Now;
				// Converting DateTime to text uses the current culture, so the result may contain
				// '/' (a folder separator in a path) and ':' (not allowed in Windows file names).
				// Both are replaced with underscores, so a pattern like d/M/yyyy h:mm:ss becomes
				// d_M_yyyy h_mm_ss. Spaces stay in the name.
				string strDate = Convert.ToString(dt);
				string strNewDate = strDate.Replace("/","_");
				string strNewDateFinal = strNewDate.Replace(":","_");

                // The last-modified date comes back from the data call through its ref argument
                // and gets the same underscore cleanup so it can sit in the file name.
                string strSavedDate = Convert.ToString(strLastmodifiedDate);
               
                string strSavedDate1 = strSavedDate.Replace("/", "_");
                string strSavedDateFinal = strSavedDate1.Replace(":", "_");

				// Only 0 and -1 have cases. Any other status matches nothing, so no PDF is made
				// and the method simply hides the bar at the end.
				switch(iReturnStatus)
				{
					case 0:

                        //Checks existence of directory
                        DirectoryInfo directoryInfo = new DirectoryInfo("C:\\PS-Tools\\ReportsAddressable\\PDFs");
                        // Directory.CreateDirectory also creates any missing parent folders, so
                        // one call builds the whole path.
                        if (!directoryInfo.Exists)
                        {
                            //Create new directory if doesn't exist
                            Directory.CreateDirectory("C:\\PS-Tools\\ReportsAddressable\\PDFs");
                        }
                      
                        progressBarMS5.Value = progressBarMS5.Value + 2;

                        //Will be used to indicate whether report was correctly generated or not
                        bool boolReportGenerated = true;

                        // If the report library's type initializer fails, the
                        // TypeInitializationException is caught by the handler that closes
                        // this block. It warns the user, and the method goes on to the cleanup at
                        // the end.
                        try
						{
					
						try
						{
							// Fills sAnnInfo immediately before the library reads it in the next
							// statement.
							FillANNInfo(ref sAnnInfo);

                            // The name is first name, saved date, then generation time, for
                            // example <FirstName>_d_M_yyyy h_mm_ss_d_M_yyyy h_mm_ss.pdf. Including
                            // the current time to the second gives each run a new name.
                            string outputName = objCustomer.FirstName + "_" + strSavedDateFinal + "_" + strNewDateFinal + ".pdf";
                            //Generate Report in pdf
                            boolReportGenerated = PkPlusReports.PkPlusReportLib.GenerateReport(
                                                                      Report.strXMLFileName,
                                                                      "C:\\PS-Tools\\ReportsAddressable\\PDFs\\" + outputName,sAnnInfo,
                                                                      objCustomer.PanelType);
						}
						catch (Exception exp)
						{
							// Rethrows whatever the library raised so that the outer handlers pick
							// the message; a TypeInitializationException goes to the catch
							// that ends this case.
							throw exp;
						}

						progressBarMS5.Value = progressBarMS5.Value + 2;
	
						// Deletes the intermediate XML whether or not generation succeeded. An
						// IOException, such as a locked file, is ignored; the +2 after Delete is
						// then skipped and the bar stops at 8.
						try
						{
							//Delete the xml file after report generation
                            FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
							objFileInfo.Delete();
							progressBarMS5.Value = progressBarMS5.Value + 2;
						}
						catch (IOException)
						{							
						}
						
						// Checked only after the XML cleanup, so the temporary file is removed
						// even when generation failed.
						if(!boolReportGenerated)
						{
							MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							progressBarMS5.Visible = false;
							lblHelperToDisplayMessage.Text = "";
							return;
						}
						}
						catch (TypeInitializationException)
						{
							MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
				
					// Status -1 means the data call could not find its supporting files.
					// boolErrorOccured is set and the form is closed, with the text returned in
					// strMessage added to the error.
					case -1:
						MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strMessage, "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						boolErrorOccured = true;
						Close();
						progressBarMS5.Visible = false;
						lblHelperToDisplayMessage.Text = "";
						break;
				}
				}// End Try block

				// A catch block to handle IO printing while pdf in open state
				catch(IOException objIoException)
				{
					// The first box shows the system's own IO message and the second a general
					// explanation. Enabled is then set to true to re-enable the form.
					MessageBox.Show(objIoException.Message.ToString(), "PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.","PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
					Enabled = true;

				}
				catch (Exception)
				{
					// Handles every other exception, including a failed parse of the customer id
					// and the error rethrown from the library call, with one generic message.
					Enabled = true;
					MessageBox.Show("PS-Tools unable to generate report file for selected customer.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
				}

				// Reached after success, after either inner catch, and after an unhandled status;
				// the early returns above do not reach it.
				progressBarMS5.Visible = false;
				lblHelperToDisplayMessage.Text = "";
			}// End of try block
			catch(FileNotFoundException)
			{
				// Handles file-not-found errors that get past the inner handlers and tells the
				// user to repair the installation.
				MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\n" +
					"Please repair the PS-Tools from installation setup." , strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        #region savedConfigurationToolStripMenuItem_Click
        private void savedConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
       

		//Method to generate AMS5 Reports...
		private void generateMS5Reports(string strConfigurationType)
		{
			// Follows the same stages as generatePkPlusReports. Here, most texts and the folder to
			// check come from udtMessages, and the conventional library takes only the XML path
			// and the output path.
			try
			{
			try
			{
			//Set report type
            Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 0;
			
			// FACP.iReportType is static, so the 0 set above stays in effect for any later code
			// that reads it, until something sets it again.
			lblHelperToDisplayMessage.Text = udtMessages[115].ToString();

			progressBarMS5.Minimum=0;
			progressBarMS5.Maximum=10;
			progressBarMS5.Step = 2;
			progressBarMS5.Visible = true;
			progressBarMS5.Value = 0;

            // Filled by the data call through its ref argument and used as the saved-date part of
            // the file name.
            string strLastmodifiedDate = "";
			this.Refresh();

			//Instance of PkPlusReport class
			Report objReport = new Report ();

			//Customer Id to perform operations
			int iCustId = 0;

			//The row number for the selected cell
			int i = gridCustomer.SelectedCells[0].RowIndex;

			//Catch the customer Id based upon the selected cell in the grid
			iCustId = int.Parse(gridCustomer.Rows[i].Cells["ColCustomerId"].Value.ToString());
			
			progressBarMS5.Value = progressBarMS5.Value + 2;

			//Get the configurationinformation to be generated in Pdf
			int iReturnStatus = objReport.catchCustomerData(iCustId,strConfigurationType,ref strLastmodifiedDate);
            // As above, -2 means no stored configuration; this data call passes back no message
            // text.
            if (iReturnStatus == -2)
            {
                MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                progressBarMS5.Visible = false;
				lblHelperToDisplayMessage.Text = "";
                return;
            }

			//Fill the object of customer for selected customer
			Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
			// A non-zero status from getCustomer ends the method quietly, as in the addressable
			// method.
			int iStatus = objCustomer.getCustomer(ref objCustomer,iCustId);
			progressBarMS5.Value = progressBarMS5.Value + 2;
            if (iStatus != 0)
            {
                return;
            }

			//to append date and time while generating report each time.
			DateTime dt = DateTime.Now;
			// Same culture-dependent timestamp cleanup as in generatePkPlusReports, applied to
			// both the current time and the saved date.
			string strDate = Convert.ToString(dt);
			string strNewDate = strDate.Replace("/","_");
			string strNewDateFinal = strNewDate.Replace(":","_");

            string strSavedDate = Convert.ToString(strLastmodifiedDate);

            string strSavedDate1 = strSavedDate.Replace("/", "_");
            string strSavedDateFinal = strSavedDate1.Replace(":", "_");

			switch(iReturnStatus)
			{
				case 0:

                    //Checks existence of directory
                    DirectoryInfo directoryInfo = new DirectoryInfo(udtMessages[116].ToString());
                    if (!directoryInfo.Exists)
                    {
                        //Create new directory if doesn't exist
                        Directory.CreateDirectory(udtMessages[116].ToString());
                    }
                  
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    
                    try
					{
                    //Call MS5 library with parameters
                    bool boolReportGenerated;
                    // The output is <FirstName>_<saved date>_<now>.pdf in the conventional PDF
                    // folder. The XML input is the static Report.strXMLFileName, read here after
                    // the data call has run.
                    String outputName = "C:\\PS-Tools\\ReportsConventional\\PDFs\\" + objCustomer.FirstName + "_" + strSavedDateFinal + "_" + strNewDateFinal + ".pdf";
                    // Returns false when the library could not build the PDF; the result is acted
                    // on only after the XML has been deleted.
                    boolReportGenerated = MS5ReportLib.GenerateReport(Report.strXMLFileName, outputName);
					progressBarMS5.Value = progressBarMS5.Value + 2;

					// The IOException is ignored so that a locked XML file does not stop the
					// method; the bar then stays at 8.
					try
					{
						//Delete the xml file after report generation
						FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
						objFileInfo.Delete();
						progressBarMS5.Value = progressBarMS5.Value + 2;
					}
					catch (IOException)
					{							
					}
							
					// On failure the method returns at once, so the lines that hide the bar and
					// clear the label at the end of the outer try are not run.
					if(!boolReportGenerated)
					{
						MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					}
                    catch (TypeInitializationException)
                    {
                        MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
										
					break;
				
				// Status -1 sets the shared error flag and closes the form, with both texts taken
				// from udtMessages.
				case -1:
					MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					boolErrorOccured = true;
					Close();
					break;
			}

			}// End Try block

			catch(IOException objIoException)
			{
				// Same IO handling as the addressable method, with the second box's texts taken
				// from udtMessages.
				MessageBox.Show(objIoException.Message.ToString(),"PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MessageBox.Show(udtMessages[119].ToString(),udtMessages[118].ToString(),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				Enabled = true;
			}
			catch (Exception)
			{
				// Covers everything else, including an empty selection and a bad customer id
				// value.
				Enabled = true;
				MessageBox.Show(udtMessages[120].ToString(),udtMessages[118].ToString(),MessageBoxButtons.OK,MessageBoxIcon.Error);				
			}
			progressBarMS5.Visible = false;
			lblHelperToDisplayMessage.Text = "";
			}
			catch(FileNotFoundException)
			{
				MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		
        #region generateZoneEventCodeMapReports
        /// <summary>
        /// Builds the conventional zone/event-code map PDF. It differs from generateMS5Reports in
        /// two ways: the library entry point, and where the saved date in the file name comes from,
        /// which here is Manager.getLastModifiedDate rather than the data call's ref argument.
        /// </summary>
        private void generateZoneEventCodeMapReports(string strConfigurationType)
		{
			try
			{
			try
			{
                // Used only to look up the saved date that goes into the file name.
                Honeywell.Zenvefen.PKPackage.Panel.Manager objexistance = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
				//to catch the last modified date
				int intRow=gridCustomer.SelectedCells[0].RowIndex;
				
			    lblHelperToDisplayMessage.Text =udtMessages[115].ToString();

                progressBarMS5.Minimum = 0;
                progressBarMS5.Maximum = 10;
                progressBarMS5.Step = 2;
                progressBarMS5.Visible = true;
                progressBarMS5.Value = 0;

                string strLastmodifiedDate = "";
                this.Refresh();

                //Instance of PkPlusReport class
                Report objReport = new Report();

                //Customer Id to perform operations
                int iCustId = 0;

                //The row number for the selected cell
                int i = gridCustomer.SelectedCells[0].RowIndex;

                //Catch the customer Id based upon the selected cell in the grid
                iCustId = int.Parse(gridCustomer.Rows[i].Cells["ColCustomerId"].Value.ToString());

                // The first stage is done once the customer id has been read from the selected
                // row.
                progressBarMS5.Value = progressBarMS5.Value + 2;

                //Get the configurationinformation to be generated in Pdf
                int iReturnStatus = objReport.catchCustomerDataZoneEventCodeMap(iCustId, strConfigurationType,
                    ref strLastmodifiedDate);
                // Status -2 from the map data call again means there is nothing to report; the bar
                // and label are cleared before returning.
                if (iReturnStatus == -2)
                {
                    MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
                    return;
                }

                //Fill the object of customer for selected customer
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                int iStatus = objCustomer.getCustomer(ref objCustomer, iCustId);
                progressBarMS5.Value = progressBarMS5.Value + 2;
                if (iStatus != 0)
                {
                    return;
                }

                //to append date and time while generating report each time.
                DateTime dt = DateTime.Now;
                string strDate = Convert.ToString(dt);
                string strNewDate = strDate.Replace("/", "_");
                string strNewDateFinal = strNewDate.Replace(":", "_");


                // The customer id is read again from intRow, the same selected row as i.
                // getLastModifiedDate is always asked for the "Saved" date, whatever
                // strConfigurationType was.
                string strSavedDateFinal = "";
                iCustId = int.Parse(gridCustomer.Rows[intRow].Cells["ColCustomerId"].Value.ToString());
                int intval = objexistance.getLastModifiedDate(iCustId, "Saved", ref strSavedDateFinal);
                // A null date becomes an empty string so that the Replace calls below cannot
                // throw. The name then has an empty middle part, for example
                // <FirstName>__<now>.pdf.
                if (strSavedDateFinal == null)
                {
                    strSavedDateFinal = "";
                }
                string strSavedDate = Convert.ToString(strSavedDateFinal);
                string strSavedDate1 = strSavedDate.Replace("/", "_");
                string strSavedDateFinal1 = strSavedDate1.Replace(":", "_");

                // Same status handling as generateMS5Reports: 0 generates the PDF, -1 closes the
                // form, and any other value does nothing.
                switch (iReturnStatus)
                {
                    case 0:

                        //Checks existence of directory
                        DirectoryInfo directoryInfo = new DirectoryInfo(udtMessages[116].ToString());
                        if (!directoryInfo.Exists)
                        {
                            //Create new directory if doesn't exist
                            Directory.CreateDirectory(udtMessages[116].ToString());
                        }

                        progressBarMS5.Value = progressBarMS5.Value + 2;
                        try
                        {

                            //Call MS5 library with parameters
                            bool boolReportGenerated;
                            // Same folder and name pattern as the conventional configuration
                            // report, with the saved date from the lookup above.
                            String outputName = "C:\\PS-Tools\\ReportsConventional\\PDFs\\" + objCustomer.FirstName + "_" + strSavedDateFinal1 + "_" + strNewDateFinal + ".pdf";

                            // The conventional library's zone/event-code map entry point turns the
                            // same static XML file into the PDF.
                            boolReportGenerated = MS5ReportLib.GenerateReportZoneEventCodMap(Report.strXMLFileName,
                                                                                   outputName);
                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            // The XML is removed even if generation failed; a locked file is
                            // ignored and the bar stops at 8.
                            try
                            {
                                //Delete the xml file after report generation
                                FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
                                objFileInfo.Delete();
                                progressBarMS5.Value = progressBarMS5.Value + 2;
                            }
                            catch (IOException)
                            {
                            }

                            // On failure the method shows the warning and returns before the
                            // end-of-method cleanup.
                            if (!boolReportGenerated)
                            {
                                MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        catch (TypeInitializationException)
                        {
                            MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        break;

                    // Status -1 sets boolErrorOccured and closes the form, as in
                    // generateMS5Reports.
                    case -1:
                        MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        boolErrorOccured = true;
                        Close();
                        break;
                }

            }// End Try block

            catch (IOException objIoException)
            {
                MessageBox.Show(objIoException.Message.ToString(), "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show(udtMessages[119].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            catch (Exception)
            {
                Enabled = true;
                MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Hides the bar and clears the label after success or after either catch.
            progressBarMS5.Visible = false;
			lblHelperToDisplayMessage.Text = "";
		}//end of try block
		catch(FileNotFoundException)
			{
				MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }
        #endregion
        #region fileExists
        /// <summary>
        /// Returns 0 when strFileName names an existing file and -1 otherwise. FileInfo.Exists is
        /// also false for a path that names a directory.
        /// </summary>
        private int fileExists(string strFileName)
		{
			FileInfo objFileInfo = new FileInfo(strFileName);
			if(objFileInfo.Exists)
				return 0;
			else
				return -1;
		}
        #endregion
        #region interface reports difference

		/// <summary>
		/// Builds the conventional difference PDF. The two customer ids and configuration names are
		/// read from static fields of CompareFiles, so those fields must hold the pair to compare
		/// when this runs.
		/// </summary>
		public static void generateMS5ReportsDifference(string strConfigurationTypeCustomer1, string strConfigurationTypeCust2)
		{
			try
			{
			try
			{
			lblHelperToDisplayMessage.Text = udtMessages[115].ToString();

			progressBarMS5.Minimum=0;
			progressBarMS5.Maximum=10;
			progressBarMS5.Step = 2;
			progressBarMS5.Visible = true;
			progressBarMS5.Value = 0;

			//Instance of PkPlusReport class
			Report objReport = new Report ();
			// There is no grid read here, so the first stage counts from creating the Report
			// object.
			progressBarMS5.Value = progressBarMS5.Value + 2;

			//Get the configuration information to be generated in Pdf
			int iReturnStatus = objReport.catchCustomerDataDifference(CompareFiles.intCustIdForFirstCustomer, CompareFiles.strFirstCustomerConfiguration, CompareFiles.intCustIdForSecondCustomer, CompareFiles.strSecondCustomerConfiguration);

			//Fill the object of cuStomer for selected customer
			Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
			// The first customer's record is loaded only for this status check; a non-zero status
			// ends the method quietly.
			int iStatus = objCustomer.getCustomer(ref objCustomer,CompareFiles.intCustIdForFirstCustomer);
			progressBarMS5.Value = progressBarMS5.Value + 2;
			if(iStatus != 0)
			{
				return;
			}

			//to append date and time while generating report each time.
			DateTime dt = DateTime.Now;
			// Only the generation time goes into the name, giving "Difference In
			// Configuration_<now>.pdf". Two runs in the same second therefore produce the same
			// path.
			string strDate	= Convert.ToString(dt);
			string strNewDate = strDate.Replace("/","_");
			string strNewDateFinal = strNewDate.Replace(":","_");

			switch(iReturnStatus)
			{
				case 0:

					//Checks existence of directory
					DirectoryInfo objDirectoryInfo = new DirectoryInfo(udtMessages[116].ToString());
					if(objDirectoryInfo.Exists == false)
					{
						//Create new directory if doesn't exist
						Directory.CreateDirectory(udtMessages[116].ToString());
					}
					progressBarMS5.Value = progressBarMS5.Value + 2;
					
					
					// The conventional library's difference entry point reads the XML written by
					// catchCustomerDataDifference.
					try
					{
					//Generate report ins pdf
					bool boolReportGenerated = MS5Report.MS5ReportLib.GenerateReportDifference(Report.strXMLFileName,"C:\\PS-Tools\\ReportsConventional\\PDFs\\Difference In Configuration_" + strNewDateFinal  + ".pdf");
					progressBarMS5.Value = progressBarMS5.Value + 2;

					// A locked XML file is ignored here; the failure check below still runs.
					try
					{
						//Delete the xml file after report generation
						FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
						objFileInfo.Delete();
						progressBarMS5.Value = progressBarMS5.Value + 2;
					}
					catch (IOException)
					{							
					}
							
					if(boolReportGenerated == false)
					{
						MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					}
					catch (TypeInitializationException)
					{
						MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					
										
					break;
				
				// Unlike the single-customer methods, status -1 here only shows the message and
				// does not close the form or set the error flag.
				case -1:
					MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
			}

			}// End Try block

			catch(IOException objIoException)
			{
				// Same IO messages as elsewhere; the form's Enabled state is not touched here.
				MessageBox.Show(objIoException.Message.ToString(),"PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MessageBox.Show(udtMessages[119].ToString(),udtMessages[118].ToString(),MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			catch (Exception)
			{
				MessageBox.Show(udtMessages[120].ToString(),udtMessages[118].ToString(),MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			progressBarMS5.Visible = false;
			lblHelperToDisplayMessage.Text = "";
			}
			catch(FileNotFoundException)
			{
				MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		
		/// <summary>
		/// Addressable version of the difference report. It also passes a CompareInfo built from
		/// the comparison screen's lists, and the first customer's panel type. A finally block
		/// hides the bar and clears the label on every exit, including the early return after a
		/// failed generation.
		/// </summary>
		public static void generateAddrReportsDifference(string strConfigurationTypeCust1, string strConfigurationTypeCustomer2)
		{
			try
			{
			try
			{
                lblHelperToDisplayMessage.Text = udtMessages[115].ToString();

                progressBarMS5.Minimum = 0;
                progressBarMS5.Maximum = 10;
                progressBarMS5.Step = 2;
                progressBarMS5.Visible = true;
                progressBarMS5.Value = 0;

                //Instance of Addressable Report class
                Report objReport = new Report();
                // Created empty and filled only in the generation branch, by FillCompareInfo.
                PkPlusReports.PkPlusReportLib.CompareInfo objCompareInfo;
				objCompareInfo = new PkPlusReports.PkPlusReportLib.CompareInfo();

                progressBarMS5.Value = progressBarMS5.Value + 2;

                //Get the configurationinformation to be generated in Pdf
                int iReturnStatus = objReport.catchCustomerDataAddrDifference(CompareFiles.intCustIdForFirstCustomer,
                    CompareFiles.strFirstCustomerConfiguration, CompareFiles.intCustIdForSecondCustomer,
                    CompareFiles.strSecondCustomerConfiguration);

                //Fill the object of cuStomer for selected customer
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                // objCustomer is the first customer from CompareFiles; its PanelType is what the
                // library receives below.
                int iStatus = objCustomer.getCustomer(ref objCustomer, CompareFiles.intCustIdForFirstCustomer);
                progressBarMS5.Value = progressBarMS5.Value + 2;
                if (iStatus != 0)
                {
                    return;
                }

                //to append date and time while generating report each time.
                DateTime dt = DateTime.Now;
                string strDate = Convert.ToString(dt);
                string strNewDate = strDate.Replace("/", "_");
                string strNewDateFinal = strNewDate.Replace(":", "_");

                // Status 0 generates the PDF, -1 only shows an error, and any other value falls
                // through to the finally block.
                switch (iReturnStatus)
                {
                    case 0:

                        //Checks existence of directory
                        DirectoryInfo directoryInfo = new DirectoryInfo(udtMessages[116].ToString());
                        if (!directoryInfo.Exists)
                        {
                            //Create new directory if doesn't exist
                            Directory.CreateDirectory(udtMessages[116].ToString());
                        }
                        progressBarMS5.Value = progressBarMS5.Value + 2;


                        try
                        {
                            // Sets the category flags from the comparison results just before the
                            // library receives them by reference.
                            FillCompareInfo(ref objCompareInfo);
                            //Generate report ins pdf
                            bool boolReportGenerated = PkPlusReports.PkPlusReportLib.GenerateReportDifference(
                                                                      Report.strXMLFileName, 
                                                                      "C:\\PS-Tools\\ReportsConventional\\PDFs\\Difference In Configuration_" + strNewDateFinal + ".pdf", 
                                                                      ref objCompareInfo, objCustomer.PanelType);
							progressBarMS5.Value = progressBarMS5.Value + 2;

                            // As in the other methods, an IOException while deleting the XML is
                            // ignored and the bar stays at 8.
                            try
                            {
                                //Delete the xml file after report generation
                                FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
                                objFileInfo.Delete();
                                progressBarMS5.Value = progressBarMS5.Value + 2;
                            }
                            catch (IOException)
                            {
                            }

                            // The return still runs the finally block, so the bar is hidden on
                            // this path too.
                            if (!boolReportGenerated)
                            {
                                MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
						}
                        catch (TypeInitializationException)
                        {
                            MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    case -1:
                        MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

            }// End Try block

            catch (IOException objIoException)
            {
                MessageBox.Show(objIoException.Message.ToString(), "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show(udtMessages[119].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                // Any other exception gets the generic message; the finally block then does the
                // cleanup.
                MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
			}
			catch(FileNotFoundException)
			{
				MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
        /// <summary>
        /// Sets each CompareInfo flag to true when the matching static list on frmCompareResults
        /// (event codes, detectors, modules, system info, zones) has at least one entry, and to
        /// false when it is empty. An exception stops the sequence and is caught here, so flags set
        /// before it keep their new values and later ones keep whatever the object held.
        /// </summary>
        private static void FillCompareInfo(ref PkPlusReports.PkPlusReportLib.CompareInfo objCompareInfo)
		{
			try
			{
                // These lists are static, so they must already hold the results of the comparison
                // this report describes.
                if (Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayistEvents.Count == 0)
                {
                    objCompareInfo.bEventCodes = false;
                }
                else
                {
                    objCompareInfo.bEventCodes = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListDetectors.Count == 0)
                {
                    objCompareInfo.bDetectors = false;
                }
                else
                {
                    objCompareInfo.bDetectors = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListModules.Count == 0)
                {
                    objCompareInfo.bModules = false;
                }
                else
                {
                    objCompareInfo.bModules = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListSystemInfo.Count == 0)
                {
                    objCompareInfo.bSystemInfo = false;
                }
                else
                {
                    objCompareInfo.bSystemInfo = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListZones.Count == 0)
                {
                    objCompareInfo.bZones = false;
                }
                else
                {
                    objCompareInfo.bZones = true;
                }

			}
			catch(Exception )
			{
			}
		}

        #endregion

        #region addressable reports difference


        /// <summary>
        /// Builds the addressable report of differences between uploaded and downloaded settings
        /// for the customer in the intCustId field, rather than the grid selection. The file name
        /// holds only the first name and the generation time.
        /// </summary>
        public static void generatePkPlusReportsDifferences(string strConfigurationType)
		{
            try
            {
            try
            {

				lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";

				progressBarMS5.Minimum=0;
				progressBarMS5.Maximum=10;
				progressBarMS5.Step = 2;
				progressBarMS5.Visible = true;
				progressBarMS5.Value = 0;

				//Instance of addressable Report class
				Report objReport = new Report ();
				progressBarMS5.Value = progressBarMS5.Value + 2;
				// Filled only in the generation branch, by FillDiffInUpldDownload, right before
				// the library call.
				PkPlusReports.PkPlusReportLib.UpldDwnldDiff objUldDownloadDiff;
				objUldDownloadDiff = new PkPlusReports.PkPlusReportLib.UpldDwnldDiff();
				string strMessage = "";
				// strMessage receives the text that the -1 case appends to its error box.
				int iReturnStatus = objReport.catchCustomerDataDiffInUpldDownload(intCustId,strConfigurationType,ref strMessage);
                if (iReturnStatus == -2)
                {
                    MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
                    return;
                }
				Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
				// Loads the same intCustId customer; a non-zero status ends the method without a
				// message.
				int iStatus = objCustomer.getCustomer(ref objCustomer,intCustId);
				progressBarMS5.Value = progressBarMS5.Value + 2;
                if (iStatus != 0)
                {
                    return;
                }

				//to append date and time while generating report each time.
				DateTime dt = DateTime.Now;
				string strDate = Convert.ToString(dt);
				string strNewDate = strDate.Replace("/","_");
				string strNewDateFinal = strNewDate.Replace(":","_");

				switch(iReturnStatus)
				{
					case 0:

                        //Checks existence of directory
                        DirectoryInfo directoryInfo = new DirectoryInfo("C:\\PS-Tools\\ReportsAddressable\\PDFs");
                        if (!directoryInfo.Exists)
                        {
                            //Create new directory if doesn't exist
                            Directory.CreateDirectory("C:\\PS-Tools\\ReportsAddressable\\PDFs");
                        }
                       
                        progressBarMS5.Value = progressBarMS5.Value + 2;

                        bool boolReportGenerated = true;

                        try
						{
						
						try
						{
							FillDiffInUpldDownload(ref objUldDownloadDiff);
							//Generate Report in pdf
                            string outputName = objCustomer.FirstName + "_" + strNewDateFinal + ".pdf";
                            boolReportGenerated = PkPlusReports.PkPlusReportLib.GenerateReportUplodDwnldDifferences(
                                                                      Report.strXMLFileName, 
                                                                      "C:\\PS-Tools\\ReportsAddressable\\PDFs\\" + outputName, 
                                                                      objCustomer.PanelType, ref objUldDownloadDiff);
						}
						catch (Exception exp)
						{
							// Rethrown to the handlers outside; a TypeInitializationException
							// lands in the catch that ends this case.
							throw exp;
						}

						progressBarMS5.Value = progressBarMS5.Value + 2;

						// Removes the XML regardless of the result; an IOException is ignored and
						// the bar then stays at 8.
						try
						{
                            //Delete the xml file after report generation
                            FileInfo objFileInfo = new FileInfo(Report.strXMLFileName);
							objFileInfo.Delete();
							progressBarMS5.Value = progressBarMS5.Value + 2;
						}
						catch (IOException)
						{							
						}
						
						// Generation failure is reported only after the XML cleanup, and the bar
						// and label are cleared before returning.
						if(!boolReportGenerated)
						{
							MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							progressBarMS5.Visible = false;
							lblHelperToDisplayMessage.Text = "";
							return;
						}
						}
						catch (TypeInitializationException)
						{
							MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
				
					// Unlike generatePkPlusReports, -1 here neither sets boolErrorOccured nor
					// closes the form.
					case -1:
						MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strMessage, "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						progressBarMS5.Visible = false;
						lblHelperToDisplayMessage.Text = "";
						break;
				}
			}// End Try block

			// A catch block to handle IO printing while pdf in open state
			catch(IOException objIoException)
			{
				// Same two-box IO report as generatePkPlusReports, but the form's Enabled state is
				// not changed.
				MessageBox.Show(objIoException.Message.ToString(), "PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.","PS-Tools Reports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				progressBarMS5.Visible = false;
				lblHelperToDisplayMessage.Text = "";
			}
			catch (Exception )
			{
				MessageBox.Show("PS-Tools unable to generate report file for selected customer.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				progressBarMS5.Visible = false;
				lblHelperToDisplayMessage.Text = "";
			}

			// Runs after success or after either catch; the early returns above clear the display
			// themselves.
			progressBarMS5.Visible = false;
			lblHelperToDisplayMessage.Text = "";
			}
			catch(FileNotFoundException)
			{
				MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\n" +
					"Please repair the PS-Tools from installation setup." , strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Sets bFeatureInfo, bEventCode and bDeviceType to true when the matching static
		/// difference list on DiffInUploadDwnld has entries, and to false when it is empty.
		/// Exceptions are caught and ignored, leaving any later flags unset.
		/// </summary>
		private static void FillDiffInUpldDownload(ref PkPlusReports.PkPlusReportLib.UpldDwnldDiff objUplnDiff)
		{
			try
			{
                // Each Count reads a static list, so those lists must already hold the differences
                // being reported when this runs.
                if (Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.FeatureDifference.Count == 0)
                {
                    objUplnDiff.bFeatureInfo = false;
                }
                else
                {
                    objUplnDiff.bFeatureInfo = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.EventCodesDiff.Count == 0)
                {
                    objUplnDiff.bEventCode = false;
                }
                else
                {
                    objUplnDiff.bEventCode = true;
                }

                if (Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.DeviceTypeDiff.Count == 0)
                {
                    objUplnDiff.bDeviceType = false;
                }
                else
                {
                    objUplnDiff.bDeviceType = true;
                }

			}
			catch(Exception )
			{
			}
		}
        #endregion
    }
}
