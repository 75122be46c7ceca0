/*
 * Sends commands and packets to a modem over one shared serial port and gathers the replies in
 * pieces. Every instance uses the same static SerialPort and shares static state: the reply list
 * udtArrayResponse, exitFlag, intPacketLength, isDynamicPacket and the baud and panel flags. Write
 * opens the port when it is closed, raises RTS and sends the bytes. The Read methods each take
 * only the bytes buffered at that moment, so one call may see part of a reply. Each reader signals
 * that a reply is complete by setting exitFlag, not through its return value, using text markers,
 * a declared length or a trailing 221-13 byte pair. boolDecodeSuccessResponseConnect then sets the
 * port baud rate from the CONNECT text.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Threading;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ModemManagerAddressable
    {     
        /// <summary>
        /// Baud rate that openPort passes to InitializeSerialPort; 0 there means 19200 unless
        /// bIsBaudFix overrides it.
        /// </summary>
        public static int intBaudrateModem = 0;
        public static bool boolRetryFag = false;
        public static bool isAddressable = false;

        public static int iPointLocation = 0;
        /// <summary>
        /// Compared in Write against one exact modem name; only that name, together with
        /// is9050Download, adds the 5 ms pause per byte.
        /// </summary>
        public static string modemName = "";

        /***************AT command Commostring s used into the aT command *****************/               
        public static readonly string strATOKR = "\nOK\r";
        /// <summary>
        /// Matched with Contains, so any reply with these two letters anywhere counts as OK,
        /// including one that also carries other text.
        /// </summary>
        public static readonly string strATOK = "OK";
        public static readonly string strATERROR = "ERROR";
        public static readonly string strATTHREEPLUS = "+++";
        public static readonly string strATNOCARRIER = "NO CARRIER";
        public static readonly string strATBUSY = "BUSY";
        public static readonly string strATNODIALTONE = "NO DIALTONE";
        public static readonly string strATCONNECT = "CONNECT";
        /// <summary>
        /// Instance field, unlike the static strings around it; createATSendPacket encodes it and
        /// copies its first two bytes.
        /// </summary>
        private readonly string strATCommandMode = "AT";
        public static readonly string strCommandMode = "+++";
        public static readonly string strConnectCall = "CONNECT";
        public static readonly string strRINGING = "RINGING";
        public static readonly string strNO_ANSWER = "NO ANSWER";
        public static readonly string str2400 = "2400";
        public static readonly string str1200 = "1200";
        public static readonly string str9600 = "9600";
        public static readonly string str4800 = "4800";
        public static readonly string str19200 = "19200";
        public static readonly string str14400 = "14400";
        /// <summary>
        /// Used whenever bIsBaudFix is true, both when the port is set up and after a CONNECT
        /// reply; it must parse with Convert.ToInt32.
        /// </summary>
        public static string strFixbaudrate = "2400";
        /**********************************************************************************/

        public static SerialPort objCom = new SerialPort();
        /// <summary>
        /// Placed ahead of command text by createSendPacket; its length must match
        /// int_PREFIX_LENGTH.
        /// </summary>
        private byte[] byteATPrefix = new byte[] { 0x41, 0x54 };
        /// <summary>
        /// Appended after commands by createATSendPacket, createSendPacket and
        /// createDialPhoneNumber; its length must match int_SUUFICX_LENGTH.
        /// </summary>
        private byte[] byteATSuffix = new byte[] { 0x0D, 0x0A };
        /// <summary>
        /// Prefix for dial commands in createDialPhoneNumber; the constructor also decodes it into
        /// strHeader, and its length must match int_PREFIX_LENGTH_ATD.
        /// </summary>
        private byte[] byteATPrefixATD = new byte[] { 0x41, 0x54, 0x44, 0x54 };

        private string strHeader = "";
        private byte[] ByteHeader = new byte[] { 0x10, 0x01, 0x01, 0xfe, 0x20, 0x20 };
        /// <summary>
        /// Reassigned by each read method to the bytes pending on the port; objCom_DataReceived
        /// logs whatever the last of them left here.
        /// </summary>
        private byte[] byteResponseForModem = new byte[1];
        public static bool bIsDownloadMessage = false;
        
        /// <summary>
        /// ASCII decoding is behind every Contains check on modem text, so bytes above 127 turn
        /// into '?' and cannot match any marker.
        /// </summary>
        ASCIIEncoding encoding = new ASCIIEncoding();        

        private readonly int int_SUUFICX_LENGTH = 2;
        private readonly int int_PREFIX_LENGTH = 2;        
        private readonly int int_PREFIX_LENGTH_ATD = 4;

        /// <summary>
        /// Static reply buffer of boxed bytes, filled by ReadPackets, ReadPointPackets,
        /// readPhoneCallResponse and the DataReceived handler; nothing here clears it, so bytes
        /// pile up across calls until a caller empties it.
        /// </summary>
        public static ArrayList udtArrayResponse = new ArrayList();
        public static int intRetriesForPhoneNumber = 0;
        /// <summary>
        /// Expected reply length: ReadPackets sets it from the reply header, and the phone and
        /// event paths compare the buffer count against it.
        /// </summary>
        public static int intPacketLength = 0;
        public static bool inExecution = false;
        public static bool bIsConnectPacket = false;
        /// <summary>
        /// A single space character; Write sends it 20 times after a download message on the
        /// fixed-baud panel path.
        /// </summary>
        private char[] Hex = new char[] { ' ' };
        private int intIsDynaminPacketLength = 0;
        public bool is9050Download = false;
        
        /// <summary>
        /// Time out 
        /// </summary>
        public static int intTimeOut;
        /// <summary>
        /// Exit flag
        /// </summary>
        public static bool exitFlag;

        /// <summary>
        /// When true, the next ReadPackets call that holds more than 12 bytes computes
        /// intPacketLength from the header and then clears the flag, so the length is taken only
        /// once per packet.
        /// </summary>
        public static bool isDynamicPacket;

        /// <summary>
        /// Cleared by readGarbageData and flushBuffersForBadTransmission when they see the end of
        /// the unwanted data.
        /// </summary>
        public static bool boolflushBuffer = false;
        /// <summary>
        /// Gates objCom_DataReceived: while false, the event handler reads nothing and leaves the
        /// bytes for the polling readers.
        /// </summary>
        public static bool boolTempFlag = false;
        
        ArrayList udtTempArray = new ArrayList();
        /// <summary>
        /// Set when a write times out; Write never clears it.
        /// </summary>
        public static bool bTimeOutInWrite = false;
        /// <summary>
        /// Selects the length rule in ReadPackets: when true, a packet is complete by length alone
        /// and 14 header bytes are added, otherwise 16.
        /// </summary>
        public static bool bIsMS_9050 = false;
        /// <summary>
        /// Read only when CONNECT reports 14400: 1 keeps 14400 and 2 drops to 4800, while other
        /// values leave the baud rate unchanged.
        /// </summary>
        public static int iPanelType = 1;
           
        /// <summary>
        /// When true, InitializeSerialPort and boolDecodeSuccessResponseConnect use strFixbaudrate
        /// instead of any requested or reported rate, and Write takes the fixed-baud path.
        /// </summary>
        public static bool bIsBaudFix = false;
        public static bool badDataModem = false;

        public ModemManagerAddressable()
        {
            // Stores the dial prefix as text; nothing else in this class reads strHeader.
            strHeader = encoding.GetString(byteATPrefixATD);
                        
            // Setting buffer sizes throws once the shared port is open, which is likely when a
            // second instance is built; the empty catch keeps the sizes set earlier.
            try
            {
                objCom.ReadBufferSize = 4096;
                objCom.WriteBufferSize = 4096;
            }
            catch (Exception)
            {
            }          
        }

        /// <summary>
        /// Applies the line settings to the shared port; openPort calls it right after Open, so
        /// these values take effect on an open port.
        /// </summary>
        public void InitializeSerialPort(int intBaudrate)
        {
                        
           // The fixed rate wins over the argument: with bIsBaudFix true and strFixbaudrate
           // "2400", a request of 19200 still opens at 2400.
           if (bIsBaudFix == true)
           {
               intBaudrate = Convert.ToInt32(strFixbaudrate);
           }
           else if (intBaudrate == 0)
           {
               intBaudrate = 19200;
               // Modem = 19200, normal = 2400

           }

            // Allows 20 seconds per write before the TimeoutException that Write turns into -10.
            objCom.WriteTimeout = 20 * 1000;
            objCom.Parity = Parity.None;

            objCom.BaudRate = intBaudrate;
            objCom.DataBits = 8;
            objCom.StopBits = StopBits.One;

            // Both control lines start low; Write raises RTS only while it sends, and Read raises
            // DTR before reading.
            objCom.RtsEnable = false;
            objCom.DtrEnable = false;  
        }


        //return 0 if the port is open
        //return -1 in case of error
        //return -2 if the port is closed
        public int IsOpen()
        {
            try
            {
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

        //return 0 if success
        //return -1 in case of error
        //return -2 if the port is not open
        public int closePort()
        {
          
            try
            {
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

        //return 0 if success
        //return -1 in case of error
        //return -2  if port has been already opened
        private int openPort()
        {
            try
            {
                if (!objCom.IsOpen)
                {
                    objCom.Open();
                    InitializeSerialPort(intBaudrateModem);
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



        public int Write(byte[] byteRequest)
        {
            // An already open port gives -2, which is not an error here; only -1 stops the write,
            // so callers need not open the port themselves.
            int intWriteStatus = openPort();

            if (intWriteStatus == -1) 
                return -1;

            // RTS is held high for 30 ms before any byte goes out and dropped after the send; on
            // the timeout path it stays high because the method returns first.
            objCom.RtsEnable = true;
            System.Threading.Thread.Sleep(30);

            try
            {
                // this will be used for the 9050 panel
                //not for modem                  
                if (bIsBaudFix && (ProtocolManager.iFirmwareVer_For_Panels == 1))
                    //to bypass the for loop
                {
                        // On the fixed-baud path only panel type 2 gets the bytes; with any other
                        // type nothing is written, yet the method still returns 0.
                        if (ProtocolManager.intPanelType == 2)
                        {
                            objCom.Write(byteRequest, 0, byteRequest.Length);
                            if (bIsDownloadMessage)
                            {
                                for (int k = 0; k < 20; k++)
                                {
                                    objCom.Write(Hex, 0, 1);
                                }
                            }
                        }
                }
                else
                {
                    // modem at the first run                        
                    byte[] byteTemp = new byte[1];
                    // Sending one byte per call lets the optional 5 ms pause fall between bytes; a
                    // 100-byte request then takes at least half a second.
                    foreach (byte byteElement in byteRequest)
                    {
                        byteTemp[0] = byteElement;
                        // besides the 9050 panels generate some problem
                        // in the writing of the packets so to avoid this problems
                        // the 9050 will send a small packet no more of one character
                        // with a pause of 5 milliseconds
                        if ((is9050Download == true) && modemName == "Radicom Modem (Model Number V92SAC4)")
                            Thread.Sleep(5);
                        objCom.Write(byteTemp, 0, 1);
                    }
                }
            }
            catch (TimeoutException)
            {
                bTimeOutInWrite = true;
                return -10;
            }
            
            // Waits 10 ms so the last bytes can leave before RTS drops, then 20 ms more before
            // returning.
            System.Threading.Thread.Sleep(10);
            objCom.RtsEnable = false;
            System.Threading.Thread.Sleep(20);
           return 0;
        }

        //----------------------------------------------------------------

        public byte[] Read()
        {
            try
            {
                // Drops RTS, raises DTR and waits 430 ms in total so the modem has time to answer
                // before the buffer is read.
                objCom.RtsEnable = false;
                System.Threading.Thread.Sleep(30);
                objCom.DtrEnable = true;
                System.Threading.Thread.Sleep(400);
                // Sizes the array to what is already buffered; when nothing is pending the array
                // is empty, the read returns 0 and the method gives null.
                byteResponseForModem = new byte[objCom.BytesToRead];
                int intReadStatus = 0;
                bool flag = false;

                intReadStatus = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (intReadStatus == 0)
                {
                    return null;
                }
                // Any nonempty read counts as a whole reply; unlike the packet readers, nothing
                // checks its content.
                exitFlag = true;
                return byteResponseForModem; 
                
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns -1 when the read fails or when nothing is buffered and nothing was gathered
        /// earlier, otherwise 0; completion shows only through exitFlag.
        /// </summary>
        public int ReadPackets()
        {
            try
            {
                objCom.RtsEnable = false;
                System.Threading.Thread.Sleep(30);

                byteResponseForModem = new byte[objCom.BytesToRead];
                int intReadStatus = 0;
                string strTemp;
                bool flag = false;
                
                // Even a zero-byte read goes on when udtArrayResponse already holds data, so
                // earlier bytes are checked again.
                intReadStatus = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if ((intReadStatus == 0) && (udtArrayResponse.Count==0))
                {
                    return -1;
                }

              
                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    udtArrayResponse.Add(byteResponseForModem[i]);
                }                
                    //always validate if we have not read the minimum bytes
                    //necesary to get the hole packet
                    // here we read the length for the supuicx packet
                    if ((udtArrayResponse.Count > 12) && (isDynamicPacket == true))
                    {
                        strTemp = "";
                        isDynamicPacket = false;
                        flag = false;
                        //dynamic packet length
                        // Concert in Hex the length
                        strTemp += Utility.DecToHex(udtArrayResponse[10].ToString());
                        strTemp += Utility.DecToHex(udtArrayResponse[11].ToString());
                        strTemp = Utility.HexToDec(strTemp);//return decimal                        
                        intPacketLength = Convert.ToInt32(strTemp);
                        
                        /******Add for real packets ****************/
                        if (bIsConnectPacket == true)
                        {
                            intPacketLength = intPacketLength + 14;
                        }
                        else
                        {
                            if (bIsMS_9050 == false)
                            {
                                intPacketLength = intPacketLength + 16;
                            }
                            else
                            {
                                intPacketLength = intPacketLength + 14;
                            }
                        }                        
                    }

                // Boxed bytes print as decimal text, so "16" means a first byte of 0x10; a reply
                // with any other first byte returns 0 without setting exitFlag.
                if (udtArrayResponse[0].ToString() != "16")
                {
                    // The loop only inspects the bytes and changes no state.
                    for (int f = 0; f < byteResponseForModem.Length; f++)
                    {
                        if (byteResponseForModem[f] == 13)
                            if (f == byteResponseForModem.Length - 1)
                            {
                            }
                    }
                    return 0;
                }

                //if the packet takes so many packets...
                //validate here or at the moment to exit the whole loop
                //don;t forget to set the intPacketLength to 0 to
                //let the routine run from the start
                if (intPacketLength > 3200)
                {
                    for (int f = 0; f < byteResponseForModem.Length; f++)
                    {
                        if (byteResponseForModem[f] == 13)
                            if (f == byteResponseForModem.Length - 1)
                            {
                                intPacketLength = 0;
                                intTimeOut = 121;
                            }
                    }
                    return 0;
                }

                // Here we adquire the supuix packet

                flag = false;
                //Validate if we have the minimum bytes for read supuix packet
                if (udtArrayResponse[0].ToString() == "16" &&
                    udtArrayResponse[1].ToString() == "1" &&
                    udtArrayResponse[2].ToString() == "1" &&
                    udtArrayResponse[3].ToString() == "254")
                {
                    if (bIsMS_9050 == false)
                    {
                   
                        // Connect packets finish once the buffer reaches intPacketLength; other
                        // packets finish when the last two gathered bytes are 221 then 13,
                        // whatever their length.
                        if (bIsConnectPacket == true)
                        {
                            if ((udtArrayResponse.Count>= intPacketLength))
                            {
                                exitFlag = true;
                            }
                        }
                        else
                        {
                                if ((udtArrayResponse[udtArrayResponse.Count - 1].ToString() == "13")
                                && (udtArrayResponse[udtArrayResponse.Count - 2].ToString() == "221"))
                            {
                                exitFlag = true;

                            }
                        }
                        }
                    else
                    {
                        // For 9050 panels the length rule applies to every packet: with
                        // intPacketLength 114, the call that brings the buffer to 114 or more
                        // bytes sets exitFlag.
                        if(udtArrayResponse.Count >= intPacketLength)
                        {
                            exitFlag = true;
                        }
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
        /// Gathers a reply of any length into udtArrayResponse and stops at the 221-13 pair,
        /// without using the header or intPacketLength.
        /// </summary>
        public int ReadPointPackets()
        {
            try
            {
                objCom.RtsEnable = false;
                System.Threading.Thread.Sleep(30);

                byteResponseForModem = new byte[objCom.BytesToRead];
                int intReadStatus = 0;
                bool flag = false;

                intReadStatus = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if ((intReadStatus == 0) && (udtArrayResponse.Count == 0))
                {
                    return -1;
                }


                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    udtArrayResponse.Add(byteResponseForModem[i]);
                    // The pair is checked only within one read's bytes; when the 221 ends one
                    // chunk and the 13 starts the next, the i > 0 test skips it.
                    if (i > 0 && byteResponseForModem[i] == 13 && byteResponseForModem[i - 1] == 221)
                    {
                        exitFlag = true;// growing packet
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
        /// Drains pending bytes without keeping them, to get rid of unwanted data; it ends the
        /// drain when the chunk's last two bytes are 221 then 13.
        /// </summary>
        public int readGarbageData()
        {
            try
            {
                byteResponseForModem = new byte[objCom.BytesToRead];
                int intReadStatus = 0;
                bool flag = false;

                intReadStatus = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (intReadStatus == 0)
                {
                    return -1;
                }


                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    // Only the chunk's final byte counts: with bytes ... 221, 13 at the end,
                    // exitFlag is set and boolflushBuffer cleared, while a 13 in the middle is
                    // ignored.
                    if (byteResponseForModem[i] == 13)
                        if (i == byteResponseForModem.Length-1)
                        {
                            if (byteResponseForModem[i - 1] == 221)
                            {
                                exitFlag = true; 
                               boolflushBuffer = false;
                            }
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
        /// Discards pending bytes; unlike readGarbageData, a final byte 13 is enough to end the
        /// drain, with no check on the byte before it.
        /// </summary>
        public void flushBuffersForBadTransmission()
        {
            byte[] byteTemp = new byte[objCom.BytesToRead];
            int intReadStatus = 0;
            bool flag = false;

            // No try block here, so a port exception reaches the caller.
            intReadStatus = objCom.Read(byteTemp, 0, byteTemp.Length);
            if (intReadStatus == 0)
            {
                return;
            }


            for (int i = 0; i < byteTemp.Length; i++)
            {
                if (byteTemp[i] == 13)
                    if (i == byteTemp.Length - 1)
                    {
                       
                            exitFlag = true;
                            boolflushBuffer = false;
                        
                    }
            }  
        }

        /// <summary>
        /// Gathers the modem's reply to a dial command and sets exitFlag when a final result word
        /// appears; the return value only reports read success.
        /// </summary>
        public int readPhoneCallResponse()
        {
            try
            {
                byteResponseForModem = new byte[objCom.BytesToRead];
                int intReadStatus = 0;
                bool flag = false;

                intReadStatus = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (intReadStatus == 0)
                {
                    return -1;
                }


                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    udtArrayResponse.Add(byteResponseForModem[i]);                    
                }

                // Waits for more than 8 gathered bytes before decoding, then looks for the result
                // words; a match ends the call right away.
                if (udtArrayResponse.Count > 8) //validate first the minimum length of the
                //AT responses
                {
                    byte[] byteTempRequest = new byte[udtArrayResponse.Count];                    
                    udtArrayResponse.CopyTo(byteTempRequest, 0);
                    string strResponse;
                    strResponse = encoding.GetString(byteTempRequest);
                    // CONNECT is tested first, so a buffer holding both CONNECT and ERROR counts
                    // as a connect; the caller must read the words again to tell the results
                    // apart.
                    if (strResponse.Contains(strATCONNECT))
                    {
                        exitFlag = true;                                                
                        return 0;
                    }
                    else if (strResponse.Contains(strATNODIALTONE))
                    {
                        exitFlag = true;                                                
                        return 0;
                    }
                    else if (strResponse.Contains(strATERROR))
                    {
                        exitFlag = true;                                                                                
                        return 0;
                    }
                    else if (strResponse.Contains(strATNOCARRIER))
                    {
                        exitFlag = true;                                                
                        return 0;
                    }
                    else if (strResponse.Contains(strATBUSY))
                    {
                        exitFlag = true;                    
                        return 0;
                    }
                    else if (strResponse.Contains(strNO_ANSWER))
                    {
                        exitFlag = true;                    
                        return 0;
                    }
                }

                // Second check keyed to the expected length: with intPacketLength 0 the limit is
                // -1, so this always runs, and it omits the NO ANSWER test of the first block.
                if (udtArrayResponse.Count >= intPacketLength - 1)
                {
                    byte[] byteTempRequest = new byte[udtArrayResponse.Count];
                    udtArrayResponse.CopyTo(byteTempRequest, 0);
                    string strResponse;
                    strResponse = encoding.GetString(byteTempRequest);
                    if (strResponse.Contains(strATCONNECT))
                    {
                        exitFlag = true;
                    }
                    else if (strResponse.Contains(strATNODIALTONE))
                    {
                        exitFlag = true;
                    }
                    else if (strResponse.Contains(strATERROR))
                    {
                        exitFlag = true;
                    }
                    else if (strResponse.Contains(strATNOCARRIER))
                    {
                        exitFlag = true;
                    }
                    else if (strResponse.Contains(strATBUSY))
                    {
                        exitFlag = true;
                    }
                }
                else
                {
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        //Write the AT command to connect the modem with the server or call
        public int createATSendPacket(ref byte[] byteRequest)
        {           
            byte[] byteTempCommand = encoding.GetBytes(strATCommandMode);   //"AT" Command with 65,84
            // Uses the suffix length as the count because both lengths are 2; it copies the
            // command bytes at positions 0 and 1.
            for (int i = 0; i < int_SUUFICX_LENGTH; i++)
            {
                byteRequest[i] = byteTempCommand[i];
            }
            //Write the Suspix or ending for the AT 
            byteATSuffix.CopyTo(byteRequest, int_SUUFICX_LENGTH);

            return 0;
        }

        /// <summary>
        /// Reduces a modem reply to one keyword in strResponse; it returns 100 only for CONNECT, 0
        /// for the other cases, including no match, where strResponse is left as it was.
        /// </summary>
        public int decodeModemResponseForInitialization(byte[] byteRequest, ref string strResponse)
        {
            try
            {
                string strTemp;
                strTemp = encoding.GetString(byteRequest);

                //Validate if we have received the "OK" string 
                if (strTemp.Contains(strATOK))
                {
                    strResponse = strATOK;
                    return 0;
                }
                else if (strTemp.Contains(strATERROR))
                {
                    strResponse = strATERROR;
                    return 0;
                }
                else if (strTemp.Equals(strCommandMode))
                {
                    strResponse = strCommandMode;
                    return 0;
                }
                else if (strTemp.Contains(strConnectCall))
                {
                    strResponse = strConnectCall;
                    return 100;
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Layout is prefix, text, suffix: "Z" gives five bytes, with the prefix at 0–1, the text
        /// at 2 and the suffix at 3–4.
        /// </summary>
        public byte[] createSendPacket(string strCommandText)
        {
            try
            {
                byte[] byteTempRequest = encoding.GetBytes(strCommandText);
                byte[] byteResponse = new byte[byteTempRequest.Length + (int_PREFIX_LENGTH + int_SUUFICX_LENGTH)];

                this.byteATPrefix.CopyTo(byteResponse, 0);
                byteTempRequest.CopyTo(byteResponse, int_PREFIX_LENGTH);
                // The offset is text length plus 2, the prefix length; it reads int_SUUFICX_LENGTH
                // only because both are 2.
                this.byteATSuffix.CopyTo(byteResponse, byteTempRequest.Length + int_SUUFICX_LENGTH);

                return byteResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends raw command text without prefix or suffix, for input the modem takes as it stands.
        /// </summary>
        public byte[] createSendPacketNoPrefix(string strCommandText)
        {
            try
            {
                byte[] byteTempRequest = encoding.GetBytes(strCommandText);
                byte[] byteResponse = new byte[byteTempRequest.Length];

                byteTempRequest.CopyTo(byteResponse, 0);
                
                return byteResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The escape sequence goes out with no prefix or suffix, since the modem must see exactly
        /// these characters.
        /// </summary>
        public byte[] createForCommandMode()
        {
            try
            {
                byte[] byteTempRequest = encoding.GetBytes(strATTHREEPLUS);
                byte[] byteResponse = new byte[byteTempRequest.Length];

                byteTempRequest.CopyTo(byteResponse, 0);

                return byteResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null for a null number; otherwise the 4-byte dial prefix, the number and the
        /// 2-byte suffix, so "123" gives 9 bytes with the suffix at 7–8.
        /// </summary>
        public byte[] createDialPhoneNumber(string strPhoneNumber)
        {
            try
            {
                if (strPhoneNumber == null)
                    return null;
                byte[] byteTempRequest = encoding.GetBytes(strPhoneNumber);
                byte[] byteResponse = new byte[byteTempRequest.Length + (int_PREFIX_LENGTH_ATD + int_SUUFICX_LENGTH)];

                this.byteATPrefixATD.CopyTo(byteResponse, 0);
                byteTempRequest.CopyTo(byteResponse, int_PREFIX_LENGTH_ATD);
                this.byteATSuffix.CopyTo(byteResponse, byteTempRequest.Length + int_PREFIX_LENGTH_ATD);

                return byteResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        //This routine will show the mesaages back from the modem

        public int decodeModemResponse(byte[] byteRequest, ref string strResponse,int intStartChar)
        {
            try
            {
                string strTemp;
                string strTemp1 = "";
                strTemp = encoding.GetString(byteRequest);
              
                for (int i = intStartChar; i < strTemp.Length; i++)
                {
                    if((strTemp[i] == '\r') || (strTemp[i] == '\n'))
                    { //avoid the \r and line feed
                        strTemp1 += " ";
                    }
                    else
                    {
                        strTemp1 += strTemp[i].ToString();                        
                    }
                    strResponse = "";
                    strResponse = strTemp1;
                }              
                
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 for a null, empty or short NO CARRIER reply, or for a longer reply whose
        /// first byte is not 0x10; returns 0 otherwise, and a single byte is always accepted.
        /// </summary>
        public int decodeLineResponse(byte[] byteResponse)
        {
            if (byteResponse == null || byteResponse.Length == 0)
                return -1;

            // Only replies under 20 bytes are searched for NO CARRIER, so a long data packet that
            // happens to hold those bytes is not rejected.
            if (byteResponse.Length < 20) //not to discard packets
            {
                string strTemp;
                strTemp = encoding.GetString(byteResponse);
                if (strTemp.Contains(strATNOCARRIER))
                    return -1;                
            }



            if (byteResponse.Length > 1) //more lenght than one, we need that DC1
                //is at the beginig of the packages
            {
                if (byteResponse[0] == 0x10)
                    return 0;
                else
                    return -1;
            }
            else
                return 0;
        }

        public bool boolDecodeSuccessResponse(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return false;

                string strTemp;
                strTemp = encoding.GetString(byteResponse);

                // Needs OK between a newline and a carriage return, unlike the looser OK match
                // elsewhere; CONNECT alone also counts.
                if (strTemp.Contains(strATOKR) || strTemp.Contains(strATCONNECT))
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true on any CONNECT reply and also sets the port speed from the rate in its
        /// text, leaving it alone only in the fixed-baud case.
        /// </summary>
        public bool boolDecodeSuccessResponseConnect(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return false;

                string strTemp;
                strTemp = encoding.GetString(byteResponse);
                //decode the baudrate of the connection and then assing to the modem
                if (strTemp.Contains(strATCONNECT))
                {
                    if (bIsBaudFix == true)
                    {
                        objCom.BaudRate = Convert.ToInt32(strFixbaudrate);
                        return true;
                    }
                    else
                    {
                        // Checked in this order with Contains: "CONNECT 14400" with iPanelType 2
                        // sets 4800, and "CONNECT 57600" matches none and falls back to 9600.
                        if (strTemp.Contains(str1200))
                        {
                            objCom.BaudRate = 1200;
                        }
                        else if (strTemp.Contains(str2400))
                        {
                            objCom.BaudRate = 2400;
                        }
                        else if (strTemp.Contains(str4800))
                        {
                            objCom.BaudRate = 4800;
                        }
                        else if (strTemp.Contains(str9600))
                        {
                            objCom.BaudRate = 9600;
                        }
                        else if (strTemp.Contains(str19200))
                        {
                            objCom.BaudRate = 19200;
                        }
                        else if (strTemp.Contains(str14400))
                        {
                            if (iPanelType == 1) // FACP
                            {
                                objCom.BaudRate = 14400;
                            }
                            else if (iPanelType == 2) // 9050
                            {
                                objCom.BaudRate = 4800;
                            }
                        }
                        else
                        {
                            objCom.BaudRate = 9600;
                        }
                    }
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        } 
        
        //Event when the data is received
        private void objCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
           
            if(boolTempFlag)
            {
                byte[] byteRequest = new byte[objCom.BytesToRead];
                objCom.Read(byteRequest, 0, byteRequest.Length);

            Utility.updateLogs(byteRequest, "DataRead From Event");
            Utility.updateLogs(byteResponseForModem, "PANEL TO PC UP");
            
            
                for (int i = 0; i < byteRequest.Length; i++)
                {
                    udtArrayResponse.Add(byteRequest[i]);
                }

                // Completes only when the count goes past intPacketLength, so with a length of 114
                // the 115th byte sets exitFlag.
                if (udtArrayResponse.Count > intPacketLength)
                {
                    exitFlag = true;
                }
                else
                {
                }
            }
              
        } //end of event

        /// <summary>
        /// Invoke the event
        /// </summary>
        public void invokeEvent()
        {
            //Add the notification event for serial port
           objCom.DataReceived += new SerialDataReceivedEventHandler(objCom_DataReceived);

        }

        /// <summary>
        /// Returns 0 when the gathered bytes hold NO CARRIER, -1 for a null or empty list, and -2
        /// otherwise, including when an item cannot convert to a byte.
        /// </summary>
        public int checkForNoCarrier(ArrayList byteResponse)
        {
            try
            {
                if ( byteResponse == null || byteResponse.Count == 0)
                    return -1;

                String strTemp = "";
                byte[] byteTemp = new byte[byteResponse.Count];

                for (int i = 0; i < byteTemp.Length; i++)
                {
                    byteTemp[i] = Convert.ToByte(byteResponse[i]);
                }

                strTemp = encoding.GetString(byteTemp);

                if (strTemp.Contains(strATNOCARRIER))
                    return 0;

                return -2;
            }
            catch (Exception)
            {
                return -2;
            }
        }

        /// <summary>
        /// Returns the index of the 1 that follows a 16: for [5, 16, 1] it returns 2, and -1 when
        /// no such pair exists.
        /// </summary>
        private int matchString(ArrayList byteResponseList)
        {
            try
            {
                if (byteResponseList == null || byteResponseList.Count == 0)
                    return -1;

                for (int i = 0; i < byteResponseList.Count; i++)
                {
                    if (i == byteResponseList.Count)
                        return -1;

                    if (byteResponseList[i].ToString() == "16")
                        if (byteResponseList[++i].ToString() == "1")
                        {
                            return i;
                        }
                }

                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Looser than boolDecodeSuccessResponse: any OK in the text gives 0 and sets strResponse;
        /// without it, -1 and strResponse is left as it was.
        /// </summary>
        public int decodeModemResponseForOKString(byte[] byteRequest,ref string strResponse)
        {
            try
            {
                string strTemp;
                strTemp = encoding.GetString(byteRequest);

                //Validate if we have received the "OK" string 
                if (strTemp.Contains(strATOK))
                {
                    strResponse = strATOK;
                    return 0;
                }

                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

    }// end of class
}//end of namespace
