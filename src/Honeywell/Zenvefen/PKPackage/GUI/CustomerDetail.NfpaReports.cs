/*
 * Turns the customer picked in gridCustomer into an inspection-and-testing report or a
 * record-of-completion report file. Six menu handlers each choose a report kind and a format code
 * ("0" PDF, "1" Excel, "2" Word saved as .rtf). They set the static FACP.iReportType of the
 * matching panel family and call one of four generators, chosen by bIsAddressable:
 * generateMS5ITReports or generateMS5ROCReports for conventional panels, and generateITNFPAReport
 * or generateROCNFPAReport for addressable ones. Each generator asks a Report object to look up
 * the customer's configuration, loads the Customer record, builds a timestamped output path, and
 * hands the file named by the static Report.strXMLFileName to the report library. It deletes that
 * file afterwards. All work runs on the UI thread, and progressBarMS5 and
 * lblHelperToDisplayMessage show how far it has got.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Summary description for CustomerDetail.
	/// </summary>
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds an inspection-and-testing report for a conventional panel. strConfigurationType
		/// goes straight to catchCustomerData, and the menu handlers always send "Saved".
		/// strReportType "0", "1" or "2" selects PDF, Excel or Word output. The call blocks the
		/// form until the report library returns.
		/// </summary>
		private void generateMS5ITReports(string strConfigurationType, string strReportType)
		{
            // The outer handler only sees a FileNotFoundException raised outside the inner try.
            // FileNotFoundException derives from IOException, so one thrown inside the inner block
            // is taken by the inner IOException catch first.
            try
            {
                try
                {
                    // The status text comes from the shared udtMessages table, while the
                    // addressable generators use literal strings for the same step.
                    lblHelperToDisplayMessage.Text = udtMessages[115].ToString();
                    // The bar runs from 0 to 10 and is moved by hand in steps of 2 at five points:
                    // customer id read (2), customer loaded (4), folders ready (6), report
                    // generated (8) and intermediate file deleted (10).
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;
                    // catchCustomerData fills this through ref with the date and time of the
                    // configuration it found. That text later becomes the middle part of the
                    // output file name.
                    string strDateAndTimeOfSavedConfigOrLive = "";
                    // Forces the label and progress bar to paint now. The work that follows blocks
                    // the UI thread, so nothing else would be drawn until the method ends.
                    this.Refresh();
                    Report udtInTransferControl = new Report();
                    int intCustId = 0;
                    // Takes the row of the first selected cell. If nothing is selected,
                    // SelectedCells[0] throws, and the general catch below shows the failure
                    // message.
                    int intSelectedRowIndexGrid = gridCustomer.SelectedCells[0].RowIndex;
                    // The ColCustomerId cell must hold integer text. A null cell or non-numeric
                    // text throws and ends in the general catch.
                    intCustId = int.Parse(gridCustomer.Rows[intSelectedRowIndexGrid].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    // The return code drives the rest of the method. -2 means there is no
                    // configuration for this customer and ends here with a notice. 0 goes on to
                    // generate the report. -1 reaches the switch below, which closes the form. Any
                    // other value passes through the switch without producing output.
                    int iIsThereConfigInDataBaseOrNot = udtInTransferControl.catchCustomerData(intCustId, strConfigurationType, ref strDateAndTimeOfSavedConfigOrLive);
                    if (iIsThereConfigInDataBaseOrNot == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    // getCustomer fills the object passed by ref for this customer id. Only a zero
                    // return lets the report go ahead; any other value ends the method at this
                    // point.
                    Honeywell.Zenvefen.PKPackage.Panel.Customer udtConventionalCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                    int iCustomerTerritory = udtConventionalCustomer.getCustomer(ref udtConventionalCustomer, intCustId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    if (iCustomerTerritory != 0)
                    {
                        MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    // Convert.ToString formats the current time in the current culture. Slashes
                    // and colons are replaced with underscores so the text is legal in a Windows
                    // file name; for example, a time of 10:05:07 becomes 10_05_07.
                    DateTime dt = System.DateTime.Now;
                    string strCurrentTime = System.Convert.ToString(dt);
                    string strTemp = strCurrentTime.Replace("/", "_");
                    string strCurrentTime1 = strTemp.Replace(":", "_");
                    // The configuration timestamp gets the same clean-up. Two reports made from
                    // one configuration therefore differ only in the generation-time part of the
                    // name.
                    string strConfigDetails = System.Convert.ToString(strDateAndTimeOfSavedConfigOrLive);
                    string strTemp1 = strConfigDetails.Replace("/", "_");
                    string strConfigDetails1 = strTemp1.Replace(":", "_");
                    // The Excel and Word folders are fixed under ReportsConventional. The PDF
                    // folder is whatever path text udtMessages holds at index 116.
                    string strDelExliFilePath = @"C:\PS-Tools\ReportsConventional\Excel";
                    string strPDFFile = udtMessages[116].ToString();
                    string strDelWordPath = @"C:\PS-Tools\ReportsConventional\Word";
                    string strAutomaticFile = "";
                    string strSavingReport = "";
                    // Only 0 and -1 are handled. The -2 case has already returned above.
                    switch (iIsThereConfigInDataBaseOrNot)
                    {
                        case 0:
                            // All three output folders are created if they are missing, whatever
                            // format was asked for. CreateDirectory also creates any missing
                            // parent folders.
                            DirectoryInfo df = new DirectoryInfo(strPDFFile);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strPDFFile);
                            }
                            df = new DirectoryInfo(strDelExliFilePath);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelExliFilePath);
                            }
                            df = new DirectoryInfo(strDelWordPath);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelWordPath);
                            }
                            progressBarMS5.Value = progressBarMS5.Value + 2;
                            try
                            {
                                // The output name follows the pattern
                                // folder\<FirstName>_<configTime>_<now> plus the format's
                                // extension. Excel output uses .xls and Word output uses .rtf.
                                if (strReportType == "0")
                                {
                                    strAutomaticFile = strPDFFile + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".pdf";
                                }
                                else if (strReportType == "1")
                                {
                                    strAutomaticFile = strDelExliFilePath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".xls";
                                }
                                else if (strReportType == "2")
                                {
                                    strAutomaticFile = strDelWordPath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".rtf";
                                }
                                // GenerateReportIT reads the intermediate file at
                                // Report.strXMLFileName and writes strAutomaticFile. This
                                // conventional Customer's PanelType is passed as a string. A false
                                // result means no report was produced.
                                bool isUpdatedReports = NFPAReports.NFPAReportLib.GenerateReportIT(Report.strXMLFileName, strAutomaticFile, udtConventionalCustomer.PanelType.ToString(), strReportType);
                                progressBarMS5.Value = progressBarMS5.Value + 2;
                                // The intermediate file is removed whether or not generation
                                // succeeded. An IOException here, such as the file still being in
                                // use, is ignored, and only the last progress step is skipped.
                                try
                                {
                                    FileInfo ds = new FileInfo(Report.strXMLFileName);
                                    ds.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException)
                                {
                                }
                                // On failure a message from the table is shown and the method
                                // returns from inside the try.
                                if (!isUpdatedReports)
                                {
                                    MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                // Only Excel and Word output get a confirmation naming the saved
                                // path. A PDF run finishes without any message box.
                                if (strReportType == "1" || strReportType == "2")
                                {
                                    strSavingReport = "Report successfully generated at " + strAutomaticFile;
                                    MessageBox.Show(strSavingReport, "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (System.TypeInitializationException)
                            {
                                MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // A TypeInitializationException from the report library's static setup
                            // is reported by the catch just above, and the switch then ends
                            // normally.
                            break;
                        // This code is treated as fatal for the form: an error message from the
                        // table is shown, boolErrorOccured is set, and the form is closed.
                        case -1:
                            MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            Close();
                            break;
                    }
                }
                catch (System.IO.IOException re)
                {
                    // IOException covers a locked output file and failed folder creation. The raw
                    // exception text is shown first, then the general message, and Enabled is set
                    // back to true.
                    MessageBox.Show(re.Message.ToString(), "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show(udtMessages[119].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                }
                catch (Exception)
                {
                    // Any other exception ends here, including a missing grid selection, a
                    // non-integer customer id, or an error thrown by the lookup or the library.
                    this.Enabled = true;
                    MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Hides the progress display once the switch or one of the catch handlers has
                // finished.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (System.IO.FileNotFoundException)
            {
                // The caption comes from the strPS_Tools field, and the message text comes from
                // the same table entry used by the general catch.
                MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Record-of-completion counterpart of generateMS5ITReports. Every step, folder, file name
        /// and message is the same, except that GenerateReportROC builds the report, so the two
        /// methods have to be changed together to stay consistent.
        /// </summary>
        private void generateMS5ROCReports(string strConfigurationType, string strReportType)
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
                    // The five manual steps of 2 bring the bar from 0 to its maximum of 10 only
                    // when every stage, including deleting the intermediate file, succeeds.
                    progressBarMS5.Value = 0;
                    string strDateAndTimeOfSavedConfigOrLive = "";
                    this.Refresh();
                    Report udtInTransferControl = new Report();
                    int intCustId = 0;
                    // With no selected cell this index throws, and the general catch reports it.
                    int intSelectedRowIndexGrid = gridCustomer.SelectedCells[0].RowIndex;
                    intCustId = int.Parse(gridCustomer.Rows[intSelectedRowIndexGrid].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    // The results are the same as in the inspection path: -2 stops here with a
                    // notice, 0 goes on, and -1 closes the form in the switch below.
                    int iIsThereConfigInDataBaseOrNot = udtInTransferControl.catchCustomerData(intCustId, strConfigurationType, ref strDateAndTimeOfSavedConfigOrLive);
                    if (iIsThereConfigInDataBaseOrNot == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    Honeywell.Zenvefen.PKPackage.Panel.Customer udtConventionalCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                    // A non-zero result ends the method before any file or folder is touched.
                    int iCustomerTerritory = udtConventionalCustomer.getCustomer(ref udtConventionalCustomer, intCustId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    if (iCustomerTerritory != 0)
                    {
                        MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    // Both timestamps are cleaned of slashes and colons so they can form a file
                    // name, for example 10:05:07 becomes 10_05_07.
                    DateTime dt = System.DateTime.Now;
                    string strCurrentTime = System.Convert.ToString(dt);
                    string strTemp = strCurrentTime.Replace("/", "_");
                    string strCurrentTime1 = strTemp.Replace(":", "_");
                    string strConfigDetails = System.Convert.ToString(strDateAndTimeOfSavedConfigOrLive);
                    string strTemp1 = strConfigDetails.Replace("/", "_");
                    string strConfigDetails1 = strTemp1.Replace(":", "_");
                    string strDelExliFilePath = @"C:\PS-Tools\ReportsConventional\Excel";
                    string strPDFFile = udtMessages[116].ToString();
                    string strDelWordPath = @"C:\PS-Tools\ReportsConventional\Word";
                    string strAutomaticFile = "";
                    string strSavingReport = "";
                    switch (iIsThereConfigInDataBaseOrNot)
                    {
                        case 0:
                            // The PDF, Excel and Word folders are all ensured before the path is
                            // chosen, so any one of them may be created by a run in another
                            // format.
                            DirectoryInfo df = new DirectoryInfo(strPDFFile);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strPDFFile);
                            }
                            df = new DirectoryInfo(strDelExliFilePath);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelExliFilePath);
                            }
                            df = new DirectoryInfo(strDelWordPath);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelWordPath);
                            }
                            progressBarMS5.Value = progressBarMS5.Value + 2;
                            try
                            {
                                if (strReportType == "0")
                                {
                                    strAutomaticFile = strPDFFile + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".pdf";
                                }
                                else if (strReportType == "1")
                                {
                                    strAutomaticFile = strDelExliFilePath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".xls";
                                }
                                else if (strReportType == "2")
                                {
                                    strAutomaticFile = strDelWordPath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".rtf";
                                }
                                // GenerateReportROC takes the same four arguments as
                                // GenerateReportIT: intermediate file, target path, panel type as
                                // text, and format code.
                                bool isUpdatedReports = NFPAReports.NFPAReportLib.GenerateReportROC(Report.strXMLFileName, strAutomaticFile, udtConventionalCustomer.PanelType.ToString(), strReportType);
                                progressBarMS5.Value = progressBarMS5.Value + 2;
                                try
                                {
                                    // The intermediate file is deleted even after a failed
                                    // generation. A delete error is ignored and only costs the
                                    // last progress step.
                                    FileInfo ds = new FileInfo(Report.strXMLFileName);
                                    ds.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException)
                                {
                                }
                                if (!isUpdatedReports)
                                {
                                    MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                // PDF output is not confirmed with a message; Excel and Word
                                // output show the full saved path.
                                if (strReportType == "1" || strReportType == "2")
                                {
                                    strSavingReport = "Report successfully generated at " + strAutomaticFile;
                                    MessageBox.Show(strSavingReport, "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (System.TypeInitializationException)
                            {
                                MessageBox.Show(udtMessages[117].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        case -1:
                            // This shows the same fatal message as the inspection path, then
                            // closes the form after setting boolErrorOccured.
                            MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            Close();
                            break;
                    }
                }
                catch (System.IO.IOException re)
                {
                    // Shows the exception text and then the table message, for example when the
                    // target file is open in another program.
                    MessageBox.Show(re.Message.ToString(), "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show(udtMessages[119].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                }
                catch (Exception)
                {
                    this.Enabled = true;
                    MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Resets the progress display after normal completion or a handled exception.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Function will generate an NFPA compliant Inspection and Testing report
        /// for addressable panel system.
        /// </summary>
        private void generateITNFPAReport(string strReportType) 
        {
            try
            {
                try
                {    

                    //CHECK TO SEE IF CUSTOMER SUPPORT FILES EXIST IN UPLOAD TABLE

                    string bMsg = "Upload files not present in the configuration to generate " +
                        "Inspection and Testing report.";
                    // catchCustomerDataAddressableIT sets this through ref. It is only read when
                    // that call returns -1.
                    bool bUploadCheck = false;


                    // Addressable reports always use the saved configuration; this method has no
                    // parameter to choose otherwise.
                    string strConfigReports = "Saved";
                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string strDateAndTimeOfSavedConfigOrLive = "";


                    // Repaints the form so the wait message shows before the blocking lookup and
                    // generation begin.
                    this.Refresh();
                    Report udtInTransferControl = 
                        new Report();
                    int intCustId = 0;
                    // A missing selection or non-numeric ColCustomerId makes these lines throw
                    // into the general catch below.
                    int intSelectedRowIndexGrid = gridCustomer.SelectedCells[0].RowIndex;

                    intCustId = int.Parse(gridCustomer.Rows[intSelectedRowIndexGrid].Cells["ColCustomerId"].Value.ToString());

                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    // catchCustomerDataAddressableIT sets this to a path, which is appended to the
                    // fatal -1 message in the switch.
                    string strUploadFilePath = "";  //OUTPUT FROM UPLOAD FUNCTION

                    // The return codes are -2 for no configuration, 0 to continue and -1 for an
                    // error. With -1 and bUploadCheck false, the user is told the upload files are
                    // missing and the method returns with the form still open. With -1 and
                    // bUploadCheck true, the method loads the customer and reaches case -1, which
                    // closes the form.
                    int iIsThereConfigInDataBaseOrNot = udtInTransferControl.catchCustomerDataAddressableIT(
                        intCustId,strConfigReports,ref strUploadFilePath,ref strDateAndTimeOfSavedConfigOrLive,
                        ref bUploadCheck);

                    if (iIsThereConfigInDataBaseOrNot == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", 
                            "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    if (iIsThereConfigInDataBaseOrNot == -1)
                    {
                        if (bUploadCheck == false)
                        {
                            MessageBox.Show(bMsg, "PS-Tools Reports", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            return;
                        }
                    }

                    // The addressable Customer type comes from the PKPlus namespace. Its PanelType
                    // is passed to the library as it is, without ToString.
                    Honeywell.Zenvefen.PKPlus.Panel.Customer udtConventionalCustomer=
                        new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    int iCustomerTerritory=udtConventionalCustomer.getCustomer(ref udtConventionalCustomer,intCustId);
                    progressBarMS5.Value=progressBarMS5.Value+2;
				
                    // Any non-zero result ends the method before folders are checked.
                    if (iCustomerTerritory != 0)
                    {
                        MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
				
                    // The current time and the configuration time are both stripped of slashes and
                    // colons, so 10:05:07 becomes 10_05_07 inside the file name.
                    DateTime dt = System.DateTime.Now;
                    string strCurrentTime = System.Convert.ToString(dt);
                    string strTemp = strCurrentTime.Replace("/","_");
                    string strCurrentTime1 = strTemp.Replace(":","_");


                    string strConfigDetails = System.Convert.ToString(strDateAndTimeOfSavedConfigOrLive);
                    string strTemp1        = strConfigDetails.Replace("/","_");
                    string strConfigDetails1 = strTemp1.Replace(":","_");	

                    // Addressable reports go to fixed ReportsAddressable folders, and the PDF
                    // folder is fixed here as well instead of coming from the message table.
                    string strDelExliFilePath = @"C:\PS-Tools\ReportsAddressable\Excel";
                    string strPDFFile = @"C:\PS-Tools\ReportsAddressable\PDFs";
                    string strDelWordPath = @"C:\PS-Tools\ReportsAddressable\Word";

                    string strAutomaticFile = "";
                    switch (iIsThereConfigInDataBaseOrNot) 
                    {
                        case 0:

                            // Each of the three folders is created when missing, regardless of the
                            // chosen format.
                            DirectoryInfo df=new DirectoryInfo (strPDFFile);
                            if(!df.Exists)
                            {
                                Directory.CreateDirectory(strPDFFile);
                            }

                            df=new DirectoryInfo (strDelExliFilePath);
                            if(!df.Exists)
                            {
                                Directory.CreateDirectory(strDelExliFilePath);
                            }

                            df=new DirectoryInfo (strDelWordPath);

                            if(!df.Exists)
                            {
                                Directory.CreateDirectory(strDelWordPath);
                            }

                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            // This is overwritten by the GenerateReportIT result before it is
                            // read.
                            bool isUpdatedReports=true;
                            string strSavingReport = "";

                            try
                            {
                                // Output name is folder\<FirstName>_<configTime>_<now> with .pdf,
                                // .xls or .rtf for codes "0", "1" and "2".
                                if (strReportType == "0")
                                {
                                    strAutomaticFile = strPDFFile + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".pdf";
                                }
                                else if (strReportType == "1")
                                {
                                    strAutomaticFile = strDelExliFilePath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".xls";
                                }
                                else if (strReportType == "2")
                                {
                                    strAutomaticFile = strDelWordPath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".rtf";
                                }

                                // The report library reads the intermediate file at
                                // Report.strXMLFileName and writes strAutomaticFile. A false
                                // return means nothing usable was written.
                                isUpdatedReports=NFPAReports.NFPAReportLib.GenerateReportIT(Report.strXMLFileName, strAutomaticFile,
                                    udtConventionalCustomer.PanelType, strReportType);
				
                                progressBarMS5.Value= progressBarMS5.Value+2;
				
                                // Removes the intermediate file whatever the outcome. An
                                // IOException is ignored, leaving the bar one step short of 10.
                                try
                                {
                                    FileInfo fi=new FileInfo(Report.strXMLFileName);
                                    fi.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException )
                                {
                                }

                                //IF NO RESULT WAS RETURNED THEN EXIT FUNCTION
                                if (isUpdatedReports == false)
                                {
                                    // On failure this path resets the progress display itself
                                    // before returning.
                                    MessageBox.Show("Problem generating report for current customer.",
                                        "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                else
                                {
                                    // Excel and Word output get a confirmation naming the saved
                                    // path; PDF output does not.
                                    if (strReportType == "1" || strReportType == "2")
                                    {
                                        strSavingReport = "Report successfully generated at " + strAutomaticFile;
                                        MessageBox.Show(strSavingReport, "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }

                            }
                            catch(System.TypeInitializationException )
                            {
                                MessageBox.Show("Problem generating report for current customer.",
                                    "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // A TypeInitializationException from the library's static setup is
                            // reported by the catch above, and the switch then ends.
                            break;
                        case -1:
                            // Reached only when the upload check passed but the lookup still
                            // returned -1. The path set by the lookup is appended to the message.
                            MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strUploadFilePath,
                                "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured=true;
                            // Close does not end the method, so the progress display is still
                            // reset by the statements that follow.
                            Close ();
                            progressBarMS5.Visible=false;
                            lblHelperToDisplayMessage.Text="";
                            break;
                    }
                }
                catch (System.IO.IOException re)
                {
                    // Shows the raw IO error and then an explanation, resets the progress display,
                    // and sets Enabled back to true.
                    MessageBox.Show(re.Message.ToString(),"PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.",
                        "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    progressBarMS5.Visible=false;
                    lblHelperToDisplayMessage.Text="";
                    this.Enabled=true;
                }
                catch(Exception )
                {
                    // Catches every other failure, such as a bad grid selection or an exception
                    // from the lookup or the library.
                    this.Enabled=true;
                    MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBarMS5.Visible=false;
                    lblHelperToDisplayMessage.Text="";
                }
                // Runs after the switch or after either catch handler has finished.
                progressBarMS5.Visible=false;
                lblHelperToDisplayMessage.Text="";
            }
            catch (System.IO.FileNotFoundException)
            {
                // Only a FileNotFoundException thrown outside the inner try reaches this handler,
                // because the inner IOException catch takes those thrown inside it.
                MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the PS-Tools from installation setup.",
                    strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Function will generate an NFPA compliant ROC report
        /// for addressable panel system.
        /// </summary>
        private void generateROCNFPAReport(string strReportType)
        {
            // Record-of-completion counterpart of generateITNFPAReport. It uses
            // catchCustomerDataAddressable, which has no upload-check output, so a -1 result
            // always goes on to case -1 and closes the form.
            try
            {
                try
                {
                    string strConfigReports = "Saved";
                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string strDateAndTimeOfSavedConfigOrLive = "";


                    // Paints the wait message and the empty bar before the blocking work starts.
                    this.Refresh();
                    Report udtInTransferControl = new Report();
                    int intCustId = 0;
                    int intSelectedRowIndexGrid = gridCustomer.SelectedCells[0].RowIndex;

                    intCustId = int.Parse(gridCustomer.Rows[intSelectedRowIndexGrid].Cells["ColCustomerId"].Value.ToString());

                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    string strUploadFilePath = "";  //OUTPUT FROM UPLOAD FUNCTION
                    // The lookup fills strUploadFilePath and the configuration timestamp through
                    // ref. It returns -2, 0 or -1 as in the inspection method.
                    int iIsThereConfigInDataBaseOrNot = udtInTransferControl.catchCustomerDataAddressable(intCustId, strConfigReports,
                        ref strUploadFilePath, ref strDateAndTimeOfSavedConfigOrLive);

                    if (iIsThereConfigInDataBaseOrNot == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    // The PKPlus Customer is filled by ref for the chosen id. A non-zero result
                    // is reported and ends the method.
                    Honeywell.Zenvefen.PKPlus.Panel.Customer udtConventionalCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    int iCustomerTerritory = udtConventionalCustomer.getCustomer(ref udtConventionalCustomer, intCustId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    if (iCustomerTerritory != 0)
                    {
                        MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }

                    DateTime dt = System.DateTime.Now;
                    string strCurrentTime = System.Convert.ToString(dt);
                    string strTemp = strCurrentTime.Replace("/", "_");
                    string strCurrentTime1 = strTemp.Replace(":", "_");


                    // The configuration time text is cleaned like the current time, replacing
                    // slashes and colons with underscores.
                    string strConfigDetails = System.Convert.ToString(strDateAndTimeOfSavedConfigOrLive);
                    string strTemp1 = strConfigDetails.Replace("/", "_");
                    string strConfigDetails1 = strTemp1.Replace(":", "_");

                    // These are the same fixed ReportsAddressable folders used by the addressable
                    // inspection report.
                    string strDelExliFilePath = @"C:\PS-Tools\ReportsAddressable\Excel";
                    string strPDFFile = @"C:\PS-Tools\ReportsAddressable\PDFs";
                    string strDelWordPath = @"C:\PS-Tools\ReportsAddressable\Word";

                    string strAutomaticFile = "";
                    switch (iIsThereConfigInDataBaseOrNot)
                    {
                        case 0:

                            DirectoryInfo df = new DirectoryInfo(strPDFFile);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strPDFFile);
                            }

                            df = new DirectoryInfo(strDelExliFilePath);
                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelExliFilePath);
                            }

                            df = new DirectoryInfo(strDelWordPath);

                            if (!df.Exists)
                            {
                                Directory.CreateDirectory(strDelWordPath);
                            }

                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            bool isUpdatedReports = true;
                            string strSavingReport = "";

                            try
                            {
                                // The file name is built as folder\<FirstName>_<configTime>_<now>
                                // plus the extension for the requested format.
                                if (strReportType == "0")
                                {
                                    strAutomaticFile = strPDFFile + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".pdf";
                                }
                                else if (strReportType == "1")
                                {
                                    strAutomaticFile = strDelExliFilePath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".xls";
                                }
                                else if (strReportType == "2")
                                {
                                    strAutomaticFile = strDelWordPath + @"\" + udtConventionalCustomer.FirstName + "_" + strConfigDetails1 + "_" + strCurrentTime1 + ".rtf";
                                }

                                // GenerateReportROC produces the record-of-completion output from
                                // the intermediate file and returns false if it could not.
                                isUpdatedReports = NFPAReports.NFPAReportLib.GenerateReportROC(Report.strXMLFileName, strAutomaticFile,
                                                udtConventionalCustomer.PanelType, strReportType);

                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                // Deletes the intermediate file even after a failure. IOException
                                // is ignored and only the final progress step is lost.
                                try
                                {
                                    FileInfo fi = new FileInfo(Report.strXMLFileName);
                                    fi.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException )
                                {
                                }


                                //IF NO RESULT WAS RETURNED THEN EXIT FUNCTION
                                if (isUpdatedReports == false)
                                {
                                    // Reports the failure, resets the progress display and returns
                                    // before any confirmation.
                                    MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                else
                                {
                                    // Only Excel and Word output show the path of the saved
                                    // report.
                                    if (strReportType == "1" || strReportType == "2")
                                    {
                                        strSavingReport = "Report successfully generated at " + strAutomaticFile;
                                        MessageBox.Show(strSavingReport, "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            catch (System.TypeInitializationException )
                            {
                                MessageBox.Show("Problem generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            break;
                        case -1:
                            // Appends the path from the lookup to the fatal message, then sets
                            // boolErrorOccured and closes the form.
                            MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strUploadFilePath,
                                "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            Close();
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            break;
                    }
                }
                catch (System.IO.IOException re)
                {
                    // Shows the IO error text followed by a general explanation, then resets the
                    // display and sets Enabled back to true.
                    MessageBox.Show(re.Message.ToString(), "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.",
                        "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    this.Enabled = true;
                }
                catch (Exception )
                {
                    this.Enabled = true;
                    // Every other exception type gets this single generic message.
                    MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                }
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (System.IO.FileNotFoundException)
            {
                // The caption comes from the strPS_Tools field of the form.
                MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the PS-Tools from installation setup.",
                    strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Record-of-completion as PDF. Addressable systems get FACP.iReportType 9 in the PKPlus
        /// namespace and then generateROCNFPAReport. Conventional systems get 7 in the PKPackage
        /// namespace and then generateMS5ROCReports.
        /// </summary>
        private void exportToPDFToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Only the conventional branch uses this value; the addressable generators set "Saved"
            // themselves.
            string strCurrentConfig = "Saved";

            // bIsAddressable is a field of the form. It decides which FACP class receives the
            // report kind and which generator runs.
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                generateROCNFPAReport("0");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                generateMS5ROCReports(strCurrentConfig, "0");
            }
        }

        /// <summary>
        /// Record-of-completion as Excel. It sets the same iReportType values as the PDF handler (9
        /// addressable, 7 conventional) and passes format "1".
        /// </summary>
        private void exportToExcelToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            string strCurrentConfig = "Saved";
            
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                generateROCNFPAReport("1");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                generateMS5ROCReports(strCurrentConfig, "1");
            }
        }

        /// <summary>
        /// Record-of-completion as Word (.rtf). It uses iReportType 9 or 7 as in the other
        /// record-of-completion handlers and passes format "2".
        /// </summary>
        private void exportToWordToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string strCurrentConfig = "Saved";
    
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                generateROCNFPAReport("2");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                generateMS5ROCReports(strCurrentConfig, "2");
            }
        }

        /// <summary>
        /// Inspection-and-testing as Excel. Addressable systems set PKPlus FACP.iReportType to 10
        /// and call generateITNFPAReport; conventional ones set PKPackage FACP.iReportType to 6 and
        /// call generateMS5ITReports.
        /// </summary>
        private void exportToExcelITToolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            string strCurrentConfig = "Saved";

            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                generateITNFPAReport("1");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                generateMS5ITReports(strCurrentConfig, "1");
            }
        }

        /// <summary>
        /// Inspection-and-testing as Word. It uses the same iReportType values, 10 or 6, with
        /// format "2".
        /// </summary>
        private void exportToWordITToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            string strCurrentConfig = "Saved";

            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                generateITNFPAReport("2");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                generateMS5ITReports(strCurrentConfig, "2");
            }
        }

        /// <summary>
        /// Inspection-and-testing as PDF. It uses iReportType 10 or 6 and format "0", so neither
        /// generator shows a confirmation box on success.
        /// </summary>
        private void exportToPDFITToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            string strCurrentConfig = "Saved";

            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                generateITNFPAReport("0");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                generateMS5ITReports(strCurrentConfig, "0");
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components. They are disposed only when
			// disposing is true, before the base Form releases its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
