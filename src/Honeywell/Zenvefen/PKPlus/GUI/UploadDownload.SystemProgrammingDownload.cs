/*
 * Sends three kinds of data to the panel: the date and time picked in a dialog, the system
 * programming block and the DACT block. Each body is built by pack and wrapped in an SOH packet
 * whose transaction code is the hex program code. Every method chooses serial (1), modem (2) or
 * USB (any other value) from Connectionsettings.iFlagForAddressableCommunication and writes the
 * request. It reads the reply into the shared static byteResponseFromPanel, tests that transport's
 * link flag and runs checkPacketForCorrectnessAndCRC. It then branches on the code at byte 12:
 * 0x06 accepted, 0x15 denied, 0xAA verification timeout and 27 a password reply. After an accepted
 * system programming download, the method compares the data with firmware-specific lists and can
 * show the differences.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Sql;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Summary description for Upload_Download.
    /// </summary>
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Performs self dowload the date and time to panel.
        /// </summary>
        /// <returns>Int: 0 for success and -1 for fail.</returns>
        private int downloadDateAndTime()
        {
            try
            {
                // The manual button state is stored before the connection controls are disabled,
                // so it reflects the screen as it was when the download began.
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);

                bool boolPacketStatus = false;
                int iresponse = 0;
                this.Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;

                DateTimeForm dateTimeObj = new DateTimeForm();
                // The dialog is modal, so the method waits here until it closes. Cancelling
                // returns -1, and the finally block still restores the controls and cursor.
                dateTimeObj.ShowDialog();
                this.Refresh();
                
                if (DateTimeForm.boolCancel)
                {
                    return -1;
                }
                // The chosen value is read from a static on DateTimeForm, not from the dialog
                // instance.
                pack.setDateTime(DateTimeForm.dateTimeForDownlaod);
                intDownloadProgCode = DownloadProgramCode.REQ_TIME_DATE_DOWNLOAD;
                byteResponseFromPack = pack.FormTimeDatePacket();
                // The program code is formatted as hex with leading padchar characters trimmed,
                // giving the text that FormTransactionCode turns into transactionCode.
                strTransCode = DownloadProgramCode.REQ_TIME_DATE_DOWNLOAD.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // byteResponseFromPack is reused, so from here on it holds the complete SOH
                // request rather than the bare time-date body.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    iresponse = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    // A serial acknowledgement for this request is 15 bytes.
                    SerialCommunicationManager.intPacketLength = 15;
                    boolPacketStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];

                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {

                    // Panels with revision ID 4, or a 9050 modem connection, expect a 15-byte
                    // reply and get the unwrapped 9050 write. All others expect 18 bytes and a
                    // request wrapped as one modem packet.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 18;
                    }
                    setModemFlags();
                    int ires = 0;

                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        ires = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        ires = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    System.Threading.Thread.Sleep(100);

                    // The reply collected in ModemManagerAddressable.udtArrayResponse is copied
                    // into a fresh array of exactly its count.
                    boolPacketStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];

                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // On USB one packet is read. A result of -1 means the transfer failed, and
                    // -100 means the panel acknowledged without data, which is reported as a
                    // denied request.
                    INT_PACKETS_TO_READ = 1;
                    int iResult = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iResult == -1)
                        return -1;
                    else if (iResult == -100)  //ACK Received no data Receved 
                    {
                        setDisplayOnListBox(strTimeDateRequestDenied);
                        return -1;
                    }
                }


                // The link check depends on the transport: a dropped carrier on modem, a closed
                // port on serial. USB has no check here because USBProcessing already returned its
                // own status.
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (bComClosed)
                    {
                        return -1;
                    }
                }

                // A failed CRC check here is shown as a failed time-date download and returns -1,
                // unlike the -3 the other two methods use.
                boolPacketStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolPacketStatus == false)
                {
                    setDisplayOnListBox(strTimedateDownloadFailed);
                    return -1;
                }

                // This runs after the CRC step because the checker receives the array by ref and
                // may leave it null or empty.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strTimedateDownloadFailed);
                    return -1;
                }
                // Replies shorter than 15 bytes skip every code check, and the method still
                // returns 0. For example, a 15-byte reply with byte 12 = 0xAA shows the
                // verification timeout message and returns -1.
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == 0x15)  //NAK Received, time date request denied.
                    {
                        setDisplayOnListBox(strTimeDateRequestDenied);
                        return -1;
                    }
                    else if (byteResponseFromPanel[12] == 0xAA)  //Verification timeout Received
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    else if (byteResponseFromPanel[12] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return -1;
                    }
                    // The comparison is on text, so it matches a byte value of 6, the same ACK
                    // written as 0x06 elsewhere. Any unhandled code also falls through to return 0
                    // without a message.
                    if (byteResponseFromPanel[12].ToString() == "6") //ACK Received
                    {
                        setDisplayOnListBox(strTimeDateDownloaded + Convert.ToString(DateTimeForm.dateTimeForDownlaod));
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Controls are re-enabled only for a connected modem call or for serial; otherwise
                // they stay disabled from the start of the method. The cursor is always reset.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1)
                    setConnectionControlsForCommunication(true);
                this.Cursor = Cursors.Default;
            }
            return 0;
        }//End Of Method : downloadDateAndTime()


        /// <summary>
        /// Performs the download operation.
        /// </summary>
        /// <returns>Int: 0 for success and -1 for fail.</returns>
        private int downloadSystemProgramming()
        {
            // Returns 0 on acceptance, and also when the reply carries no code handled below, and
            // -3 when the CRC check fails. Returns -1 on a denial, timeout, password reply, link
            // loss, empty reply or exception. Unlike downloadDateAndTime, it does not change the
            // connection controls or the cursor.
            try
            {


                intDownloadProgCode = DownloadProgramCode.REQ_SYSTEM_PROGRAMMING_DOWNLOAD;
                // A null body from pack ends the download before anything is written.
                byteResponseFromPack = pack.FormSystemProgrammingPacket();
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = DownloadProgramCode.REQ_SYSTEM_PROGRAMMING_DOWNLOAD.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);


                bool boolPacketStatus;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iresponse = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    // A serial acknowledgement for this request is 15 bytes.
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    boolPacketStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];

                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // The modem path waits 300 ms before setting modem flags and writing, then 100
                    // ms after the write before reading.
                    System.Threading.Thread.Sleep(300);
                     
                    setModemFlags();
                  
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 18;
                    }
                    int ires = 0;

                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        ires = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        ires = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    
                    System.Threading.Thread.Sleep(100);             

                    boolPacketStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];

                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    INT_PACKETS_TO_READ = 1;
                    // A -100 USB result is reported with the same denial text as a 0x15 reply at
                    // byte 12.
                    int iResult = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iResult == -1)
                        return -1;
                    else if (iResult == -100)  //ACK Received no data Receved 
                    {
                        setDisplayOnListBox("System programming data download request denied.");
                        return -1;
                    }
                }


                
                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (bComClosed)
                    {
                        return -1;
                    }
                }


                // Only the serial path rejects a null or empty reply before the CRC check; modem
                // and USB replies go straight to the checker.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (byteResponseFromPanel == null)
                        return -1;

                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                }

                boolPacketStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                // The -3 result separates a reply that fails the correctness or CRC check from the
                // -1 failures.
                if (boolPacketStatus == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                if (byteResponseFromPanel.Length >= 15)
                {
                    // On ACK the success message is shown, and the method returns 0 whatever the
                    // difference check finds or the user answers.
                    if (byteResponseFromPanel[12] == 0x06) //ACK Received 
                    {
                        setDisplayOnListBox("System programming data downloaded.");

                        #region  Compare Firmware and differntiate
                        ArrayList arrdiff = new ArrayList();
                        DiffInUploadDwnld diffObject;

                        // Differences are computed only when the system programming option is
                        // selected. The firmware value passed to the lookup depends on the panel
                        // class and the panel flags.
                        if (radSyatemProgDownload.Checked)
                        {

                            // For 9600 panels, firmware 1 uses its own value. Firmware 5 uses 6
                            // (iFirmwareFor6xPanels9600) when bIsMNSSupport is set, and 5
                            // otherwise. Any other firmware leaves arrdiff empty, so no prompt
                            // appears.
                            if (pack.udtFACP is Facp9600)
                            {
                                if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                                {
                                    if (PacketConstruction9600_2x.bIsSia)
                                    {
                                        udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                    }
                                    else
                                    {
                                        udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                    }
                                }
                                else if (ProtocolManager.iFirmwareVer_For_Panels == 5)
                                {
                                    if (bIsMNSSupport)
                                    {
                                        udtManager.getSystemProgrammingDiffForDownload(iFirmwareFor6xPanels9600, ref arrdiff, pack.udtFACP);
                                    }
                                    else
                                    {
                                        udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                    }
                                }

                                // The difference list is offered only when it is non-empty and
                                // shown only on Yes; either way the download has already
                                // succeeded.
                                if (arrdiff.Count > 0)
                                {
                                    if (MessageBox.Show(strDuringUpload,
                                                                    strPSTOOLS, MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        diffObject = new DiffInUploadDwnld(arrdiff, 1);
                                        diffObject.ShowDialog();
                                    }
                                }
                            }
                            else if (pack.udtFACP is Facp9200)
                            {
                                // For 9200 panels, firmware 1 and 3 use their own value. Firmware
                                // 6 checks in order LiteConnect (7), MNS support (6), a 5x panel
                                // (5) and otherwise its own 6. For example, firmware 6 with
                                // bIsLiteConnect9200 false, bIsMNSSupport false and bPanel5x true
                                // is compared using 5.
                                if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                                {
                                    udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                    }
                                else if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                                {
                                    if (bIsLiteConnect9200)
                                    {
                                        // With LiteConnect enabled, the feature-difference lookup
                                        // is used instead. It takes pack.udtFACP by ref, so it can
                                        // replace the panel object held by pack.
                                        if(IsLiteConnectEnabled())
                                        {
                                            udtManager.getFeatureDifferencesForDownload(iFirmwareFor7xPanels9200, ref arrdiff, ref pack.udtFACP,false);
                                        }
                                        else
                                        {
                                            // Without LiteConnect enabled, the system programming
                                            // lookup still runs, using value 7.
                                            udtManager.getSystemProgrammingDiffForDownload(iFirmwareFor7xPanels9200, ref arrdiff, pack.udtFACP);
                                        }
                                    }
                                    else if (bIsMNSSupport)
                                    {
                                        udtManager.getSystemProgrammingDiffForDownload(iFirmwareFor6xPanels9200, ref arrdiff, pack.udtFACP);
                                    }
                                    else
                                    {
                                        if (bPanel5x)
                                        {
                                                                       
                                            udtManager.getSystemProgrammingDiffForDownload(iFirmwareFor5xPanels, ref arrdiff, pack.udtFACP);
                                        }
                                        else
                                        {
                                            udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                        }
                                    }
                                }
                                else if(ProtocolManager.iFirmwareVer_For_Panels == 3)
                                {
                                    udtManager.getSystemProgrammingDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrdiff, pack.udtFACP);
                                }

                                if (arrdiff.Count > 0)
                                {
                                    if (MessageBox.Show(strDuringUpload,
                                                        strPSTOOLS, MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        diffObject = new DiffInUploadDwnld(arrdiff, 1);
                                        diffObject.ShowDialog();
                                    }
                                }
                            }
                        }
                        else if (radANNBus.Checked && bIsLiteConnect9200 || radDACTDownload.Checked && bIsLiteConnect9200)
                        {
                            if (IsLiteConnectEnabled())
                            {
                                udtManager.getFeatureDifferencesForDownload(iFirmwareFor7xPanels9200, ref arrdiff, ref pack.udtFACP,false);
                            }
                                                     
                            if (arrdiff.Count > 0)
                            {
                                if (MessageBox.Show(strDuringUpload,
                                                    strPSTOOLS, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    diffObject = new DiffInUploadDwnld(arrdiff, 1);
                                    diffObject.ShowDialog();
                                }
                            }
                        }
                        #endregion
                        return 0;
                    }
                    else if (byteResponseFromPanel[12] == 0xAA) //Verification timeout Received 
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    else if (byteResponseFromPanel[12] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return -1;
                    }
                }
                // Denial is checked outside the 15-byte block with a 13-byte minimum, the shortest
                // reply that has an index 12. For example, a 14-byte reply with byte 12 = 0x15
                // misses the block above and is reported as denied here.
                if (byteResponseFromPanel.Length >= 13)
                {
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("System programming data download request denied.");
                        return -1;
                    }
                }

            }
            catch (Exception)
            {
                return -1;
            }
            // This is reached when the reply is shorter than 13 bytes or carries an unhandled code
            // at byte 12, and it still reports success.
            return 0;
        }//End Of Method : downloadSystemProgramming()

        /// <summary>
        /// Perfoms the Download of DACT
        /// </summary>
        /// <returns></returns>
        private int downloadDACTData()
        {
            // Returns the same codes as downloadSystemProgramming: 0 on acceptance or an unhandled
            // reply, -3 on a CRC failure and -1 otherwise. bInDACTDownload stays true for the
            // whole call and is cleared in finally on every exit.
            try
            {
                bInDACTDownload = true;
                intDownloadProgCode = DownloadProgramCode.REQ_DACT_DOWNLOAD;

                // A null DACT body from pack ends the download before anything is written.
                byteResponseFromPack = pack.FormDACTPacket();
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = DownloadProgramCode.REQ_DACT_DOWNLOAD.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                bool boolPacketStatus;

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iresponse = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 15;

                    boolPacketStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];

                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();

                    // Revision ID 4 or a 9050 modem connection means a 15-byte reply and an
                    // unwrapped write; other panels expect 18 bytes and a wrapped single packet.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 18;
                    }
                    int ires = 0;

                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        ires = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        ires = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    System.Threading.Thread.Sleep(100);
                    // After the write the modem path waits 100 ms and then a further 4000 ms,
                    // about 4.1 s in all, before reading. That is longer than the other downloads
                    // wait.
                    System.Threading.Thread.Sleep(4000);
                    boolPacketStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];

                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    INT_PACKETS_TO_READ = 1;
                    // On USB, -1 is a transfer failure and -100 an acknowledgement without data,
                    // which is reported with the DACT denial text.
                    int iResult = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iResult == -1)
                        return -1;
                    else if (iResult == -100)  //ACK Received no data Receved 
                    {
                        setDisplayOnListBox(strDactDownloadRequestDenied);
                        return -1;
                    }
                }

                if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (bComClosed)
                    {
                        return -1;
                    }
                }
                // Only the serial path rejects a null or empty reply before the CRC check.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (byteResponseFromPanel == null)
                        return -1;

                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                }

                boolPacketStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolPacketStatus == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // For example, a 15-byte reply with byte 12 = 0x06 shows the DACT downloaded
                // message and returns 0, while 27 shows the panel password message and returns -1.
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == 0x06) //ACK Received 
                    {
                        setDisplayOnListBox(strDactDownloaded);

                        return 0;
                    }
                    else if (byteResponseFromPanel[12] == 0xAA) //Verification timeout Received 
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    else if (byteResponseFromPanel[12] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return -1;
                    }
                }
                // The 13-byte minimum catches a 0x15 denial in 13- and 14-byte replies that the
                // block above skips.
                if (byteResponseFromPanel.Length >= 13)
                {
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox(strDactDownloadRequestDenied);
                        return -1;
                    }
                }

            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // The flag is cleared on every exit, including early returns and exceptions, so a
                // later download does not see it still set.
                bInDACTDownload = false;
            }

            return 0;
        }

        #endregion

    }
}
