/*
 * Static helpers support serial exchanges with the panel: a resend-and-read retry routine, a
 * parser that turns a four-hex-digit transaction code into two bytes, and three routines that
 * write a pair of values into bytes 1 and 2 of a request based on a packet number. The retry count
 * lives in the public static intRetries. retriesLogic increments it and never resets it, so its
 * value carries over between calls and across callers.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Honeywell.Zenvefen.PKPlus.Communication;



namespace Honeywell.Zenvefen.PKPlus.GUI
{
   public class CommunicationHelper
   {
       public static int intRetries = 0;

       /// <summary>
       /// Starting from a counter of 0: it waits 1.5 s, resends the request, waits 70 ms and reads
       /// intExpectedLength bytes into byteResponseFromPanel. If that read is null, it recurses
       /// once, raising the counter to 2. The outer call then returns 0 if the second read produced
       /// data and -2 if it did not.
       /// </summary>
       public static int retriesLogic(byte[] byteResponseFromPack, ref byte[] byteResponseFromPanel, int intExpectedLength, SerialCommunicationManager comMgr)
       {
            intRetries++;
            System.Threading.Thread.Sleep(1500);
            int value = comMgr.Write(byteResponseFromPack);
            System.Threading.Thread.Sleep(70);
            byteResponseFromPanel = comMgr.Read(intExpectedLength);
            if ((byteResponseFromPanel == null) && (intRetries < 2))
            {
                retriesLogic(byteResponseFromPack, ref byteResponseFromPanel, intExpectedLength, comMgr);
                if (byteResponseFromPanel != null)
                    return 0;
            }
            else
            {
                return 0;
            }
            if (intRetries >= 2)
                return -2;
            return -1;
        }

        /// <summary>
        /// TransactionCode must have room for two elements. Characters 0–1 and 2–3 are each
        /// converted by Utility.HexToDec and parsed as a byte, so "0A10" is split into "0A" and
        /// "10". A null code leaves the array untouched and still returns 0, while a short string,
        /// a bad value or a small array returns -1.
        /// </summary>
        public static int FormTransactionCode(String strTransCode, ref Byte[] TransactionCode)
        {
           
            try
            {
               if (strTransCode != null)
               {
                   TransactionCode[0] = Byte.Parse(Utility.HexToDec(strTransCode.Substring(0,2)));
                   TransactionCode[1] = Byte.Parse(Utility.HexToDec(strTransCode.Substring(2,2)));
               }
               
               return 0;
            }
            catch(Exception )
            {
               return -1;
            }
         }
        /// <summary>
        /// Odd packet numbers 1–7 take the first pair of the four lengths read from XmlReaderPK,
        /// and even numbers 2–8 take the second pair. Any other number leaves the request unchanged
        /// but still returns 0. Only a failed read returns -1, and a value above 255 makes
        /// Convert.ToByte throw.
        /// </summary>
        public static int setDataBytesForPointUpload(ref byte[] byteRequest, int intPointPacketNumber)
        {
            int[] intBytes = new int[4];
            int intResult = XmlReaderPK.readPacketLengthForPointsStartRequest(ref intBytes);
            if (intResult == -1)
                return -1;
            if (intPointPacketNumber == 1 || intPointPacketNumber == 3 || intPointPacketNumber == 5 || intPointPacketNumber == 7)

            {
                byteRequest[1] = Convert.ToByte(intBytes[0]);
                byteRequest[2] = Convert.ToByte(intBytes[1]);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 4 || intPointPacketNumber == 6 || intPointPacketNumber == 8)
            {
                byteRequest[1] = Convert.ToByte(intBytes[2]);
                byteRequest[2] = Convert.ToByte(intBytes[3]);
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Packets 1–6 cycle through three fixed pairs, so packet n and packet n+3 write the same
        /// bytes. Other numbers leave the request unchanged.
        /// </summary>
        public static int setDataBytesForPointUpload_40(ref byte[] byteRequest, int intPointPacketNumber)
        {
            if (intPointPacketNumber == 1 || intPointPacketNumber == 4)
            {
                byteRequest[1] = Convert.ToByte(1);
                byteRequest[2] = Convert.ToByte(33);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(34);
                byteRequest[2] = Convert.ToByte(66);
                return 0;
            }
            else if (intPointPacketNumber == 3 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(67);
                byteRequest[2] = Convert.ToByte(99);
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Packets 1–8 cycle through four fixed pairs, so packet n and packet n+4 write the same
        /// bytes. Other numbers leave the request unchanged.
        /// </summary>
        public static int setDataBytesForPointUpload_40_9600(ref byte[] byteRequest, int intPointPacketNumber)
        {
            if (intPointPacketNumber == 1 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(1);
                byteRequest[2] = Convert.ToByte(40);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(41);
                byteRequest[2] = Convert.ToByte(80);
                return 0;
            }
            else if (intPointPacketNumber == 3 || intPointPacketNumber == 7)
            {
                byteRequest[1] = Convert.ToByte(81);
                byteRequest[2] = Convert.ToByte(120);
                return 0;
            }
            else if (intPointPacketNumber == 4 || intPointPacketNumber == 8)
            {
                byteRequest[1] = Convert.ToByte(121);
                byteRequest[2] = Convert.ToByte(159);
                return 0;
            }
            return 0;
        }
    }


}
