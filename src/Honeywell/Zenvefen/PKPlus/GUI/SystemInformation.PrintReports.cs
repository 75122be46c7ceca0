/*
 * Builds printable PDF reports for the customer whose id is in iCustomerId. A Manager call writes
 * that customer's data to an XML file, and the file's path comes back through the shared
 * strXMLFileName field. PkPlusReportLib then renders that XML into a time-stamped PDF under
 * C:\PS-Tools\AddressableReports\PDFs, and the XML is deleted afterwards. generatePrintReport
 * works from objFacpForUploadFiles and generatePrintReportVerifyData from objFacp, so the caller
 * must set the matching static panel and iCustomerId first. Both return 1 on success and -1 on
 * failure, and several failure paths show a message box. ValidateInput separately checks that a
 * string holds only the characters accepted for the eeprom test.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Holds the panel and customer used by PS-Tools and generates the printable reports.
    /// </summary>
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        #region "Private Const"
        /// <summary>
        /// Caption for the missing-file error box in both report methods.
        /// </summary>
        private const string strPS_Tools = "PS-Tools";

        #endregion

        #region "Public Variables"
        /// <summary>
        /// Panel handed to the verify-setup XML generation in generatePrintReportVerifyData. It is
        /// static, so every caller and every form instance shares this one object.
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp;
        /// <summary>
        /// Panel handed to the XML generation in generatePrintReport. It is kept apart from
        /// objFacp, so the two report kinds can work from different panel objects.
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.FACP objFacpForUploadFiles;
        /// <summary>
        /// Customer whose data both report methods request from the Manager. It must be set before
        /// either method runs, because neither method takes a customer argument.
        /// </summary>
        public static int iCustomerId;

        #endregion

        #region "Private Variables"
        /// <summary>
        /// Path of the temporary XML file. The Manager writes it through a ref argument, and the
        /// report methods read it back to render the PDF and then to delete the file. Both methods
        /// overwrite this single shared value.
        /// </summary>
        static string strXMLFileName;

        #endregion
        #region "generatePrintReport"
        /// <summary>
        /// This function will call the manager class to create the XML file and
        /// generate a pdf report from it for printing.
        /// </summary>
        /// <param name="strType">string 'Report' or 'Setup'</param>
        /// <param name="iType">1 for Diagnostic Data and 2 for Setup Data </param>
        /// <returns>integer -1 on failure, otherwise 1</returns>
        public static int generatePrintReport(string strType, int iType)
        {
            // Result of the XML step. Only 0 lets the method go on to build the PDF.
            int returnValue;

            try
            {
                // Passed by ref to the Manager. After that call, its FirstName becomes the first
                // part of the PDF file name.
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                try
                {
                    try
                    {
                        // Any nonzero result ends the method with -1 at once. This path shows no
                        // message of its own.
                        returnValue = objManager.getCustomerInfoAndGenerateXml(strType, iCustomerId, objFacpForUploadFiles, ref strXMLFileName, ref objCustomer);

                        if (returnValue != 0)
                        {
                            return -1;
                        }
                        else
                        {
                            // Convert.ToString uses the current culture's date format, and only
                            // '/' and ':' are replaced. Spaces and any other separators stay in
                            // the file name, so a value shaped like M/d/yyyy h:mm:ss tt becomes
                            // M_d_yyyy h_mm_ss tt.
                            string strDate = System.Convert.ToString(DateTime.Now).Replace("/", "_");
                            string strDateandtime = strDate.Replace(":", "_");

                            switch (returnValue)
                            {
                                case 0:

                                    // The output folder is created when it is missing.
                                    // CreateDirectory also creates any missing parent folders on
                                    // the way.
                                    System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo("C:\\PS-Tools\\AddressableReports\\PDFs");
                                    if (!dir.Exists)
                                    {
                                        System.IO.Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\PDFs");
                                    }

                                    // Starts true, so a false value can only come from the report
                                    // library's own result.
                                    bool bValue = true;

                                    try
                                    {
                                        try
                                        {
                                            // With FirstName "Site1" and strType "Report", the
                                            // output is
                                            // C:\PS-Tools\AddressableReports\PDFs\Site1_Report_<stamp>.pdf.
                                            // An exception here leaves the block before the delete
                                            // below, so the XML file then stays on disk.
                                            bValue = PkPlusReports.PkPlusReportLib.GenerateReportForPrint(strXMLFileName, "C:\\PS-Tools\\AddressableReports\\PDFs\\" + objCustomer.FirstName + "_" + strType + "_" + strDateandtime + ".pdf", iType);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw ex;
                                        }
                                        try
                                        {
                                            // The XML is only input for the PDF, so it is removed
                                            // whether or not the library reported success. An
                                            // IOException while deleting is swallowed, so a
                                            // finished report is not turned into a failure.
                                            System.IO.FileInfo fi = new System.IO.FileInfo(strXMLFileName);
                                            fi.Delete();
                                        }
                                        catch (System.IO.IOException)
                                        {
                                        }
                                        // A false return from the library becomes a warning box
                                        // and a -1 result. The XML has already been deleted at
                                        // this point.
                                        if (!bValue)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Problem generating print report for " + strType + " upload.", "PS-Tools Print", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                                            return -1;
                                        }
                                    }
                                    catch (System.TypeInitializationException)
                                    {
                                        // A TypeInitializationException is raised when a type's
                                        // static initializer fails. Here it ends the method with
                                        // -1 and shows no message.
                                        return -1;
                                    }
                                    break;

                                case -1:

                                    System.Windows.Forms.MessageBox.Show("Application could not find supporting files. Aplication can not continue" + strType, "PS-Tools Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                                    break;
                            }
                        }
                    }
                    catch (System.IO.IOException ioException)
                    {
                        // An IOException from the XML step, the folder creation, the PDF write or
                        // the delete guard lands here. The user sees the raw exception text, then
                        // a fixed hint, and the method returns -1.
                        System.Windows.Forms.MessageBox.Show(ioException.Message.ToString(), "PS-Tools Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        System.Windows.Forms.MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "PS-Tools Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return -1;
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    System.Windows.Forms.MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the PS-Tools from installation setup.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    objCustomer = null;
                    objManager = null;
                    return -1;
                }
                finally
                {
                    // Runs on every exit from the middle try, including the early returns, so both
                    // locals are cleared on each path.
                    objCustomer = null;
                    objManager = null;
                }
            }
            catch (System.Exception)
            {
                // Last-resort handler for any exception not caught above, including a non-IO
                // exception rethrown from the report library. It shows one generic error box and
                // returns -1.
                System.Windows.Forms.MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return -1;
            }

            // Reached once the XML step returned 0 and the library returned true.
            return 1;
        }
        #endregion

        #region "generatePrintReportVerifyData"
        /// <summary>
        /// This function will call the manager class to create the verify setup XML file and
        /// generate a pdf report from it for printing.
        /// </summary>
        /// <param name="strType">string 'Report' or 'Setup'</param>
        /// <param name="iType">1 for Diagnostic Data and 2 for Setup Data </param>
        /// <returns>integer -1 on failure, otherwise 1</returns>
        public static int generatePrintReportVerifyData(string strType, int iType)
        {
            // Result of the verify-setup XML step, where 0 means success as in
            // generatePrintReport.
            int returnValue;

            try
            {
                // The Manager fills this list through its ref argument. Nothing later in this
                // method reads it.
                ArrayList arrPanelList = new ArrayList();
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                try
                {
                    try
                    {
                        // Same flow as generatePrintReport, except that this one uses objFacp and
                        // the verify-setup XML. The XML path again lands in the shared
                        // strXMLFileName.
                        returnValue = objManager.getCustomerInfoAndGenerateXmlVerifySetup(strType, iCustomerId, objFacp, ref arrPanelList, ref strXMLFileName, ref objCustomer);


                        if (returnValue != 0)
                        {
                            return -1;
                        }
                        else
                        {
                            // Same culture-dependent stamp as in generatePrintReport, with '/' and
                            // ':' turned into '_'.
                            string strDate = System.Convert.ToString(DateTime.Now).Replace("/", "_");
                            string strDateandtime = strDate.Replace(":", "_");

                            switch (returnValue)
                            {
                                case 0:

                                    System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo("C:\\PS-Tools\\AddressableReports\\PDFs");
                                    if (!dir.Exists)
                                    {
                                        System.IO.Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\PDFs");
                                    }

                                    bool bValue = true;
                                    try
                                    {
                                        try
                                        {
                                            // The file name uses the fixed text "_Verify Report_"
                                            // in place of strType, giving for example Site1_Verify
                                            // Report_<stamp>.pdf, which contains a space.
                                            bValue = PkPlusReports.PkPlusReportLib.GenerateReportForPrintVerifySetup(strXMLFileName, "C:\\PS-Tools\\AddressableReports\\PDFs\\" + objCustomer.FirstName + "_Verify Report_" + strDateandtime + ".pdf", iType);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw ex;
                                        }
                                        try
                                        {
                                            System.IO.FileInfo fi = new System.IO.FileInfo(strXMLFileName);
                                            // Deletes the intermediate XML even when the library
                                            // returned false. Delete errors of type IOException
                                            // are ignored.
                                            fi.Delete();
                                        }
                                        catch (System.IO.IOException)
                                        {
                                        }
                                        if (!bValue)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Problem generating print report for " + strType + " upload.", "PS-Tools Print", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                                            return -1;
                                        }
                                    }
                                    catch (System.TypeInitializationException)
                                    {
                                        return -1;
                                    }
                                    break;

                                case -1:

                                    System.Windows.Forms.MessageBox.Show("Application could not find supporting files. Aplication can not continue" + strType, "PS-Tools Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                                    break;
                            }
                        }
                    }
                    catch (System.IO.IOException ioException)
                    {
                        // Same IO handling as the print report: raw message, fixed hint, then -1.
                        System.Windows.Forms.MessageBox.Show(ioException.Message.ToString(), "PS-Tools Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        System.Windows.Forms.MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "PS-Tools Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return -1;
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    System.Windows.Forms.MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the PS-Tools from installation setup.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    objCustomer = null;
                    objManager = null;
                    return -1;
                }
                finally
                {
                    objCustomer = null;
                    objManager = null;
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return -1;
            }

            // Success result, returned after the PDF was produced.
            return 1;
        }
        #endregion
        /// <summary>
        /// This function will validate the value from the controllers to test
        /// eeprom of the controllers as all the characters are not accepted
        /// to test eeprom memory.
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool ValidateInput(string strValue)
        {
            bool blnTest = true;
            // A null strValue throws NullReferenceException here. An empty string skips the loop
            // and returns true.
            char[] chrArray = strValue.ToCharArray();

            for (int i = 0; i < chrArray.Length; i++)
            {
                // Accepts the digits 0-9, uppercase A-F, '-' and (char)8, the backspace character.
                // Lowercase a-f are rejected, so "1A-F" passes while "1a" fails at its second
                // character.
                if (chrArray[i] == '0' || chrArray[i] == '1' || chrArray[i] == '5' || chrArray[i] == '4' || chrArray[i] == '3' || chrArray[i] == '2' || chrArray[i] == 'F' || chrArray[i] == 'E' || chrArray[i] == 'D' || chrArray[i] == 'C' || chrArray[i] == 'B' || chrArray[i] == 'A' || chrArray[i] == '6' || chrArray[i] == '7' || chrArray[i] == '8' || chrArray[i] == '9' || chrArray[i] == (char)8 || chrArray[i] == '-')
                {
                }
                else
                {
                    // The first character outside the set ends the check at once.
                    return false;
                }
            }
            return blnTest;
        }
    }
}
