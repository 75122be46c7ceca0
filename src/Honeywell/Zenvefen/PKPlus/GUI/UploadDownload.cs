#region File Description
/*
 * This file contains the implemetation of the UploadDownload class
 * class.
 * The class has the following implementations:
 * 1. Upload panel configuration data as per the code provided.
 * 1. Download panel configuration data as per the code provided.

 */
#endregion

#region Using

using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Threading;
using System.IO;
using Honeywell.Zenvefen;
using System.Collections.Generic;

#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// the class provides upload and download functionality of configuration 
    /// data.
    /// </summary>
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        #region Detector Sensitivity related

        /// <summary>
        /// Function to upload detector sensitivity data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadDetectorSensitivity()
        {
            // Requests detector sensitivity data from the panel with one request and reads the
            // reply, over the direct serial link or through the modem. It then validates the reply
            // and parses it, and on success records the upload. Return values: 0 for a parsed
            // reply or a reported denial; -1 when no packet length is configured, the carrier is
            // lost, or any exception is thrown; -3 when the correctness/CRC check fails; -2 for
            // every other outcome.
            try
            {
                // The shared retry counter is reset so that this request starts counting from
                // zero, whatever earlier requests left behind.
                CommunicationHelper.intRetries = 0;
                int intReturnCode;
                bool bReturnCode = false;
                int intBytesRead = 0;
                int intBytesWrite = 0;
                // The payload is empty, so the request carries only the transaction code.
                byte[] byteSerialDataHolder = new byte[0];


                // Records in form state which upload is in progress before any I/O starts.
                intUploadProgCode = UploadProgramCode.uploadDetectorSensitivity;
                // Shows the wait cursor for the whole exchange; the finally block puts it back.
                this.Cursor = Cursors.WaitCursor;

                // The transaction code text is the enum value written as uppercase hex with any
                // leading padchar characters trimmed; for example, an enum value of 26 formats as
                // "1A".
                strTransCode = ((int)UploadProgramCode.uploadDetectorSensitivity).ToString("X").TrimStart(padchar);

                // The expected reply length comes from the XML configuration. A result of -1 means
                // no length is available, and the method stops before anything is sent.
                int intPacketLength = XmlReaderPK.readPacketLengthDetectorSensitivity();
                if (intPacketLength == -1)
                    return -1;


                // FormTransactionCode fills transactionCode by reference, and createTxPacket then
                // frames that code under the "SOH" tag into the request bytes.
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteRequest = pack.createTxPacket("SOH", transactionCode, byteSerialDataHolder);
                // A flag value of 1 selects the direct serial path. Any other value sends the
                // request through the addressable modem path below.
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // The port is initialised before the write so that the request goes out on an
                    // open port.
                    comMgr.InitializeSerialPort();
                    intBytesWrite = comMgr.Write(byteRequest);

                    // Communication flags are set after the write and before the expected length
                    // and the read, which is the order both the serial and modem paths follow.
                    setCommFlags();
                    // Gives the serial reader the expected reply length, using the same XML lookup
                    // as above.
                    SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthDetectorSensitivity();
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    // intBytesRead becomes the minimum reply length that counts as a full reply in
                    // the length test after the CRC check.
                    intBytesRead = SerialCommunicationManager.intPacketLength;

                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteRequest);
                    // The response bytes gathered by the serial manager are copied into a
                    // fixed-size array of exactly their count, so an empty collection yields a
                    // zero-length array.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);


                }
                else
                {
                    // Pauses 300 ms before a modem exchange.
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength =XmlReaderPK.readPacketLengthDetectorSensitivity();
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intBytesRead = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    // Wraps the request as a single packet into the form field
                    // byteForSerialWriteAddR. The next line writes that field, so this call must
                    // come first.
                    createPacketForModemAddressable(intNumberofPackets, byteRequest);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    // Waits 100 ms between the modem write and the read of the reply.
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteRequest);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                // A lost carrier during the exchange ends the upload with -1 before the reply is
                // validated.
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                // checkPacketForCorrectnessAndCRC takes the array by reference, so the length
                // tests below use whatever array that call leaves in byteResponseFromPanel.
                if (bReturnCode == false) return -3; // invalid packet

                // Only a reply at least as long as the configured length is parsed. Shorter
                // replies are examined only as a possible denial.
                if (byteResponseFromPanel.Length >= intBytesRead)
                {
                    intReturnCode = pack.parseDetectorSensitity(byteResponseFromPanel, 1);
                    if (intReturnCode == 0)
                    {
                        // Shows the success message first, then looks up the upload type and
                        // stores the parsed data.
                        setDisplayOnListBox(strDetectorSensitivityUploaded);

                        // The upload type id is looked up by name, then passed with the customer
                        // id and pack.udtFACP to insertUploadinfo. The insert result is not
                        // checked, and 0 is returned either way.
                        intReturnCode = udtManager.getUploadTypeId(strDetectorSensitivity);
                        intReturnCode = udtManager.insertUploadinfo(CustomerDetail.intCustId, intReturnCode, pack.udtFACP);

                        return 0;
                    }

                }
                else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    // A reply of exactly 15 bytes whose byte at index 12 is 21 is reported as a
                    // denial. This still counts as 0, not as an error.
                    setDisplayOnListBox(strDetectorSensitivityDenied);

                    return 0;
                }
                // Reached when a full-length reply fails to parse, or when a short reply is not
                // the 15-byte denial.
                return -2;

            }

            catch (Exception vex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }
            finally
            {
                // Restores the default cursor on every exit, including the early -1 returns and
                // the catch.
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        #region System status related

        /// <summary>
        /// fucntion to facilitate the updation of status data uploaded through dow load form
        /// this function decides from which routine panel status needs to be uploaded
        /// </summary>
        /// <param name="intUploadTroubleShootFlag">request code of routine to be called</param>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadSystemStatusData(ref int intUploadTroubleShootFlag)
        {
            // Picks the status upload routine from the caller's code and passes its result
            // straight back. The ref parameter is only read here.
            switch (intUploadTroubleShootFlag)
            {
                case 1:
                    int intReturnCode = uploadTroubleshootData();
                    return intReturnCode;

                case 2:
                    intReturnCode = uploadPanelStatus();
                    return intReturnCode;
                case 3:
                    intReturnCode = uploadPointStatus();
                    return intReturnCode;
                case 4:
                    intReturnCode = uploadDetectorSensitivity();
                    return intReturnCode;
                // Any code outside 1 to 4 returns -2 without contacting the panel.
                default:
                    return -2;

            }

        }//uploadSystemStatusData

        /// <summary>
        /// Function to upload troubleshoot data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadTroubleshootData()
        {
            // Requests troubleshoot data using the history transaction code, with fixed expected
            // lengths of 62 bytes on serial and 64 through the modem instead of an XML lookup. A
            // reply whose byte at index 12 is 21 is shown as denied. Otherwise the reply is
            // parsed, and the method returns 0 whether or not parsing succeeded. Failures before
            // parsing return -1 or -3. This method does not change the cursor.
            try
            {
                CommunicationHelper.intRetries = 0;
                int intReturnCode;
                bool bReturnCode = false;
                int intBytesRead = 0;
                int intBytesWrite = 0;
                byte[] byteSerialDataHolder = new byte[0];

                intUploadProgCode = UploadProgramCode.uploadHistory;


                strTransCode = ((int)UploadProgramCode.uploadHistory).ToString("X").TrimStart(padchar);


                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteSerialDataHolder);
                // If createTxPacket gives no packet, the method returns -1 before anything is
                // written to the port or modem.
                if (byteResponseFromPack == null) return -1;
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intBytesWrite = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    // The serial reply length is a fixed constant here. The modem path below uses
                    // a value two bytes larger.
                    SerialCommunicationManager.intPacketLength = 62;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intBytesRead = SerialCommunicationManager.intPacketLength;

                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);



                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 64;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intBytesRead = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);


                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet
                if (byteResponseFromPanel != null)
                    intBytesRead = byteResponseFromPanel.Length;

                if (byteResponseFromPanel.Length >= intBytesRead)
                {
                    // The denial test on byte 12 runs before parsing, whatever the reply's total
                    // length. A reply shorter than 13 bytes throws here, and the catch turns that
                    // into -1.
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox(strRequestDenied);
                        return 0;
                    }

                    // The parse result only decides whether the success message is shown; the
                    // method returns 0 in both cases.
                    intReturnCode = pack.parseTroubleShootData(byteResponseFromPanel);
                    if (intReturnCode == 0)
                        setDisplayOnListBox(strTroubleShootUploaded);

                    return 0;

                }
                else
                {
                    return 0;
                }

            }
            catch (Exception ex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }

        }//uploadTroubleshootData

        /// <summary>
        /// Function to upload Panel status data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadPanelStatus()
        {
            // Requests panel status using the system status transaction code, with fixed expected
            // lengths of 130 bytes on serial and 131 through the modem. The reply is checked for a
            // denial, then parsed and stored as an upload for the current customer. Returns 0 on
            // success or denial, -2 on a parse failure, -3 on a CRC failure, and -1 on lost
            // carrier, a missing request packet or an exception.
            try
            {
                CommunicationHelper.intRetries = 0;
                int intReturnCode;
                bool bReturnCode = false;
                int intBytesRead = 0;
                int intBytesWrite = 0;
                byte[] byteSerialDataHolder = new byte[0];

                intUploadProgCode = UploadProgramCode.uploadSystemStatus;


                strTransCode = ((int)UploadProgramCode.uploadSystemStatus).ToString("X").TrimStart(padchar);


                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteSerialDataHolder);
                if (byteResponseFromPack == null) return -1;

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intBytesWrite = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 130;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intBytesRead = SerialCommunicationManager.intPacketLength;

                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 131;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intBytesRead = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet
                if (byteResponseFromPanel != null)
                    intBytesRead = byteResponseFromPanel.Length;
                // This denial test needs both byte 11 equal to 1 and byte 12 equal to 21, and it
                // runs before any length test. A reply shorter than 13 bytes throws, and the catch
                // returns -1.
                if (byteResponseFromPanel[11] == 1 && byteResponseFromPanel[12] == 21)
                {
                    setDisplayOnListBox(strSystemStatusRequestDenied);
                    return 0;
                }
           
                if (byteResponseFromPanel.Length >= intBytesRead)
                {
                    intReturnCode = pack.parsePanelStatusData(byteResponseFromPanel);
                    // A parse failure returns -2 before anything is stored.
                    if (intReturnCode != 0) return -2;
                    intReturnCode = udtManager.getUploadTypeId(strSystemStatus);
                    intReturnCode = udtManager.insertUploadinfo(CustomerDetail.intCustId, intReturnCode, pack.udtFACP);
                    // The success message appears only when insertUploadinfo returns 1. The method
                    // returns 0 whatever the insert result.
                    if (intReturnCode == 1)
                        setDisplayOnListBox(strPanelStatusUploaed);

                    return 0;

                }
                else
                {
                    return 0;
                }
               
            }
            catch (Exception ex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }

        }//uploadPanelStatus
        #endregion

        #region System configuration related functions

        /// <summary>
        /// fucntion to facilitate the updation of configuration data uploaded through dow load form
        /// this function decides from which routine post configuration  needs to be uploaded
        /// </summary>
        /// <param name="intUploadFlag">request code of routine to be called</param>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadAllConfigurationData(ref int intUploadFlag)
        {
            // If an earlier step lost the carrier, this sets the caller's flag to 7 and returns -1
            // without contacting the panel. The value 7 is outside the codes 1 to 6 handled below.
            if (bNoCarrierFlag == true)
            {
                intUploadFlag = 7;
                return -1;
            }
            else
            {

                int intReturnCode;
                // Each code from 1 to 6 runs one configuration upload and returns its result
                // unchanged.
                switch (intUploadFlag)
                {
                    case 1:
                        intReturnCode = uploadZoneData();
                        return intReturnCode;

                    case 2:
                        intReturnCode = uploadDACTData();
                        return intReturnCode;

                    case 3:
                        intReturnCode = 0;
                        intReturnCode = uploadEventcodeData();
                        return intReturnCode;

                    case 4:
                        intReturnCode = 0;

                        // Panel revisions 5 and 6 upload both the option data and the ANN bus data
                        // in one step. Other revisions upload only one of the two.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            // optionACS is true only while the option upload runs, and it is
                            // cleared before the ANN bus request.
                            ProtocolManager.optionACS = true;
                            int intOptionsReturnCode = uploadOptionsData();
                            ProtocolManager.optionACS = false;
                            // Pauses 300 ms between the two back-to-back panel requests.
                            Thread.Sleep(300);
                            intReturnCode = uploadANNBusData();
                            // The step's result is the ANN bus result unless the option upload
                            // failed. For example, options -3 with ANN bus 0 gives -3, while
                            // options 0 with ANN bus -2 gives -2.
                            if (intOptionsReturnCode < 0)
                                intReturnCode = intOptionsReturnCode;
                        }
                        else
                        {
                            // For other revisions, any panel type other than conventional uploads
                            // option data, and a conventional panel uploads ANN bus data.
                            if (CustomerDetail.objPanelRevision.intPanelType != (int)PanelType.ConventionalPanel_Enum)
                                intReturnCode = uploadOptionsData();
                            else
                                intReturnCode = uploadANNBusData();
                        }
                        return intReturnCode;
                    case 5:
                        intReturnCode = uploadSystemProgramming();
                        return intReturnCode;
                    case 6:
                        intReturnCode = uploadPointData();
                        return intReturnCode;
                    default:
                        // Codes outside 1 to 6, including the 7 set above, return -2.
                        return -2;
                }

            }//if no carrier flag true

        }//uploadAllData

        /// <summary>
        /// Function to upload system programming data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadSystemProgramming()
        {
            // Requests system programming data in one exchange, with fixed expected lengths of 185
            // bytes on serial and 186 through the modem, after an XML length check. A full-length
            // reply is parsed. A 15-byte reply with 21 at index 12 is reported as a denial.
            // boolRequestDenied records which of these two outcomes happened. Returns 0 for either
            // outcome, -3 for a CRC failure, -1 for lost carrier, a null reply or an exception,
            // and -2 otherwise.
            try
            {
                int intReturnCode = 0;

                CommunicationHelper.intRetries = 0;
                bool bReturnCode;
                // The expected length is held as a double and compared directly with the reply's
                // byte count.
                double intPacketLength;
                byte[] byteBytes = new byte[0];
                intUploadProgCode = UploadProgramCode.uploadSystemProgramming;

                strTransCode = ((int)UploadProgramCode.uploadSystemProgramming).ToString("X").TrimStart(padchar);

                // The XML value only decides whether the upload proceeds. The length actually
                // compared is the serial or modem constant set below.
                double readPacketLenghth = XmlReaderPK.readPacketLengthSystemProgramming();
                if (readPacketLenghth == -1)
                    return -1;

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteBytes);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intReturnCode = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 185;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intPacketLength = SerialCommunicationManager.intPacketLength;

                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();

                    ModemManagerAddressable.intPacketLength = 186;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intPacketLength =ModemManagerAddressable. intPacketLength;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet

                // The null check comes after the CRC call because that call may replace the array
                // through its ref parameter.
                if (byteResponseFromPanel == null) return -1;
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    intReturnCode = pack.parseSystemProgrammingData(byteResponseFromPanel);
                    if (intReturnCode == 0)
                    {
                        setDisplayOnListBox(strSystemProgrammingUploaded);
                        // The form-level denial flag is cleared on a parsed success and set on a
                        // denial. Every other outcome leaves its previous value in place.
                        boolRequestDenied = false;
                        return 0;
                    }
                }
                else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strSystemProgrammingRequestDenied);
                    boolRequestDenied = true;
                    return 0;
                }
                return -2;

            }//try

            catch (Exception ex)
            {
                return -1;
            }
        }//uploadSystemProgramming

        /// <summary>
        /// Function to upload DACT data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadDACTData()
        {
            // Requests DACT data in one exchange and follows the same validate-then-parse sequence
            // as the other single-request uploads. The expected lengths are 183 bytes on serial
            // and 185 through the modem. A parsed reply and a 15-byte denial both return 0. A CRC
            // failure returns -3, lost carrier, a null reply or an exception returns -1, and
            // anything else returns -2.
            try
            {
                CommunicationHelper.intRetries = 0;
                //update the data
                intUploadProgCode = UploadProgramCode.uploadDACTData;

                int intReturnCode;
                bool bReturnCode;
                byte[] byteBytes = new byte[0];

                strTransCode = ((int)UploadProgramCode.uploadDACTData).ToString("X").TrimStart(padchar);

                // A value of -1 from the XML lookup stops the upload. Otherwise the variable is
                // overwritten below with the fixed serial or modem length.
                int readPacketLengthDACTData = XmlReaderPK.readPacketLengthDACTData();
                if (readPacketLengthDACTData == -1)
                    return -1;


                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteBytes);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intReturnCode = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 183;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    readPacketLengthDACTData = SerialCommunicationManager.intPacketLength;

                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);



                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 185;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    readPacketLengthDACTData =ModemManagerAddressable. intPacketLength;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet

                if (byteResponseFromPanel == null) return -1;
                if (byteResponseFromPanel.Length >= readPacketLengthDACTData)
                {
                    // The parsed reply goes to parseDCATData, and only a 0 result counts as
                    // success.
                    intReturnCode = pack.parseDCATData(byteResponseFromPanel);
                    if (intReturnCode == 0)
                    {
                        setDisplayOnListBox(strDactDataUploaded);
                        return 0;
                    }
                }
                else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strDactDataRequestDenied);
                    return 0;
                }

                return -2;

            }//try

            catch (Exception ex)
            {
                return -1;
            }
        }//uploadDACTData

        /// <summary>
        /// Function to upload Event code data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadEventcodeData()
        {
            // Uploads event codes in two passes, each a separate request whose one-byte payload is
            // the pass number, 1 then 2. Fixed expected lengths of 616 bytes on serial and 618
            // through the modem apply to both passes. Returns 0 only after the second pass parses,
            // or as soon as either pass is denied. Returns -3 or -1 as soon as any pass fails
            // validation, and -2 when the loop ends without a parsed second pass.
            try
            {
                int intReturnCode;
                bool bReturnCode;
                int intBytesRead = 0;
                int intBytesWrite = 0;
                // A single one-byte payload buffer is reused, and each pass overwrites its only
                // byte with the pass number.
                byte[] byteBytes = new byte[1];
                for (int i = 1; i < 3; i++)
                {
                    // The retry counter and the upload code are reset on each pass so that the
                    // second request starts fresh.
                    CommunicationHelper.intRetries = 0;
                    intUploadProgCode = UploadProgramCode.uploadEventCode;

                    byteBytes[0] = System.Convert.ToByte(i);
                    strTransCode = ((int)UploadProgramCode.uploadEventCode).ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteBytes);
                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        intBytesWrite = comMgr.Write(byteResponseFromPack);

                        setCommFlags();

                        SerialCommunicationManager.intPacketLength = 616;
                        intBytesRead = SerialCommunicationManager.intPacketLength;

                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;

                        //read the response from serialread function
                        bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);


                    }
                    else
                    {
                        Thread.Sleep(300);
                        setModemFlags();
                        // isEventCodeUpload is set only around the modem exchange and is cleared
                        // once the reply has been copied.
                        this.isEventCodeUpload = true;
                        ModemManagerAddressable.intPacketLength = 618;
                        intBytesRead = ModemManagerAddressable.intPacketLength;
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        intNumberofPackets = 1;
                        createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                        int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(100);
                        bReturnCode = readResponseFromModem(byteResponseFromPack);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                        this.isEventCodeUpload = false;
                    }
                    if (bNoCarrierFlag == true)
                    {
                        return -1;
                    }
                    // check the packet for validity , it also checks for CRC

                    bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (bReturnCode == false) return -3; // invalid packet

                    if (byteResponseFromPanel == null) return -1;
                    // A denial in either pass ends the whole upload with 0, so a denial in pass 1
                    // means pass 2 is never requested.
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strEventCodeRequestDenied);
                        return 0;
                    }
                    // Each full-length reply is parsed, but only a successful parse in pass 2
                    // returns. A failed parse or short reply in pass 1 does not stop the loop from
                    // trying pass 2.
                    if (byteResponseFromPanel.Length >= intBytesRead)
                    {
                        intReturnCode = pack.parseEventCodeData(byteResponseFromPanel);
                        if (intReturnCode == 0)
                        {
                            if (i == 2)
                            {
                                setDisplayOnListBox(strEventCodeUploaded);
                                return 0;
                            }
                        }
                    }
                }
                // Reached when the second pass does not end in a successful parse.
                return -2;
            }//try

            catch (Exception ex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }

        }//uploadEventcodeData

        /// <summary>
        /// Function to upload Option data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadOptionsData()
        {
           
            // Requests option data in one exchange, with fixed expected lengths of 63 bytes on
            // serial and 65 through the modem, after an XML length check. A full-length reply is
            // parsed, and success returns 0. A shorter reply while the serial manager's NACK flags
            // indicate a denial shows the denial message but still returns -2. Validation and link
            // failures return -3 or -1.
            try
            {
                CommunicationHelper.intRetries = 0;
                //update the data
                intUploadProgCode = UploadProgramCode.uploadOptionData;
                int intReturnCode;
                bool bReturnCode;
                byte[] byteBytes = new byte[0];

                strTransCode = ((int)UploadProgramCode.uploadOptionData).ToString("X").TrimStart(padchar);

                // The options length from XML only gates the upload. The compared length is then
                // set from the serial or modem constant.
                int readPacketLengthDACTData = XmlReaderPK.readPacketLengthOptionsData();
                if (readPacketLengthDACTData == -1)
                    return -1;


                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteBytes);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intReturnCode = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 63;
                    readPacketLengthDACTData = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;


                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);



                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();

                    ModemManagerAddressable.intPacketLength = 65;
                    readPacketLengthDACTData = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet
                if (byteResponseFromPanel == null) return -1;

                // The 15-byte denial test sits inside this branch, so it is checked only for
                // replies that already meet the expected length.
                if (byteResponseFromPanel.Length >= readPacketLengthDACTData)
                {
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strOptionDataRequestDenied);
                        return 0;
                    }
                    intReturnCode = pack.parseOptionData(byteResponseFromPanel);
                    if (intReturnCode == 0)
                    {
                        setDisplayOnListBox(strOptionDataUploaded);
                        return 0;
                    }
                }
                else
                    if (SerialCommunicationManager.boolNACKPackRecived && !SerialCommunicationManager.boolNACKPacketRecieved)
                    {
                        // The denial is shown when one serial NACK flag is set and the other is
                        // not. The first flag is cleared so that the next upload does not see it,
                        // and the method still falls through to -2.
                        SerialCommunicationManager.boolNACKPackRecived = false;
                        setDisplayOnListBox(strOptionDataRequestDenied);

                    }

                // Reached on a parse failure, on a short reply, and after the NACK denial message.
                return -2;

            }//try

            catch (Exception ex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }

        }//uploadOptionsData

        /// <summary>
        /// Function to upload ANNBUS data from the panel.
        /// </summary>
        /// <returns>values >= 0 indicates function successful</returns>
        private int uploadANNBusData()
        {
            // Requests ANN bus data with its own transaction code, using the same sequence as the
            // option upload. The fixed expected lengths are 412 bytes on serial and 416 through
            // the modem. It reuses the options XML length as its gate and parseOptionData to
            // decode the reply, but posts the ANN bus message on success. Return values match the
            // option upload.
            try
            {
                CommunicationHelper.intRetries = 0;
                //update the data
                intUploadProgCode = UploadProgramCode.uploadANNBusData;
                int intReturnCode;
                bool bReturnCode;
                byte[] byteBytes = new byte[0];

                strTransCode = ((int)UploadProgramCode.uploadANNBusData).ToString("X").TrimStart(padchar);

                // The options data length from XML gates this request too. The compared length is
                // replaced below by the ANN bus constants.
                int readPacketLengthDACTData = XmlReaderPK.readPacketLengthOptionsData();
                if (readPacketLengthDACTData == -1)
                    return -1;


                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteBytes);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intReturnCode = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 412;
                    readPacketLengthDACTData = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    // Only this upload waits an extra 100 ms on the serial path between setting
                    // the expected length and reading the reply.
                    Thread.Sleep(100);
                    //read the response from serialread function
                    bReturnCode = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);



                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();

                    ModemManagerAddressable.intPacketLength = 416;
                    readPacketLengthDACTData = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                    int iWriteReturnCode = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReturnCode = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

                }
                if (bNoCarrierFlag == true)
                {
                    return -1;
                }
                // check the packet for validity , it also checks for CRC

                bReturnCode = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bReturnCode == false) return -3; // invalid packet
              

                if (byteResponseFromPanel.Length >= readPacketLengthDACTData)
                {
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strOptionDataRequestDenied);
                        return 0;
                    }
                    // The ANN bus reply is decoded by the same parser as the option data, and only
                    // a 0 result counts as success.
                    intReturnCode = pack.parseOptionData(byteResponseFromPanel);
                    if (intReturnCode == 0)
                    {
                        setDisplayOnListBox(strANNBUSUploaded);
                        return 0;
                    }
                }
                else
                    if (SerialCommunicationManager.boolNACKPackRecived && !SerialCommunicationManager.boolNACKPacketRecieved)
                    {
                        // The same NACK handling as the option upload applies: the flag is cleared
                        // and the option-data denial message is shown before returning -2.
                        SerialCommunicationManager.boolNACKPackRecived = false;
                        setDisplayOnListBox(strOptionDataRequestDenied);

                    }

                // Reached on a parse failure, on a short reply, and after the NACK denial message.
                return -2;

            }//try

            catch (Exception ex)
            {
                // skip all exceptions and return -1 to calling function.
                return -1;
            }

        }//uploadANNDatsa
        #endregion
    }//class UploadDownload
}//namespace Honeywell.Zenvefen.PKPlus.GUI
