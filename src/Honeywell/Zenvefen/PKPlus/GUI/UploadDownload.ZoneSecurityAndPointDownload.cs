/*
 * Downloads zone, security and point configuration from the in-memory panel model to a connected
 * panel, and picks the protocol-manager class for a panel. Each download step builds a payload
 * with pack and turns a DownloadProgramCode into a transaction code. It frames the payload with
 * createTxPacket and sends it over serial (iFlagForAddressableCommunication 1), modem (2) or, for
 * zones and security, USB (any other value). It then copies the reply into byteResponseFromPanel
 * and reads the panel's status at byte 12. The methods share form fields such as
 * byteResponseFromPack, byteResponseFromPanel and transactionCode, plus static length and response
 * fields of the serial and modem managers, so each step overwrites what the previous one left.
 * Results are integer codes: 0 for done or an unrecognised reply, -1 for a failed or refused step,
 * -3 for a reply that fails the packet or CRC check, and -2 or -100 for specific refusals.
 */
#region  USING DIRECTIVES

using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {

        /// <summary>
        /// Downloads the zone table in one framed SOH packet and reports the panel's answer.
        /// Returns 0 on acknowledgement, on a refusal outside an all-configuration download, and on
        /// any unrecognised reply. Returns -2 on a refusal during an all-configuration download,
        /// and -3 when checkPacketForCorrectnessAndCRC rejects the reply. Returns -1 when the
        /// packet cannot be built, the link drops, the reply is empty, the panel reports
        /// verification time-out or password trouble, or any exception is thrown.
        /// </summary>
        int downloadZoneData()
        {
            try
            {
                // Records which program is being downloaded in the shared form field before the
                // packet is built; a null zone payload from pack stops the download with -1 before
                // anything is sent.
                intDownloadProgCode = DownloadProgramCode.Zones; //0x3080
                byteResponseFromPack = pack.FormZoneDataPacket();
                if (byteResponseFromPack == null)
                {
                    return -1;
                }

                // The program code is formatted as uppercase hex and leading padchar characters
                // are trimmed; FormTransactionCode then fills transactionCode by reference, so
                // this pair must run before createTxPacket reads it.
                strTransCode = ((DownloadProgramCode.Zones).ToString("X").TrimStart(padchar));
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                // Wraps the zone payload in an SOH-tagged frame carrying the transaction code;
                // from here byteResponseFromPack holds the full frame rather than the bare
                // payload.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // Serial link: the port is reinitialised for each message and the frame written;
                // then the comm flags and the expected reply length of 15 are set before
                // readResponseFromCommPort waits for the answer.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();

                    comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    bool result = readResponseFromCommPort(byteResponseFromPack);

                    // The shared response collection is copied into a fresh array sized to its
                    // Count, so an empty reply gives a zero-length array that the serial checks
                    // below turn into -1.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // Modem link: waits 300 ms, sets modem flags, then picks the expected reply
                    // length: 15 for panel revision 4 or an MS_9050 modem, 18 otherwise.
                    System.Threading.Thread.Sleep(300);

                    setModemFlags();
                    if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) || (ModemManagerAddressable.bIsMS_9050))
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 18;
                    }

                    int response = 0;
                    // Revision-4 panels and MS_9050 modems take the frame directly through
                    // modemWriteForSingleMessage9050. All others have it passed to
                    // createPacketForModemAddressable as one packet and then sent from
                    // byteForSerialWriteAddR, so intNumberofPackets is set to 1 first.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        response = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        response = modemWriteForSingleMessage9050(byteResponseFromPack);


                    }

                    // An extra 300 ms pause is added only when bIsBaudFix is set and the panel
                    // firmware value is 1, before the common 100 ms wait and the read.
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        System.Threading.Thread.Sleep(300);
                    }

                    System.Threading.Thread.Sleep(100);
                    bool result = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB link: one reply packet is expected, and USBProcessing exchanges the
                    // frame and fills byteResponseFromPanel by reference. A result of -1 aborts;
                    // -100 is shown as a zone-download refusal and also returns -1.
                    INT_PACKETS_TO_READ = 1;
                    int response = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (response == -1)
                        return -1;

                    if (response == -100)
                    {
                        setDisplayOnListBox(strZoneDownloadDenied);
                        return -1;
                    }
                }
                // Link-loss checks depend on the mode: a lost carrier aborts modem downloads and a
                // closed port aborts serial ones; USB has neither check here.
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
                // checkPacketForCorrectnessAndCRC receives the array by reference and may replace
                // it, hence the null and length test after it.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    if (byteResponseFromPanel == null)
                        return -1;
                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                }
                bool cl_Flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (cl_Flag == false)
                    return -3;
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Byte 12 of the reply holds the panel's status: 0x06 (ASCII ACK) with at least 15
                // bytes means accepted, 170 and 27 map to the time-out and password messages, and
                // 21 (ASCII NAK) needs only 13 bytes. Example: a 14-byte reply with 0x06 at index
                // 12 matches none of the 15-byte branches and falls to the final return 0.
                ArrayList arrDiff = new ArrayList();
                if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 0x06))
                {
                    setDisplayOnListBox(strZoneDownloaded);
                    // After a successful download, differences are gathered only when the
                    // zone-only radio button is chosen. The panel and firmware pairs that gather
                    // them are Facp9600 with firmware 1, or 5 without MNS support, and Facp9200
                    // with firmware 1, 3 or 6.
                    if (radZoneDownload.Checked == true)
                    {
                        if ((pack.udtFACP) is Facp9600)
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDiff, pack.udtFACP);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 5)
                            {
                                if (!bIsMNSSupport)
                                {
                                    udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDiff, pack.udtFACP);
                                }
                            }
                            // arrDiff stays empty for any other combination, so no prompt appears.
                            // When it has entries the user is asked, and on Yes DiffInUploadDwnld
                            // is shown modally with the list and the argument 1.
                            if ((arrDiff.Count > 0))
                            {
                                if (MessageBox.Show( strDuringUpload , strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  System.Windows.Forms.DialogResult.Yes)
                                {
                                    DiffInUploadDwnld dlgg = new DiffInUploadDwnld(arrDiff, 1);
                                    dlgg.ShowDialog();
                                }
                            }
                        }
                        else if ((pack.udtFACP) is Facp9200)
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDiff, pack.udtFACP);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                            {
                                // For firmware 6, a 5x panel passes iFirmwareFor5xPanels instead
                                // of the ProtocolManager firmware value to the difference
                                // comparison.
                                if (bPanel5x)
                                {
                                    udtManager.getZoneDiffForDownload(iFirmwareFor5xPanels, ref arrDiff, pack.udtFACP);
                                }
                                else
                                {
                                    udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDiff, pack.udtFACP);
                                }

                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDiff, pack.udtFACP);

                            }

                            if ((arrDiff.Count > 0))
                            {
                                if (MessageBox.Show( strDuringUpload , strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  System.Windows.Forms.DialogResult.Yes)
                                {
                                    DiffInUploadDwnld dlgg = new DiffInUploadDwnld(arrDiff, 1);
                                    dlgg.ShowDialog();
                                }
                            }
                        }
                    }
                    // Success returns 0 whether the difference dialog was shown, declined or never
                    // offered.
                    return 0;
                }
                else if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 170))
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 27))
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return -1;
                }
                else if ((byteResponseFromPanel.Length >= 13) && (byteResponseFromPanel[12] == 21))
                {
                    setDisplayOnListBox(strZoneDownloadDenied);
                    // A refusal ends the whole configuration sequence only during an
                    // all-configuration download (-2); for a zone-only download the message is
                    // shown and 0 is returned.
                    if (radAllConfigDownload.Checked == true)
                    {
                        return -2;

                    }
                    return 0;
                }
                else
                    return 0;
            }
            catch (Exception cl_Exception)
            {
                // Any exception, including an index or null error while handling the reply,
                // becomes -1 with nothing added to the list box.
                return -1;
            }
        }

        /// <summary>
        /// Downloads the security settings in one framed packet. Returns -3 on a failed packet or
        /// CRC check and 0 otherwise, including a refusal (byte 12 equal to 21), which is only
        /// reported in the list box. Returns -1 when the packet cannot be built, the USB exchange
        /// fails, the carrier is lost, the reply is null, or an exception occurs.
        /// </summary>
        int downloadSecurityData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.SECURITY_DOWNLOAD; //0x3050
                byteResponseFromPack = pack.FormSecurityPacket();
                if (byteResponseFromPack == null)
                {
                    return -1;
                }
                strTransCode = ((DownloadProgramCode.SECURITY_DOWNLOAD).ToString("X").TrimStart(padchar));
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // Same serial sequence as the zone download, expecting a 15-byte reply.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bool result = readResponseFromCommPort(byteResponseFromPack);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    // The modem path always expects 16 bytes and always sends through
                    // createPacketForModemAddressable and modemWriteForSingleMessage, with no
                    // revision-4 or MS_9050 branch as in the zone download.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int response = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    bool result = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    INT_PACKETS_TO_READ = 1;
                    int response = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (response == -1)
                        return -1;
                }
                // bNoCarrierFlag is tested for every link type here, and the serial port-closed
                // flag is not tested.
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                bool cl_Flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (cl_Flag == false)
                    return -3;
                if (byteResponseFromPanel == null)
                    return -1;
                // Acknowledgement (0x06, 15 bytes or more) and refusal (21, 13 bytes or more) both
                // return 0; only the list-box message differs, so callers cannot tell them apart
                // by the return value.
                if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 0x06))
                {
                    setDisplayOnListBox(strSecurityDownloaed);
                    return 0;
                }
                else if ((byteResponseFromPanel.Length >= 13) && (byteResponseFromPanel[12] == 21))
                {
                    setDisplayOnListBox(strSecurityDownloadDenied);
                    return 0;
                }
                else
                    return 0;
            }
            catch (Exception cl_Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Downloads point programming in three stages: per-point packets for loop 1, four extra
        /// packets for loop 2 on FACP_9600 panels, then a custom-data packet followed by
        /// downloadCustomDataProgram. Returns 0 when all stages finish, -3 on a failed CRC check in
        /// loop 1 or from create3021Packet, -100 when the custom-data packet is refused, and -1 on
        /// any other failure or exception.
        /// </summary>
        int downloadPointData()
        {
            try
            {
                // V4 panels with FACP_9600 and firmware 5, or FACP_9200 and firmware 6, are handed
                // wholly to downloadPointData_40; any other V4 combination continues with the
                // generic sequence below.
                if (isV4Panel)
                {
                    if ((CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9600) && (ProtocolManager.iFirmwareVer_For_Panels == 5))
                    {
                        return downloadPointData_40();
                    }
                    if ((CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9200) && (ProtocolManager.iFirmwareVer_For_Panels == 6))
                    {
                        return downloadPointData_40();
                    }
                }
                bool bFlag;
                intDownloadProgCode = DownloadProgramCode.Points; //0x3020   
                // The wait message is added and the form repainted so it shows before the packet
                // loop begins.
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                this.Refresh();
                int intFinalPacket = 0;
                // arrTotalPoints is filled by readPacketLengthForPoints; only element 8 is used
                // here, as the loop bound.
                int[] arrTotalPoints = new int[9];

                int response = XmlReaderPK.readPacketLengthForPoints(ref arrTotalPoints);
                if (response == -1)
                    return -1;

                // create3021Packet is sent first for panels not of type 3 when firmware is not 1,
                // or for FACP_9200 with firmware 1. The two conditions exclude each other, so it
                // is sent at most once. When neither applies, response keeps the value from
                // readPacketLengthForPoints, already known not to be -1.
                if ((CustomerDetail.objPanelRevision.intPanelType != 3) && (ProtocolManager.iFirmwareVer_For_Panels != 1))
                {
                    response = create3021Packet();
                }
                if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9200)
                {
                    response = create3021Packet();
                }

                if (response == -1)
                    return response;
                if (response == -3)
                    return response;

                // One packet per index from 1 up to arrTotalPoints[8] minus 1; for example a value
                // of 5 sends indexes 1 to 4, and a value of 1 or less sends none.
                for (int intI = 1; intI < arrTotalPoints[8]; intI++)
                {
                    int intTransmitterPointType = 0;
                    // Transmitter point type per index: panels not of type 3 use 1 for indexes 1
                    // and 2 and 2 for indexes 3 and 4, while type 3 panels use 1 for index 1 and 2
                    // for index 2. Every other index uses 0.
                    if ((CustomerDetail.objPanelRevision.intPanelType != 3))
                    {
                        if ((intI == 1) || (intI == 2))
                        {
                            intTransmitterPointType = 1;
                        }
                        else if ((intI == 3) || (intI == 4))
                        {
                            intTransmitterPointType = 2;
                        }
                    }
                    else
                    {
                        if (intI == 1)
                        {
                            intTransmitterPointType = 1;
                        }
                        else if (intI == 2)
                        {
                            intTransmitterPointType = 2;
                        }
                    }
                    this.Refresh();
                    int intModuleType = 0;
                    if (Owner != null)
                    {
                        Owner.Refresh();
                    }
                    // Module type is set only for panel revisions 5 and 6, with 1 for odd and 2
                    // for even indexes (index 3 gives 1, index 4 gives 2); other revisions pass 0.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        if ((intI % 2) == 0)
                            intModuleType = 2;
                        else
                            intModuleType = 1;
                    }
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(intI, intTransmitterPointType, intModuleType);
                    if (byteResponseFromPack == null)
                        return -1;
                    strTransCode = ((DownloadProgramCode.Points).ToString("X").TrimStart(padchar));
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                    // A copy of the frame with a trailing 0x0D (carriage return) byte is built.
                    // Serial and chunked modem sends use this copy, while the read calls get
                    // either the original frame or the copy depending on path.
                    byte[] bytePackWithCR = new byte[byteResponseFromPack.Length + 1];
                    byteResponseFromPack.CopyTo(bytePackWithCR, 0);
                    bytePackWithCR[byteResponseFromPack.Length] = 0x0D;

                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();

                        comMgr.Write(bytePackWithCR);
                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;
                        // intFinalPacket remembers the expected reply length so that the status
                        // byte at index 12 is read only when the reply is at least that long.
                        intFinalPacket = SerialCommunicationManager.intPacketLength;
                        bFlag = readResponseFromCommPort(byteResponseFromPack);
                        // After the serial read, FACP_9200 panels with firmware 1 get a further
                        // one-second pause before the next packet.
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9200)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }

                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                    {
                        System.Threading.Thread.Sleep(300);
                        setModemFlags();
                        // The modem expected length is 15 for revision 4 or MS_9050 and 16
                        // otherwise.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                        {
                            ModemManagerAddressable.intPacketLength = 15;
                        }
                        else
                        {
                            ModemManagerAddressable.intPacketLength = 16;
                        }
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;
                        int response1 = 0;
                        intFinalPacket = ModemManagerAddressable.intPacketLength;
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            intNumberofPackets = 1;
                            if (bytePackWithCR != null)
                            {
                                // The CR-terminated frame is split into 256-byte blocks using
                                // integer division plus one: 100 bytes gives 1 packet, and 256 or
                                // 300 bytes give 2. intNumberofPackets is updated to that count
                                // before the write.
                                int iTotPackets = System.Convert.ToInt32(bytePackWithCR.Length / 256 + 1);
                                createPacketForModemAddressable(iTotPackets, bytePackWithCR);
                                intNumberofPackets = iTotPackets;
                                response1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            }
                        }
                        else
                        {
                            // On the direct path byteResponseFromPack is replaced by a copy of the
                            // CR-terminated frame, so it also ends in 0x0D from here on.
                            byteResponseFromPack = new byte[bytePackWithCR.Length];
                            bytePackWithCR.CopyTo(byteResponseFromPack, 0);
                            response1 = modemWriteForSingleMessage9050(bytePackWithCR);
                        }
                        System.Threading.Thread.Sleep(100);
                        bFlag = readResponseFromModem(bytePackWithCR);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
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
                    // Each loop-1 reply must pass the CRC check (-3 otherwise) and be non-empty. A
                    // reply of at least intFinalPacket bytes with 0x15 at index 12 clears the
                    // serial manager's NACK flag, shows the refusal and stops the whole download
                    // with -1.
                    bFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (bFlag == false)
                        return -3;
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return -1;
                    if (byteResponseFromPanel.Length >= intFinalPacket)
                    {
                        if (byteResponseFromPanel[12] == 0x15)
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return -1;
                        }
                    }
                }
                setDisplayOnListBox(strPointLoop1Downloaded);
                // Loop-2 packets are sent only for FACP_9600 panels.
                if (CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9600)
                {
                    // Indexes 1 to 4 give transmitter types 1, 1, 2, 2 and module types 1, 2, 1,
                    // 2, and are passed to createPointProgrammingDataPacketLoop2 as 5 to 8.
                    for (int intI = 1; intI < 5; intI++)
                    {
                        int intTransmitterPointType = 0;
                        if (intI == 1 || intI == 2)
                        {
                            intTransmitterPointType = 1;
                        }
                        else
                        {
                            intTransmitterPointType = 2;
                        }

                        int intModuleType = 0;
                        if ((intI % 2) == 0)
                            intModuleType = 2;
                        else
                            intModuleType = 1;
                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        byteResponseFromPack = pack.createPointProgrammingDataPacketLoop2(intI + 4, intTransmitterPointType, intModuleType);
                        if (byteResponseFromPack == null)
                            return -1;
                        strTransCode = ((DownloadProgramCode.Points).ToString("X").TrimStart(padchar));
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                        byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                        byte[] bytePackWithCR = new byte[byteResponseFromPack.Length + 1];
                        byteResponseFromPack.CopyTo(bytePackWithCR, 0);
                        bytePackWithCR[byteResponseFromPack.Length] = 0x0D;


                        // Serial mode here writes byteResponseFromPack, the frame without the 0x0D
                        // byte; any other mode value takes the modem path, which expects 15 bytes.
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;

                            intFinalPacket = SerialCommunicationManager.intPacketLength;
                            bFlag = readResponseFromCommPort(byteResponseFromPack);

                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();

                            ModemManagerAddressable.intPacketLength = 15;
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;
                            intFinalPacket = ModemManagerAddressable.intPacketLength;
                            int response1 = 0;
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                            {
                                intNumberofPackets = 1;
                                if (bytePackWithCR != null)
                                {
                                    int iTotPackets = System.Convert.ToInt32(bytePackWithCR.Length / 256 + 1);
                                    createPacketForModemAddressable(iTotPackets, bytePackWithCR);
                                    intNumberofPackets = iTotPackets;
                                    response1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                }
                            }
                            else
                            {
                                byteResponseFromPack = new byte[bytePackWithCR.Length];
                                bytePackWithCR.CopyTo(byteResponseFromPack, 0);
                                response1 = modemWriteForSingleMessage9050(bytePackWithCR);
                            }
                            System.Threading.Thread.Sleep(100);
                            bFlag = readResponseFromModem(byteResponseFromPack);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        }

                        // Loop-2 replies are judged by emptiness and by a 0x15 status at index 12,
                        // which ends the download with -1 as in loop 1.
                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                            return -1;
                        if (byteResponseFromPanel.Length >= intFinalPacket)
                        {
                            if (byteResponseFromPanel[12] == 0x15)
                            {
                                SerialCommunicationManager.boolNACKPackRecived = false;
                                setDisplayOnListBox(strPointDownloadRequestDenied);
                                return -1;
                            }
                        }
                    }
                    setDisplayOnListBox(strPointLoo2Downloaded);
                }
                // The custom-data packet is framed with the same Points transaction code as the
                // point packets and sent without the 0x0D byte.
                byteResponseFromPack = pack.createCustomDataPacket();
                if (byteResponseFromPack == null)
                    return -1;
                strTransCode = ((DownloadProgramCode.Points).ToString("X").TrimStart(padchar));
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();

                    comMgr.Write(byteResponseFromPack);
                    // For FACP_9200 with firmware 1, 500 ms pauses surround the exchange: one
                    // after the write and one after the read.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9200)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intFinalPacket = SerialCommunicationManager.intPacketLength;
                    bFlag = readResponseFromCommPort(byteResponseFromPack);
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9200)
                    {
                        System.Threading.Thread.Sleep(500);

                    }
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    // Final modem reply length: 16 only when bIsMS_9050 is set, the revision is
                    // not 4 and firmware is neither 1 nor 3; every other combination ends at 15.
                    // Example: revision 4 first gets 16 and is then reset to 15 by the revision
                    // test.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 16;
                    }
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 ||
                        ProtocolManager.iFirmwareVer_For_Panels == 3)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intFinalPacket = ModemManagerAddressable.intPacketLength;
                    int response1 = 0;
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        if (byteResponseFromPack != null)
                        {
                            // Same 256-byte split as in loop 1, applied to the frame without the
                            // 0x0D byte.
                            int iTotPackets = System.Convert.ToInt32(byteResponseFromPack.Length / 256 + 1);
                            createPacketForModemAddressable(iTotPackets, byteResponseFromPack);
                            intNumberofPackets = iTotPackets;
                            response1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                    }
                    else
                    {
                        response1 = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    System.Threading.Thread.Sleep(100);
                    bFlag = readResponseFromModem(byteResponseFromPack);


                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                // Comparing byte 12's decimal text with "21" is the same test as byte == 21. A
                // refusal returns -100 without calling downloadCustomDataProgram; a reply shorter
                // than intFinalPacket shows no message yet still goes on to it.
                if (byteResponseFromPanel == null)
                    return -1;
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= intFinalPacket && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                    return -100;
                }
                else if (byteResponseFromPanel.Length >= intFinalPacket)
                {
                    setDisplayOnListBox(strCustomDataDownloaded);
                }
                // Only -1 from downloadCustomDataProgram ends the download; any other result is
                // reported as downloaded.
                response = downloadCustomDataProgram();
                if (response == -1)
                    return -1;
                setDisplayOnListBox(strCustomNounDownloaded);

                return 0;
            }
            catch (Exception cl_Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Chooses the ProtocolManager subclass for the panel and stores it in udtProtMgr,
        /// returning 0 on every path. Panel types other than FACP_9600, 2 and 3 leave udtProtMgr as
        /// passed in, and bFlag50_Above is read only for revision-6 panels of type 2.
        /// </summary>
        int createProtocolManager(int intPanelType, ref ProtocolManager udtProtMgr, bool bFlag50_Above)
        {
            if (intPanelType == (int)PanelType.FACP_9600)
            {
                // For FACP_9600 revision 5, pre-V4 panels get the base ProtocolManager; others get
                // ProtocolManager9600LS_40 without MNS support and ProtocolManager9600UD_6x with
                // it. Any other revision gets the base class.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    if (bIs_PreV4_0_Panel)
                    {
                        udtProtMgr = new ProtocolManager();
                    }
                    else
                        if (!bIsMNSSupport)
                        {
                            // This indicates it is a UD/LS V4.0 9600 panel. If MNS support is not enabled
                            udtProtMgr = new ProtocolManager9600LS_40();
                        }
                        else
                        {
                            udtProtMgr = new ProtocolManager9600UD_6x();
                        }
                    return 0;
                }
                else
                {
                    udtProtMgr = new ProtocolManager();
                }
            }
            else
                if (intPanelType == 2)
                {
                    // Type 2 revision 6 checks flags in priority order: bIsLiteConnect9200,
                    // bIsMNSSupport, bFlag50_Above, then bIs_PreV4_0_Panel, with
                    // ProtocolManager9200UD_40 as the fallback. Example: LiteConnect and MNS both
                    // set gives ProtocolManager9200_7X. Other revisions of type 2 get
                    // ProtocolManager9200UD.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        if (bIsLiteConnect9200)
                        {
                            udtProtMgr = new ProtocolManager9200_7X();
                        }
                        else
                            if (bIsMNSSupport)
                            {
                                udtProtMgr = new ProtocolManager9200_6X();
                            }
                            else
                                if (bFlag50_Above)
                                {
                                    // This indicates it is a UD/LS V5.0 9200 panel. 
                                    udtProtMgr = new ProtocolManager9200_50();
                                }
                                else
                                    if (bIs_PreV4_0_Panel)
                                    {
                                        udtProtMgr = new ProtocolManager9200UD();
                                    }
                                    else
                                    {
                                        udtProtMgr = new ProtocolManager9200UD_40();
                                    }
                        return 0;
                    }
                    else
                    {
                        udtProtMgr = new ProtocolManager9200UD();
                    }
                }
                else
                    if (intPanelType == 3)
                    {
                        // Type 3 prefers the 4x manager, then 3x, then the base 9050 manager, so
                        // when both b9050 flags are set the 4x one wins.
                        if (b9050_4X_Above)
                        {
                            udtProtMgr = new ProtocolManager9050_4x();
                        }
                        else if (b9050_3X_Above)
                        {
                            udtProtMgr = new ProtocolManager9050_3x();
                        }
                        else
                        {
                            udtProtMgr = new ProtocolManager9050();
                        }
                    }
            return 0;
        }

    }
}
