/*
 * Runs the connection handshake between the form and a panel over one of three transports, chosen
 * by Connectionsettings.iFlagForAddressableCommunication: 1 for a direct serial port, 2 for a
 * dialled modem, and any other value for USB. Connection runs first: it verifies the secret code
 * and stores it in strOldSecretCode. RequestForProductID later reuses that code in the product-ID
 * request. Each step builds a request with pack.InitializePanel into byteResponseFromPack, sends
 * it, and copies the reply into the shared byteResponseFromPanel field. The CRC check and the
 * later validators then inspect that field. Status byte 12 carries 0x06 (ACK) or 0x15 (NAK), and
 * the methods return 0 for success, -1 for failure and -2 when the product ID is denied.
 */
using System;

using System.Resources;
using System.Threading;
using System.Collections.Generic;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Verifies the secret code with the panel and returns 0 only when a CRC-valid reply
        /// carries 0x06 at byte 12. Every failure path updates the connection controls and returns
        /// -1. The modem paths also disconnect the modem on failure. A 0x15 reply additionally
        /// enables the button for setting the panel code.
        /// </summary>
        private int Connection()
        {
            int ret = 0;
            // Clears the per-attempt flags so that values left by an earlier attempt do not steer
            // this one; the serial flag is set to true again only on the serial path.
            bNoCarrierFlag = false;
            bForceFullExit = false;
            ProtocolManager.bIsSerialConnect = false;
            if (!SystemInformation.bIsNFPAComm)
                setConnectionWhileConnecting();
            else
                setCommControlForNFPAConnection(true);

            bSerialDisConnect = false;
            boolFACPReadyInMemory = false;
            intProgCode = InitializeProgramCode.VERIFY_SECRET_CODE;

            // The secret code is stored per customer. When none is stored yet, the default code is
            // written back, so the next attempt finds a stored value.
            strOldSecretCode = Security.getSecreteCode(CustomerDetail.intCustId);
            if (strOldSecretCode == null)
            {
                strOldSecretCode = strDefaultSecretCode;
                Honeywell.Zenvefen.PKPlus.Panel.Security.updateSecreteCode(CustomerDetail.intCustId, strOldSecretCode);
            }
            if (strOldSecretCode != null)
                byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, strOldSecretCode);
            // A null packet from InitializePanel ends the attempt before any port or device is
            // opened.
            if (byteResponseFromPack == null)
            {
                if (!SystemInformation.bIsNFPAComm)
                    setControlForConnectionFails();
                else
                    setCommControlForNFPAConnection(false);
                return -1;
            }
            // Loads the panel definition for the selected revision before the packet lengths are
            // read from XmlReaderPK below.
            pack.loadXML(CustomerDetail.objPanelRevision.lngPanelRevisionID);
            bool boolRetValue;
            // Holds two lengths. Index 0 serves the serial secret-code reply and the MS 9050 modem
            // path. Index 1 serves the other modem revisions and the product-ID requests.
            int[] arrProductIdLengths = new int[2];
            // Stays 0 on the modem and USB paths. For those paths the final length check reduces
            // to "more than 12 bytes".
            int packetsize = 0;
            XmlReaderPK.readPacketLength(ref arrProductIdLengths);

            if (CustomerDetail.boolClearSecretCode)
            {
                btnClearSecretCode.Visible = false;
            }

            // Serial path: the port is closed if open, COM1 is used when no port is configured,
            // and the port must exist on the computer before it is opened and the packet is
            // written.
            if (Connectionsettings.iFlagForAddressableCommunication == 1)
            {
                if (comMgr.objCom.IsOpen)
                    comMgr.closePort();
                if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
                {
                    CustomerDetail.strComportForModem = "COM1";
                }

                bool boolComPortFoundComputer = comMgr.IsExists(CustomerDetail.strComportForModem);
                if (!boolComPortFoundComputer)
                {
                    setDisplayOnListBox(strCorrectCommPort);
                    return -1;
                }

                comMgr.setComPort(CustomerDetail.strComportForModem);
                comMgr.InitializeSerialPort();

                setDisplayOnListBox(strSendSecretCode);
                // Success is judged from the reply read below rather than from this write's
                // result.
                ret = comMgr.Write(byteResponseFromPack);
                setCommFlags();
                SerialCommunicationManager.intPacketLength = arrProductIdLengths[0];
                packetsize = SerialCommunicationManager.intPacketLength;
                boolRetValue = readResponseFromCommPort(byteResponseFromPack);
                // Copies the bytes collected by the serial manager into a fresh array, so its
                // length matches the number of bytes received.
                byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                ProtocolManager.bIsSerialConnect = true;
            }
            else if (Connectionsettings.iFlagForAddressableCommunication == 2)
            {
                // Any exception raised while clearing the write-timeout flag is ignored, and the
                // attempt continues.
                try
                {
                    ModemManagerAddressable.bTimeOutInWrite = false;
                }
                catch (Exception)
                { }

                string strComPortNum = "";
                // A return of 0 means strComPortNum was filled; any other result falls back to
                // COM1.
                int retValue = Security.GetCommPort(ref strComPortNum);
                //If Comport GetSucceed 
                if (retValue == 0)
                {
                    CustomerDetail.strComportForModem = strComPortNum;
                }
                else
                {
                    CustomerDetail.strComportForModem = "COM1";
                }
                bDisconnectWhileConnecting = false;
                setModemFlags();
                if (ModemManagerAddressable.objCom.IsOpen)
                    ModemManagerAddressable.objCom.Close();
                // Catches the case where GetCommPort reported success but supplied an empty name.
                if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
                {
                    CustomerDetail.strComportForModem = "COM1";
                }
                ModemManagerAddressable.objCom.PortName = CustomerDetail.strComportForModem;
                // A result of -1 means the named port could not be used; the user is told to
                // correct the port.
                ret = checkCommPortConnection(ModemManagerAddressable.objCom.PortName);
                if (ret == -1)
                {
                    setDisplayOnListBox(strCorrectCommPort);
                    return -1;
                }

                // The serial port is opened at the modem baud rate before the modem itself is
                // initialised; a -1 from the modem setup ends the attempt.
                udtModemManager.InitializeSerialPort(ModemManagerAddressable.intBaudrateModem);
                ret = initModemForConnection();
                if (ret == -1)
                    return -1;

                ret = callPhoneNumber();
                // A forced exit raised during dialling wins over the dial result. The flag is
                // reset so the next attempt starts clear.
                if (bForceFullExit)
                {
                    bForceFullExit = false;
                    setControlForConnectionFails();
                    return -1;
                }

                boolPhoneCalling = false;

                if (ret == -1)
                {
                    setDisplayOnListBox(strNoCallConnected);

                    // Hangs up only when the user has not already disconnected during dialling;
                    // otherwise it just clears that flag.
                    if (!bDisconnectWhileConnecting)
                    {
                        hangingUp();
                    }
                    else
                    {
                        bDisconnectWhileConnecting = false;
                    }

                    if (!SystemInformation.bIsNFPAComm)
                        setControlForConnectionFails();
                    else
                        setConnectionForDisconnect();
                    return -1;
                }

                // Waits a fixed four seconds after the call connects before the secret code is
                // sent.
                System.Threading.Thread.Sleep(4000);
                setDisplayOnListBox(strSendSecretCode);

                #region V4 connection packetlength
                // Chooses the reply framing by revision. A V4 panel other than revision 4 uses a
                // dynamic connect packet and leaves intPacketLength unchanged. Other non-4
                // revisions use index 1. Because both earlier tests exclude revision 4, the last
                // branch runs exactly when the revision is 4, and it uses index 0.
                if (isV4Panel && CustomerDetail.objPanelRevision.lngPanelRevisionID != 4)
                {
                    ModemManagerAddressable.bIsMS_9050 = false;
                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.bIsConnectPacket = true;
                }
                    //MS 9200 5 & 6
                else if (!(CustomerDetail.objPanelRevision.lngPanelRevisionID == 4))
                {
                    ModemManagerAddressable.bIsMS_9050 = false;
                    ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                }
                #endregion

                #region MS 9050
                else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                {
                    ModemManagerAddressable.bIsMS_9050 = true;
                    ModemManagerAddressable.intPacketLength = arrProductIdLengths[0];
                } 
                #endregion
                // The modem flags are applied again because the framing flags were changed just
                // above.
                setModemFlags();
                intNumberofPackets = 1;
                int packetCount = 0;
                // Revision 4, or any panel flagged as MS 9050, gets the raw packet. Other panels
                // get the packet wrapped by createPacketForModemAddressable into
                // byteForSerialWriteAddR.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                {
                    packetCount = modemWriteForSingleMessage9050(byteResponseFromPack);
                }
                else
                {
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    packetCount = modemWriteForSingleMessage(byteForSerialWriteAddR);
                }
                System.Threading.Thread.Sleep(100);
                // Marks the port as open before reading, so the read on the modem does not treat
                // it as closed.
                bIsPortClosed = false;
                boolRetValue = readResponseFromModem(byteResponseFromPack);
                byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                // The one-off connect and dynamic framing flags are cleared after the read, so
                // later requests use the fixed packet length again.
                if (ModemManagerAddressable.bIsConnectPacket)
                    ModemManagerAddressable.bIsConnectPacket = false;
               
                if (ModemManagerAddressable.isDynamicPacket)
                    ModemManagerAddressable.isDynamicPacket = false;
                ProtocolManager.bIsSerialConnect = false;
            }
            else
            {
                // USB path: one packet is written and one is read. A -1 from createUSBPackets is
                // reported as no panel found.
                findUsb();
                INT_PACKETS_TO_READ = 1;
                ret = createUSBPackets(byteResponseFromPack, 1);
                if (ret == -1)
                {
                    setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                    setDisplayOnListBox("Panel disconnected.");
                    if (!SystemInformation.bIsNFPAComm)
                        setControlForConnectionFails();
                    else
                        setConnectionForDisconnect();
                    return -1;
                }
                // Copies the USB bytes held in byteDataRead into byteResponseFromPanel for the
                // shared checks below.
                ret=setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                if (ret == -1)
                    return -1;
                ProtocolManager.bIsSerialConnect = false;
            }

            // All three transports converge here. An empty reply counts as no panel and
            // disconnects the modem.
            if (byteResponseFromPanel.Length == 0)
            {
                setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                setDisplayOnListBox("Panel disconnected.");
                if (!SystemInformation.bIsNFPAComm)
                    setControlForConnectionFails();
                else
                    setConnectionForDisconnect();
                discoonectModem();
                return -1;
            }

            // The CRC check takes the reply by ref, so byteResponseFromPanel may be replaced by
            // the checked packet.
            boolRetValue = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
            if (!boolRetValue)
            {
                setDisplayOnListBox("Panel disconnected.");
                if (!SystemInformation.bIsNFPAComm)
                    setControlForConnectionFails();
                else
                    setCommControlForNFPAConnection(false);
                discoonectModem();
                return -1;
            }

            // Byte 12 is the status byte, so the reply must be longer than 12 bytes and at least
            // packetsize long. For example, if index 0 were 20, a 15-byte serial reply would go to
            // the final else branch.
            if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= packetsize && byteResponseFromPanel.Length > 12)
            {
                if (byteResponseFromPanel[12] == 0x06)
                {
                    bNoCarrierFlag = false;
                    setDisplayOnListBox("Secret code verified.");
                    return 0;
                }
                else if (byteResponseFromPanel[12] == 0x15)
                {
                    // On a denied code, the controls are reset and the message is shown. Only the
                    // modem path also disconnects, while a serial port stays open.
                    if (!SystemInformation.bIsNFPAComm)
                        setConnectionControls(false);
                    else
                        setCommControlForNFPAConnection(false);
                    setDisplayOnListBox(strRequestDeniedVerifySecretCode);
                    if (Connectionsettings.iFlagForAddressableCommunication == 2)
                    {
                        discoonectModem();
                        if (!SystemInformation.bIsNFPAComm)
                            setControlForConnectionFails();
                        else
                            setCommControlForNFPAConnection(false);
                    }

                    //If secret code request was denied, the user should be given an option to set the panel code.
                    btnSetSecretCodePC.Enabled = true;
                    
                    return -1;
                }
                else
                {
                    // Any status other than ACK or NAK means an unexpected device. Serial closes
                    // its port, while modem and USB call the modem disconnect.
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                        setDisplayOnListBox("Panel disconnected.");
                        comMgr.closePort();
                        if (!SystemInformation.bIsNFPAComm)
                            setControlForConnectionFails();
                        else
                            setCommControlForNFPAConnection(false);
                        return -1;
                    }
                    else
                    {
                        setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                        setDisplayOnListBox("Panel disconnected.");
                        discoonectModem();
                        if (!SystemInformation.bIsNFPAComm)
                            setControlForConnectionFails();
                        else
                            setCommControlForNFPAConnection(false);
                        return -1;
                    }
                }
            }
            else
            {
                setDisplayOnListBox("Panel disconnected.");
                if (!SystemInformation.bIsNFPAComm)
                    setControlForConnectionFails();
                else
                    setCommControlForNFPAConnection(false);
                discoonectModem();
                return -1;
            }
        }

        /// <summary>
        /// Resends the product-ID request with the stored secret code and reads the reply into
        /// byteResponseFromPanel. It returns 0 when the CRC check passes and -1 otherwise,
        /// including on any exception. Byte 12 is not inspected here. validatePanelConnectedTo
        /// calls it for firmware versions 21 to 29.
        /// </summary>
        int sendProductIDforPreV4_0Panels()
        {
            try
            {
                int ret = 0;
                bool boolRetValue;
                int packetsize = 0;
                int[] arrProductIdLengths = new int[2];
                XmlReaderPK.readPacketLength(ref arrProductIdLengths);
                // The panel type is copied to ProtocolManager before the request packet is built.
                ProtocolManager.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.INITIALIZERESVERDURE, strOldSecretCode);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    ret = comMgr.Write(byteResponseFromPack);

                    // Serial uses the product-ID length (index 1) with dynamic length enabled. The
                    // length is read back after the read, since the manager's read may have
                    // changed it.
                    packetsize = arrProductIdLengths[1];
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = packetsize;
                    SerialCommunicationManager.isDynamicPacket = true;
                    boolRetValue = readResponseFromCommPort(byteResponseFromPack);
                    packetsize = SerialCommunicationManager.intPacketLength;
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    #region MS 9200 V4
                    // Modem framing by case: revision 4 uses index 1; firmware 1 on revision 6
                    // uses index 1 plus a connect packet; other V4 panels use a dynamic 12-byte
                    // read; everything else uses index 1.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                    }
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                        ModemManagerAddressable.bIsConnectPacket = true;
                    }
                    else if (isV4Panel)
                    {
                        ModemManagerAddressable.isDynamicPacket = true;
                        ModemManagerAddressable.intPacketLength = 12;
                    } 
                    #endregion
                    else
                    {
                        ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                    }

                    packetsize = ModemManagerAddressable.intPacketLength;

                    setModemFlags();
                    int packetCount = 0;
                    // Only the fixed-baud case with firmware 1 wraps the packet. All other modem
                    // cases send the raw 9050 form.
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        packetCount = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                        packetCount = modemWriteForSingleMessage9050(byteResponseFromPack);
                        System.Threading.Thread.Sleep(100);
                    }

                    boolRetValue = readResponseFromModem(byteResponseFromPack);
                    // Clears the connect-packet flag for the same case that set it, and always
                    // clears dynamic framing after the read.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        ModemManagerAddressable.bIsConnectPacket = false;
                    }
                    ModemManagerAddressable.isDynamicPacket = false;
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                boolRetValue = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (!boolRetValue)
                {
                    return -1;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Identifies the connected panel from byteResponse and loads its definition. It then
        /// parses name and version from the reply, checks the name against the selected panel type,
        /// and on a match sets up protocol objects and UI for a pre-V4.0 panel. It returns 0 on
        /// success, -2 on a NAK, and -1 on any other failure or exception.
        /// </summary>
        private int validatePanelConnectedTo(byte[] byteResponse)
        {
            int ret = 0;
            try
            {
                // ValidatePanel returns a panel id used as the XML definition to load, or -1 when
                // the reply is not recognised.
                int iPanelID = pack.ValidatePanel(byteResponse);
                if (iPanelID == -1)
                {
                    return -1;
                }
                if (iPanelID == 1 && CustomerDetail.objPanelRevision.intPanelType == 2)
                {
                    #region MS 9200 V3.X
                    // When 9050 is connected in modem line current V4_0 device cannot find out whether rev 6 device (9055 OR 8060) 
                    // only can get the panel type this is MS 9200 V3.X panel; 
                    // hence use MS_9200_V3_X as default.
                    pack.loadXML(7);
                    #endregion
                }
                else
                {
                    pack.loadXML(iPanelID);
                }
                int[] arrProductIdLengths = new int[2];
                XmlReaderPK.readPacketLength(ref arrProductIdLengths);
                // The length test and status byte use the byteResponseFromPanel field. A null or
                // short reply falls through to the final -1.
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= arrProductIdLengths[1])
                {
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox(strRequestDeniedProductID);
                        return -2;
                    }

                    string strPanelName = "";
                    string strPanelVersion = "";
                    // Five length values are read from the loaded definition and handed to the
                    // parser to locate the name and version fields.
                    int[] p_value = new int[5];
                    ret = XmlReaderPK.readPacketLengthForRequestProductID(ref p_value);
                    if (ret == -1) return -1;
                    ret = UnPackingOfResponse.parseRequestForProductID_9600(byteResponseFromPanel, ref strPanelName, ref strPanelVersion, p_value);
                    if (ret == 0)
                    {
                        // A name that does not match the selected panel type ends the connection.
                        // The modem case also hangs up, stops the modem timer, and closes the
                        // modem port.
                        bool correct_Device_Selected = UnPackingOfResponse.checkForCorrectPanel(CustomerDetail.objPanelRevision.intPanelType, strPanelName);
                        if (!correct_Device_Selected)
                        {
                            setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                            setDisplayOnListBox("Panel disconnected.");
                            setControlForConnectionFails();
                            #region here place extra code in ! for strcomport code for modem
                            if (Connectionsettings.iFlagForAddressableCommunication == 2)
                            {
                                ModemManagerAddressable.exitFlag = true;
                                try
                                {
                                    hangingUp();
                                    bIsPortClosed = true;
                                    // Setting the timer to null means the port close inside this
                                    // block runs only the first time a timer existed.
                                    if (this.timerModem != null)
                                    {
                                        this.timerModem.Stop();
                                        this.timerModem = null;
                                        udtModemManager.closePort();
                                    }

                                }
                                catch (Exception)
                                {
                                }
                                boolCallConnected = false;
                                return -1;
                            } 
                            #endregion
                            return -1;
                        }
                        // A non-numeric version throws here and is caught below as -1. For
                        // example, "25" falls in 21 to 29, so the extra request is sent and
                        // str2_XVersions is shown. "35" shows str3_XVersions. A value of 20 or 40
                        // keeps the parsed text.
                        int intPanelVersion = Convert.ToInt32(strPanelVersion.Trim());
                        if (intPanelVersion > 20 && intPanelVersion < 30)
                        {
                            //For checking firmware version
                            ret = sendProductIDforPreV4_0Panels();
                            if (ret == -1) return -1;

                            strPanelVersion = str2_XVersions;
                        }
                        else if (intPanelVersion >= 30 && intPanelVersion < 40)
                        {
                            strPanelVersion = str3_XVersions;
                        }

                        // Branding may rewrite the name by ref before it is displayed and passed
                        // to the protocol setup.
                        BrandingSupportForZenvefenpanel(ref strPanelName);

                        setDisplayOnListBox(strPanelNameMessage + strPanelName + " Panel firmware version V" + strPanelVersion + ".");
                        // RequestForProductID sets this flag back to false after this method
                        // returns, whatever the result.
                        bIs_PreV4_0_Panel = true;
                        // Previously uploaded files for this customer are deleted, and the UI is
                        // set to show that none exist.
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId);
                        btnViewUploadFiles.Enabled = false;
                        SystemInformation.boolUploadedFilesExist = false;
                        setConnectionControls(true);
                        setDisplayOnListBox(strPanelConnection);
                        //for version id checking
                        ProtocolManager.intVERSIONID = 40;
                        ProtocolManager.strPanelNameForProtocol = strPanelName;
                        radANNBus.Enabled = false;
                        // Updates objPanelRevision by ref, so the panel type and revision used
                        // below come from the identified panel.
                        udtManager.getPanelInformation(strPanelName, strPanelVersion, ref CustomerDetail.objPanelRevision);

                        //Creating ProtocolManager
                        int iRetVal = createProtocolManager(CustomerDetail.objPanelRevision.intPanelType, ref pack, false);
                        if (iRetVal == -1)
                            return -1;

                        iRetVal = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);

                        if (iRetVal == -1) return -1;
                        pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                        // Records the firmware version chosen by the protocol setup for the
                        // connected panel.
                        iVersionID_of_connected_Panel = ProtocolManager.iFirmwareVer_For_Panels;
                        return 0;
                    }
                    else
                        return -1;
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Asks the panel for its product ID. It first classifies the line with
        /// checkPanelVersionAddr, then sends the request over the current transport, checks the
        /// CRC, and validates the reply. The try has only an empty finally, so exceptions reach the
        /// caller.
        /// </summary>
        private int RequestForProductID()
        {
            try
            {
                // The MNS support flags start cleared for every request.
                bIsMNSSupport = false;
                ProtocolManager.bIsMNSOverride = false;
                int ret = 0;
                bool boolRetValue;
                int packetsize = 0;
                bool isDynamicPacketSize = false;
                int[] arrProductIdLengths = new int[2];
                XmlReaderPK.readPacketLength(ref arrProductIdLengths);
                setDisplayOnListBox("Sending request for product ID.");
            
                b9050_3X_Above = false;
               
                ProtocolManager.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.INITIALIZERESVERDURE, strOldSecretCode);
                // The result is E_ERROR, E_MS_9200_V3_X or E_9050_3X; the error case returns at
                // once.
                int retVal = checkPanelVersionAddr();
                if (retVal == (int)ADDRESSABLE_LINE.E_ERROR)
                {
                    return -1;// Means received wrong 3X checksum or not in correct Incycle for packet 40,00 
                }
                if (retVal == (int)ADDRESSABLE_LINE.E_MS_9200_V3_X)// !!set for 4X checksum that consider PS-Tools is connected to MS 9200 V3.X 
                {
                    // On an MS 9200 V3.X line, revisions 5 and 6 are treated as 9050 with firmware
                    // 1. On the modem this also sets panel type 1 for revision 5 and 2 for
                    // revision 6. Other revisions are left as they are.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4)
                    {
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            if (Connectionsettings.iFlagForAddressableCommunication == 2)
                            {
                                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                                {
                                    ModemManagerAddressable.iPanelType = 1;
                                }
                                else
                                {
                                    ModemManagerAddressable.iPanelType = 2;
                                }
                            }
                            ProtocolManager.iFirmwareVer_For_Panels = 1;
                            ModemManagerAddressable.bIsMS_9050 = true;
                        }
                    }
                }
                // Revision 4 takes this path even when the line was classified as MS 9200 V3.X.
                if (retVal == (int)ADDRESSABLE_LINE.E_9050_3X || CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)//MS 9050
                {
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                         #region for serial 9050                            

                        ret = comMgr.Write(byteResponseFromPack);

                        // Serial uses the product-ID length with dynamic framing, the same way as
                        // the pre-V4.0 request.
                        packetsize = arrProductIdLengths[1];
                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = packetsize;
                        SerialCommunicationManager.isDynamicPacket = true;
                        boolRetValue = readResponseFromCommPort(byteResponseFromPack);
                        packetsize = SerialCommunicationManager.intPacketLength;
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        #endregion
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                    {
                         #region MS 9200 V4
                        // A bIsMS_9050 flag set just above sends revisions 5 and 6 down this first
                        // branch with index 1.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                        {
                            ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                        }
                        else if (isV4Panel)
                        {
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6) //MS-9200 V4.0
                            {
                                // MS9200 V4.0 can have more than 3X firmware.
                                // so detect MS9200 V4.0 whether 3X or 4X
                                ret = pack.ValidateForMS9200_3_x(byteResponseFromPanel);
                                if (ret == 0)// When reading MS 9200 V3.X response, while connecting MS_9200_V3_x
                                {
                                    ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                                    isDynamicPacketSize = true;
                                }
                                else // When reading MS 9200 V4.X response, While connecting MS_9200_V4_x
                                {
                                    // A 4.X reply is framed two bytes longer than the product-ID
                                    // length; for example, index 1 of 30 gives 32.
                                    ModemManagerAddressable.intPacketLength = arrProductIdLengths[1] + 2;
                                }
                            }
                            else//CAT 7200 and 9600 is V4
                            {
                                ModemManagerAddressable.intPacketLength = arrProductIdLengths[1] + 2;
                            }
                        } 
                        #endregion
                        else
                        {
                            ModemManagerAddressable.intPacketLength = arrProductIdLengths[1];
                        }
                        packetsize = ModemManagerAddressable.intPacketLength;
                        setModemFlags();

                        int packetCount = 0;
                        // Non-9050 panels get the wrapped single packet; revision 4 and
                        // 9050-flagged panels get the raw 9050 form.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            packetCount = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                        }
                        else
                        {
                            packetCount = modemWriteForSingleMessage9050(byteResponseFromPack);
                            System.Threading.Thread.Sleep(100);
                        }
                        if (ModemManagerAddressable.bIsMS_9050 && (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                        {
                            //while requesting is Init() .Messagetype = 32 && packetsize = 8; 
                            //So manual change for modemRead
                            //While creating this packet else where in the program should be carefull about this
                            ModemManagerAddressable.isDynamicPacket = true;
                            ModemManagerAddressable.intPacketLength = 12;
                        }
                        // Both branches perform the same read. The 3.X-detected case only adds the
                        // connect-packet flag first.
                        if (isDynamicPacketSize)
                        {
                            //Condition if Connecting panel is MS_9200_V4_x, earlier device found that it is MS_9200_V3_x.
                            ModemManagerAddressable.bIsConnectPacket = true;
                            boolRetValue = readResponseFromModem(byteResponseFromPack);
                        }
                        else
                        {
                            boolRetValue = readResponseFromModem(byteResponseFromPack);
                        }

                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                {
                       #region USB
                    // bInProductID is true only while the USB packets are exchanged, and two
                    // packets are read for the product ID.
                    bInProductID = true; 
                    INT_PACKETS_TO_READ = 2;
                    ret = createUSBPackets(byteResponseFromPack, 1);
                    bInProductID = false;
                    if (ret == -1)
                    {
                        setDisplayOnListBox("PS-Tools not found panel connected to PC.");
                        setDisplayOnListBox("Panel disconnected.");
                        if (!SystemInformation.bIsNFPAComm)
                            setControlForConnectionFails();
                        else
                            setCommControlForNFPAConnection(false);
                        return -1;
                    }
                    ret = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 2);
                    if (ret == -1)
                        return -1;
                    #endregion
                }
                    // Every transport on this path must pass the CRC check before the reply is
                    // validated.
                    boolRetValue = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolRetValue)
                    {
                        return -1;
                    }
                }
                else if (retVal == (int)ADDRESSABLE_LINE.E_MS_9200_V3_X)
                {
                    #region MS 9200 and MS 7200
                    // Types 1 and 2 with a reply under 100 bytes are handed to the pre-V4.0
                    // validator. On this path the method itself has sent nothing, so the reply is
                    // the one already held. Other cases fall through to the general validation
                    // with packetsize 0.
                    if (CustomerDetail.objPanelRevision.intPanelType == 2 || CustomerDetail.objPanelRevision.intPanelType == 1)
                    {
                        if (byteResponseFromPanel.Length < 100)
                        {
                            int iRetVal = 0;
                            iRetVal = validatePanelConnectedTo(byteResponseFromPanel);
                            bIs_PreV4_0_Panel = false;
                            //For MS-9200 V3.X, which is previously validated as 9050
                            return iRetVal;
                        }
                    }
                    #endregion
                }
                else if (retVal == (int)ADDRESSABLE_LINE.E_ERROR)
                {
                    return -1;
                }
                // MS-9200 V4.0 while connected may be 4X OR 3X
                ret = ValidateRequestForProductID(ref byteResponseFromPanel, packetsize, isDynamicPacketSize);
                if (isDynamicPacketSize)
                {
                    ModemManagerAddressable.bIsMS_9050 = true;
                    ModemManagerAddressable.bIsConnectPacket = false;
                    isDynamicPacketSize = false;
                }
                // For NFPA panels with 4.X-or-later 9050 firmware, the firmware id is copied into
                // the FACP status data. TryParse leaves 0 there when the text is not a number.
                if (CustomerDetail.objPanelRevision.intPanelType == 3)//For NFPA
                {
                    if (pack.udtFACP != null)
                    {
                        if (b9050_4X_Above)
                            Int32.TryParse(CustomerDetail.objPanelRevision.strFirmwareVersionID, out pack.udtFACP.systemStatusData.iFirmwareID);
                    }
                }
                return ret;
            }
            finally
            {
            }
        }
    }
} 
