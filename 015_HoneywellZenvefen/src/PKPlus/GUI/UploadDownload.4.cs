using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;

using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        #region Upload Download 16xx operations

        #region Options Data

        private int downloadOptionsData() 
        {
            try
            {
                intDownloadProgCode = (DownloadProgramCode)0x3040;

                //Get the byte data from the tables 
                byteResponseFromPack = pack.FormOptionPacket();

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((DownloadProgramCode)0x3040).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {                    
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack); 
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bool packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300); ;
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        
                    
                    System.Threading.Thread.Sleep(100);
                    bool packrecv = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                if (bNoCarrierFlag == true)
                {                    
                    return -1;
                }

                bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (CrcFlag == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)6)
                {
                    setDisplayOnListBox(strOptionDownloaded);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == (byte)21)
                {
                    setDisplayOnListBox(strOptiionDataDenied);
                    return 0;
                }
                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }

        }

        #endregion

        #region ANN Bus Data Downloading

        private int downloadANNBUSData()
        {
            try
            {
                //Get the byte data from the tables 
                intDownloadProgCode = (DownloadProgramCode)0x30B0;

                //Bytes for 4.0 panel revisions
                if ((PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                {
                    Byte[] curByteResponse = new Byte[400];
                    pack.createAnnBusPacket(ref curByteResponse);

                    byteResponseFromPack = new Byte[400];
                    curByteResponse.CopyTo(byteResponseFromPack, 0);
                }
                else
                {
                    byteResponseFromPack = pack.FormOptionPacket();
                }

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((DownloadProgramCode)0x30B0).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //Transaction Code
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                //Serial Communication or Modem
                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    bool packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    if ((byteResponseFromPack != null))
                    {
                        int Packets = System.Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(Packets, byteResponseFromPack);
                        intNumberofPackets = Packets;
                        int ByteSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }

                    System.Threading.Thread.Sleep(100);
                    bool packrecv = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                if (bNoCarrierFlag == true)
                {                  
                    return -1;
                }

                bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (CrcFlag == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;


               
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)6)
                {
                    setDisplayOnListBox(strAnnuBusDataDownloaded);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == (byte)21)
                {
                    setDisplayOnListBox(strANNRequestDenied);
                    return 0;
                }

                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }
        }
        #endregion

        #region Zone Data Downloading
        private int downloadZoneData() 
        {
            try
            {
                intDownloadProgCode = (DownloadProgramCode)0x3080;

                byteResponseFromPack = pack.FormZoneDataPacket();

                if (byteResponseFromPack == null)
                {                    
                    return -1;
                }

                strTransCode = ((DownloadProgramCode)0x3080).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {                    
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    
                    bool packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;


                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int byteSend = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    bool packrecv = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                if (bNoCarrierFlag == true)
                {
                    return -1;
                }

                bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (CrcFlag == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;
              
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)6)
                {
                    setDisplayOnListBox(strZoneDownloaded);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == (byte)21)
                {
                    setDisplayOnListBox(strZoneDownloadDenied);
                    return -2;
                }
                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }

        }
        #endregion

        #region Security Data Downloading

        private int downloadSecurityData()
        {
            try
            {
                intDownloadProgCode = (DownloadProgramCode)0x3050;
                byteResponseFromPack = pack.FormSecurityPacket();
                if (byteResponseFromPack == null)
                {                    
                    return -1;
                }

                strTransCode = ((DownloadProgramCode)0x3050).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {                    
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack);    
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    
                    bool packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300); 
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    

                    System.Threading.Thread.Sleep(100);
                    bool packrecv = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                if (bNoCarrierFlag == true)
                {                    
                    return -1;
                }
                bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (CrcFlag == false)
                    return -3;

                if (byteResponseFromPanel == null)
                    return -1;

                                
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)6)
                {
                    setDisplayOnListBox(strSecurityDownloaed);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == (byte)21)
                {
                    setDisplayOnListBox(strSecurityDownloadDenied);
                    return 0;
                }

                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }

        }
        #endregion

        #region Point data downloading

        private int downloadPointData()
        {
            try
            {
                int result;
                if ((PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6) || (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5))
                {
                    result = downloadPointData_40();
                    return result;
                }
                
                bool packrecv = false;

                intDownloadProgCode = (DownloadProgramCode)0x3020;
                
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                this.Refresh();

                int intLength = 0;
                int[] pintArr = new int[9];

                //Read the packet loop / enclosure type from XML And returns count of loop/enclosure type.
                int intReturnFlag = XmlReaderPK.readPacketLengthForPoints(ref pintArr);
                
                if (intReturnFlag == -1)
                    return -1;

                intReturnFlag = create3021Packet();
                if (intReturnFlag == -1)
                    return intReturnFlag;
                if (intReturnFlag == -3)
                    return intReturnFlag;

                for (int intPacketCounter = 1; intPacketCounter < (pintArr[8]); intPacketCounter++)
                {

                    //Calculating the Enclosure address and Loop Type
                    int intAddressLoopType = 0;

                    if (PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType != 3)
                    {
                        if (intPacketCounter == (1) || intPacketCounter == (2))
                        {
                            //Output,Input and Initiate
                            intAddressLoopType = 1;
                        }
                        else
                        {
                            //Intelligent
                            intAddressLoopType = 2;
                        }
                    }
                    else
                    {
                        if (intPacketCounter == 1)
                        {
                            intAddressLoopType = 1; //For LIM Card. No Intelligent points data is used in 9050 panel
                        }
                        else if (intPacketCounter == 2)
                        {
                            intAddressLoopType = 2; //For MIM card .No Initiate, Output and input points data is used in 9050 panel.
                        }

                    }
                    //Calculating ANN address
                    int intAddress = 0;

                    if ((intPacketCounter % 2) == 0)
                        intAddress = 2;
                    else
                        intAddress = 1;
                    this.Refresh();
                    if (this.Owner != null)
                    {
                        this.Owner.Refresh();
                    }


                    if (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            System.Windows.Forms.MessageBox.Show("Integration is in Progress for point data download.");
                            return 0;
                        }
                    }
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(intPacketCounter, intAddressLoopType, intAddress);
                    if (byteResponseFromPack == null)
                        return -1;

                    strTransCode = ((DownloadProgramCode)0x3020).ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                    byte[] byteForSerialWrite = new byte[byteResponseFromPack.Length + 1];
                    byteResponseFromPack.CopyTo(byteForSerialWrite, 0);

                    byteForSerialWrite[byteResponseFromPack.Length] = 0x0d;


                    if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        int byteSent = comMgr.Write(byteForSerialWrite);

                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;
                        intLength = SerialCommunicationManager.intPacketLength;
                        packrecv = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(300);
                        setModemFlags();
                        ModemManagerAddressable.intPacketLength = 16;
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        intLength = ModemManagerAddressable.intPacketLength;
                        intNumberofPackets = 1;
                        if ((byteForSerialWrite != null))
                        {
                            int Packets = System.Convert.ToInt32((byteForSerialWrite.Length / 256) + 1);
                            createPacketForModemAddressable(Packets, byteForSerialWrite);

                            intNumberofPackets = Packets;

                            int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        System.Threading.Thread.Sleep(100);
                        packrecv = readResponseFromModem(byteForSerialWrite);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }

                    if (bNoCarrierFlag == true)
                    {
                        return -1;
                    }

                    bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (CrcFlag == false)
                        return -3;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return -1;
                    

                    if (byteResponseFromPanel.Length >= intLength)
                    {
                        if (byteResponseFromPanel[12] == (byte)21)
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return -1;
                        }
                    }
                }

                setDisplayOnListBox(strPointLoop1Downloaded);

                if (PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == 1)
                {
                    //Calculating the Enclosure address and Loop Type
                    for (int intPacketCounter = 1; intPacketCounter < 5; intPacketCounter++)
                    {

                        //Calculating the Enclosure address and Loop Type
                        int intAddressLoopType = 0;

                        if (intPacketCounter == (1) || intPacketCounter == (2))
                        {
                            //Output,Input and Initiate
                            intAddressLoopType = 1;
                        }
                        else
                        {
                            //Intelligent
                            intAddressLoopType = 2;
                        }

                        //Calculating ANN address
                        int intAddress = 0;

                        if ((intPacketCounter % 2) == 0)
                            intAddress = 2;
                        else
                            intAddress = 1;
                        this.Refresh();
                        if (this.Owner != null)
                        {
                            this.Owner.Refresh();
                        }

                        byteResponseFromPack = pack.createPointProgrammingDataPacketLoop2(intPacketCounter + 4, intAddressLoopType, intAddress);
                        if (byteResponseFromPack == null)
                            return -1;

                        strTransCode = ((DownloadProgramCode)0x3020).ToString("X").TrimStart(padchar);

                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                        byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                        if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            int byteSent = comMgr.Write(byteResponseFromPack);

                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;

                            intLength = SerialCommunicationManager.intPacketLength;
                            packrecv = readResponseFromCommPort(byteResponseFromPack);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 16;
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;

                            intLength = ModemManagerAddressable.intPacketLength;
                            intNumberofPackets = 1;
                            if ((byteResponseFromPack != null))
                            {
                                int Packets = System.Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                                createPacketForModemAddressable(Packets, byteResponseFromPack);

                                intNumberofPackets = Packets;
                                int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            }
                            System.Threading.Thread.Sleep(100);

                            packrecv = readResponseFromModem(byteResponseFromPack);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                      


                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                            return -1;

                        if (byteResponseFromPanel.Length >= intLength)
                        {
                            if (byteResponseFromPanel[12] == (byte)21)
                            {
                                SerialCommunicationManager.boolNACKPackRecived = false;
                                setDisplayOnListBox(strPointDownloadRequestDenied);
                            }
                        }
                    }

                    setDisplayOnListBox(strPointLoo2Downloaded);
                }

                byteResponseFromPack = pack.createCustomDataPacket();
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((DownloadProgramCode)0x3020).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intLength = SerialCommunicationManager.intPacketLength;
                    packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if ((byteResponseFromPack != null))
                    {
                        int Packets = System.Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(Packets, byteResponseFromPack);

                        intNumberofPackets = Packets;

                        int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }

                    System.Threading.Thread.Sleep(100);

                    packrecv = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }


                if (byteResponseFromPanel == null)
                    return -1;

                if (byteResponseFromPanel != null)
                {
                    if (byteResponseFromPanel.Length >= intLength)
                    {
                        if ((byteResponseFromPanel[12].ToString()) == "21")
                        {
                            setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                            return -100;
                        }
                    }
                }

                if (byteResponseFromPanel.Length >= intLength)
                {
                    setDisplayOnListBox(strCustomDataDownloaded);
                }

                intReturnFlag = downloadCustomDataProgram();
                if (intReturnFlag == -1)
                    return -1;


                setDisplayOnListBox(strCustomNounDownloaded);


                return 0;
            }
            catch (Exception err)
            {
                return -1;
            }

        }
        #endregion

        #region Create 3021 packet
        private int createProtocolManager(int intPanelType, ref ProtocolManager udtProtMgr)
        {
            if (intPanelType == 1)
            {
                if (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    udtProtMgr = new ProtocolManager9600LS_40();
                    return 0;
                }

                udtProtMgr = new ProtocolManager();
            }
            else if (intPanelType == 2)
            {
                if (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    udtProtMgr = new ProtocolManager9200UD_40();
                    return 0;
                }
                udtProtMgr = new ProtocolManager9200UD();
            }
            else if (intPanelType == 3)
            {
                udtProtMgr = new ProtocolManager9050();
            }
            return 0;
        }
        private int create3021Packet()
        {
            try
            {
                intDownloadProgCode = (DownloadProgramCode)0x3021;

                byte[] byteTemp = new byte[0];
                strTransCode = ((DownloadProgramCode)0x3021).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteTemp);

                bool packrecv;

                int intLength = 0;

                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {                    
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intLength = SerialCommunicationManager.intPacketLength;
                    packrecv = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if ((byteResponseFromPack != null))
                    {
                        int Packets = System.Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(Packets, byteResponseFromPack);

                        intNumberofPackets = Packets;

                        int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }

                    System.Threading.Thread.Sleep(100);
                    packrecv = readResponseFromModem(byteForSerialWriteAddR);


                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }


                if (byteResponseFromPanel == null)
                    return -1;
                
              
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        return -2;
                    }
                    else if (byteResponseFromPanel[12].ToString() == "0")
                    {
                        return 0;
                    }
                    else if (bNoCarrierFlag == false && byteResponseFromPanel[12] == 24)
                    {
                        return -4;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception err)
            {
                return -1;
            }
        }
        #endregion

        #endregion
    }
}
