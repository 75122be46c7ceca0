/*
 * The request helpers of the upload and download screen that its commands call: the USB
 * exchange (a request in 64-byte reports, the reply read back in reports), the 9050 modem write,
 * the point status, time and date and PW4 sensitivity uploads, the line and product checks made
 * while connecting, and the control states around a connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using ProtocolManager = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload
    {
        private const int USB_REPORT_LENGTH = 64;
        private const string strSecondaryAnnBus = "ANN bus settings are downloaded with this section.";

        /// <summary>Chamber readings of the PW4 detectors (types 6 and 7) of the last sensitivity upload.</summary>
        private List<string> udtPW4List = new List<string>();

        private void setControlForConnectionFails()
        {
            setConnectionControls(false);
            btnConnectOnUpDown.Enabled = true;
            btnDisconnect.Enabled = false;
        }

        private void setConnectionWhileConnecting()
        {
            setConnectionControls(false);
            btnConnectOnUpDown.Enabled = false;
        }

        private void SecondaryAnnBusMessage()
        {
            setDisplayOnListBox(strSecondaryAnnBus);
        }

        private void BrandingSupportForZenvefenpanel(ref string strPanelName)
        {
            strPanelName = strPanelName.Trim();
        }

        /// <summary>0 when the port opens, -1 otherwise.</summary>
        private int checkCommPortConnection(string strPortName)
        {
            try
            {
                using (SerialPort port = new SerialPort(strPortName))
                {
                    port.Open();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private int findUsb()
        {
            return USBAccess.findUsb();
        }

        /// <summary>Sends the request to the USB panel in reports and reads INT_PACKETS_TO_READ reports into byteDataRead.</summary>
        private int createUSBPackets(byte[] byteRequestPacket, int intNumberOfPackets)
        {
            if (byteRequestPacket == null || (USBAccess.devicepathName == null && findUsb() == -1))
                return -1;
            USBManager usbManager = new USBManager();
            int intHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
            if (intHandle == 0)
                return -1;
            try
            {
                for (int intOffset = 0; intOffset < byteRequestPacket.Length; intOffset += USB_REPORT_LENGTH - 2)
                {
                    int intCount = Math.Min(USB_REPORT_LENGTH - 2, byteRequestPacket.Length - intOffset);
                    byte[] byteReport = new byte[USB_REPORT_LENGTH];
                    byteReport[1] = (byte)intCount;
                    Array.Copy(byteRequestPacket, intOffset, byteReport, 2, intCount);
                    if (usbManager.Custom_WriteFile(byteReport, intHandle) == -1)
                        return -1;
                }
                Thread.Sleep(100);
                List<byte> udtRead = new List<byte>();
                for (int i = 0; i < INT_PACKETS_TO_READ; i++)
                {
                    byte[] byteReport = usbManager.Custom_ReadFile(USB_REPORT_LENGTH + 1, intHandle, USBAccess.devicepathName);
                    if (byteReport == null || byteReport.Length == 0)
                        break;
                    udtRead.AddRange(byteReport);
                }
                byteDataRead = udtRead.ToArray();
                return byteDataRead.Length == 0 ? -1 : 0;
            }
            finally
            {
                usbManager.Custom_CloseHandle(intHandle);
            }
        }

        /// <summary>Joins the reports read (each the report id, then what the panel sent) into the reply.</summary>
        private int setResponsePacketForUSB(ref byte[] byteResponse, byte[] byteReports, int intNumberOfPackets)
        {
            List<byte> udtResponse = new List<byte>();
            for (int i = 0; byteReports != null && i < byteReports.Length; i++)
                if (i % (USB_REPORT_LENGTH + 1) != 0)
                    udtResponse.Add(byteReports[i]);
            byteResponse = udtResponse.ToArray();
            return byteResponse.Length == 0 ? -1 : 0;
        }

        /// <summary>One USB exchange: -1 when it fails, -100 when the panel denies the request, 0 otherwise.</summary>
        private int USBProcessing(ref byte[] byteRequestPacket, ref byte[] byteResponse)
        {
            if (createUSBPackets(byteRequestPacket, 1) == -1)
                return -1;
            if (setResponsePacketForUSB(ref byteResponse, byteDataRead, INT_PACKETS_TO_READ) == -1)
                return -1;
            if (byteResponse.Length > CONSTANTS.DATA_INDEX && byteResponse[CONSTANTS.DATA_INDEX] == CONSTANTS.PANEL_RESPONSE_FOR_INVALD_REQUEST)
                return -100;
            return 0;
        }

        /// <summary>A 9050 takes the packet over the modem as it is.</summary>
        private int modemWriteForSingleMessage9050(byte[] byteRequestPacket)
        {
            int result = udtModemManager.Write(byteRequestPacket);
            Thread.Sleep(100);
            return result;
        }

        /// <summary>Sends byteResponseFromPack over the chosen line and leaves the reply in byteResponseFromPanel; false when no valid reply came.</summary>
        private bool exchangeRequest(int intPacketLength)
        {
            if (Connectionsettings.iFlagForAddressableCommunication == CONSTANTS.COM_TYPE_SERIAL)
            {
                comMgr.InitializeSerialPort();
                comMgr.Write(byteResponseFromPack);
                setCommFlags();
                SerialCommunicationManager.intPacketLength = intPacketLength;
                readResponseFromCommPort(byteResponseFromPack);
                byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
            }
            else if (Connectionsettings.iFlagForAddressableCommunication == CONSTANTS.COM_TYPE_MODEM)
            {
                setModemFlags();
                ModemManagerAddressable.intPacketLength = intPacketLength;
                intNumberofPackets = 1;
                createPacketForModemAddressable(1, byteResponseFromPack);
                modemWriteForSingleMessage(byteForSerialWriteAddR);
                Thread.Sleep(100);
                readResponseFromModem(byteResponseFromPack);
                byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
            }
            else
            {
                INT_PACKETS_TO_READ = 1 + intPacketLength / USB_REPORT_LENGTH;
                if (USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel) == -1)
                    return false;
            }
            if (bNoCarrierFlag || byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                return false;
            return checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
        }

        /// <summary>
        /// Uploads the point status, one request for each group of points (the data byte: 1 to 4 on a
        /// 9600's two loops, 1 and 2 on the others), and stores it with the customer's uploads.
        /// </summary>
        private int uploadPointStatus()
        {
            strTransCode = ((int)UploadProgramCode.POINT_STATUS_UPLOAD).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
            int intGroups = pack.udtFACP is Facp9600 ? 4 : 2;
            for (int intGroup = 1; intGroup <= intGroups; intGroup++)
            {
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, new byte[] { (byte)intGroup });
                // the answer: 5 bytes, then 4 status bytes for each point of the group
                if (byteResponseFromPack == null || !exchangeRequest(19 + 4 * pack.udtFACP.deviceStatus.udtDeviceStatus.Length / intGroups))
                    return -3;
                if (byteResponseFromPanel[CONSTANTS.DATA_INDEX] == CONSTANTS.PANEL_RESPONSE_FOR_INVALD_REQUEST)
                {
                    setDisplayOnListBox(strSystemStatusRequestDenied);
                    return 0;
                }
                if (pack.parsePointStatusData(byteResponseFromPanel, intGroup) != 0)
                    return -1;
            }
            int intTypeId = udtManager.getUploadTypeId("PointStatus");
            if (udtManager.insertUploadinfo(CustomerDetail.intCustId, intTypeId, pack.udtFACP) == 1)
                setDisplayOnListBox(strPanelStatusUploaed);
            return 0;
        }

        /// <summary>Uploads the panel's time and date and shows it.</summary>
        private int uploadTimeAndDate()
        {
            strTransCode = ((int)UploadProgramCode.TIME_DATE_UPLOAD).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
            byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, new byte[0]);
            if (byteResponseFromPack == null || !exchangeRequest(22))
            {
                setDisplayOnListBox(strTimeDateUploadFailed);
                return -1;
            }
            if (byteResponseFromPanel[CONSTANTS.DATA_INDEX] == CONSTANTS.PANEL_RESPONSE_FOR_INVALD_REQUEST)
            {
                setDisplayOnListBox(strTimeDateDataRequestDenoed);
                return 0;
            }
            pack.ParseTimeDateData(new ArrayList(byteResponseFromPanel));
            setDisplayOnListBox("Panel time and date: " + BitConverter.ToString(byteResponseFromPanel, CONSTANTS.DATA_INDEX, Math.Max(0, byteResponseFromPanel.Length - CONSTANTS.DATA_INDEX - 2)));
            return 0;
        }

        /// <summary>Uploads the detector sensitivity and keeps the chamber readings of the PW4 detectors.</summary>
        private int uploadDetectorSensitivityPW4()
        {
            int intResult = uploadDetectorSensitivity();
            if (intResult < 0 || pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers == null)
                return intResult;
            foreach (var udtMember in pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers)
            {
                if (udtMember.strDetectorType == "6" || udtMember.strDetectorType == "7")
                    udtPW4List.Add(udtMember.strChamberReading);
            }
            return intResult;
        }

        /// <summary>
        /// Sends the product request and tells from the reply what answers on the line:
        /// E_ERROR with no valid reply, E_9050_3X for the short reply of a 9050 3.x, E_OK otherwise.
        /// </summary>
        private int checkPanelVersionAddr()
        {
            int[] intLength = new int[2];
            if (byteResponseFromPack == null || XmlReaderPK.readPacketLength(ref intLength) == -1 || !exchangeRequest(intLength[1]))
                return (int)ADDRESSABLE_LINE.E_ERROR;
            if (byteResponseFromPanel.Length < 100 && CustomerDetail.objPanelRevision.lngPanelRevisionID == (int)ZenveFenPlus.PanelRevisionID.PID2)
                return (int)ADDRESSABLE_LINE.E_9050_3X;
            return (int)ADDRESSABLE_LINE.E_OK;
        }

        /// <summary>
        /// Reads the panel's name and version from the product ID answer; when they are the customer's
        /// panel, the screen is connected to it with that panel's protocol. 0 then, -1 otherwise.
        /// </summary>
        private int ValidateRequestForProductID(ref byte[] byteResponse, int intPacketSize, bool isDynamicPacketSize)
        {
            if (byteResponse == null || byteResponse.Length <= CONSTANTS.DATA_INDEX || byteResponse[CONSTANTS.DATA_INDEX] == CONSTANTS.PANEL_RESPONSE_FOR_INVALD_REQUEST)
            {
                setDisplayOnListBox(strRequestDeniedProductID);
                return -1;
            }
            string strPanelName = "", strVersionID = "";
            int[] intArrayLength = new int[5];
            if (XmlReaderPK.readPacketLengthForRequestProductID(ref intArrayLength) == -1 || UnPackingOfResponse.parseRequestForProductID_9600(byteResponse, ref strPanelName, ref strVersionID, intArrayLength) != 0)
                return -1;
            if (!UnPackingOfResponse.checkForCorrectPanel(CustomerDetail.objPanelRevision.intPanelType, strPanelName))
            {
                setDisplayOnListBox(strWrongPanelConnected + CustomerDetail.strPanelTypeForCommunication + " Connected.");
                setControlForConnectionFails();
                return -1;
            }
            if (strVersionID.Contains("4.0"))
                strVersionID = "40";
            setDisplayOnListBox(strPanelNameMessage + strPanelName + ".   Panel firmware version " + strVersionID + ".");
            udtManager.DeleteUploadFiles(CustomerDetail.intCustId);
            setConnectionControls(true);
            ProtocolManager.intVERSIONID = int.Parse(strVersionID);
            isV4Panel = ProtocolManager.intVERSIONID >= 40;
            ProtocolManager.strPanelNameForProtocol = strPanelName;
            udtManager.getPanelInformation(strPanelName, strVersionID, ref CustomerDetail.objPanelRevision);
            if (createProtocolManager(CustomerDetail.objPanelRevision.intPanelType, ref pack, false) == -1)
                return -1;
            pack.loadXML(CustomerDetail.objPanelRevision.lngPanelRevisionID);
            if (pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID) == -1)
                return -1;
            pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            return 0;
        }
    }
}
