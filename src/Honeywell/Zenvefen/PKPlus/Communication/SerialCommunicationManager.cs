/*
 * Wraps one SerialPort for exchanging byte packets with a panel. InitializeSerialPort and
 * setComPort configure the port, Write opens it on first use and sends a request one byte at a
 * time, and one of the read methods then samples whatever the driver has buffered after a fixed
 * delay. Readers find the payload length in bytes 10 and 11 and add 14 to get the expected packet
 * size. Outcomes are reported through return values and through public static flags that every
 * instance shares, so callers must inspect and reset them between exchanges.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO.Ports;       
using System.Threading;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// This class manages the communication between the Local PC and the Panel using Serial port.
    /// </summary>
    public class SerialCommunicationManager
    {
        #region Variables

        ProtocolManager protocolmgr = new ProtocolManager();
         
        /// <summary>
        /// Static, so this flag and the other static fields below are shared by every instance and
        /// persist between exchanges until a caller resets them.
        /// </summary>
        public static bool boolNACKPackRecived = false;
        public static int nExpectedDatalen = 0;
        public static string strByteLength = null;
        public static int nRecvPacketLen = 0;

        public static bool historyFlag = false;
        public static bool bDataLenghtRecv;
        public static int intRetries;
        /// <summary>
        /// ReadPackets appends every byte it reads here and inspects indexes 0, 10 and 11 of the
        /// accumulated list, so a packet may arrive over several calls.
        /// </summary>
        public static ArrayList udtArrayResponse = new ArrayList();
        /// <summary>
        /// When true and more than 12 bytes have accumulated, ReadPackets derives intPacketLength
        /// from the packet header once and clears this flag.
        /// </summary>
        public static bool isDynamicPacket = false;
        /// <summary>
        /// Byte count ReadPackets waits for before testing the first byte; 15 until a dynamic
        /// length replaces it.
        /// </summary>
        public static int intPacketLength = 15;
        public static int intTimeOut=0;

        /// <summary>
        /// PortName and line settings must be applied before Write first opens the port, because
        /// SerialPort rejects a PortName change while open.
        /// </summary>
        public SerialPort objCom = new SerialPort();
        public static bool boolNoResponse = false;
        public static bool boolNACKPacketRecieved = false;
        public static int intVariableForUpload = 0;

        public static bool exitFlag = false;

        /// <summary>
        /// Replaced on every ReadPackets call with an array sized to the bytes buffered at that
        /// moment.
        /// </summary>
        byte[] byteResponseForModem = new byte[1];

        /// <summary>
        /// When set, Write raises DTR and waits 200 ms before sending.
        /// </summary>
        public static bool bIs50PtPanel = false;

        #endregion        

        #region ClassMethods

        public SerialCommunicationManager()
        {
        }

        /// <summary>
        /// This function reads the packets come from panel.
        /// </summary>
        /// <returns></returns>
        public int ReadPackets()
        {
            try
            {
                // BytesToRead is sampled once. If nothing is buffered the array is empty, Read
                // returns 0 and the method reports -1.
                byteResponseForModem = new byte[objCom.BytesToRead];

                int nRetVal, intCount;
                string packetLength;
                bool eventDynamicPacketContinue = false;

                nRetVal = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);

                if (nRetVal == 0)
                {

                    return -1;
                }

                // Appends all the bytes to the shared list so a packet split across calls is
                // rebuilt in order.
                for (intCount = 0; intCount < byteResponseForModem.Length; intCount++)
                {

                    udtArrayResponse.Add(byteResponseForModem[intCount]);

                }

                // Bytes 10 and 11 are each converted to hex text, joined, converted back to
                // decimal, and 14 is added to give the total packet size. This happens only once
                // per dynamic packet because isDynamicPacket is cleared.
                if (udtArrayResponse.Count > 12 && isDynamicPacket) 
                {
                    packetLength = "";
                    isDynamicPacket = false;
                    eventDynamicPacketContinue = false;
                    packetLength += 
                    Utility.DecToHex(udtArrayResponse[10].ToString());
                    packetLength += 
                    Utility.DecToHex(udtArrayResponse[11].ToString());
                    packetLength = 
                    Utility.HexToDec(packetLength);
                    intPacketLength = Convert.ToInt32(packetLength);

                    intPacketLength += 14;

                }


                // exitFlag is the only completion signal: it is set once enough bytes have
                // accumulated and the first one is 0x10 (16). The return value stays 0 either way.
                if (udtArrayResponse.Count >= intPacketLength)
                {
                    if (udtArrayResponse[0].ToString() == "16")
                    {
                        exitFlag = true;
                    }
                }
                
                return 0;
            }
            catch (Exception)
            {

                return -1; 
            }
        }

        /// <summary>
        /// This function reads the responce from the Panel.
        /// </summary>
        /// <param name="intExpectedLength">The number bytes needed.</param>
        /// <returns>The data readed from the port.</returns>
        public byte[] Read(int intExpectedLength)
        {
            try
            {
                // Drops RTS and pauses 10 ms before sampling the receive buffer.
                objCom.RtsEnable = false;
                Thread.Sleep(10);

                byte[] byteNAKResponse = new byte[1];
                byteNAKResponse[0] = 0x01;

                byte[] bytePanelResponse = new byte[objCom.BytesToRead];
                if (objCom.BytesToRead > 0)
                {
                    int nRetVal = objCom.Read(bytePanelResponse, 0, bytePanelResponse.Length);
                    nRecvPacketLen = nRetVal;
                    if (nRetVal == 0)
                    {
                        boolNoResponse = true;
                    }

                    // The status byte is index 12 when more than 12 bytes arrived, otherwise index
                    // 0. A value of 21 (0x15, ASCII NAK) returns the raw bytes with
                    // boolNACKPackRecived set.
                    int acknNack = int.Parse(bytePanelResponse[bytePanelResponse.Length > 12 ? 12 : 0].ToString());

                    if (acknNack == 21)  //NAK from panel
                    {
                        boolNACKPackRecived = true;
                        return bytePanelResponse;
                    }

                    // On an exact length match, everything before the first 0x10 byte is discarded
                    // and everything from it on is kept. For example, FF 10 02 becomes 10 02, and
                    // a reply with no 0x10 yields an empty array.
                    if (intExpectedLength == nRetVal)
                    {
                        boolNACKPackRecived = false;
                        bool bStatus = false;
                        ArrayList arrList = new ArrayList();
                        for (int itr = 0; itr < bytePanelResponse.Length; itr++)
                        {
                            if (bytePanelResponse[itr] == 0x10)
                            {
                                bStatus = true;
                                arrList.Add(bytePanelResponse[itr]);
                            }
                            else
                            {
                                if (bStatus)
                                {
                                    arrList.Add(bytePanelResponse[itr]);
                                }
                            }
                        }

                        bytePanelResponse = new byte[arrList.Count];
                        arrList.CopyTo(bytePanelResponse);
                        return bytePanelResponse;

                    }
                    else if (nRetVal == 24)
                    {
                        boolNACKPackRecived = true;
                        return byteNAKResponse;
                    }
                    else
                    {
                        // Any other length sets boolNACKPacketRecieved and falls through to return
                        // null.
                        boolNACKPacketRecieved = true;
                    }
                }
                else
                {
                    boolNoResponse = true;       
                }

                return null;
            }
            catch (Exception)
            {
                // Exceptions return null without setting any flag, so callers cannot tell them
                // apart from a mismatched length by flags alone.
                return null;            
            }
        }

        /// <summary>
        /// This function reads the responce coming from the Panel.
        /// </summary>
        /// <returns>The data readed from the port.</returns>
        public byte[] Read()
        {
            try
            {
                objCom.RtsEnable = false;
                // Waits 200 ms when intVariableForUpload is 1 and 1500 ms otherwise, giving the
                // panel time to send its whole reply before a single read.
                if (intVariableForUpload != 1)
                {
                    Thread.Sleep(1500);
                }
                else
                {
                    Thread.Sleep(200);
                }
                byte[] bytePanelResponse = new byte[objCom.BytesToRead];
                int nExpectedPos = 0;
                string strDataLength, strData;
                int nDataLength = 0;

                if (objCom.BytesToRead > 0)
                {
                    int nRetVal = objCom.Read(bytePanelResponse, 0, bytePanelResponse.Length);
                    if (nRetVal == 0)
                    {
                        boolNoResponse = true;
                    }
                    else
                    {
                        // Same trimming as Read(int): bytes before the first 0x10 are dropped.
                        bool bStatus = false;
                        ArrayList arrList = new ArrayList();
                        for (int itr = 0; itr < bytePanelResponse.Length; itr++)
                        {
                            if (bytePanelResponse[itr] == 0x10)
                            {
                                bStatus = true;
                                arrList.Add(bytePanelResponse[itr]);
                            }
                            else
                            {
                                if (bStatus)
                                {
                                    arrList.Add(bytePanelResponse[itr]);
                                }
                            }
                        }

                        bytePanelResponse = new byte[arrList.Count];
                        arrList.CopyTo(bytePanelResponse);
                    }

                    // Length is built from indexes 10 and 11 of the trimmed array, with byte 11
                    // padded to two hex digits. For example, 0x01 and 0x05 give "105", which is
                    // passed to Utility.HexToDec. A reply shorter than 12 bytes throws and ends in
                    // the catch below.
                    strDataLength = "";
                    strDataLength += bytePanelResponse[10].ToString("X");
                    strData = bytePanelResponse[11].ToString("X");
                    if (strData.Length == 1)
                        strData = "0" + strData;
                    strDataLength += strData;
                    strDataLength = Utility.HexToDec(strDataLength);
                    nDataLength = Convert.ToInt32(strDataLength);

                    nExpectedPos = nDataLength + 14;

                    // nRetVal is the raw count before trimming. A declared length of 20 gives
                    // nExpectedPos 34, so 34 to 44 bytes are accepted without a flag.
                    if (nRetVal >= nExpectedPos && nRetVal <= (nExpectedPos + 10))
                    {
                        return bytePanelResponse;
                    }
                    else
                    {
                        // Out-of-range replies are still returned, so callers must check
                        // boolNACKPacketRecieved to know the data is suspect.
                        boolNACKPacketRecieved = true;
                        return bytePanelResponse;
                    }
                }
                else
                {
                    boolNoResponse = true;
                }


                return null;

            }
            catch (Exception)
            {
                // Any failure, including too short a reply to hold the length bytes, is reported
                // as a NACK-style failure with a null result.
                boolNACKPacketRecieved = true;
                return null;
            }
        }

        /// <summary>
        /// This function reads the responce from the Panel while uploading files.
        /// </summary>
        /// <returns></returns>
        public byte[] ReadUploadFiles()
        {
            try
            {
                objCom.RtsEnable = false;
                // Fixed 1500 ms wait before a single read. Unlike Read(), no bytes are trimmed, so
                // indexes 10 to 12 refer to the raw reply.
                Thread.Sleep(1500);
                byte[] bytePanelResponse = new byte[objCom.BytesToRead]; ; 
                if (objCom.BytesToRead > 0)
                {
                    int nRetVal = objCom.Read(bytePanelResponse, 0, bytePanelResponse.Length);
                    if (nRetVal == 0)
                    {
                        boolNoResponse = true;
                    }

                    string packetLength = "";

                    // Neither byte is padded here, so 0x01 and 0x05 produce "15".
                    packetLength += bytePanelResponse[10].ToString("X");
                    packetLength += bytePanelResponse[11].ToString("X");

                    packetLength = Utility.HexToDec(packetLength);

                    int intLength = Convert.ToInt32(packetLength);

                    // A declared length of 1 whose data byte (index 12) is zero sets historyFlag.
                    if (intLength == 1 && bytePanelResponse[12] == 0x00)
                    {
                        historyFlag = true;
                    }

                    // The total is compared with the received count, but both branches return the
                    // buffer as read, so length checking is left to the caller.
                    intLength += 14;

                    if (nRetVal == intLength )
                    {
                        return bytePanelResponse;

                    }
                    else
                    {
                        return bytePanelResponse;
                    }

                }
                else
                {
                    boolNoResponse = true;                
                }

           
                return null;
            }
            catch (Exception)
            {

                return null;
            }
        }        
          
        /// <summary>
        /// This function writes the reuest to the Panel.
        /// </summary>
        /// <param name="byteRequest">The data need to write to the port.</param>
        /// <returns>0 if success, -1 if fails.</returns>
        public int Write(byte[] byteRequest)
        {
            // openPort returns -2 when the port is already open, and that passes through. Only -1,
            // a failed open, aborts the write.
            int nRetVal = openPort();
            if (nRetVal == -1)
                return -1;

            if (bIs50PtPanel)
            {
                objCom.DtrEnable = true;
                Thread.Sleep(200);
            }
            byte[] byteData = new byte[1];

            // Sends one byte per call. Exceptions from objCom.Write are not caught here and reach
            // the caller.
            foreach (byte ch in byteRequest)
            {
                byteData[0] = ch;
                objCom.Write(byteData, 0, 1);                
            }

            return 0;
        }

        /// <summary>
        /// This function opens the port.
        /// </summary>
        /// <returns>0 if success, -1 if fails</returns>
        private int openPort()
        {
            try
            {
                // Returns 0 after opening, -2 if already open, and -1 if Open throws, for example
                // when the port is missing or in use.
                if (!(objCom.IsOpen))
                {
                    objCom.Open();
                }
                else
                {
                    return -2;
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function closes the port.
        /// </summary>
        /// <returns>0 if success, -1 if fails.</returns>
        public int closePort()
        {
            try
            {
                // Same codes as openPort: 0 closed now, -2 already closed, -1 on an exception.
                if (objCom.IsOpen)
                {
                    objCom.Close();
                }
                else
                {
                    return -2;
                }

                return 0;
            }
            catch (Exception)
            {

                return -1;
            }
        }

        /// <summary>
        /// This function intializes the port parameters.
        /// </summary>
        public void InitializeSerialPort()
        {
            // Sets 19200 baud, 8 data bits, no parity and one stop bit with RTS and DTR low. The
            // port name is not set and the port is not opened here.
            objCom.Parity = Parity.None;
            objCom.BaudRate = 19200;
            objCom.DataBits = 8;
            objCom.StopBits = StopBits.One;
            objCom.RtsEnable = false;
            objCom.DtrEnable = false;
        }

        /// <summary>
        /// This function returns the port is open or not,
        /// </summary>
        /// <returns>0 if success, -1 if fails.</returns>
        public int IsOpen()
        {
            try
            {
                // Returns 0 when open and -2 when closed, matching the codes used by openPort and
                // closePort.
                if (objCom.IsOpen)
                {
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        
        /// <summary>
        /// This function checks for the specified COM port.
        /// </summary>
        /// <param name="strCommPort"></param>
        /// <returns></returns>
        public bool IsExists(string strCommPort)
        {
            try
            {
                bool bStatus = false;

                // Exact, case-sensitive string match against the names the system reports. Any
                // exception yields false.
                string[] strPorts = SerialPort.GetPortNames();
                foreach (string strPort in strPorts)
                {
                    if (strPort.Equals(strCommPort))
                    {
                        bStatus = true;
                        break;
                    }
                }

                return bStatus;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This function sets the COM port by the argument supplied,
        /// </summary>
        /// <param name="strCommPort">Port</param>
        public void setComPort(string strCommPort)
        {
            try
            {
                // Assignment errors, such as changing the name while the port is open, are
                // swallowed, leaving the previous name in place with no signal to the caller.
                objCom.PortName = strCommPort;
            }
            catch (Exception)
            {
                
            }
        }
        #endregion
    }
}
