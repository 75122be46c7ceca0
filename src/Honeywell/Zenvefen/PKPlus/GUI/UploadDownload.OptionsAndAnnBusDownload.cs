/*
 * Sends two single-request downloads to the panel, option data and ANN bus data, and picks a
 * protocol manager class from a panel type and revision. Each download puts a payload from pack
 * into byteResponseFromPack and frames it with a transaction code built from its download program
 * code. It then writes the request to the serial port, or splits it into modem packets, and copies
 * the chosen manager's static response list into byteResponseFromPanel. The reply is checked for a
 * lost carrier, a bad CRC and an empty buffer, and byte 12 then decides which message goes to the
 * list box.
 */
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

        /// <summary>
        /// Returns -1 for a missing payload, a lost carrier, an empty reply or any exception, -3
        /// when the CRC check fails, and 0 otherwise. A denial by the panel also returns 0, so it
        /// shows only as a list box message.
        /// </summary>
        private int downloadOptionsData() 
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.OPTIONS_DOWNLOAD;

                //Get the byte data from the tables 
                byteResponseFromPack = pack.FormOptionPacket();

                if (byteResponseFromPack == null)
                    return -1;

                // The program code is formatted as uppercase hex and stripped of leading padchar
                // characters, and FormTransactionCode turns it into the transactionCode passed to
                // createTxPacket.
                strTransCode = DownloadProgramCode.OPTIONS_DOWNLOAD.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                // byteResponseFromPack is overwritten here: from now on it holds the full
                // SOH-framed request rather than the bare option payload.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // A flag value of 1 selects the serial port; any other value takes the modem path.
                if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1)
                {                    
                    comMgr.InitializeSerialPort();
                    int byteSent = comMgr.Write(byteResponseFromPack); 
                    setCommFlags();
                    // The serial reader is told to expect 15 bytes, while the modem path below
                    // expects 16.
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bool packrecv = readResponseFromCommPort(byteResponseFromPack);
                    // The reply is copied out of the manager's static response list into a new
                    // array, so its length is however many bytes the reader collected, possibly
                    // zero.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // The modem path pauses 300 ms before setting the modem flags and 100 ms
                    // between the write and the read.
                    System.Threading.Thread.Sleep(300); ;
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    // The option request is always sent as a single modem packet, whatever its
                    // length, unlike the ANN bus path, which computes a packet count.
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int BytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        
                    
                    System.Threading.Thread.Sleep(100);
                    bool packrecv = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }


                // This is tested after both transports, so a lost carrier ends the download with
                // -1 before the reply is examined.
                if (bNoCarrierFlag == true)
                {                    
                    return -1;
                }

                // The array is passed by ref, so the null and empty test that follows applies to
                // whatever this call leaves in it.
                bool CrcFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (CrcFlag == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Byte 12 holds the panel's answer. A value of 6 needs at least 15 bytes and
                // reports the download; 21 needs only 13 bytes, enough to index 12, and reports
                // the denial.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (byte)6)
                {
                    setDisplayOnListBox(strOptionDownloaded);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 13 && byteResponseFromPanel[12] == (byte)21)
                {
                    setDisplayOnListBox(strOptiionDataDenied);
                    return 0;
                }
                return 0;
            }
            catch (Exception err)
            {
                // Any exception, from packet building through the port or modem calls, returns -1.
                return -1;
            }

        }

        #endregion

        #region ANN Bus Data Downloading

        /// <summary>
        /// Follows the same send, receive and check sequence and uses the same return codes as
        /// downloadOptionsData, but for panel revisions 5 and 6 it builds the payload from the ANN
        /// bus tables.
        /// </summary>
        private int downloadANNBUSData()
        {
            try
            {
                //Get the byte data from the tables 
                intDownloadProgCode = DownloadProgramCode.ANN_BUS_DOWNLOAD;

                //Bytes for 4.0 panel revisions
                if ((PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5) || (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                {
                    // createAnnBusPacket fills a fixed 400-byte buffer by ref, and the copy into a
                    // new 400-byte array makes the payload 400 bytes long for these revisions.
                    Byte[] curByteResponse = new Byte[400];
                    pack.createAnnBusPacket(ref curByteResponse);

                    byteResponseFromPack = new Byte[400];
                    curByteResponse.CopyTo(byteResponseFromPack, 0);
                }
                else
                {
                    // Other revisions send the option packet payload under the ANN bus transaction
                    // code.
                    byteResponseFromPack = pack.FormOptionPacket();
                }

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = DownloadProgramCode.ANN_BUS_DOWNLOAD.ToString("X").TrimStart(padchar);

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
                        // Integer division gives the number of modem packets: a 420-byte framed
                        // request gives 420 / 256 + 1 = 2, a 255-byte one gives 1, and exactly 256
                        // bytes also gives 2.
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
                if (byteResponseFromPanel.Length >= 13 && byteResponseFromPanel[12] == (byte)21)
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
        #endregion

        #region Security Data Downloading

        #endregion

        #region Point data downloading

        #endregion

        #region Create 3021 packet
        /// <summary>
        /// Panel type 1 yields ProtocolManager9600LS_40 on revision 5 and the base ProtocolManager
        /// otherwise. Type 2 yields ProtocolManager9200UD_40 on revision 6 and
        /// ProtocolManager9200UD otherwise, and type 3 yields ProtocolManager9050. Any other type
        /// leaves udtProtMgr as it was passed in, and every path returns 0.
        /// </summary>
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
        #endregion

        #endregion
    }
}
