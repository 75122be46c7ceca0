/*
 * Runs the point programming download: first a password request, then a series of point data
 * packets, then a custom data packet and two custom data program passes. create3021Packet sends
 * the password request and turns the panel's reply into a return code, and downloadPointData_40
 * passes that code straight back unless it is a success. Each request is framed with
 * createTxPacket and sent over serial, over modem, or over USB for any other connection setting.
 * The reply lands in the shared byteResponseFromPanel field, which every step overwrites, and
 * progress or denial messages go to the list box as each stage ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using System.Threading;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Customer Detail  
        /// Purpose     :   to Create 3021 packet
        /// Parameters  :   none
        /// Returns     :   none          
        /// </summary>
        int create3021Packet()
        {
            // Sends a password request and returns SUCCESS, FAIL, NO_CARRIER_RECIEVED or -2,
            // depending on the reply byte at DATA_INDEX and the panel revision; any exception also
            // yields FAIL.
            int intAvailablePacketLength = 0;
            bool checkStatus;
            try
            {
                intDownloadProgCode = (DownloadProgramCode)CONSTANTS.PASSWORD_REQUEST; //"12321"
                byte[] PackPassword = new byte[0];
                strTransCode = ((DownloadProgramCode)CONSTANTS.PASSWORD_REQUEST).ToString("X").TrimStart(padchar);//CONVERTING TO HEXADECIMAL                
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The request carries no data bytes, only the SOH frame and the transaction code
                // built from PASSWORD_REQUEST.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, PackPassword);

                intAvailablePacketLength = 0;

                // COM_TYPE_SERIAL and COM_TYPE_MODEM select the two wired paths; every other value
                // falls through to USB processing.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    int iNoOfByteWritten = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    intAvailablePacketLength = SerialCommunicationManager.intPacketLength;
                    checkStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                else if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_MODEM)    //if modem option
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    // 18 is the expected modem reply length for most firmware; the XP branch below
                    // lowers it to 15.
                    ModemManagerAddressable.intPacketLength = 18;
                    intAvailablePacketLength = ModemManagerAddressable.intPacketLength;

                    intNumberofPackets = 1;

                    // XP and remote XP firmware use the dynamic packet mode: the framed request
                    // goes to modemWriteForSingleMessage9050 whole, instead of being cut into
                    // modem packets first.
                    if ((ProtocolManager.iFirmwareVer_For_Panels == (int)CONSTANTS.XP_SERIES) || (ProtocolManager.iFirmwareVer_For_Panels == (int)CONSTANTS.REMOTE_XP_SERIES))
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                        ModemManagerAddressable.isDynamicPacket = true;
                        modemWriteForSingleMessage9050(byteResponseFromPack);

                    }
                    else
                    {
                        if (byteResponseFromPack != null)
                        {
                            // One modem packet for each started 256 bytes, by integer division;
                            // for example, a 40-byte request gives 40 / 256 + 1 = 1.
                            int numberOfPackets = Convert.ToInt32(byteResponseFromPack.Length / 256 + 1);
                            createPacketForModemAddressable(numberOfPackets, byteResponseFromPack);
                            intNumberofPackets = numberOfPackets;
                            int iReturn = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                    }

                    System.Threading.Thread.Sleep(100);
                    // The reader is given byteForSerialWriteAddR rather than byteResponseFromPack;
                    // on the XP path this method does not rebuild that field.
                    checkStatus = readResponseFromModem(byteForSerialWriteAddR);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    if ((ProtocolManager.iFirmwareVer_For_Panels == (int)CONSTANTS.XP_SERIES) || (ProtocolManager.iFirmwareVer_For_Panels == (int)CONSTANTS.REMOTE_XP_SERIES))
                    {
                        // isDynamicPacket is cleared after the read so that it does not stay set
                        // for later modem transfers.
                        if (ModemManagerAddressable.isDynamicPacket)
                        {
                            ModemManagerAddressable.isDynamicPacket = false;
                        }
                    }
                }

                else
                {
                    // USB reads a single reply packet, and a FAIL from USBProcessing ends the
                    // request at once.
                    INT_PACKETS_TO_READ = 1;
                    int iReturnValue = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReturnValue == CONSTANTS.FAIL)
                        return (int)CONSTANTS.FAIL;
                }
                //end                
                if (byteResponseFromPanel == null)
                    return (int)CONSTANTS.FAIL;

                // A reply shorter than PACKET_CHKSUM_INDEX fails before DATA_INDEX is read.
                if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX)
                {
                    //CODE HAS BEEN ADDED FOR PROCESSING PANEL RESPONSE BEEP PD NACK HAS BEEN RECIVED
                    if (byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX].ToString() == "21")
                    {
                        //PD NACK HAS BEEN RECIVED
                        return -2;
                    }
                    //Added PN: 1902 on 26-Apr-2010 FOR VERVIFICATION TIMEOUT
                    else if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == 170)
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return (int)CONSTANTS.FAIL;
                    }


                    //Added PN: 2230 on 12-Aug-2010 FOR PS-05
                    else if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return (int)CONSTANTS.FAIL;
                    }

                    else if (byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX].ToString() == "6" || CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        // The checks run in order, so 21, 170 and 27 still fail on revision 4.
                        // After those, byte 6 succeeds on any revision, and revision 4 succeeds
                        // with any other reply byte.
                        return (int)CONSTANTS.SUCCESS;
                    }
                    else if (byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX].ToString() == "0" && (CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)CONSTANTS.PANEL_REVISIONXP95 ||
                        CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)CONSTANTS.PANEL_REVISIONXP95_514)) //Added for XP95, XP95 v5.14, v5.16, v5.17, v5.34 and v5.52
                    {
                        // The XP95 revisions also accept 0 at DATA_INDEX as success.
                        return (int)CONSTANTS.SUCCESS;
                    }

                    else if (!bNoCarrierFlag && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == 24)
                    {
                        // A reply byte of 24 maps to NO_CARRIER_RECIEVED only while bNoCarrierFlag
                        // is false; with the flag set, it falls through to FAIL.
                        return (int)CONSTANTS.NO_CARRIER_RECIEVED;
                    }
                    else
                        return (int)CONSTANTS.FAIL;
                }
                else
                    return (int)CONSTANTS.FAIL;
            }
            catch (Exception)
            {
                return (int)CONSTANTS.FAIL;
            }
        }

        /// <summary>
        /// Code added for downloading In-/Output point, PsuedoPoint, Zone programming
        /// </summary>
        int downloadPointData_40()
        {
            // Returns SUCCESS only after every stage passes. Otherwise it returns FAIL, the
            // NO_CARRIER_RECIEVED or -2 result from create3021Packet, -3 when a point packet fails
            // its CRC check, or -100 when the panel denies the custom data packet.
            try
            {
                bool checkStatus = false;
                intDownloadProgCode = (DownloadProgramCode)CONSTANTS.POINT_PROGRAMMING_DATA_RE_REQUEST; //"12320";
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                // Refresh repaints the form so the wait message is visible before the blocking
                // transfers and sleeps that follow.
                Refresh(); // Added for VER1.2

                int iPacketLength = 0;
                int[] arrPacketArray = new int[9];
                // A FAIL while reading the point packet length table stops the download before
                // anything is sent to the panel.
                int createPackRet = Honeywell.Zenvefen.PKPlus.Communication.XmlReaderPK.readPacketLengthForPoints(ref arrPacketArray);
                if (createPackRet == CONSTANTS.FAIL)
                    return (int)CONSTANTS.FAIL;

                int iReturnVal = 0; //Added for VER1.2...            
                // The password exchange comes first, and the three non-success results of
                // create3021Packet are returned unchanged.
                iReturnVal = create3021Packet();

                if (iReturnVal == CONSTANTS.FAIL)
                    return iReturnVal;

                if (iReturnVal == CONSTANTS.NO_CARRIER_RECIEVED)
                    return iReturnVal;

                if (iReturnVal == -2)
                    return iReturnVal;

                int iDataLoopInitalizer = 0;
                int j = 1;
                // A 9600 sends each of its two loops in 8 packets: detectors (point type 1, loop 2: 3), then modules (2, loop 2: 4).
                bool b9600 = CustomerDetail.objPanelRevision.intPanelType == PanelType.FACP_9600;
                // j runs from 1 to 16 for a FACP_9600 panel and from 1 to 6 otherwise, with one
                // point data request per pass.
                while (j < (b9600 ? 17 : 7))
                {
                    // For other panels, passes 1 to 3 use loop value 1 and passes 4 to 6 use 2;
                    // for FACP_9600 the value is recomputed below.
                    if (j == 1 || j == 2)
                    {
                        iDataLoopInitalizer = 1;
                    }
                    else if (j == 3)
                    {
                        iDataLoopInitalizer = 1;
                    }
                    else if (j == 4 || j == 5 || j == 6)
                    {
                        iDataLoopInitalizer = 2;
                    }

                    int iPointType;
                    if (j % 2 == 0)
                        iPointType = 2;
                    else
                        iPointType = 1;


                    // On FACP_9600, iPacket cycles 1 to 8 twice and the loop value steps 1, 2, 3,
                    // 4 every four passes. For example, j = 11 gives iPacket 10 % 8 + 1 = 3 and
                    // loop value 1 + 2 = 3, while j = 6 gives iPacket 6 and loop value 2. Other
                    // panels use iPacket = j.
                    int iPacket = b9600 ? (j - 1) % 8 + 1 : j;
                    if (b9600)
                        iDataLoopInitalizer = (iPacket < 5 ? 1 : 2) + (j > 8 ? 2 : 0);
                    // The packet number is passed as both the first and the third argument.
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(iPacket, iDataLoopInitalizer, iPacket);
                    if (byteResponseFromPack == null)
                        return (int)CONSTANTS.FAIL;

                    // Every point packet is framed with the same POINT_PROGRAMMING_DATA_RE_REQUEST
                    // transaction code.
                    strTransCode = ((DownloadProgramCode)CONSTANTS.POINT_PROGRAMMING_DATA_RE_REQUEST).ToString("X").TrimStart(padchar);//CONVERTING TO HEXADECIMAL                
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                    // The framed request is copied into an array one byte longer so that a
                    // trailing 13 can be appended; the serial, modem and USB paths all send this
                    // longer array.
                    byte[] byterequest = new byte[byteResponseFromPack.Length + 1];
                    byteResponseFromPack.CopyTo(byterequest, 0);
                    byterequest[byteResponseFromPack.Length] = 13;

                    if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_SERIAL)
                    {
                        // The serial port is initialised again before every write in the loop.
                        comMgr.InitializeSerialPort();
                        int iNoOfByteWritten = comMgr.Write(byterequest);
                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == (int)CONSTANTS.FAIL)
                            return (int)CONSTANTS.FAIL;

                        iPacketLength = SerialCommunicationManager.intPacketLength;
                        checkStatus = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_MODEM)
                    {
                        System.Threading.Thread.Sleep(300);
                        setModemFlags();
                        int iLength = (int)CONSTANTS.PACKET_START_PACKET_NO + 4;//16 BYTES WILL BE RECEIVED FROM PANEL SO THIS INIT REQ.
                        ModemManagerAddressable.intPacketLength = iLength;
                        if (ModemManagerAddressable.intPacketLength == (int)CONSTANTS.FAIL)
                            return (int)CONSTANTS.FAIL;

                        iPacketLength = ModemManagerAddressable.intPacketLength;
                        intNumberofPackets = 1;
                        if (byterequest != null)
                        {
                            // Same split rule as in create3021Packet, applied to the request
                            // including its trailing byte.
                            int numberOfPackets = Convert.ToInt32(byterequest.Length / 256 + 1);// 256 is the term 0xff given 
                            createPacketForModemAddressable(numberOfPackets, byterequest);
                            intNumberofPackets = numberOfPackets;
                            int iReturn = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }

                        System.Threading.Thread.Sleep(100);
                        checkStatus = readResponseFromModem(byterequest);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        INT_PACKETS_TO_READ = 1;
                        int iReturnValue = USBProcessing(ref byterequest, ref byteResponseFromPanel);
                        if (iReturnValue == CONSTANTS.FAIL)
                            return (int)CONSTANTS.FAIL;
                        // A -100 from USBProcessing shows the point download denied message and
                        // fails the download.
                        if (iReturnValue == -100)
                        {
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return (int)CONSTANTS.FAIL;
                        }
                    }

                    // The connection check depends on the transport: a lost carrier on modem, a
                    // closed port on serial, and no check here for USB.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_MODEM)
                    {
                        if (bNoCarrierFlag)
                        {
                            return (int)CONSTANTS.FAIL;
                        }
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_SERIAL)
                    {
                        if (bComClosed)
                        {
                            return (int)CONSTANTS.FAIL;
                        }
                    }

                    // Only serial replies are tested for null or empty before the CRC check.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_SERIAL)
                    {
                        if (byteResponseFromPanel == null)
                            return (int)CONSTANTS.FAIL;

                        if (byteResponseFromPanel.Length == 0)
                        {
                            return (int)CONSTANTS.FAIL;
                        }
                    }

                    // A CRC failure returns -3 straight away, and the remaining packets are not
                    // sent.
                    checkStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!checkStatus)
                        return -3;

                    //ADDED FOR OUT OF TIOMU NOT COEMING ISSUE
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {
                        return (int)CONSTANTS.FAIL;
                    }

                    // iPacketLength is set only on the serial and modem paths, so on USB it stays
                    // 0 and any non-empty reply enters this block.
                    if (byteResponseFromPanel.Length >= iPacketLength)
                    {
                        // A 21 also clears the serial manager's boolNACKPackRecived flag before
                        // the denial is shown.
                        if (byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == (int)CONSTANTS.PANEL_RESPONSE_FOR_INVALD_REQUEST)//21
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return (int)CONSTANTS.FAIL;
                        }
                        //Added PN: 1902 on 26-Apr-2010 FOR VERVIFICATION TIMEOUT
                        else if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == 170)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            return (int)CONSTANTS.FAIL;
                        }

                        //Added PN: 2230 on 12-Aug-2010 FOR PS-05
                        else if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == 27)
                        {
                            setDisplayOnListBox(strPanelPasswordADDR);
                            return (int)CONSTANTS.FAIL;
                        }

                        else if (byteResponseFromPanel.Length >= (int)CONSTANTS.PACKET_CHKSUM_INDEX && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX] == (int)CONSTANTS.POINT_PROGRAM_DATA_RESPONSE_INVALID)//0003=6
                        {
                            // Removes the last list box line before adding the new progress line,
                            // so the first packet replaces the wait message and later packets
                            // replace the previous count. An error during the removal is ignored.
                            try
                            {
                                int count = lstbx_OnUpDown.Items.Count;
                                if (lstbx_OnUpDown.Items.Count > 0)
                                {
                                    lstbx_OnUpDown.Items.RemoveAt(count - 1);
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // The message starts with j, the pass number, so FACP_9600 shows 1 to
                            // 16 even though iPacket restarts at 1.
                            setDisplayOnListBox(j.ToString() + strPointNumberDownloadedLoop1_9200);

                        }

                    }
                    // A reply that matches none of the codes, or is shorter than iPacketLength,
                    // still moves on to the next packet without a message.
                    j = j + 1;
                }
                setDisplayOnListBox(strPointLoop1Downloaded);
                ////--------CUSTOM DATA  

                byteResponseFromPack = pack.createCustomDataPacket();
                // The custom data packet reuses the point programming transaction code and is sent
                // without the trailing 13.
                if (byteResponseFromPack == null)
                    return (int)CONSTANTS.FAIL;

                strTransCode = ((DownloadProgramCode)CONSTANTS.POINT_PROGRAMMING_DATA_RE_REQUEST).ToString("X").TrimStart(padchar);//CONVERTING TO HEXADECIMAL           
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    int iNoOfByteWritten = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == (int)CONSTANTS.FAIL)
                        return (int)CONSTANTS.FAIL;

                    iPacketLength = SerialCommunicationManager.intPacketLength;
                    checkStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)CONSTANTS.COM_TYPE_MODEM)
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    int iLength = (int)CONSTANTS.PACKET_START_PACKET_NO + 4;//16 BYTES WILL BE RECEIVED FROM PANEL SO THIS INIT REQ.
                    ModemManagerAddressable.intPacketLength = iLength;
                    if (ModemManagerAddressable.intPacketLength == (int)CONSTANTS.FAIL)
                        return (int)CONSTANTS.FAIL;

                    iPacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        int numberOfPackets = Convert.ToInt32(byteResponseFromPack.Length / 256 + 1);// 256 is the term 0xff given 
                        createPacketForModemAddressable(numberOfPackets, byteResponseFromPack);
                        intNumberofPackets = numberOfPackets;
                        int iReturn = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }

                    System.Threading.Thread.Sleep(100);
                    checkStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    INT_PACKETS_TO_READ = 1;
                    int iReturnValue = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReturnValue == CONSTANTS.FAIL)
                        return (int)CONSTANTS.FAIL;
                    if (iReturnValue == -100)
                    {
                        setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                        return (int)CONSTANTS.FAIL;
                    }
                }

                // Only a null reply fails here; both the denial test and the success message need
                // at least iPacketLength bytes, which on USB is 0.
                if (byteResponseFromPanel == null)
                    return (int)CONSTANTS.FAIL;

                // CODE REFERED WITH 00021 IN THEATTACHED PACKET DATA...
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= iPacketLength && byteResponseFromPanel[(int)CONSTANTS.DATA_INDEX].ToString() == "21")
                {
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                    // This denial returns -100 instead of FAIL.
                    return -100;//PN: 1027 ON 08-SEP-2010
                }
                // A reply that is long enough but not 21 counts as downloaded; a shorter one adds
                // no message and the download continues.
                if (byteResponseFromPanel.Length >= iPacketLength)
                {
                    setDisplayOnListBox(strCustomDataDownloaded);
                }

                //ADJECTIVE             
                ProtocolManager.bADJECTIVE_OR_NOUN = false;
                // Runs downloadCustomDataProgram twice, first with bADJECTIVE_OR_NOUN false and
                // then with it true. A FAIL on either pass returns at once, and the noun message
                // appears only after the second pass.
                for (int i = 0; i < 2; i++)
                {
                  
                    if (i == 1)
                    {
                        ProtocolManager.bADJECTIVE_OR_NOUN = true;
                    }

                    createPackRet = downloadCustomDataProgram();
                    if (createPackRet == CONSTANTS.FAIL)
                        return (int)CONSTANTS.FAIL;

                    if (i == 1)
                        setDisplayOnListBox(strCustomNounDownloaded);
                }
                // On the success path the shared static flag ends up false, as it was before the
                // loop.
                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                return (int)CONSTANTS.SUCCESS;
            }
            catch (Exception)
            {
                // Any exception in the sequence, including one from a packet builder or a list box
                // call, yields FAIL.
                return (int)CONSTANTS.FAIL;
            }
        }
    }
}
