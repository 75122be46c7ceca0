/*
 * Handles the conventional-panel screen's closing, the settings and password controls, the help
 * keys and the saved and uploaded file viewers, and runs the secret-code, product-ID and time/date
 * exchanges with the panel. Each exchange turns the bytes from ComMGR into a command packet ending
 * in 0x0D. Over USB (intCommModeFlag 1) that packet is written to the HID device and a 65-byte
 * reply is read back. Over the modem (flag 2) it goes through the shared static ModemManager,
 * whose expected reply length and flags are set before each read. Connect must succeed before the
 * other requests, and results go to the list box and, for time/date, into the customer database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        #region Form events and methods
        /// <summary>
        /// Closing handler: saves the phone number and, on the modem, asks whether to end a live
        /// call before the form may close.
        /// </summary>
        private void Upload_Download_Conventional_FormClosing(Object sender, FormClosingEventArgs e)
        {
            try
            {
                // Trim never returns null and a length is never negative, so the number, even an
                // empty one, is always written back for the current customer id.
                string phone = tbxPhone.Text.Trim();
                if (phone != null && phone.Length >= 0)
                {
                    Customer cusMGR = new Customer();
                    int intRetCode = cusMGR.setPanelPhoneNo(CustomerDetail.intCustId, ref phone);
                }

                // Only the modem path keeps a call open, so USB closes without a prompt.
                if (intCommModeFlag == 2)
                {
                    if (boolConnectedCall)
                    {
                        // Answering No cancels the close through e.Cancel and leaves the call and
                        // port untouched. Answering Yes hangs up only if the modem reports it is
                        // connected, and then always closes the port.
                        if (MessageBox.Show(strStillConnected, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Refresh();
                            if (intCommModeFlag == 2)
                            {
                                ModemManager.exitFlag = true;
                                timerModem.Stop();

                                if (boolModemConnected)
                                {
                                    hangingUp();
                                    boolConnectedCall = false;
                                }
                            }
                            udtModemManager.closePort();
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    // Runs whether or not a call was live, so the modem loop's exit flag and the
                    // polling timer are always stopped before the form goes away.
                    try
                    {
                        ModemManager.exitFlag = true;
                        timerModem.Stop();
                    }
                    catch (Exception) { }
                }
                // Drops the protocol, panel and manager objects so nothing this form holds
                // survives it. The outer catch swallows any error so the close still goes ahead.
                protoMgr = null;
                facp = null;
                mgr = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the configuration viewer in its uploaded-files mode for the customer chosen for
        /// communication.
        /// </summary>
        private void btnViewUploadFiles_Click(object sender, EventArgs e)
        {
            this.Refresh();
            try
            {
                // The flag is set both before and after construction, so it is true when the
                // dialog opens whatever the constructor does with it.
                PanelConfigutaion.boolDisableUploaded = true;

                PanelConfigutaion panelconfig = new PanelConfigutaion();
                PanelConfigutaion.boolDisableUploaded = true;

                // With no customer name the viewer opens without a header message.
                if (CustomerDetail.strCustomerNameForCommunication != null)
                    panelconfig.writeMessage(CustomerDetail.strCustomerNameForCommunication,"","Upload Files");

                this.Refresh();
                this.Cursor = Cursors.WaitCursor;

                this.Refresh();
                // Modal: the wait cursor stays until the viewer closes. An exception is kept only
                // in strErrorMsg.
                panelconfig.ShowDialog(this);
                this.Refresh();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Hands the phone box text to the settings dialog through a static field, then reads the
        /// chosen mode back from another static field after the dialog closes.
        /// </summary>
        private void btnConnectionSettings_Click(object sender, EventArgs e)
        {
            CustomerDetail.strPhoneNumberForCommunication = tbxPhone.Text;

            Connectionsettings formConnectionSetting = new Connectionsettings();
            formConnectionSetting.ShowDialog(this);

            // Only 2 selects the modem. Any other value, including an unchanged default, falls
            // back to USB (1).
            if (Connectionsettings.intCommModeHelper == 2)
            {
                intCommModeFlag = 2;
                tbxCommMode.Text = strModem;
            }
            else
            {
                intCommModeFlag = 1;
                tbxCommMode.Text = strUSB;
            }

            // Takes the number the dialog may have edited, so the box and the shared field stay
            // the same.
            try { tbxPhone.Text = CustomerDetail.strPhoneNumberForCommunication; }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the download-password on/off state to the panel whenever the box changes.
        /// </summary>
        private void chkEnableDowPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int intBytesWrite;

                if (chkEnableDowPassword.Checked)
                {
                    // A password is asked for only while boolFirstTimeLoading is set. Otherwise
                    // checking the box writes the enabled state at once.
                    if (boolFirstTimeLoading)
                    {
                        downloadPassword dnpwd = new downloadPassword();
                        dnpwd.ShowDialog();
                        if (!downloadPassword.boolPasswordcheck)
                        {
                            // Unchecking here raises this handler again with Checked false. That
                            // call runs the else branch and writes the disabled state before this
                            // call returns.
                            chkEnableDowPassword.Checked = false;
                            return;
                        }
                    }
                    intBytesWrite = Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                    // A -1 from the write shows message 63 under caption 11 and closes the whole
                    // form. A failed disable in the else branch is not checked.
                    if (intBytesWrite == -1)
                    {
                        MessageBox.Show(CustomerDetail.udtMessages[63].ToString(), CustomerDetail.udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
                else
                {
                    intBytesWrite = Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Empties the progress list and disables Clear until new messages arrive.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            lstbx_OnUpDown.Items.Clear();
            btnClear.Enabled = false;
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. A null or malformed path makes the
        /// FileInfo constructor throw, and each caller's catch absorbs that.
        /// </summary>
        private int fileExists(string strFileName)
        {
            System.IO.FileInfo info = new System.IO.FileInfo(strFileName);
            if (info.Exists == true)
                return 0;
            else
                return -1;
        }
        /// <summary>
        /// F1 on the form: if the help file is missing, shows strMessage instead. Otherwise opens
        /// the topic whose id is the enum value turned to an int and then to text, as the help API
        /// takes topic ids as strings.
        /// </summary>
        private void Upload_Download_Conventional_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int fileStatus = fileExists(CustomerDetail.strStaticHelpFile);

                if (fileStatus == -1)
                {
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.UploadDownloadConfigData).ToString());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same check-then-open pattern, for the connection-settings topic.
        /// </summary>
        private void btnConnectionSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int fileStatus = fileExists(CustomerDetail.strStaticHelpFile);

                if (fileStatus == -1)
                {
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConnectionSettings).ToString());

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern, for the connect and disconnect topic.
        /// </summary>
        private void gbxOnUploadDownload_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int fileStatus = fileExists(CustomerDetail.strStaticHelpFile);

                if (fileStatus == -1)
                {
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConnectDisconnecttoFirePanel).ToString());

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern, for the upload-from-panel topic.
        /// </summary>
        private void gbxUploads_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int fileStatus = fileExists(CustomerDetail.strStaticHelpFile);

                if (fileStatus == -1)
                {
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.UploadConfigInfofromFirePanel).ToString());

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern, for the download-to-panel topic.
        /// </summary>
        private void gbxDownloadToPanel_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int fileStatus = fileExists(CustomerDetail.strStaticHelpFile);

                if (fileStatus == -1)
                {
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.DownloadConfigDatatoFirePanel).ToString());

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the configuration viewer on saved data. It refuses with strSavedNotExists when
        /// boolCheckForSaveConfig shows nothing has been saved.
        /// </summary>
        private void btnViewConfigFiles_Click(object sender, EventArgs e)
        {
            this.Refresh();

            try
            {
                if (!boolCheckForSaveConfig)
                {
                    MessageBox.Show(strSavedNotExists, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                PanelConfigutaion panelconfig = new PanelConfigutaion();
                // The viewer reads the customer id and the selected panel object from these static
                // fields, so they must be set before ShowDialog.
                CustomerDetail.intCustomerIdForConfigure = CustomerDetail.intCustId;
                SelectConfiguration.strSelectedPanelObject = strSavedDiisplay;

                // False here, the opposite of the uploaded-files button, so the viewer opens in
                // saved mode.
                PanelConfigutaion.boolDisableUploaded = false;
                if (CustomerDetail.strCustomerNameForCommunication != null)
                    panelconfig.writeMessage(CustomerDetail.strCustomerNameForCommunication,"", strSavedDiisplay);

                this.Refresh();
                this.Cursor = Cursors.WaitCursor;

                this.Refresh();
                panelconfig.ShowDialog(this);
                this.Refresh();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Sends the verify-secret-code command and reports the handshake. It returns true only
        /// when the panel accepts the code; any exception gives false. Over USB the command byte is
        /// 0x12 at offset 2. Over the modem the same value, 18, sits at offset 1 after dialling.
        /// </summary>
        private bool Connect(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                // Connection settings stay disabled from here on, as nothing in this method turns
                // them back on.
                bNoCarrierFlag = false;
                int intRetCode = 0;
                btnConnectionSettings.Enabled = false;
                ModemManager.boolflushBuffer = false;

                byte[] byteInitializeArray = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);

                // Appends a 0x0D terminator. For example, a 10-byte init array becomes 11 bytes,
                // and in the USB packet it fills offsets 3 to 13.
                byte[] arrFinal = new byte[byteInitializeArray.Length + 1];

                for (int index = 0; index < arrFinal.Length - 1; index++)
                {
                    arrFinal[index] = byteInitializeArray[index];
                }
                arrFinal[byteInitializeArray.Length] = 0x0D;

                // A 65-byte USB packet leaves room for 62 payload bytes after the three header
                // bytes. A longer arrFinal makes CopyTo throw, and the catch returns false.
                byte[] byteActualPackt = new byte[65];

                byteActualPackt[0] = 0x00;
                byteActualPackt[1] = 0x00;
                byteActualPackt[2] = 0x12;
                arrFinal.CopyTo(byteActualPackt, 3);

                // New byte arrays start at zero, so this loop only restates zero padding for
                // offsets after the payload up to 63.
                for (int index = arrFinal.Length + 3; index < 64; index++)
                {
                    byteActualPackt[index] = 0x00;
                }

                if (intCommMode == 1)
                {
                    // VERIFY_SECRET_CODE validation
                    ProtocolManager.intCommModeTest = 2;
                    int varReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    
                    int intwriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    // If either handle failed (0), the other one is closed. The write below still
                    // runs with the handle it was given.
                    if (intwriteHandle == 0)
                    {
                        if (varReadHandle != 0)
                            usbManager.Custom_CloseHandle(varReadHandle);
                    }
                    if (varReadHandle == 0)
                    {
                        if (intwriteHandle != 0)
                            usbManager.Custom_CloseHandle(intwriteHandle);
                    }

                    intRetCode = usbWriteForSinglePacket(intwriteHandle, byteActualPackt);
                    if (intRetCode != 0 && varReadHandle != 0 && intwriteHandle != 0)
                    {
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                    }
                    // Gives the panel 100 ms to answer before the overlapped handle is read for a
                    // 65-byte report.
                    System.Threading.Thread.Sleep(100);
                    if (intRetCode == 0)
                    {
                        int varReadForBytes = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);

                        byte[] byteRetArray = usbManager.Custom_ReadFile(65, varReadHandle, USBAccess.devicepathName);
                        usbManager.Custom_CloseHandle(varReadForBytes);
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);

                        // An empty or null read counts as no answer and returns false without a
                        // list message.
                        if (byteRetArray == null || byteRetArray.Length == 0)
                        {
                            return false;
                        }

                        intRetCode = UnPackingPanelResponse.parseVerifySecretCodeData(byteRetArray);
                        if (intRetCode == 0)
                            setListBoxMessage(strSuccessHandshake);
                        else
                        {
                            setListBoxMessage(strRequestDenied);
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }//intCommModeFlag == 1
                else
                {
                    ProtocolManager.intCommModeTest = 1;

                    // Prepares the shared modem flags before the port is reopened under the
                    // customer's COM port name.
                    setModemFlags();

                    // Closes the port before renaming it, because a serial port's name can't be
                    // changed while it is open.
                    if (ModemManager.objCom.IsOpen)
                        ModemManager.objCom.Close();
                    ModemManager.objCom.PortName = CustomerDetail.strComportForModem;
                    intRetCode = checkCommPortConnection(ModemManager.objCom.PortName);
                    // -1 means the named port failed the check. The user is told to pick the right
                    // port and the call state is cleared.
                    if (intRetCode == -1)
                    {
                        setListBoxMessage(strCorrectCommPort);
                        boolConnectedCall = false;
                        return false;
                    }

                    // Order matters here: the port is configured at the modem baud rate, then the
                    // modem is initialised, then the number is dialled. Each step stops the
                    // connect on -1.
                    udtModemManager.InitializeSerialPort(ModemManager.intBaudrateModem);
                    intRetCode = initModemForConnection();
                    if (intRetCode == -1)
                    {
                        boolConnectedCall = false;
                        return false;
                    }
                    intRetCode = callPhoneNumber();
                    boolPhoneCalling = false;
                    if (intRetCode == -1)
                        return false;

                    // Waits 4 s after dialling before the first command is sent to the panel.
                    System.Threading.Thread.Sleep(4000);

                    //VERIFY_SECRET_CODE packet handling
                    byteActualPackt = new byte[64];
                    byteActualPackt[0] = 0x00;
                    byteActualPackt[1] = Convert.ToByte(18); //VERIFY_SECRET_CODE 
                    arrFinal.CopyTo(byteActualPackt, 2);

                    setListBoxMessage(strSendSecretCode);

                    // Tells ModemManager to expect a 17-byte reply for this command. setModemFlags
                    // is called again because the flags were set before the dial.
                    ModemManager.intPacketLength = 17;
                    setModemFlags();
                    bool bliRead;
                    int intRetWrite = udtModemManager.Write(byteActualPackt);
                    // -10 from Write is handled as a lost carrier.
                    if (intRetWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    System.Threading.Thread.Sleep(100);
                    // The read result is not used. The reply is whatever
                    // ModemManager.udtArrayResponse holds after the read.
                    bliRead = readResponseFromModem(byteActualPackt);

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    if (byteResponseFromPanel != null && byteResponseFromPanel.Length > 0)
                    {
                        byte[] byteCorrectDataPoints = new byte[0];
                        // Trims modem noise in front of the panel frame. If no frame start is
                        // found, byteCorrectDataPoints stays the empty array and the parse below
                        // gets no data.
                        getCorrectData(byteResponseFromPanel, ref byteCorrectDataPoints);

                        intRetCode = UnPackingPanelResponse.parseVerifySecretCodeData(byteCorrectDataPoints);
                        if (intRetCode == 0)
                        {
                            setListBoxMessage(strSuccessHandshake);
                        }
                        else if (intRetCode == -3)
                        {
                            setListBoxMessage(strSuccessHandshake);
                        }
                        else
                        {
                            setListBoxMessage(strRequestDenied);
                            return false;
                        }
                    }
                    else
                    {
                        setListBoxMessage(strNoResponse);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
            finally
            {
                // Always restores the cursor, including on early returns and exceptions.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the change-secret-code command (0x16 over USB, 22 over the modem) and reports the
        /// outcome in the list. It returns false only when the packet can't be written, nothing is
        /// read over USB, or an exception occurs. A denied change still returns true.
        /// </summary>
        private bool ConnectForChangeSecretCode(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {
            try
            {
                int intRetCode = 0;

                byte[] byteInitializeArray = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);

                byte[] arrFinal = new byte[byteInitializeArray.Length + 1];

                for (int index = 0; index < arrFinal.Length - 1; index++)
                {
                    arrFinal[index] = byteInitializeArray[index];
                }
                arrFinal[byteInitializeArray.Length] = 0x0D;

                byte[] byteActualPackt = new byte[65];

                byteActualPackt[0] = 0x00;
                byteActualPackt[1] = 0x00;
                byteActualPackt[2] = 0x16;
                arrFinal.CopyTo(byteActualPackt, 3);

                for (int index = arrFinal.Length + 3; index < 64; index++)
                {
                    byteActualPackt[index] = 0x00;
                }

                if (intCommMode == 1)
                {
                    int varReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    
                    int intwriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (intwriteHandle == 0)
                    {
                        if (varReadHandle != 0)
                            usbManager.Custom_CloseHandle(varReadHandle);
                    }
                    if (varReadHandle == 0)
                    {
                        if (intwriteHandle != 0)
                            usbManager.Custom_CloseHandle(intwriteHandle);
                    }

                    intRetCode = usbWriteForSinglePacket(intwriteHandle, byteActualPackt);
                    if (intRetCode != 0 && varReadHandle != 0 && intwriteHandle != 0)
                    {
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                    }
                    System.Threading.Thread.Sleep(100);
                    if (intRetCode == 0)
                    {
                        int varReadForBytes = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);

                        byte[] byteRetArray = usbManager.Custom_ReadFile(65, varReadHandle, USBAccess.devicepathName);
                        usbManager.Custom_CloseHandle(varReadForBytes);
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);

                        if (byteRetArray == null || byteRetArray.Length == 0)
                        {
                            return false;
                        }

                        // Parse result 0 means changed and -1 means denied. Any other value is
                        // shown as unreadable.
                        intRetCode = UnPackingPanelResponse.parseChangeSecretCode(byteRetArray);
                        if (intRetCode == 0)
                            setListBoxMessage("Secret Code Changed.");
                        else if(intRetCode == -1)
                            setListBoxMessage("Request denied for changing secret code.");
                        else
                            setListBoxMessage(strUnableToRead);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    byteActualPackt = new byte[64];

                    byteActualPackt[0] = 0x00;
                    byteActualPackt[1] = Convert.ToByte(22);
                    arrFinal.CopyTo(byteActualPackt, 2);

                    // Unlike Connect, the packet is written before the 17-byte expected length and
                    // the modem flags are set. Only the reply read depends on them.
                    int intRetWrite = udtModemManager.Write(byteActualPackt);
                    if (intRetWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    System.Threading.Thread.Sleep(100);

                    ModemManager.intPacketLength = 17;
                    setModemFlags();
                    bool blnRead = readResponseFromModem(byteActualPackt);

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    // Always false, because the array was just allocated. An empty response goes
                    // on to the parser below.
                    if(byteResponseFromPanel == null)
                    {
                        setListBoxMessage(strUnableToRead);
                        return false;
                    }

                    if (byteResponseFromPanel != null)
                    {
                        intRetCode = UnPackingPanelResponse.parseChangeSecretCode(byteResponseFromPanel);
                        if (intRetCode == 0)
                            setListBoxMessage("Secret code changed.");
                        else if (intRetCode == -1)
                            setListBoxMessage("Request denied for changing secret code.");
                        else
                            setListBoxMessage(strUnableToRead);
                    }
                }
                return true;

            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Finds the first 16, 1, 1, 254 byte run, which is taken as the start of a panel frame. It
        /// copies from there to the end into ByteCorrectPacket and returns 0. For example, [65, 16,
        /// 1, 1, 254, 7, 9] gives intIndex 1 and a 6-byte packet starting at 16.
        /// </summary>
        private int getCorrectData(byte[] ByteResponsePoints, ref byte[] ByteCorrectPacket)
        {
            try
            {
                int intIndex = 0;

                for (int intCount = 0; intCount < ByteResponsePoints.Length; intCount++)
                {
                    // Reaching the last byte means no match was found. It returns -1 with
                    // ByteCorrectPacket unchanged.
                    if (intCount == ByteResponsePoints.Length - 1)
                        return -1;

                    // Compares bytes through their decimal text. Checking offsets +1 to +3 near
                    // the end can read past the array; the resulting exception is caught and gives
                    // -1.
                    if (ByteResponsePoints[intCount].ToString() == "16" && ByteResponsePoints[intCount + 1].ToString() == "1" &&
                        ByteResponsePoints[intCount + 2].ToString() == "1" && ByteResponsePoints[intCount + 3].ToString() == "254")
                    {
                        // Both branches record the same index, so a match at 0 copies the whole
                        // response.
                        if (intCount > 0)
                        {
                            intIndex = intCount;
                            break;
                        }
                        if (intCount == 0)
                        {
                            intIndex = intCount;
                            break;
                        }
                    }
                }
                ByteCorrectPacket = new byte[ByteResponsePoints.Length - intIndex];
                for (int j = intIndex, k = 0; j < ByteResponsePoints.Length; j++, k++)
                {
                    ByteCorrectPacket[k] = ByteResponsePoints[j];
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Requests the product ID (0x0E over USB) and stores the firmware string in
        /// protoMgr.udtFACPUploadConfigData. It then maps that string to iPanelFirmware. It returns
        /// true once a reply has been handled, even when the panel denied the request.
        /// </summary>
        private bool ConnectRequestProdutID(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                setListBoxMessage(strSendRequesID);
                int intRetCode = 0;

                byte[] byteInitializeArray = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);

                byte[] arrFinal = new byte[byteInitializeArray.Length + 1];

                for (int index = 0; index < arrFinal.Length - 1; index++)
                {
                    arrFinal[index] = byteInitializeArray[index];
                }
                arrFinal[byteInitializeArray.Length] = 0x0D;

                byte[] byteActualPackt = new byte[65];

                byteActualPackt[0] = 0x00;
                byteActualPackt[1] = 0x00;
                byteActualPackt[2] = 0x0E;
                arrFinal.CopyTo(byteActualPackt, 3);

                for (int index = arrFinal.Length + 3; index < 64; index++)
                {
                    byteActualPackt[index] = 0x00;
                }

                if (intCommMode == 1)
                {
                    int varReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);

                    int intwriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (intwriteHandle == 0)
                    {
                        if (varReadHandle != 0)
                            usbManager.Custom_CloseHandle(varReadHandle);
                    }
                    if (varReadHandle == 0)
                    {
                        if (intwriteHandle != 0)
                            usbManager.Custom_CloseHandle(intwriteHandle);
                    }
                    intRetCode = usbWriteForSinglePacket(intwriteHandle, byteActualPackt);
                    if (intRetCode != 0 && varReadHandle != 0 && intwriteHandle != 0)
                    {
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                    }
                    System.Threading.Thread.Sleep(100);

                    if (intRetCode == 0)
                    {
                        int varReadForBytes = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);

                        byte[] byteRetArray = usbManager.Custom_ReadFile(65, varReadHandle, USBAccess.devicepathName);
                        usbManager.Custom_CloseHandle(varReadForBytes);
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                        // Clears the USB manager's static timeout flag so a timeout here does not
                        // carry over to the next read.
                        if (USBManager.boolTimeOutInUSBManager)
                        {
                            USBManager.boolTimeOutInUSBManager = false;
                        }
                        if (byteRetArray == null || byteRetArray.Length == 0)
                        {
                            return false;
                        }
                        string strTemp = "", strPanelFirmware = "";
                        // A reply with 0x15 at offset 13 and 0x0D at offset 18 is treated as no
                        // panel attached. bWrongPanel is set and the method returns false.
                        if (byteRetArray[13] == 0x15)
                        {
                            if (byteRetArray[18] == 0x0D)
                            {
                                setListBoxMessage(strNoPanelConnectedComm);
                                setListBoxMessage("Panel disconnected.");
                                bWrongPanel = true;
                                return false;
                            }
                        }
                        intRetCode = UnPackingPanelResponse.parseRequestForProductID(byteRetArray, ref strTemp, ref strPanelFirmware);
                        if (intRetCode == 0)
                        {
                            // The firmware text from the parser is both shown and kept for the
                            // version check below.
                            setListBoxMessage("5/10 Zones Conv. " + strPanelFirmware + ".");
                            protoMgr.udtFACPUploadConfigData.strPanelFirmwareString = strPanelFirmware;
                        }
                        else
                            setListBoxMessage(strRequestDeniedProductID);
                    }

                }
                else
                {
                    byteActualPackt = new byte[64];
                    byteActualPackt[0] = 0x00;
                    byteActualPackt[1] = 0x0E;
                    arrFinal.CopyTo(byteActualPackt, 2);

                    int intRetCoder = 0; 
                    intRetCoder = udtModemManager.Write(byteActualPackt);
                    if (intRetCoder == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    System.Threading.Thread.Sleep(100);

                    // A product-ID reply is expected to be 30 bytes. If the modem read fails, the
                    // method returns false before any parsing.
                    ModemManager.intPacketLength = 30;
                    setModemFlags();
                    bool blnRead = readResponseFromModem(byteActualPackt);
                    if (!blnRead)
                    {
                        return false;
                    }

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    if (byteResponseFromPanel != null)
                    {
                        string strTemp = "", strPanelFirmware = "";
                        intRetCode = UnPackingPanelResponse.parseRequestForProductID(byteResponseFromPanel, ref strTemp, ref strPanelFirmware);

                        if (intRetCode == 0)
                        {
                            if (intCommModeFlag == 2)
                            {
                                // After a good product ID on the modem, the config-data upload is
                                // run once to drain whatever the panel sends next. See
                                // flushModemBuffer.
                                flushModemBuffer();
                            }
                            setListBoxMessage("5/10 Zones Conv. " + strPanelFirmware + ".");
                            protoMgr.udtFACPUploadConfigData.strPanelFirmwareString = strPanelFirmware;
                        }
                        else
                        {
                            // -3 is passed over silently, while other failures show the denial
                            // message.
                            if (intRetCode != -3)
                                setListBoxMessage(strRequestDeniedProductID);
                        }

                    }
                }
                // Maps the firmware number to a generation: "250" gives 2 and "310" gives 3.
                // Values outside 200 to 399, and a null string (which Convert.ToInt32 reads as 0),
                // leave iPanelFirmware unchanged. Non-numeric text throws and sets 3.
                try
                {
                    int iPanelType = Convert.ToInt32(protoMgr.udtFACPUploadConfigData.strPanelFirmwareString);
                    if (iPanelType >= 200 && iPanelType < 300)
                    {
                        iPanelFirmware = 2;
                    }
                    else if (iPanelType >= 300 & iPanelType < 400)
                    {
                        iPanelFirmware = 3;
                    }
                }
                catch (Exception)
                {
                    iPanelFirmware = 3;
                }
                return true;
            }
            catch (Exception) 
            { 
                return false; 
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Drains the modem by running a config-data upload with flag 4 and an expected length of
        /// 322, which matches setExpectedDataModemLength. It uses a longer 1000 read interval
        /// instead of 200, then puts the interval and flags back and stops the timer. It returns 0
        /// or -1, which its caller ignores.
        /// </summary>
        private int flushModemBuffer()
        {
            ModemManager.intPacketLength = 322;
            ComMGR.intConfigDataFlag = 4;
            filters.blnConfigData = true;
            ModemManager.boolflushBuffer = true;
            intTimerForModemRead = 1000;
            boolBufferFlushFlag = true;
            // boolBufferFlushFlag is set only around this call, so the upload can tell a flush
            // apart from a normal config upload.
            bool blnRetFlush = UploadCommandsConfigData(ref filters);
            boolBufferFlushFlag = false;
            intTimerForModemRead = 200;
            timerModem.Stop();
            ModemManager.boolflushBuffer = false;
            filters.blnConfigData = false;
            if (blnRetFlush)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Uploads the panel's time and date and saves it for the current customer. It returns
        /// false on write, read, carrier, line-decode or CRC failure, and true after a saved
        /// upload. blnTimeData is always cleared on the way out.
        /// </summary>
        private bool UploadCommandsTimeDate(ref UploadFilters filters)
        {
            try
            {
                int bytesWrite = 0;
                CommunicationManager.blnUploadCommand = true;
                int retCode;
                byte[] CMDPackets = ComMGR.Upload(filters);

                // The length byte counts the command bytes without the 0x0D terminator. For
                // example, a 5-byte command gives a length of 5 and a 6-byte payload. More than
                // 255 bytes makes Convert.ToByte throw, which is caught below.
                bytesWrite = CMDPackets.Length;

                byte[] arrFinal = new byte[CMDPackets.Length + 1];

                for (int index = 0; index < arrFinal.Length - 1; index++)
                {
                    arrFinal[index] = CMDPackets[index];
                }
                arrFinal[CMDPackets.Length] = 0x0D;

                byte[] byteActualPackt = new byte[65];

                // The USB layout is 0, 0, length, then the payload from offset 3. The modem layout
                // below is 0, length, then the payload from offset 2 in 64 bytes.
                if (intCommModeFlag == 1)
                {

                    byteActualPackt[0] = 0x00;
                    byteActualPackt[1] = 0x00;
                    byteActualPackt[2] = Convert.ToByte(bytesWrite);
                    arrFinal.CopyTo(byteActualPackt, 3);

                    for (int index = arrFinal.Length + 3; index < 64; index++)
                    {
                        byteActualPackt[index] = 0x00;
                    }
                }
                else
                {
                    byteActualPackt = new byte[64];
                    byteActualPackt[0] = 0x00;
                    byteActualPackt[1] = Convert.ToByte(bytesWrite);
                    arrFinal.CopyTo(byteActualPackt, 2);
                }
                if (intCommModeFlag == 1)
                {
                    int varReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);

                    int intwriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);

                    if (intwriteHandle == 0)
                    {
                        if (varReadHandle != 0)
                            usbManager.Custom_CloseHandle(varReadHandle);
                    }

                    if (varReadHandle == 0)
                    {
                        if (intwriteHandle != 0)
                            usbManager.Custom_CloseHandle(intwriteHandle);
                    }


                    retCode = usbWriteForSinglePacket(intwriteHandle, byteActualPackt);
                    if (retCode != 0 && varReadHandle != 0 && intwriteHandle != 0)
                    {
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                    }

                    // -1 is the only write failure returned early. Any other non-zero code skips
                    // the read and falls through to the final return.
                    if (retCode == -1)
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(100);

                    if (retCode == 0)
                    {
                        int varReadForBytes = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);

                        byte[] byteRetArray = usbManager.Custom_ReadFile(65, varReadHandle, USBAccess.devicepathName);
                        usbManager.Custom_CloseHandle(varReadForBytes);
                        usbManager.Custom_CloseHandle(varReadHandle);
                        usbManager.Custom_CloseHandle(intwriteHandle);
                        if (byteRetArray == null || byteRetArray.Length == 0)
                        {
                            return false;
                        }

                        bool blnRetVal = protoMgr.TranslatePanelPackets(byteRetArray);
                        if (blnRetVal)
                        {
                            setListBoxMessage("Time date data uploaded.");
                            // Saves under code 9 with the current time as both timestamps, using
                            // the translated data that protoMgr holds.
                            retCode = mgr.AddTimeDateDataToDB(CustomerDetail.intCustId, 9, DateTime.Now.ToString(),
                                                              DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData);
                            filters.blnTimeData = false;
                            return true;
                        }
                        else
                            setListBoxMessage("Time date data not uploaded.");
                    }
                }
                else
                {
                    setModemFlags();

                    retCode = udtModemManager.Write(byteActualPackt);
                    if (retCode == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    // RTS is dropped right after the write and before the 22-byte reply is read.
                    ModemManager.objCom.RtsEnable = false;
                    System.Threading.Thread.Sleep(100);
                    
                    ModemManager.intPacketLength = 22;
                    bool blnRead = readResponseFromModem(byteActualPackt);
                    
                    // Here a return value of 0 means the reply held a no-carrier, so the call is
                    // handled as lost.
                    retCode = udtModemManager.checkForNoCarrier(ModemManager.udtArrayResponse);
                    if (retCode == 0) {
                        forNoCarrierCondition();
                        return false;
                    }

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    // The reply must pass the line decode, then the CRC check, then translation.
                    // Each step stops the upload on failure.
                    int retVal = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                    if (retVal == -1)
                    {
                        setListBoxMessage("Time date data not uploaded.");
                        return false;
                    }
                    blnRead = protoMgr.checkCRC(byteResponseFromPanel);
                    if (!blnRead) return false;
                    blnRead = protoMgr.TranslatePanelPackets(byteResponseFromPanel);
                    if (blnRead)
                    {
                        setListBoxMessage("Time date data uploaded.");
                        retCode = mgr.AddTimeDateDataToDB(CustomerDetail.intCustId, 9, DateTime.Now.ToString(),
                                                          DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData);
                        filters.blnTimeData = false;
                        return true;
                    }
                    else
                        setListBoxMessage("Time date data not uploaded.");
                }
                // Both branches reach this point after a failed translation, and the method
                // returns false.
                return false;
            }
            catch (Exception e)
            {
                // Any exception is reported as a lost connection and the panel controls are
                // disabled.
                MessageBox.Show(strConnectionLost, strPSUpload, MessageBoxButtons.OK, MessageBoxIcon.Error);
                setControlsEnable(false);
                strErrorMsg = e.Message.ToString();
                return false;
            }
            finally
            {
                // Runs on every exit, so the time/date filter never stays set for the next upload.
                filters.blnTimeData = false;
            }
        }
        #endregion

        /// <summary>
        /// Sets the reply length the modem read expects for the current config-data type: flags 1
        /// to 7 map to 97, 126, 75, 322, 296, 12 and 22 bytes. Any other flag leaves the previous
        /// length in place.
        /// </summary>
        private void setExpectedDataModemLength()
        {
            if (ComMGR.intConfigDataFlag == 1)
            {
                ModemManager.intPacketLength = 97;
            }
            else if (ComMGR.intConfigDataFlag == 2)
            {
                ModemManager.intPacketLength = 126;
            }
            else if (ComMGR.intConfigDataFlag == 3)
            {
                ModemManager.intPacketLength = 75;
            }
            else if (ComMGR.intConfigDataFlag == 4)
            {
                ModemManager.intPacketLength = 322;
            }
            else if (ComMGR.intConfigDataFlag == 5)
            {
                ModemManager.intPacketLength = 296;
            }
            else if (ComMGR.intConfigDataFlag == 6)
            {
                ModemManager.intPacketLength = 12;
            }
            else if (ComMGR.intConfigDataFlag == 7)
            {
                ModemManager.intPacketLength = 22;
            }

        }
    }
}
