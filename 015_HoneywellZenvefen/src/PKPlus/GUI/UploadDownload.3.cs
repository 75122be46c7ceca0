using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI 
{
        public partial class UploadDownload:System.Windows.Forms.Form
        {
                private int uploadPointData_40()
                {
                        int intReturn;
                        try
                        {
                            CommunicationHelper.intRetries = 0;
                            ProtocolManager.udtDetectorConfiguration = new ArrayList();
                            ProtocolManager.udtModulesConfiguration = new ArrayList();
                            setDisplayOnListBox(strPointDataUploading);
                            Refresh();
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            bool isReadSuccess;
                            int intCommWriteRetVal = 0;
                            int intPacketLength = 0;
                            int[] intLocalPanelParameters = new int[9];
                            int iRetVal = XmlReaderPK.readPacketLengthForPoints(ref intLocalPanelParameters);
                            if (iRetVal == -1)
                                return -1;
                            flushFACP();
                            for (int iLoopNumber = 1; iLoopNumber < 7; iLoopNumber++)
                            {
                                    // to pass to CreatePacket function for loop1 or loop2 while fetching data from panel
                                    int iLoopForPacket = 0;
                                    if ((iLoopNumber == 1) || (iLoopNumber == 2) || (iLoopNumber == 3))
                                    {
                                            iLoopForPacket = 1;
                                    }
                                    else if ((iLoopNumber == 4) || (iLoopNumber == 5))
                                    {
                                            iLoopForPacket = 2;
                                    }
                                    else if (iLoopNumber == 6)
                                    {
                                            iLoopForPacket = 2;
                                    }

                                    byte[] byteDataBytes = new byte[3];
                                    byteDataBytes[0] = Convert.ToByte(iLoopForPacket);

                                    CommunicationHelper.setDataBytesForPointUpload_40(ref byteDataBytes, iLoopNumber);
                                    strTransCode = ((int)UploadProgramCode.uploadPointProgrammingConfigurationSerialNo28).ToString("X").TrimStart(padchar);
                                    CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                    byteDataBytes = pack.createTxPacket("SOH", this.transactionCode, byteDataBytes);
                                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                                        {
                                        ProtocolManager.iCommMode = 0;
                                        comMgr.InitializeSerialPort();
                                        intCommWriteRetVal = comMgr.Write(byteDataBytes);
                                        setCommFlags();
                                        intPacketLength = SerialCommunicationManager.intPacketLength;
                                        //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                        if (SerialCommunicationManager.intPacketLength == -1)
                                            return -1;
                                        SerialCommunicationManager.isDynamicPacket = true;
                                        SerialCommunicationManager.intPacketLength = 15;
                                        System.Threading.Thread.Sleep(400);
                                        isReadSuccess = readResponseFromCommPort(byteDataBytes);
                                        UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                                        SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                        }
                                        else
                                        {
                                        ProtocolManager.iCommMode = 1;
                                        System.Threading.Thread.Sleep(300);
                                            setModemFlags();
                                        intPacketLength = ModemManagerAddressable.intPacketLength;
                                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                        if (ModemManagerAddressable.intPacketLength == -1)
                                            return -1;
                                            setPacketLength(iLoopNumber);
                                        intPacketLength = ModemManagerAddressable.intPacketLength;
                                        this.isPointDataUpload = true;
                                        this.intNumberofPackets = 1;
                                            createPacketForModemAddressable(1, byteDataBytes);
                                            int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                            System.Threading.Thread.Sleep(600);
                                            isReadSuccess = readResponseFromModem(byteDataBytes);
                                            UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                                            ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                        isPointDataUpload = false;
                                        }
                                        if (byteResponseFromPanel != null && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                        {
                                                setDisplayOnListBox("PointProgramming data upload request denied.");
                                        }
                                        if (byteResponseFromPanel.Length >= intPacketLength)
                                        {
                                                byte[] byteResData = new byte[0];
                                                int iValidPkt = getCorrectPointData(byteResponseFromPanel, ref byteResData);
                                                if (iValidPkt == -1)
                                                {
                                                        iLoopNumber--;
                                                        continue;
                                                }
                                                isReadSuccess = pack.checkCRC(byteResData);
                                                if (!isReadSuccess)
                                                {
                                                        iLoopNumber--;
                                                        continue;
                                                }
                                                if (iValidPkt == 0)
                                                {
                                                        intCommWriteRetVal = pack.parsePointForloops(byteResData, iLoopForPacket, iLoopForPacket);
                                                }
                                                else
                                                {
                                                        iLoopNumber--;
                                                }
                                                if (intCommWriteRetVal == -1)
                                                        return -1;
                                        }
                            }
                            // Upload loop 1 and loop 2 points data for 8 module panel
                            setDisplayOnListBox(strPointLoop1Uploaded);
                            if (CustomerDetail.objPanelRevision.intPanelType == 1)
                            {
                            for (int iLoopNumber = 1; iLoopNumber < intLocalPanelParameters[8]; iLoopNumber++)
                            {
                                // to pass to CreatePacket function for loop1 or loop2 while fetching data from panel
                                int iLoopForPacket = 0;
                                if ((iLoopNumber == 1) || (iLoopNumber == 2))
                                {
                                    iLoopForPacket = 1;
                                }
                                else
                                {
                                    iLoopForPacket = 2;
                                }

                                this.Refresh();
                                if (Owner != null)
                                {
                                    Owner.Refresh();
                                }
                                int loopSelect = 0;
                                if ((iLoopNumber % 2) == 0)
                                    loopSelect = 2;
                                else
                                    loopSelect = 1;

                                this.Refresh();
                                if (Owner != null)
                                {
                                    Owner.Refresh();
                                }
                                byte[] byteDataBytes = new byte[3];

                                byteDataBytes[0] = Convert.ToByte(iLoopNumber + 4);

                                CommunicationHelper.setDataBytesForPointUpload(ref byteDataBytes, loopSelect + 4);

                                strTransCode = ((int)UploadProgramCode.uploadPointProgrammingConfigurationSerialNo28).ToString("X").TrimStart(padchar);
                                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                                byteDataBytes = pack.createTxPacket("SOH", this.transactionCode, byteDataBytes);
                                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                                {
                                    comMgr.InitializeSerialPort();
                                    intCommWriteRetVal = comMgr.Write(byteDataBytes);
                                    setCommFlags();
                                    intPacketLength = SerialCommunicationManager.intPacketLength;
                                    //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                    if (SerialCommunicationManager.intPacketLength == -1)
                                        return -1;
                                    SerialCommunicationManager.isDynamicPacket = true;
                                    SerialCommunicationManager.intPacketLength = 15;
                                    System.Threading.Thread.Sleep(300);
                                    isReadSuccess = readResponseFromCommPort(byteDataBytes);
                                    UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                                    SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(300);
                                    setModemFlags();
                                    intPacketLength = ModemManagerAddressable.intPacketLength;
                                    //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                    if (ModemManagerAddressable.intPacketLength == -1)
                                        return -1;
                                    this.intNumberofPackets = 1;
                                    createPacketForModemAddressable(1, byteDataBytes);
                                    int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                    System.Threading.Thread.Sleep(100);
                                    ModemManagerAddressable.isDynamicPacket = true;
                                    ModemManagerAddressable.intPacketLength = 15;
                                    isReadSuccess = readResponseFromModem(byteDataBytes);
                                    UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                                    ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                }

                                if (byteResponseFromPanel == null)
                                    return -1;
                                if (byteResponseFromPanel != null && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                {
                                    setDisplayOnListBox("PointProgramming data upload request denied.");
                                }
                                intPacketLength = byteResponseFromPanel.Length;
                                if (byteResponseFromPanel.Length >= intPacketLength)
                                {
                                    intCommWriteRetVal = pack.parsePointForloops(byteResponseFromPanel, iLoopForPacket, iLoopForPacket);
                                    if (intCommWriteRetVal == -1)
                                        return -1;
                                }
                            }
                            setDisplayOnListBox(strPointLoop2Uploaded);
                            }
                            intCommWriteRetVal = pack.fillFACPWithDeviceInfo();
                            if (intCommWriteRetVal == -1)
                                return -1;
                            SerialCommunicationManager.isDynamicPacket = false;
                            ModemManagerAddressable.isDynamicPacket = false;
                            byte[] dataByte = new byte[3];
                            dataByte[0] = Convert.ToByte(9);
                            strTransCode = ((int)UploadProgramCode.uploadPointProgrammingConfigurationSerialNo28).ToString("X").TrimStart(padchar);
                            CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                            byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, dataByte);
                            if (Connectionsettings.iFlagForAddressableCommunication == 1)
                            {
                                comMgr.InitializeSerialPort();
                                intCommWriteRetVal = comMgr.Write(byteResponseFromPack);
                                setCommFlags();
                                intPacketLength = SerialCommunicationManager.intPacketLength;
                                //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                if (SerialCommunicationManager.intPacketLength == -1)
                                    return -1;
                                SerialCommunicationManager.isDynamicPacket = true;
                                SerialCommunicationManager.intPacketLength = 15;
                                System.Threading.Thread.Sleep(300);
                                isReadSuccess = readResponseFromCommPort(byteResponseFromPack);
    
                                SerialCommunicationManager.isDynamicPacket = false;
                                UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                                SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(300);
                                setModemFlags();
                                intPacketLength = ModemManagerAddressable.intPacketLength;
                                //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                if (ModemManagerAddressable.intPacketLength == -1)
                                    return -1;
    
                                this.intNumberofPackets = 1;
                                createPacketForModemAddressable(1, byteResponseFromPack);
                                int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                System.Threading.Thread.Sleep(100);
                                ModemManagerAddressable.isDynamicPacket = true;
                                ModemManagerAddressable.intPacketLength = 15;
                                isReadSuccess = readResponseFromModem(byteResponseFromPack);
                                UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                                ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                            }

                            if (byteResponseFromPanel == null)
                                return -1;
                            pack.parseCustomData(byteResponseFromPanel);

                            setDisplayOnListBox(strCustomUploadDataSaved);
                            if (byteResponseFromPanel != null && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                            {
                                    setDisplayOnListBox("PointProgramming data upload request denied.");
                            }
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            // Upload custom adjectioe noun data
                            uploadCustomAdjectiveNoun();

                            if (boolRequestDenied)
                                setDisplayOnListBox(strUploadedDataCantStored);
                            
                            //TR#61641 :------------Save Uploaded Configuration to DataBase -------------
                            pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                            pack.udtFACP.systemConfigData.boolUploadedConfig = true;
                        
                            //TR#61641 :-------------- Insert into DB ---------------
                            intReturn = udtManager.insertConfigurationData(CustomerDetail.intCustId, "Saved", FACPType.Addressable, "No", ref pack.udtFACP);
                            if (intReturn == 0)
                            {
                                    setDisplayOnListBox(strUploadDataSavedInDB);
                            }
                            else if (intReturn == 3)
                            {
                                if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    this.Refresh();
                                    intReturn = udtManager.updateConfigurationData(CustomerDetail.intCustId, "Saved", ref pack.udtFACP);
                                    setDisplayOnListBox(strUploadDataSavedInDB);
                                }
                                else
                                    return 0;
                            }
                            return 0;
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                }
                private void flushFACP()
                {
                    for (int i = 0; i < pack.udtFACP.deviceConfigData.detector.Length; i++)
                    {
                        pack.udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                    }
                    for (int i = 0; i < pack.udtFACP.deviceConfigData.module.Length; i++)
                    {
                        pack.udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;
                        
                    }
                }
                private int uploadCustomAdjectiveNoun()
                {
                        int intLocalWriteCOM;
                        int intPacketLength;
                        try
                        {
                                bool isReadSuccess;
                                byte[] dataByte = new byte[3];
                                dataByte[0] = Convert.ToByte(10);

                                strTransCode = ((int)UploadProgramCode.uploadPointProgrammingConfigurationSerialNo28).ToString("X").TrimStart(padchar);
                                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, dataByte);
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            intLocalWriteCOM = comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            intPacketLength = SerialCommunicationManager.intPacketLength;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;
                            SerialCommunicationManager.isDynamicPacket = true;
                            SerialCommunicationManager.intPacketLength = 15;
                            System.Threading.Thread.Sleep(300);

                            isReadSuccess = readResponseFromCommPort(byteResponseFromPack);

                            UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            intPacketLength = ModemManagerAddressable.intPacketLength;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;
                                
                            this.intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            intLocalWriteCOM = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                            ModemManagerAddressable.isDynamicPacket = true;
                            ModemManagerAddressable.intPacketLength = 15;
                            isReadSuccess = readResponseFromModem(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }

                        if (this.bNoCarrierFlag)
                        {
                            return -1;
                        }
                        isReadSuccess = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!isReadSuccess)
                            return -1;
                            if (byteResponseFromPanel == null)
                                        return -1;
                                pack.parseCustomAdjectiveNouns(byteResponseFromPanel);

                            setDisplayOnListBox(strCustomadjectiveUploadDataSaved);
                            if (byteResponseFromPanel != null && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                            {
                                    setDisplayOnListBox("PointProgramming data upload request denied.");
                            }
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            
                            return 0;
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                }
                private int downloadAllConfigurationData(ref int intDownloadFlag)
                {
                        try
                        {
                            if (this.bIsPortClosed)
                            {
                                    return 0;
                            }
                            if (this.bNoCarrierFlag)
                            {
                                    intDownloadFlag = 7;
                                    return -1;
                            }
                            switch (intDownloadFlag)
                            {
                                case 1:
                                {
                                        int retURn = 0;
                                        retURn = downloadZoneData();
                                        System.Threading.Thread.Sleep(200);
                                        return retURn;
                                }
                                case 2:
                                {
                                        int iRetValue = downloadDACTData();
                                        System.Threading.Thread.Sleep(200);
                                        return iRetValue;
                                }
                                case 3:
                                {
                                        int iRetValue = downloadEventcodeData();
                                        System.Threading.Thread.Sleep(200);
                                        return iRetValue;
                                }
                                case 4:
                                {
                                        //TR#59527; Downloading Annunciator bus packet is not processed, so wrong packet was being downloaded
                                        int iRetValue = 0;
                                        if (CustomerDetail.objPanelRevision.intPanelType == 3)
                                        {
                                            iRetValue = downloadANNBUSData();
                                            System.Threading.Thread.Sleep(200);
                                        }
                                        else
                                        {
                                            iRetValue = downloadOptionsData();
                                            System.Threading.Thread.Sleep(200);
                                            if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                                            {
                                                    iRetValue = downloadANNBUSData();
                                                    System.Threading.Thread.Sleep(200);
                                            }
                                        }
                                        return iRetValue;
                                }
                                case 5:
                                {
                                        int iRetValue = downloadSystemProgramming();
                                        System.Threading.Thread.Sleep(200);
                                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 5 && CustomerDetail.objPanelRevision.lngPanelRevisionID != 6)
                                        {
                                                iRetValue = downloadSecurityData();
                                                System.Threading.Thread.Sleep(200);
                                        }
                                        return iRetValue;
                                }
                                case 6:
                                {
                                        int iRetValue = downloadPointData();
                                        return iRetValue;
                                }
                                default:
                                        return -2;
                            }
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                }
                private int downloadSystemProgramming()
                {                      
                        try
                        {
                                bool isReadSuccess;
                                intDownloadProgCode = DownloadProgramCode.downloadSystemProgramming;
                                byteResponseFromPack = pack.FormSystemProgrammingPacket();
                                if (byteResponseFromPack == null)
                                    return -1;
                                strTransCode = ((int)(DownloadProgramCode.downloadSystemProgramming)).ToString("X").TrimStart(padchar);
                                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteResponseFromPack);
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            int intLocalWriteCOM = comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;
                            isReadSuccess = readResponseFromCommPort(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 16;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;

                            this.intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                            isReadSuccess = readResponseFromModem(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        if (this.bNoCarrierFlag)
                        {
                            return -1;
                        }
                        isReadSuccess = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!isReadSuccess)
                            return -3; //TR#60030 for correct error message
                                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                                    return -1;
                                        if (byteResponseFromPanel.Length >= 15 && Convert.ToInt32(byteResponseFromPanel[12]) == 6)
                                        {
                                                setDisplayOnListBox("System programming data downloaded.");
                                                setDisplayOnListBox(strDownloadCompleted);
                                                return 0;
                                        }
                                        else if (byteResponseFromPanel.Length >= 11 && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                        {
                                                setDisplayOnListBox("System programming data download request denied.");
                                                return 0;
                                        }
                                        return 0;
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                }
                private int downloadDACTData()
                {
                        try
                        {
                                bool isReadSuccess;
                                intDownloadProgCode = DownloadProgramCode.downloadDACTEventSpecifics;
                                byteResponseFromPack = pack.FormDACTPacket();
                                if (byteResponseFromPack == null)
                                    return -1;
                                strTransCode = ((int)(DownloadProgramCode.downloadDACTEventSpecifics)).ToString("X").TrimStart(padchar);
                                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteResponseFromPack);
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            int intLocalWriteCOM = comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;

                            isReadSuccess = readResponseFromCommPort(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 16;
                            //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;
                            this.intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                            isReadSuccess = readResponseFromModem(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        if (this.bNoCarrierFlag)
                        {
                            return -1;
                        }
                        isReadSuccess = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!isReadSuccess)
                            return -3; //TR#60030 for correct error message
                                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                                    return -1;
                                if (byteResponseFromPanel.Length >= 15 && Convert.ToInt32(byteResponseFromPanel[12]) == 6)
                                {
                                    setDisplayOnListBox(strDactDownloaded);
                                    return 0;
                                }
                                else if (byteResponseFromPanel.Length >= 11 && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                {
                                    setDisplayOnListBox(strDactDownloadRequestDenied);
                                    return 0;
                        }
                        return 0;
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                }
                private int downloadEventcodeData()
                {
                        try
                        {
                                bool isReadSuccess;
                                for (int iCount = 1; iCount < 3; iCount++)
                                {
                                        ProtocolManager.iEventCodeNumber = iCount;
                                        intDownloadProgCode = DownloadProgramCode.downloadEventCodeData;
                                        byteResponseFromPack = pack.FormEventCodePacket();
                                        if (byteResponseFromPack == null)
                                            return -1;
                                        strTransCode = ((int)(DownloadProgramCode.downloadEventCodeData)).ToString("X").TrimStart(padchar);
                                        CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                        byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteResponseFromPack);
                                        int intLocalWriteCOM = 0;
                                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                                {
                                    comMgr.InitializeSerialPort();
                                    intLocalWriteCOM = comMgr.Write(byteResponseFromPack);
                                    setCommFlags();
                                    SerialCommunicationManager.intPacketLength = 15;
                                    //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                    if (SerialCommunicationManager.intPacketLength == -1)
                                        return -1;
                                    isReadSuccess = readResponseFromCommPort(byteResponseFromPack);
                                    UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                                    SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(300);
                                    setModemFlags();
                                    ModemManagerAddressable.intPacketLength = 16;
                                    //TR#61221:Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                    if (ModemManagerAddressable.intPacketLength == -1)
                                        return -1;
                                    this.intNumberofPackets = Convert.ToInt32(byteResponseFromPack.Length / 256 + 1);
                                    createPacketForModemAddressable(this.intNumberofPackets, byteResponseFromPack);
                                    int count = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                    System.Threading.Thread.Sleep(100);
                                    isReadSuccess = readResponseFromModem(byteResponseFromPack);
                                    UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                                    ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                                }
                                if (this.bNoCarrierFlag)
                                {
                                        return -1;
                                }
                                isReadSuccess = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                                if (!isReadSuccess)
                                    return -3; //TR#60030 for correct error message
                                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                                            return -1;
                                        if (byteResponseFromPanel.Length >= 15 && Convert.ToInt32(byteResponseFromPanel[12]) == 6)
                                        {
                                            if (iCount == 2)
                                            {
                                                setDisplayOnListBox(strEventCodeDownloaed);
                                                    return 0;
                                            }
                                        }
                                        else if (byteResponseFromPanel.Length >= 11 && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                        {
                                            setDisplayOnListBox(strEventCodeDownloadDenied);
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
        }
}
