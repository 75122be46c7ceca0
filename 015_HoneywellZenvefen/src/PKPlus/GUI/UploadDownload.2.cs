using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Threading;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        private int uploadSecurityData()
        {
            try
            {

                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.SecurityData;
                bool bRetVal;
                int iRetVal;

                byte[] dataBytes = new byte[0];
                strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)intUploadProgCode).ToString("X").TrimStart(padchar);

                int iPacketLength = XmlReaderPK.readPacketLengthSecurityData();
                if (iPacketLength == -1) return -1;

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataBytes);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {

                    #region SERIAL_VERSION
                    comMgr.InitializeSerialPort();
                    iRetVal = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 63;
                    iPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;

                    bRetVal = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }
                else
                {
                    #region MODEM_VERSION
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 65;
                    iPacketLength = ModemManagerAddressable.intPacketLength;

                    if (ModemManagerAddressable.intPacketLength == -1) return -1;

                    intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int strRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);

                    bRetVal = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }

                if (bNoCarrierFlag) { return -1; }

                bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bRetVal) return -3;

                if (!(byteResponseFromPanel.Length < iPacketLength))
                {
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strSecurityRequestDenied);
                        return 0;
                    }


                    iRetVal = pack.parseSecurityData(byteResponseFromPanel);
                    if (iRetVal == 0)
                    {

                        return 0;
                    };
                }
                else if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
                {
                    SerialCommunicationManager.boolNACKPackRecived = false;
                    setDisplayOnListBox(strSecurityRequestDenied);

                }
                return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        private int uploadZoneData()
        {
            try
            {

                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.ZoneData;
                bool bRetVal;
                int iRetVal;

                byte[] dataBytes = new byte[0];
                strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)intUploadProgCode).ToString("X").TrimStart(padchar);

                int iPacketLength = XmlReaderPK.readPacketLengthZoneData();
                if (iPacketLength == -1) return -1;

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteRequest = pack.createTxPacket("SOH", transactionCode, dataBytes);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {

                    #region SERIAL_VERSION
                    comMgr.InitializeSerialPort();
                    iRetVal = comMgr.Write(byteRequest);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 214;
                    iPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;

                    bRetVal = readResponseFromCommPort(byteRequest);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }
                else
                {
                    #region MODEM_VERSION
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 216;
                    iPacketLength = ModemManagerAddressable.intPacketLength;

                    if (ModemManagerAddressable.intPacketLength == -1) return -1;

                    intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, byteRequest);
                    int strRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);

                    bRetVal = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }

                if (bNoCarrierFlag) { return -1; }

                bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bRetVal) return -3;

                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        setDisplayOnListBox(strUploadFailed);
                        return -10;
                    }
                }


                if (!(byteResponseFromPanel.Length < iPacketLength))
                {
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        return -10;
                    }


                    iRetVal = pack.parseZoneData(byteResponseFromPanel);
                    if (iRetVal == 0)
                    {
                        setDisplayOnListBox(strZoneDataUploaded);

                        return 0;
                    }
                };


                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        private int uploadPointData()
        {
            try
            {
                int rv;
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    rv = uploadPointData_40();
                    return rv;
                }

                CommunicationHelper.intRetries = 0;

                ProtocolManager.udtDetectorConfiguration = new ArrayList();
                ProtocolManager.udtModulesConfiguration = new ArrayList();

                setDisplayOnListBox(strPointDataUploading);
                this.Refresh();

                this.Cursor = Cursors.WaitCursor;

                bool bRetVal;
                int iRetVal = 0;
                int iRetCode = 0;
                int iPacketLength = 0;

                int[] intPackets = new int[9];
                int i = XmlReaderPK.readPacketLengthForPoints(ref intPackets);
                if (i == -1) return -1;


                int v = 1;
                for ( ; v < intPackets[8]; v++)
                {
                    int ploop = 0;
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)
                    {
                        if (v == 1 || v == 2)
                        {
                            ploop = 1;
                        }
                        else
                        {
                            ploop = 2;
                        }
                    }
                    else
                    {
                        if (v == 1)
                        {
                            ploop = 1;
                        }
                        else if (v == 2)
                        {
                            ploop = 2;
                        }
                    }

                    int z = 0;
                    if (v % 2 == 0)
                        z = 2;
                    else
                        z = 1;


                    this.Refresh();
                    if (Owner != null)
                    {
                        Owner.Refresh();
                    }
                    byte[] dataBytes = new byte[3];
                    //new code For New Panel
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)
                    {
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            dataBytes[0] = Convert.ToByte(ploop);
                        }
                        else
                            dataBytes[0] = Convert.ToByte(v);
                    }
                    else
                    {
                        if (v == 1)
                            dataBytes[0] = Convert.ToByte(v);
                        else if (v == 2)
                            dataBytes[0] = Convert.ToByte(v + 1);
                    }
                    CommunicationHelper.setDataBytesForPointUpload(ref dataBytes, z);
                    strTransCode = UploadProgramCode.PointProgrammingData.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    dataBytes = pack.createTxPacket("SOH", transactionCode, dataBytes);

                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        iRetVal = comMgr.Write(dataBytes);

                        setCommFlags();

                        iPacketLength = SerialCommunicationManager.intPacketLength;
                        if (SerialCommunicationManager.intPacketLength == -1) return -1;

                        SerialCommunicationManager.isDynamicPacket = true;
                        SerialCommunicationManager.intPacketLength = 15;

                        Thread.Sleep(400);
                        bRetVal = readResponseFromCommPort(dataBytes);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        #region MODEM_VERSION

                        Thread.Sleep(300);
                        setModemFlags();
                        iPacketLength = ModemManagerAddressable.intPacketLength;
                        if (ModemManagerAddressable.intPacketLength == -1) return -1;

                        intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, dataBytes);
                        int strRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                        Thread.Sleep(300);

                        ModemManagerAddressable.isDynamicPacket = true;
                        ModemManagerAddressable.intPacketLength = 15;

                        bRetVal = readResponseFromModem(dataBytes);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        #endregion
                    }

                    if (bNoCarrierFlag) { return -1; }

                    if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }

                    if (!(byteResponseFromPanel.Length < iPacketLength))
                    {
                        iRetCode = pack.parsePointForloops(byteResponseFromPanel, ploop, ploop);

                        if (iRetCode == -1) return -1;

                    }

                }

                setDisplayOnListBox(strPointLoop1Uploaded);
                if (CustomerDetail.objPanelRevision.intPanelType == 1)//2-loop
                {
                    v = 1;
                    for (; v < intPackets[8]; v++)
                    {
                        int ploop = 0;
                        if (v == 1 || v == 2)
                        {
                            ploop = 1;
                        }
                        else
                        {
                            ploop = 2;
                        }
                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        int z = 0;
                        if (v % 2 == 0)
                            z = 2;
                        else
                            z = 1;
                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        byte[] dataBytes = new byte[3];
                        //new code For New Panel
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            dataBytes[0] = Convert.ToByte(ploop);
                        }
                        dataBytes[0] = Convert.ToByte(v + 4);
                        CommunicationHelper.setDataBytesForPointUpload(ref dataBytes, z + 4);
                        strTransCode = UploadProgramCode.PointProgrammingData.ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                        dataBytes = pack.createTxPacket("SOH", transactionCode, dataBytes);

                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            iRetVal = comMgr.Write(dataBytes);

                            setCommFlags();

                            iPacketLength = SerialCommunicationManager.intPacketLength;
                            if (SerialCommunicationManager.intPacketLength == -1) return -1;

                            SerialCommunicationManager.isDynamicPacket = true;
                            SerialCommunicationManager.intPacketLength = 15;

                            Thread.Sleep(300);
                            bRetVal = readResponseFromCommPort(dataBytes);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            Thread.Sleep(300);
                            setModemFlags();
                            iPacketLength = ModemManagerAddressable.intPacketLength;
                            if (ModemManagerAddressable.intPacketLength == -1) return -1;

                            intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, dataBytes);
                            int strRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                            Thread.Sleep(100);

                            ModemManagerAddressable.isDynamicPacket = true;
                            ModemManagerAddressable.intPacketLength = 15;

                            bRetVal = readResponseFromModem(dataBytes);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        if (byteResponseFromPanel == null) return -1;
                        if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 21)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                        }
                        iPacketLength = byteResponseFromPanel.Length;
                        if (!(byteResponseFromPanel.Length < iPacketLength))
                        {
                            iRetCode = pack.parsePointForloops(byteResponseFromPanel, ploop, ploop);
                            if (iRetCode == -1) return -1;
                        }

                    }
                    setDisplayOnListBox(strPointLoop2Uploaded);
                }

                iRetCode = pack.fillFACPWithDeviceInfo();


                if (iRetCode == -1) return -1;

                #region DynamicPackageDataCommandForCustomData

                SerialCommunicationManager.isDynamicPacket = false;
                ModemManagerAddressable.isDynamicPacket = false;

                byte[] dataBytes1 = new byte[3];
                dataBytes1[0] = Convert.ToByte(9);
                strTransCode = UploadProgramCode.PointProgrammingData.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataBytes1);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    iRetVal = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    iPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;

                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 15;
                    Thread.Sleep(300);
                    bRetVal = readResponseFromCommPort(byteResponseFromPack);
                    SerialCommunicationManager.isDynamicPacket = false;
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    iPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1) return -1;


                    intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int strRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);

                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.intPacketLength = 15;

                    bRetVal = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null) return -1;

                iRetCode = pack.parseCustomData(byteResponseFromPanel);
                setDisplayOnListBox(strCustomUploadDataSaved);

                if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 21)
                {
                    setDisplayOnListBox("PointProgramming data upload request denied.");
                }

                this.Cursor = Cursors.Default;

                #endregion
                uploadCustomAdjectiveNoun();
                if (boolRequestDenied)
                    setDisplayOnListBox(strUploadedDataCantStored);

                pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                pack.udtFACP.systemConfigData.boolUploadedConfig = true;

                int intRetVal = udtManager.insertConfigurationData(CustomerDetail.intCustId, "Saved", FACPType.CONVENTIONAL, "No", ref pack.udtFACP);
                if (intRetVal == 0)
                {
                    setDisplayOnListBox(strUploadDataSavedInDB);
                }
                else if (intRetVal == 3)
                {
                    if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Refresh();
                        intRetVal = udtManager.updateConfigurationData(CustomerDetail.intCustId, "Saved",  ref pack.udtFACP);
                        setDisplayOnListBox(strUploadDataSavedInDB);
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        private int setPacketLength(int iPacketNumber)
        {
            switch (iPacketNumber)
            {
                case 1:
                case 2:
                case 3:
                    ModemManagerAddressable.intPacketLength = 1226;
                    break;
                default:
                    ModemManagerAddressable.intPacketLength = 1160;
                    break;
            }
            return 0;
        }
    }
}
