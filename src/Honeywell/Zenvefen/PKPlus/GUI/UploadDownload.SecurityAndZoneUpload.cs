/*
 * Requests security data and zone data from the panel. Each request has an empty body and is sent
 * as an SOH packet whose transaction code comes from the upload program code. Both methods send
 * over serial or modem according to Connectionsettings.iFlagForAddressableCommunication and leave
 * the reply in the shared static byteResponseFromPanel. They then check the reply with
 * checkPacketForCorrectnessAndCRC and hand it to the matching pack parser. Each method first
 * resets CommunicationHelper.intRetries to zero and writes the form fields intUploadProgCode,
 * strTransCode and transactionCode, so a later call replaces the earlier call's request state.
 */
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
        /// <summary>
        /// Returns 0 when the reply parses or the panel denies the request, and -3 when the CRC
        /// check fails. Returns -1 when no packet length is configured, the carrier drops or
        /// anything throws. Returns -2 otherwise, including for a reply shorter than expected or a
        /// failed parse.
        /// </summary>
        private int uploadSecurityData()
        {
            try
            {

                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.SecurityData;
                bool bRetVal;
                int iRetVal;

                byte[] dataBytes = new byte[0];
                strTransCode = intUploadProgCode.ToString("X").TrimStart(padchar);

                // The configured length only acts as a gate: -1 aborts, and any other value is
                // replaced by a fixed length on both transport paths below.
                int iPacketLength = XmlReaderPK.readPacketLengthSecurityData();
                if (iPacketLength == -1) return -1;

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataBytes);

                // Value 1 selects the direct serial path; every other value takes the modem path
                // in this method.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {

                    #region SERIAL_VERSION
                    comMgr.InitializeSerialPort();
                    iRetVal = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    // The expected serial reply length for security data is 63 bytes, and the same
                    // 63 is kept locally for the length comparison after the read.
                    SerialCommunicationManager.intPacketLength = 63;
                    iPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;

                    // The reply is gathered in the manager's udtArrayResponse and copied into a
                    // fresh array sized to its count, so the checks below work on a plain byte
                    // array.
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
                    // The expected modem reply is 65 bytes, two more than the serial 63.
                    ModemManagerAddressable.intPacketLength = 65;
                    iPacketLength = ModemManagerAddressable.intPacketLength;

                    if (ModemManagerAddressable.intPacketLength == -1) return -1;

                    // The request is wrapped as a single modem packet, and the wrapped buffer
                    // byteForSerialWriteAddR, not the raw request, is what gets written.
                    intNumberofPackets = 1; createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteResult = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);

                    bRetVal = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }

                // A dropped carrier ends the upload with -1 before the reply is checked. The flag
                // is tested after either transport path.
                if (bNoCarrierFlag) { return -1; }

                // The reply is passed by ref, so the checker can replace the array that the length
                // and code checks below read.
                bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bRetVal) return -3;

                // Only a reply at least as long as the expected length is examined. For example, a
                // 40-byte serial reply against 63 skips parsing and goes to the NACK branch.
                if (!(byteResponseFromPanel.Length < iPacketLength))
                {
                    // A 15-byte reply whose byte 12 is 21 (0x15, the value the download methods
                    // treat as a denial) means the panel refused; this path still returns 0.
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
        /// <summary>
        /// Returns 0 after a successful parse, -10 when the panel denies the request and -3 on a
        /// CRC failure. Returns -1 for everything else, including a short reply, a failed parse or
        /// an exception.
        /// </summary>
        private int uploadZoneData()
        {
            try
            {

                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.ZoneData;
                bool bRetVal;
                int iRetVal;

                byte[] dataBytes = new byte[0];
                strTransCode = intUploadProgCode.ToString("X").TrimStart(padchar);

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

                    // Zone data expects a 214-byte serial reply, or 216 bytes over the modem
                    // below.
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
                    int iWriteResult = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);

                    bRetVal = readResponseFromModem(byteRequest);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    #endregion
                }

                if (bNoCarrierFlag) { return -1; }

                bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bRetVal) return -3;

                // Any reply of 15 bytes or more whose byte 12 is 21 counts as a denial, and this
                // test runs before the length check. For example, a 214-byte reply with that byte
                // set is rejected without parsing, and two messages are shown.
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


                    // On a zero parse result the uploaded message is shown. Any other result falls
                    // through to -1.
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
    }
}
