/*
 * The state of the conventional upload and download screen and the helpers its commands call:
 * the managers of the line, the message list, the control states, and one exchange of a command
 * with the panel over USB (a report of 0, 0, the length and the command) or the modem (0, the
 * length and the command), as UploadCommandsTimeDate does it.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional
    {
        /// <summary>
        /// ComMGR builds the command bytes that DownloadCommands and UploadCommandsConfigData send.
        /// Its flag fields (intConfigDataFlag, the group flags and intSystemStatusDataFlag) choose
        /// the part that btnUploadFromPanel_Click asks for, so they must be set before each Upload
        /// call.
        /// </summary>
        private CommunicationManager ComMGR = new CommunicationManager();
        /// <summary>
        /// protoMgr checks the CRC of modem replies and translates upload replies.
        /// btnUploadFromPanel_Click passes its udtFACPUploadConfigData to the store methods.
        /// </summary>
        private ProtocolManager protoMgr = new ProtocolManager();
        /// <summary>
        /// One modem manager serves every modem exchange on this screen, and
        /// setModemManagerForTestClient hands out this same instance.
        /// </summary>
        private ModemManager udtModemManager = new ModemManager();
        private USBManager usbManager = new USBManager();
        private Manager mgr = new Manager();
        private FACP facp = new FACP();
        private UploadFilters filters = new UploadFilters();
        /// <summary>
        /// Raises timerModem_Tick during modem reads. setModemFlags and forNoCarrierCondition
        /// replace this field or set it to null, so code must read the field again after those
        /// calls rather than keep the old timer.
        /// </summary>
        private System.Timers.Timer timerModem = new System.Timers.Timer();
        /// <summary>The command screen that btnCommand shows.</summary>
        private UploadDownloadTestClient form = new UploadDownloadTestClient();

        /// <summary>1 for USB, 2 for the modem.</summary>
        private int intCommModeFlag = 1;
        /// <summary>
        /// Counts the resends made in the current modem read. readResponseFromModem gives up once
        /// it passes 2, and setModemFlags sets it back to 0.
        /// </summary>
        private int intRetryCount = 0;
        private int intTimerForModemRead = 200;
        /// <summary>
        /// setFramesForWrite sets this to the number of frames that hold command bytes. With
        /// download code 6, modemWriteForSingleMessage uses it to pick how many frames to write.
        /// </summary>
        private int intTestPacketForCustomData = 0;
        private int iPanelFirmware = 0;
        /// <summary>
        /// Keeps the message of the last exception caught by DownloadCommands or
        /// UploadCommandsConfigData.
        /// </summary>
        private string strErrorMsg = null;
        private const string strMessage = "Help file not found.";

        private byte[] byteResponseFromPanel;
        /// <summary>
        /// Holds the six frames of one command, filled by setFramesForWrite and written by
        /// modemWriteForSingleMessage. They start at 65 bytes, but in modem mode setFramesForWrite
        /// replaces them with 64-byte arrays.
        /// </summary>
        private byte[] byteForSerialWrite = new byte[65];
        private byte[] byteForSerialWrite1 = new byte[65];
        private byte[] byteForSerialWrite2 = new byte[65];
        private byte[] byteForSerialWrite3 = new byte[65];
        private byte[] byteForSerialWrite4 = new byte[65];
        private byte[] byteForSerialWrite5 = new byte[65];

        /// <summary>Set while a call is being dialled; ConnectionSettings clears it after its own dial.</summary>
        internal bool boolPhoneCalling;
        /// <summary>
        /// boolConnectedCall becomes true only after both connect steps in btnConnectOnUpDown_Click
        /// succeed. Disconnecting and the no-carrier path clear it.
        /// </summary>
        private bool boolConnectedCall, boolModemConnected, boolCheckForSaveConfig, boolFirstTimeLoading;
        /// <summary>
        /// While boolBufferFlushFlag is clear, an empty modem reply makes exchangeCommand set
        /// noLineResponse.
        /// </summary>
        private bool boolBufferFlushFlag, boolClosedRequest, boolSetControlForSingleDownload, noLineResponse;
        private bool bNoCarrierFlag, bWrongPanel, bIsErrDnld;

        /// <summary>
        /// Appends a line, selects it so the list scrolls to the newest entry, and enables Clear.
        /// Refresh repaints at once, so the line shows while the upload loops are still running on
        /// the UI thread.
        /// </summary>
        private void setListBoxMessage(string strMessage)
        {
            btnClear.Enabled = true;
            lstbx_OnUpDown.Items.Add(strMessage);
            lstbx_OnUpDown.SelectedIndex = lstbx_OnUpDown.Items.Count - 1;
            lstbx_OnUpDown.Refresh();
        }

        /// <summary>Enables the commands that need a connected panel, or disables them.</summary>
        private void setControlsEnable(bool blnEnable)
        {
            // These are the commands that need a live panel. The connect button always takes the
            // opposite state, so connect and disconnect are never open together.
            foreach (Control control in new Control[] { btnUploadFromPanel, btnDownloadToPanel, btnClearHistory, btnClearWalkTest,
                btnTroubleSilence, btnManual, btnRestoralEvacuate, btnSetSecretCodeAtPanel, btnReadSecretCode, btnClearSecretCode,
                btnAlarmSilence, btnPanelReset, btnDisconnect })
                control.Enabled = blnEnable;
            btnConnectOnUpDown.Enabled = !blnEnable;
        }

        private void setConnectionControls(bool blnConnected)
        {
            setControlsEnable(blnConnected);
        }

        private void setControlForDisconnection()
        {
            setControlsEnable(false);
            // Unlike a plain disable, this makes the connection settings usable again once the
            // link is down.
            btnConnectionSettings.Enabled = true;
        }

        private int findUsb()
        {
            int intResult = USBAccess.findUsb();
            // A result of 0 counts as a detected device. btnConnectOnUpDown_Click stops on any
            // other value.
            setListBoxMessage(intResult == 0 ? strUSBDetected : strUSBUnableDetection);
            return intResult;
        }

        /// <summary>
        /// Cuts a command, ended by 0x0D, into the frames byteForSerialWrite to byteForSerialWrite5
        /// that the write methods send, as the test client cuts them: the first frame 0, 0 and the
        /// length, or 0, 1, 18 when more frames follow, then the command; each further frame a 0
        /// and the next 64 bytes. Over the modem each frame goes without its first 0.
        /// </summary>
        private void setFramesForWrite(byte[] byteCommandEnd)
        {
            byte[][] byteFrames = new byte[6][];
            // The first frame has a 3-byte header, so up to 62 command bytes fit in it. Longer
            // commands set blnMore and spill into the later frames.
            bool blnMore = byteCommandEnd.Length > 62;
            for (int i = 0, intOffset = 0; i < byteFrames.Length; i++)
            {
                byte[] byteFrame = new byte[65];
                int intHeader = i == 0 ? 3 : 1;
                byteFrame[1] = Convert.ToByte(i == 0 && blnMore ? 1 : 0);
                // Example: a 9-byte command plus 0x0D gives 10 bytes, so frame 0 is 0, 0, 9
                // followed by the 10 bytes, frames 1 to 5 stay all zero, and
                // intTestPacketForCustomData ends at 1. A 100-byte input gives 0, 1, 18 with 62
                // bytes in frame 0, then frame 1 holds a 0 and the other 38 bytes, and the count
                // ends at 2.
                byteFrame[2] = Convert.ToByte(i > 0 ? 0 : blnMore ? 18 : byteCommandEnd.Length - 1);
                // Once the command is used up, the count is clamped to 0, so the remaining frames
                // stay zero. At most 62 + 5 × 64 = 382 bytes are copied in all.
                int intCount = Math.Max(0, Math.Min(65 - intHeader, byteCommandEnd.Length - intOffset));
                Array.Copy(byteCommandEnd, intOffset, byteFrame, intHeader, intCount);
                intOffset += intCount;
                if (intCount > 0)
                    intTestPacketForCustomData = i + 1;
                // Modem frames are copied from index 1, which drops the leading 0 and keeps 64
                // bytes.
                byteFrames[i] = new byte[intCommModeFlag == 1 ? 65 : 64];
                Array.Copy(byteFrame, 65 - byteFrames[i].Length, byteFrames[i], 0, byteFrames[i].Length);
            }
            byteForSerialWrite = byteFrames[0];
            byteForSerialWrite1 = byteFrames[1];
            byteForSerialWrite2 = byteFrames[2];
            byteForSerialWrite3 = byteFrames[3];
            byteForSerialWrite4 = byteFrames[4];
            byteForSerialWrite5 = byteFrames[5];
        }

        /// <summary>
        /// Sends one command, ended by 0x0D, and returns the panel's reply; null when it could
        /// not be sent or nothing came back. Over USB a reply longer than one report goes on in
        /// the next reports, each after its report id.
        /// </summary>
        private byte[] exchangeCommand(byte[] byteCommand, int intReplyLength)
        {
            // Every command goes out ended by 0x0D. The length byte written by setFramesForWrite
            // is the length before that byte was added.
            byte[] byteCommandEnd = new byte[byteCommand.Length + 1];
            byteCommand.CopyTo(byteCommandEnd, 0);
            byteCommandEnd[byteCommand.Length] = 0x0D;
            setFramesForWrite(byteCommandEnd);
            if (intCommModeFlag == 1)
            {
                // Fresh read and write handles are opened for each exchange. The finally block
                // closes both on every path, early returns included.
                int intReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                int intWriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                try
                {
                    // A zero handle, or a nonzero result from usbWriteForSinglePacket, counts as
                    // not sent.
                    if (intReadHandle == 0 || intWriteHandle == 0 || usbWriteForSinglePacket(intWriteHandle) != 0)
                        return null;
                    System.Threading.Thread.Sleep(100);
                    byte[] byteReply = usbManager.Custom_ReadFile(65, intReadHandle, USBAccess.devicepathName);
                    // Bytes 11 and 12 hold a big-endian payload length, and the whole reply is 15
                    // bytes longer than that. Example: 0 and 100 need 115 bytes; the first report
                    // gives 65, the next adds 64 after dropping its report id, and 129 ≥ 115 ends
                    // the loop. Replies of 12 bytes or fewer are taken as they are.
                    while (byteReply != null && byteReply.Length > 12 && byteReply.Length < 15 + (byteReply[11] << 8 | byteReply[12]))
                    {
                        byte[] byteNext = usbManager.Custom_ReadFile(65, intReadHandle, USBAccess.devicepathName);
                        // A missing or empty later report fails the whole exchange.
                        if (byteNext == null || byteNext.Length == 0)
                            return null;
                        int intRead = byteReply.Length;
                        Array.Resize(ref byteReply, intRead + byteNext.Length - 1);
                        Array.Copy(byteNext, 1, byteReply, intRead, byteNext.Length - 1);
                    }
                    return byteReply == null || byteReply.Length == 0 ? null : byteReply;
                }
                finally
                {
                    usbManager.Custom_CloseHandle(intWriteHandle);
                    usbManager.Custom_CloseHandle(intReadHandle);
                }
            }
            // Over the modem, the timer, response buffer, exit flag and retry count are reset
            // first. The code is kept in intDownLoadCodeForRetries so that resends in
            // readResponseFromModem write the same frames.
            setModemFlags();
            intDownLoadCodeForRetries = ComMGR.intDownloadConfigDataFlag;
            if (modemWriteForSingleMessage(byteForSerialWrite, intDownLoadCodeForRetries) != 0)
                return null;
            // modemWriteForSingleMessage may have set its own expected length. This line
            // overwrites it with the caller's value before the read.
            ModemManager.intPacketLength = intReplyLength;
            readResponseFromModem(byteForSerialWrite);
            // A result of 0 from checkForNoCarrier is treated as a lost line, and
            // forNoCarrierCondition tears the connection down.
            if (udtModemManager.checkForNoCarrier(ModemManager.udtArrayResponse) == 0)
            {
                forNoCarrierCondition();
                return null;
            }
            byte[] byteResponse = new byte[ModemManager.udtArrayResponse.Count];
            ModemManager.udtArrayResponse.CopyTo(byteResponse, 0);
            if (byteResponse.Length == 0 && !boolBufferFlushFlag)
                noLineResponse = true;
            // An empty reply, or one that decodeLineResponse answers with -1, gives null.
            return byteResponse.Length == 0 || udtModemManager.decodeLineResponse(byteResponse) == -1 ? null : byteResponse;
        }

        /// <summary>Sends the download request of the code for the current customer and hands the reply to AnalyzeDownloadResponse.</summary>
        private bool DownloadCommands(DownloadProgramCode downloadProgramCode)
        {
            try
            {
                // The static blnUploadCommand is false for downloads and true in
                // UploadCommandsConfigData. It is set before the command is built.
                CommunicationManager.blnUploadCommand = false;
                byte[] byteCommand = ComMGR.Download(CustomerDetail.intCustId, downloadProgramCode);
                if (byteCommand == null)
                    return false;
                // 12 is the expected modem reply length; the USB path ignores it and reads by
                // report. Only modem replies get a CRC check.
                byte[] byteReply = exchangeCommand(byteCommand, 12);
                if (byteReply == null || (intCommModeFlag == 2 && !protoMgr.checkCRC(byteReply)))
                    return false;
                return AnalyzeDownloadResponse(byteReply, downloadProgramCode);
            }
            catch (Exception e)
            {
                // Any exception becomes false, and its text is kept in strErrorMsg.
                strErrorMsg = e.Message;
                return false;
            }
        }

        /// <summary>Uploads the configuration part that ComMGR.intConfigDataFlag names into protoMgr.</summary>
        private bool UploadCommandsConfigData(ref UploadFilters filters)
        {
            try
            {
                CommunicationManager.blnUploadCommand = true;
                byte[] byteCommand = ComMGR.Upload(filters);
                if (byteCommand == null)
                    return false;
                // setExpectedDataModemLength sets ModemManager.intPacketLength, which is then
                // passed on as the expected reply length.
                setExpectedDataModemLength();
                byte[] byteReply = exchangeCommand(byteCommand, ModemManager.intPacketLength);
                if (byteReply == null || (intCommModeFlag == 2 && !protoMgr.checkCRC(byteReply)))
                    return false;
                return protoMgr.TranslatePanelPackets(byteReply);
            }
            catch (Exception e)
            {
                strErrorMsg = e.Message;
                return false;
            }
        }

        /// <summary>Verifies the customer's secret code and asks for the product ID; the commands open on success.</summary>
        private void btnConnectOnUpDown_Click(object sender, EventArgs e)
        {
            if (intCommModeFlag == 1 && findUsb() != 0)
                return;
            string strSecretCode = Security.GetSecreteCode(CustomerDetail.intCustId);
            // When no secret code is stored for the customer, the default one is tried.
            if (string.IsNullOrEmpty(strSecretCode))
                strSecretCode = strDefaultSecretCode;
            // The product ID is requested only when the secret code is accepted, because && skips
            // the second call.
            boolConnectedCall = Connect(InitializeProgramCode.VERIFY_SECRET_CODE, strSecretCode, intCommModeFlag)
                && ConnectRequestProdutID(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, strSecretCode, intCommModeFlag);
            setListBoxMessage(boolConnectedCall ? strPanelConnectedAdded : strFailedConnection);
            setConnectionControls(boolConnectedCall);
            // Connection settings stay locked while connected.
            btnConnectionSettings.Enabled = !boolConnectedCall;
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            // Only the modem has a line to hang up and a port to close. USB handles are opened and
            // closed inside each exchange.
            if (intCommModeFlag == 2)
            {
                hangingUp();
                udtModemManager.closePort();
            }
            boolConnectedCall = false;
            setControlForDisconnection();
            setListBoxMessage(strCloseConnection);
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            downloadSingleCommand(DownloadProgramCode.MANUAL_EVACUATE);
        }

        private void btnRestoralEvacuate_Click(object sender, EventArgs e)
        {
            downloadSingleCommand(DownloadProgramCode.RESTORE_EVACUATE);
        }

        /// <summary>Sends one command, asking for the download password first when it is not enabled, as the other command buttons do.</summary>
        private void downloadSingleCommand(DownloadProgramCode downloadProgramCode)
        {
            // When the box is unchecked, the password dialog is shown, and its static result
            // decides whether the command goes out.
            if (!chkEnableDowPassword.Checked)
            {
                new downloadPassword().ShowDialog();
                if (!downloadPassword.boolPasswordcheck)
                    return;
            }
            if (!DownloadCommands(downloadProgramCode))
                setListBoxMessage(strPSToolsFailedDownload);
        }

        /// <summary>Uploads the chosen data from the panel and stores it for the customer.</summary>
        private void btnUploadFromPanel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool retVal = true;
            // One timestamp is taken before the uploads and stored as both times on every record
            // saved below.
            string strNow = DateTime.Now.ToString();
            filters = new UploadFilters();
            // This value is read once, before the uploads, and every store call below gets it.
            FACP facpUploaded = protoMgr.udtFACPUploadConfigData;
            if (radAllConfiguration.Checked)
            {
                filters.blnConfigData = true;
                // Parts 1 to 7 are fetched in order, and the loop stops at the first failure.
                // After full success, intConfigDataFlag is left at 8.
                for (ComMGR.intConfigDataFlag = 1; retVal && ComMGR.intConfigDataFlag <= 7; ComMGR.intConfigDataFlag++)
                    retVal = UploadCommandsConfigData(ref filters);
                // The save runs only when addConfigurationData returns 4. Any other return leaves
                // retVal as it was and skips saveConfigurationData.
                if (retVal && mgr.addConfigurationData(CustomerDetail.intCustId, "Uploaded", ref facpUploaded) == 4)
                    retVal = mgr.saveConfigurationData(CustomerDetail.intCustId, 1, "Uploaded", ref facpUploaded) == 0;
                if (retVal) setListBoxMessage(strUploadConfigSaved);
            }
            else if (radHistory.Checked || radWalktest.Checked)
            {
                bool blnHistory = radHistory.Checked;
                setListBoxMessage(blnHistory ? strHistoryWaitDisplay : strWalktestWait);
                filters.blnHistoryData = blnHistory;
                filters.blnWalkTestData = !blnHistory;
                for (int intGroup = 1; retVal && intGroup <= 4; intGroup++)
                {
                    // Both group flags take the same value, so one assignment serves both history
                    // and walk test.
                    ComMGR.intHistoryGroupFlag = ComMGR.intWalktestGroupFlag = intGroup;
                    retVal = UploadCommandsConfigData(ref filters);
                    // History records use numbers 1 to 4 and walk test records use 5 to 8
                    // (intGroup + 4). Both pass intGroup - 1, which runs from 0 to 3.
                    if (retVal && blnHistory)
                        mgr.AddHistoryDataToDB(CustomerDetail.intCustId, intGroup - 1, intGroup, strNow, strNow, ref facpUploaded);
                    else if (retVal)
                        mgr.AddWalktestDataToDB(CustomerDetail.intCustId, intGroup - 1, intGroup + 4, strNow, strNow, ref facpUploaded);
                }
                if (retVal) setListBoxMessage(blnHistory ? strHistoryDataSaves : strWalttestSaved);
            }
            else if (radSystemStatus.Checked)
            {
                filters.blnSystemStatusData = true;
                // System status takes two requests. Flag 1 is stored as zone status with 11 and
                // flag 2 as panel status with 10; the second request is skipped when any step of
                // the first fails.
                ComMGR.intSystemStatusDataFlag = 1;
                retVal = UploadCommandsConfigData(ref filters) && mgr.AddZoneStatusDataToDB(CustomerDetail.intCustId, 11, strNow, strNow, ref facpUploaded) >= 0;
                ComMGR.intSystemStatusDataFlag = 2;
                retVal = retVal && UploadCommandsConfigData(ref filters) && mgr.AddPanelStatusDataToDB(CustomerDetail.intCustId, 10, strNow, strNow, ref facpUploaded) >= 0;
            }
            else if (radDateTime.Checked)
            {
                filters.blnTimeData = true;
                retVal = UploadCommandsTimeDate(ref filters);
            }
            else
                setListBoxMessage(strOneRequestUpload);
            if (!retVal) setListBoxMessage(strPSToolsFailedUpload);
            this.Cursor = Cursors.Default;
        }
    }
}
