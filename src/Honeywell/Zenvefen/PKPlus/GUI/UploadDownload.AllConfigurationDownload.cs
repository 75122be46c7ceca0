/*
 * Uploads the custom adjective/noun table from the panel and runs the configuration download one
 * stage at a time. Every exchange takes the same path. A hex transaction code is built from a
 * program code, and pack.createTxPacket wraps the payload in an SOH packet. The packet goes out
 * over the serial port or the addressable modem, chosen by
 * Connectionsettings.iFlagForAddressableCommunication. The raw reply is copied from the manager's
 * udtArrayResponse into the shared static byteResponseFromPanel, passed through
 * checkPacketForCorrectnessAndCRC, and then judged by its status byte at index 12. Results come
 * back as integer codes, with 0 for completion and negative values for failure.
 */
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
                /// <summary>
                /// Requests the custom adjective/noun table and hands the checked reply to
                /// pack.parseCustomAdjectiveNouns. It returns 0 once the reply has been parsed. It
                /// returns -1 if the packet length setting is -1, the carrier is lost, the reply
                /// fails the check or comes back null, or any exception is thrown.
                /// </summary>
                private int uploadCustomAdjectiveNoun()
                {
                        int intLocalWriteCOM;
                        int intPacketLength;
                        try
                        {
                                bool isReadSuccess;
                                // Three-byte request payload in which only the first byte is
                                // assigned; the other two keep the default value of zero.
                                byte[] dataByte = new byte[3];
                                dataByte[0] = Convert.ToByte(10);

                                // The program code is formatted as hexadecimal with leading
                                // padchar characters trimmed. FormTransactionCode then fills
                                // this.transactionCode, which createTxPacket reads next, so this
                                // order must be kept.
                                strTransCode = ((int)UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD).ToString("X").TrimStart(padchar);
                                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, dataByte);
                        // A value of 1 takes the direct serial path; any other value falls through
                        // to the addressable modem path.
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            intLocalWriteCOM = comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            // The length is read right after setCommFlags, which is where a -1 can
                            // show up. It is checked before being overwritten with 15 below.
                            intPacketLength = SerialCommunicationManager.intPacketLength;
                            //Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;
                            // The dynamic-packet flag and the 15-byte expected length are set on
                            // the static manager before the read, so they are already in place
                            // when readResponseFromCommPort runs.
                            SerialCommunicationManager.isDynamicPacket = true;
                            SerialCommunicationManager.intPacketLength = 15;
                            System.Threading.Thread.Sleep(300);

                            isReadSuccess = readResponseFromCommPort(byteResponseFromPack);

                            // The bytes collected by the read are copied out of udtArrayResponse
                            // into byteResponseFromPanel, which every later check works on.
                            UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }
                        else
                        {
                            // Modem path: the flags are set and the length is checked before the
                            // request is framed as one addressable packet in
                            // byteForSerialWriteAddR.
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            intPacketLength = ModemManagerAddressable.intPacketLength;
                            //Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;
                                
                            // A fixed count of one packet is used because the three-byte payload
                            // is framed as a single message.
                            this.intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            intLocalWriteCOM = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                            // The expected reply length and dynamic-packet flag are set only after
                            // the write and the 100 ms pause, just before the read.
                            ModemManagerAddressable.isDynamicPacket = true;
                            ModemManagerAddressable.intPacketLength = 15;
                            isReadSuccess = readResponseFromModem(byteResponseFromPack);
                            UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel);
                        }

                        // A lost carrier ends the upload before any check or parsing.
                        if (this.bNoCarrierFlag)
                        {
                            return -1;
                        }
                        // The buffer is passed by ref and can be replaced by the check, which is
                        // why it is tested for null again afterwards.
                        isReadSuccess = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!isReadSuccess)
                            return -1;
                            if (byteResponseFromPanel == null)
                                        return -1;
                                pack.parseCustomAdjectiveNouns(byteResponseFromPanel);

                            setDisplayOnListBox(strCustomadjectiveUploadDataSaved);
                            // Byte 12 holds the panel status in these replies; a value of 21 adds
                            // a denial line after the saved message.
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
                /// <summary>
                /// Runs one download stage picked by intDownloadFlag (1 zones, 2 DACT, 3 event
                /// codes, 4 annunciator bus or options, 5 system programming and security, 6 point
                /// data) and returns that stage's result. A closed port returns 0 with no work
                /// done. A lost carrier sets the flag to 7 and returns -1. A flag outside 1 to 6
                /// returns -2.
                /// </summary>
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
                                        int iRetValue = 0;
                                        iRetValue = downloadZoneData();
                                        // Each stage except 6 pauses 200 ms after its download
                                        // before returning.
                                        System.Threading.Thread.Sleep(200);
                                        return iRetValue;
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
                                        //Downloading Annunciator bus packet is not processed, so wrong packet was being downloaded
                                        int iRetValue = 0;
                                        // Panel type 3 sends only the annunciator bus block. Other
                                        // types send options first, and revisions 5 and 6 then
                                        // also send the annunciator bus, whose result replaces the
                                        // options result.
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
                                        // Security data follows system programming for every
                                        // revision except 5 and 6; when it is sent, its result is
                                        // the one returned.
                                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 5 && CustomerDetail.objPanelRevision.lngPanelRevisionID != 6)
                                        {
                                                iRetValue = downloadSecurityData();
                                                System.Threading.Thread.Sleep(200);
                                        }
                                        return iRetValue;
                                }
                                case 6:
                                {
                                        return downloadPointData();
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
                /// <summary>
                /// Sends the event code table in two passes, setting
                /// ProtocolManager.iEventCodeNumber to 1 and then 2 before each FormEventCodePacket
                /// call. It returns -3 when a reply fails the packet check so the caller can show
                /// the right message, -1 for other failures, and 0 otherwise.
                /// </summary>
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
                                        // A null payload stops both passes with -1 before anything
                                        // is sent.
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
                                    //Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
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
                                    //Added -1 check because when parameter in XML is not less than0, -1 value return and after this exception occured
                                    if (ModemManagerAddressable.intPacketLength == -1)
                                        return -1;
                                    // The modem packet count is length / 256 + 1 with integer
                                    // division. A 300-byte packet gives 300 / 256 + 1 = 2, and
                                    // exactly 256 bytes also gives 2.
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
                                    return -3; //for correct error message
                                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                                            return -1;
                                        // A status of 6 on pass 1 moves on to pass 2, and only
                                        // pass 2 shows the downloaded message. A status of 21 on
                                        // either pass shows the denial and returns 0 at once. Any
                                        // other status lets the loop continue, and after pass 2
                                        // the method returns 0 without a message.
                                        if (byteResponseFromPanel.Length >= 15 && Convert.ToInt32(byteResponseFromPanel[12]) == 6)
                                        {
                                            if (iCount == 2)
                                            {
                                                setDisplayOnListBox(strEventCodeDownloaed);
                                                    return 0;
                                            }
                                        }
                                        else if (byteResponseFromPanel.Length >= 13 && Convert.ToInt32(byteResponseFromPanel[12]) == 21)
                                        {
                                            setDisplayOnListBox(strEventCodeDownloadDenied);
                                                return 0;
                                        }
                                }
                                // Reached after both passes when neither pass returned early.
                                return 0;
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                }
        }
}
