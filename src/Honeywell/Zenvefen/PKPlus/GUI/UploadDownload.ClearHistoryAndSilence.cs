/*
 * Handles four toolbar commands that each send one empty-payload command to the panel and report
 * its answer in the list box: clear history, clear walk test, trouble silence and alarm silence.
 * Each handler disables the connection controls, requires the download password, builds an SOH
 * packet from its DownloadProgramCode, and sends it over serial, modem or USB according to
 * Connectionsettings.iFlagForAddressableCommunication. The reply lands in the shared
 * byteResponseFromPanel and is validated, and then byte 12 of a reply of at least 15 bytes picks
 * the message. Only the two clear commands ask for confirmation. Every finally block restores
 * controls and cursor.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class UploadDownload: System.Windows.Forms.Form
	{
        #region Clear History

        //MS9600: Unable to clear history ( Needs access to panel AHJ key for custom program )
        private void btnClearHistory_Click(object sender, System.EventArgs e)
        {
            // Clears the panel's event history after the password check and a Yes/No confirmation.
            // On a positive reply it also deletes the stored history upload files for the current
            // customer. Every exit, including the early returns, passes through the finally block.
            try
            {
                // The manual button's state is captured before the next call disables the
                // connection controls.
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                Boolean boolResult = false;
                Int32 intsucceed = 0;
                Cursor = Cursors.WaitCursor;
                // The shared retry counter is reset so this command starts with no retries
                // counted.
                CommunicationHelper.intRetries = 0;
                bool IsPasswordSet = checkForDownloadPassword();

                // Returning here still runs finally, which re-enables the controls for serial, USB
                // or a connected call and resets the cursor.
                if (IsPasswordSet == false)
                {
                    return;
                }

                // The command carries no data; only the transaction code identifies it to the
                // panel.
                byte[] bytedata = new byte[0];
                if (MessageBox.Show(strEraseHistoryMessage, strHistorErased, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                this.Refresh();
                intDownloadProgCode = DownloadProgramCode.ClearHistory;
                // The enum value is formatted as hexadecimal with leading padchar characters
                // trimmed. FormTransactionCode must fill transactionCode before createTxPacket
                // reads it.
                strTransCode = DownloadProgramCode.ClearHistory.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                // A null packet means none could be built, so the user is told and nothing is
                // sent.
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                // Serial path: the port is initialised, the packet is written, and setCommFlags
                // runs before the length is forced to 15. The read therefore sees 15 and not
                // whatever setCommFlags left.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    intsucceed = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    //This variable is common for all panels, ideally panel should returns back 13 byte response, its just workaround, this will not affect other flow.
                    //Reason : Need 15 bytes to work, changes done seperately to avoid impact to other panels and code enhancement decided for future release.
                    boolResult = readResponseFromCommPort(byteResponseFromPack);
                    // The collected reply bytes are copied out of the manager's udtArrayResponse
                    // into byteResponseFromPanel for the checks below.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    //26 sep 2013
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (Int32)ZenveFenPlus.PanelRevisionID.PID2 ||  Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == true)
                    {
                        // PID2 panels and the bIsMS_9050 case expect 15-byte modem replies; every
                        // other panel expects 18. The length is set before setModemFlags and
                        // before the write.
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 18;
                    }
                    setModemFlags();

                    Int32 intSucceedValue = 0;//FCPRemoveNumberofpackets
                    // Panels that are not PID2 and not flagged bIsMS_9050 get the addressable
                    // framing into byteForSerialWriteAddR as a single packet. The rest send the
                    // raw packet through modemWriteForSingleMessage9050. Both variants wait 100 ms
                    // before reading.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (Int32)ZenveFenPlus.PanelRevisionID.PID2 && Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == false)
                    {
                        //HALCYON PID2 Addressable Communication
                        //To control in Communication to Modem Manager Addressible to set number of Packets
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        intSucceedValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                      intSucceedValue =   modemWriteForSingleMessage9050(byteResponseFromPack);
                      System.Threading.Thread.Sleep(100);
                    }
                    boolResult = readResponseFromModem(byteResponseFromPack);
                    // Same copy step as the serial path, from the modem manager's response list.
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB path: bHistoryClearUpload marks this exchange as a history clear and is
                    // reset in finally. INT_PACKETS_TO_READ set to 1 means a single reply packet
                    // is awaited.
                    bHistoryClearUpload = true;
                    //After wiating for more than 30 secs it fails
                    INT_PACKETS_TO_READ = 1;
                    // createUSBPackets sends the request. A -1 reports failure and stops before
                    // any reply is read.
                    intsucceed = createUSBPackets(byteResponseFromPack, 1);
                    if (intsucceed == -1)
                    {
                        setDisplayOnListBox(strClearHistoryFailed);
                        return;
                    }
                    // setResponsePacketForUSB fills byteResponseFromPanel from byteDataRead. A -1
                    // here returns without a list box message.
                    intsucceed = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intsucceed == -1)
                        return;
                }
                // A lost carrier returns without a message; finally deals with the modem button
                // states.
                if (bNoCarrierFlag)
                {
                    return;
                }
                // The reply must pass the packet and CRC check before its status byte is trusted.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolResult == false)
                {
                    setDisplayOnListBox(strClearHistoryFailed);
                    return;
                }
                //.KPD logs are not being downloaded to KPD software.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strClearHistoryFailed);
                    return;
                }

                // Status checks need at least 15 bytes and run in order, each returning: 21 is
                // denied, IUC.ReceiveAccessRights156 is a verification timeout, 27 shows the panel
                // password message. byte.ToString gives decimal text, so comparing with "21"
                // matches the value 21.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strHisoryClearRequestDenied);
                    return;
                } if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)IUC.ReceiveAccessRights156)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= 15)
                {
                    // Only IUC.PositiveResponse156 counts as success, and only then are the
                    // customer's ClearHistory upload files deleted through udtManager.
                    if (byteResponseFromPanel[12] == (byte)IUC.PositiveResponse156)
                    {
                        setDisplayOnListBox("History data cleared.");
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId, ((Int32)Uploader.UploadDownLoad.ClearHistory));
                        return;
                    }
                }

                // Reached for replies shorter than 15 bytes or with a status none of the checks
                // above handle.
                setDisplayOnListBox(strHistorEraseNoResponse);
            }
            catch (Exception )
            {
                setDisplayOnListBox(strClearHistoryFailed);
            }
            finally
            {
                // bHistoryClearUpload is set only on the USB path, so it is cleared only there.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.USB)
                {
                    bHistoryClearUpload = false;
                }
                // Controls come back on for serial and USB every time, but for the modem only
                // while boolCallConnected is set.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.USB))
                    setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    // After a modem write timeout with a lost carrier, evacuate and manual stay
                    // disabled and connection settings and the secret-code button are enabled. The
                    // config file view is enabled only when boolFlagForCheckConfig is set.
                    if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }

                // The cursor is reset on every exit path, including the early returns and the
                // catch.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Clear Walktest

        /// <summary>
        /// Clears walk test data with the same password, send and reply steps as the history clear.
        /// PID2, AFP1010 and GENESIS_E_POKE revisions are refused before any packet is built. The
        /// USB path sets no extra flag, and any unhandled reply ends as a failure message.
        /// </summary>
        private void btnClearWalkTest_Click(object sender, System.EventArgs e)
        {
            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                Boolean boolResult = false;
                Int32 intsucceed = 0;
                Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;

                bool IsPasswordSet = checkForDownloadPassword();

                if (IsPasswordSet == false)
                {
                    return;
                }


                byte[] bytedata = new byte[0];
                // The refusal comes after the password check but before the confirmation; finally
                // still restores the controls.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)ZenveFenPlus.PanelRevisionID.PID2 || CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)ZenveFenPlus.PanelRevisionID.AFP1010 || CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)ZenveFenPlus.PanelRevisionID.GENESIS_E_POKE)
                {
                    MessageBox.Show(strWalkTestNotSupported_9050, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show(strEraseWalkTestMessage, "Erase Walktest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                //Refreshing the Page
                this.Refresh();
                // The transaction code comes from DownloadProgramCode.ClearWalkTest in the same
                // hex-and-trim way, and FormTransactionCode must run before createTxPacket.
                intDownloadProgCode = DownloadProgramCode.ClearWalkTest;
                strTransCode = DownloadProgramCode.ClearWalkTest.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                // A null packet stops here with a message box and nothing is sent.
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                // Serial path: setCommFlags runs after the write and before the forced 15-byte
                // length the read depends on.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL)
                {
                    intsucceed = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    //This variable is common for all panels, ideally panel should returns back 13 byte response, its just workaround, this will not affect other flow.
                    //Reason : Need 15 bytes to work, changes done seperately to avoid impact to other panels and code enhancement decided for future release.
                    SerialCommunicationManager.intPacketLength = 15;
                    boolResult = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    //26 sep 2013
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (Int32)ZenveFenPlus.PanelRevisionID.PID2 || Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == true)
                    {
                        // The modem reply length follows the same rule as the other handlers: 15
                        // for PID2 or bIsMS_9050, 18 otherwise.
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 18;
                    }
                    setModemFlags();

                    Int32 intSucceedValue = 0;//FCPRemoveNumberofpackets
                    // The choice between addressable single-packet framing and the raw 9050 write
                    // uses the same two conditions as the length choice above.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (Int32)ZenveFenPlus.PanelRevisionID.PID2 && Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == false)
                    {
                        //HALCYON PID2 Addressable Communication
                        //To control in Communication to Modem Manager Addressible to set number of Packets
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        intSucceedValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                      intSucceedValue =   modemWriteForSingleMessage9050(byteResponseFromPack);
                      System.Threading.Thread.Sleep(100);
                    }
                    boolResult = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //After wiating for more than 30 secs it fails
                    INT_PACKETS_TO_READ = 1;
                    // The USB request and reply work as in the history clear; a failed send is
                    // reported, and a failed reply fetch returns silently.
                    intsucceed = createUSBPackets(byteResponseFromPack, 1);
                    if (intsucceed == -1)
                    {
                        setDisplayOnListBox(strClearWalktestFailed);
                        return;
                    }
                    intsucceed = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intsucceed == -1)
                        return;
                }
                // A lost carrier exits without a message.
                if (bNoCarrierFlag)
                {
                    return;
                }
                // A reply that fails the check, or that is null or empty, is reported as a walk
                // test clear failure.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolResult == false)
                {
                    setDisplayOnListBox(strClearWalktestFailed);
                    return;
                }
                //.KPD logs are not being downloaded to KPD software.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strClearWalktestFailed);
                    return;
                }
                // The same ordered status checks on byte 12 as the history clear, each returning
                // with its own message.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strWalkTestClearRequestDenied);
                    return;
                } if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)IUC.ReceiveAccessRights156)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= 15)
                {
                    // A positive reply deletes the customer's ClearWalkTest upload files after the
                    // success message.
                    if (byteResponseFromPanel[12] == (byte)IUC.PositiveResponse156)
                    {
                        setDisplayOnListBox("Walktest data cleared.");
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId, ((Int32)Uploader.UploadDownLoad.ClearWalkTest));
                        return;
                    }
                }
                // Short replies and unhandled statuses end here as a failure, where the history
                // handler shows a no-response message instead.
                setDisplayOnListBox(strClearWalktestFailed);


            }
            catch (Exception)
            {
                setDisplayOnListBox(strClearWalktestFailed);
            }
            finally
            {
                // The restore logic matches the history handler, minus the USB flag reset.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.USB))
                    setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor reset runs on every exit.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Trouble Silence on specified Address
        /// <summary>
        /// Sends the trouble silence command without a confirmation dialog. The reply goes through
        /// an if/else chain, so a reply that is too short, or of at least 15 bytes with a status
        /// outside the listed ones, ends with no message.
        /// </summary>
        private void btnTroubleSilence_Click(object sender, System.EventArgs e)
        {

            try
            {
                Cursor = Cursors.WaitCursor;
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                // Refresh repaints the form, with its disabled controls and wait cursor, before
                // the blocking exchange begins.
                this.Refresh();
                Boolean boolResult = false;

                int intsucceed = 0;
                CommunicationHelper.intRetries = 0;

                // Without the download password the handler returns, and finally undoes the
                // control and cursor changes.
                bool IsPasswordSet = checkForDownloadPassword();

                if (IsPasswordSet == false)
                {
                    return;
                }

                byte[] bytedata = new byte[0];
                intDownloadProgCode = DownloadProgramCode.TroubleSilence;
                strTransCode = DownloadProgramCode.TroubleSilence.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The empty payload and TroubleSilence transaction code are wrapped into the SOH
                // packet; a null result is reported and stops.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                // Serial path: InitializeSerialPort, write, setCommFlags, then the forced 15-byte
                // length before the read.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    intsucceed = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    //This variable is common for all panels, ideally panel should returns back 13 byte response, its just workaround, this will not affect other flow.
                    //Reason : Need 15 bytes to work, changes done seperately to avoid impact to other panels and code enhancement decided for future release.
                    SerialCommunicationManager.intPacketLength = 15;
                    boolResult = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    //26 sep 2013
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (Int32)ZenveFenPlus.PanelRevisionID.PID2 || Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == true)
                    {
                        // 15-byte modem replies for PID2 or bIsMS_9050, 18 for the rest, set
                        // before setModemFlags.
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 18;
                    }
                    setModemFlags();
                    Int32 intSucceedValue = 0;//FCPRemoveNumberofpackets
                    // Addressable single-packet framing for panels that are neither PID2 nor
                    // bIsMS_9050, the raw 9050 write otherwise, each followed by 100 ms before the
                    // read.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (Int32)ZenveFenPlus.PanelRevisionID.PID2 && Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == false)
                    {
                        //HALCYON PID2 Addressable Communication
                        //To control in Communication to Modem Manager Addressible to set number of Packets
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        intSucceedValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                      intSucceedValue =   modemWriteForSingleMessage9050(byteResponseFromPack);
                      System.Threading.Thread.Sleep(100);
                    }
                    boolResult = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //After wiating for more than 30 secs it fails
                    INT_PACKETS_TO_READ = 1;
                    // USB: a failed send shows the trouble silence failure, and a failed reply
                    // fetch returns silently.
                    intsucceed = createUSBPackets(byteResponseFromPack, 1);
                    if (intsucceed == -1)
                    {
                        setDisplayOnListBox(strTroubleSilenceFailed);
                        return;
                    }
                    intsucceed = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intsucceed == -1)
                        return;
                }
                // Lost carrier: no message, and finally handles the buttons.
                if (bNoCarrierFlag)
                {
                    return;
                }
                // A reply that fails the check, or is null or empty, is reported as a failure.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolResult == false)
                {
                    setDisplayOnListBox(strTroubleSilenceFailed);
                    return;
                }
                //.KPD logs are not being downloaded to KPD software.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strTroubleSilenceFailed);
                    return;
                }
                // Byte 12 is read only for replies of 15 bytes or more: 21 is denied,
                // IUC.ReceiveAccessRights156 is a verification timeout, 27 is the panel password
                // message, IUC.PositiveResponse156 is silenced.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                    setDisplayOnListBox(strTroubleSilRequestDenied);
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)IUC.ReceiveAccessRights156)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                }
                else if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == (byte)IUC.PositiveResponse156)
                    {
                        setDisplayOnListBox(strTroubleSilenced);
                    }
                }
                // Any branch of the chain, including one that shows nothing, arrives here and
                // leaves through finally.
                return;

            }
            catch (Exception)
            {
                setDisplayOnListBox(strTroubleSilenceFailed);
            }
            finally
            {
                // Controls return for serial, USB or a connected modem call.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.USB))
                    setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    // A modem write timeout with a lost carrier leaves evacuate and manual off,
                    // and turns connection settings and the secret-code button on; the config file
                    // view follows boolFlagForCheckConfig.
                    if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Alarm Silence on specified Address
        /// <summary>
        /// Sends the alarm silence command without confirmation and reports the reply through an
        /// if/else chain. Like trouble silence, it shows nothing for a reply that is short or has
        /// an unlisted status, and it deletes no upload files.
        /// </summary>
        private void btnAlarmSilence_Click(object sender, System.EventArgs e)
        {

            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                Boolean boolResult = false;

                int intsucceed = 0;
                Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;

                // The password check gates the send; returning here leaves the cleanup to finally.
                bool IsPasswordSet = checkForDownloadPassword();

                if (IsPasswordSet == false)
                {
                    return;
                }

                byte[] bytedata = new byte[0];
                intDownloadProgCode = DownloadProgramCode.AlarmSilence;
                strTransCode = DownloadProgramCode.AlarmSilence.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The empty payload and AlarmSilence transaction code become the SOH packet; a
                // null result is reported and stops.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                    return;
                }
                // Serial path with the forced 15-byte read length set after setCommFlags.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    intsucceed = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    //This variable is common for all panels, ideally panel should returns back 13 byte response, its just workaround, this will not affect other flow.
                    //Reason : Need 15 bytes to work, changes done seperately to avoid impact to other panels and code enhancement decided for future release.
                    SerialCommunicationManager.intPacketLength = 15;
                    boolResult = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    //26 sep 2013
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (Int32)ZenveFenPlus.PanelRevisionID.PID2 || Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == true)
                    {
                        // The modem reply length rule again: 15 for PID2 or bIsMS_9050, otherwise
                        // 18.
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 18;
                    }
                    setModemFlags();

                    Int32 intSucceedValue = 0;//FCPRemoveNumberofpackets
                    // The write variant is chosen by the same PID2 and bIsMS_9050 conditions, with
                    // a 100 ms pause before the read.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (Int32)ZenveFenPlus.PanelRevisionID.PID2 && Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bIsMS_9050 == false)
                    {
                        //HALCYON PID2 Addressable Communication
                        //To control in Communication to Modem Manager Addressible to set number of Packets
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        intSucceedValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                      intSucceedValue =   modemWriteForSingleMessage9050(byteResponseFromPack);
                      System.Threading.Thread.Sleep(100);
                    }
                    boolResult = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //After wiating for more than 30 secs it fails
                    INT_PACKETS_TO_READ = 1;
                    // USB: a failed send shows the alarm silence failure, and a failed reply fetch
                    // returns without one.
                    intsucceed = createUSBPackets(byteResponseFromPack, 1);
                    if (intsucceed == -1)
                    {
                        setDisplayOnListBox(strAlarmSilencefailed);
                        return;
                    }
                    intsucceed = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intsucceed == -1)
                        return;
                }
                // Lost carrier exits quietly.
                if (bNoCarrierFlag)
                {
                    return;
                }
                // Failed check, null or empty replies are shown as an alarm silence failure.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolResult == false)
                {
                    setDisplayOnListBox(strAlarmSilencefailed);
                    return;
                }
                //.KPD logs are not being downloaded to KPD software.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strAlarmSilencefailed);
                    return;
                }
                // Same ordered status tests on byte 12 for replies of at least 15 bytes. Here the
                // denial and success texts are literal strings, not form fields.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")
                    setDisplayOnListBox("Request Denied.");
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)IUC.ReceiveAccessRights156)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (Byte)IUC.PositiveResponse156)
                {
                    setDisplayOnListBox("Alarm Silenced.");
                }
                return;

            }
            catch (Exception)
            {
                // Any exception is shown as an alarm silence failure before finally runs.
                setDisplayOnListBox(strAlarmSilencefailed);
                return;
            }
            finally
            {
                // Controls come back for serial, USB or a connected call. On a modem write timeout
                // with a lost carrier, only the connection-related buttons stay usable.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.USB))
                    setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.DownloadCommunication.MODEM)
                {
                    if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecretCodePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor reset closes every path through the handler.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
	}
}
