/*
 * Turns raw response frames from the panel into values the GUI can use. Most parse methods check
 * one frame and return a status code: -2 for a null array, -3 for one shorter than that method's
 * minimum, -1 when the checked status byte holds its rejection value, and 0 on success. Extracted
 * values come back through ref arguments. parseHistoryData and parseCustomData return a packet
 * count instead, and parseHistoryData reads the same header length in bytes 11 and 12 that the
 * formByteArrayFor methods use to size the joined array. Text is decoded with the shared static
 * ASCII encoder, and some layouts depend on the global Connectionsettings.intCommModeHelper.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Text;
    using System.Collections;

    public class UnPackingPanelResponse
    {
        /// <summary>
        /// Shared ASCII decoder used by every method here that turns response bytes into strings.
        /// It is built once in the static constructor, so it exists before any static method runs.
        /// </summary>
        internal static ASCIIEncoding encoding;

        static UnPackingPanelResponse()
        {
            encoding = new ASCIIEncoding();
        }

        public UnPackingPanelResponse()
        {
        }

        /// <summary>
        /// Joins eight response packets into one array. The total size is the length in bytes 11
        /// and 12 of the first packet plus 13. Each byte is formatted as two hex digits, so 0x01
        /// and 0x2C give "012C", which becomes 300 and a length of 313. The first packet is copied
        /// whole into indices 0 to 64. Each later packet drops its byte 0 and adds its bytes 1 to
        /// 64 at offsets 65, 129, 193 and so on up to 449. Any exception, such as a short packet or
        /// a length too small for the fixed blocks, yields null.
        /// </summary>
        public static byte[] formByteArrayForEightPackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6, byte[] byteResponse7, byte[] byteResponse8)
        {
            byte[] buffer;
            try
            {
                string str = "";
                str = str + byteResponseone1[11].ToString("X");
                // ToString("X") drops the leading zero for values below 0x10. Padding keeps each
                // byte at two digits, so the high byte stays in the high position.
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
                string str2 = byteResponseone1[12].ToString("X");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                str = str + str2;
                // HexToDec returns a decimal string, which int.Parse turns into the payload
                // length. A malformed string throws into the outer catch.
                string dec = CommunicationConventional.Utility.HexToDec(str);
                int num = int.Parse(dec);
                int length = num + 13;
                byte[] buffer2 = new byte[length];
                int num3 = 0;
                int index = 0;
                // The first packet is copied header included, filling indices 0 to 64.
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                // Later packets start at their index 1 so their byte 0 is not repeated in the
                // joined array. Each one adds 64 bytes after the previous block.
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x81;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse3[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0xc1;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse4[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x101;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse5[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x141;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse6[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x181;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse7[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x1c1;
                while (num3 < 0x41)
                {
                    // Only the last packet is trimmed to the header length. If the length is above
                    // 513, the tail after its 64 bytes stays zero. If it is below 449, an earlier
                    // block runs past the array and the catch returns null.
                    if (index >= length)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse8[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Same join as the eight-packet version, for five packets, with the last block at 257.
        /// Here a header that cannot be read does not abort the join. The inner catch falls back to
        /// a size of 293, so the fifth packet then adds only its bytes 1 to 36.
        /// </summary>
        public static byte[] formByteArrayForFivePackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5)
        {
            byte[] buffer;
            try
            {
                int num3;
                int num = 0;
                try
                {
                    string str = "";
                    str = str + byteResponseone1[11].ToString("X");
                    if (str.Length == 1)
                    {
                        str = "0" + str;
                    }
                    string str2 = byteResponseone1[12].ToString("X");
                    if (str2.Length == 1)
                    {
                        str2 = "0" + str2;
                    }
                    str = str + str2;
                    string dec = CommunicationConventional.Utility.HexToDec(str);
                    num3 = int.Parse(dec);
                    num = num3 + 13;
                }
                catch (Exception)
                {
                    num = 0x125;
                }
                byte[] buffer2 = new byte[num];
                int num4 = 0;
                int index = 0;
                while (num4 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num4];
                    num4++;
                    index++;
                }
                num4 = 1;
                index = 0x41;
                while (num4 < 0x41)
                {
                    buffer2[index] = byteResponse2[num4];
                    num4++;
                    index++;
                }
                num4 = 1;
                index = 0x81;
                while (num4 < 0x41)
                {
                    buffer2[index] = byteResponse3[num4];
                    num4++;
                    index++;
                }
                num4 = 1;
                index = 0xc1;
                while (num4 < 0x41)
                {
                    buffer2[index] = byteResponse4[num4];
                    num4++;
                    index++;
                }
                num4 = 1;
                index = 0x101;
                while (num4 < 0x41)
                {
                    // The fifth block stops at the computed size. The four earlier blocks need at
                    // least 257 bytes, or the outer catch returns null.
                    if (index >= num)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse5[num4];
                    num4++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Four-packet variant of the same join, with blocks at 0, 65, 129 and 193. Full blocks
        /// fill 257 bytes, and the fourth block is cut at the header length.
        /// </summary>
        public static byte[] formByteArrayForFourPackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4)
        {
            byte[] buffer;
            try
            {
                string str = "";
                str = str + byteResponseone1[11].ToString("X");
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
                string str2 = byteResponseone1[12].ToString("X");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                str = str + str2;
                string dec = CommunicationConventional.Utility.HexToDec(str);
                int num = int.Parse(dec);
                int length = num + 13;
                byte[] buffer2 = new byte[length];
                int num3 = 0;
                int index = 0;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x81;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse3[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0xc1;
                while (num3 < 0x41)
                {
                    if (index >= length)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse4[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Seven-packet variant, with blocks at 0, 65, 129, 193, 257, 321 and 385. Only the seventh
        /// block is trimmed to the header length. A length under 385 makes an earlier block
        /// overflow, and the method returns null.
        /// </summary>
        public static byte[] formByteArrayForSevenPackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6, byte[] byteResponse7)
        {
            byte[] buffer;
            try
            {
                string str = "";
                str = str + byteResponseone1[11].ToString("X");
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
                string str2 = byteResponseone1[12].ToString("X");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                str = str + str2;
                string dec = CommunicationConventional.Utility.HexToDec(str);
                int num = int.Parse(dec);
                int length = num + 13;
                byte[] buffer2 = new byte[length];
                int num3 = 0;
                int index = 0;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x81;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse3[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0xc1;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse4[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x101;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse5[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x141;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse6[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x181;
                while (num3 < 0x41)
                {
                    if (index >= length)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse7[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Six-packet variant. The sixth block starts at 321 and is trimmed to the header length,
        /// and room for all six full blocks is 385 bytes.
        /// </summary>
        public static byte[] formByteArrayForSixPackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6)
        {
            byte[] buffer;
            try
            {
                string str = "";
                str = str + byteResponseone1[11].ToString("X");
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
                string str2 = byteResponseone1[12].ToString("X");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                str = str + str2;
                string dec = CommunicationConventional.Utility.HexToDec(str);
                int num = int.Parse(dec);
                int length = num + 13;
                byte[] buffer2 = new byte[length];
                int num3 = 0;
                int index = 0;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x81;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse3[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0xc1;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse4[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x101;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse5[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x141;
                while (num3 < 0x41)
                {
                    if (index >= length)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse6[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Three-packet variant, with blocks at 0, 65 and 129. The third block is trimmed to the
        /// header length, so a full result is 193 bytes.
        /// </summary>
        public static byte[] formByteArrayForThreePackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3)
        {
            byte[] buffer;
            try
            {
                string str = "";
                str = str + byteResponseone1[11].ToString("X");
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
                string str2 = byteResponseone1[12].ToString("X");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                str = str + str2;
                string dec = CommunicationConventional.Utility.HexToDec(str);
                int num = int.Parse(dec);
                int length = num + 13;
                byte[] buffer2 = new byte[length];
                int num3 = 0;
                int index = 0;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x81;
                while (num3 < 0x41)
                {
                    if (index >= length)
                    {
                        break;
                    }
                    buffer2[index] = byteResponse3[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Joins two packets: bytes 0 to 64 of the first, then bytes 1 onward of the second until
        /// the header length is filled. The header bytes are concatenated as hex strings, so 0x01
        /// and 0x2C give "12C", which is 300 and a length of 313.
        /// </summary>
        public static byte[] formByteArrayForTwoPacket(byte[] byteResponseone1, byte[] byteResponse2)
        {
            byte[] buffer;
            try
            {
                string s = "";
                s = s + byteResponseone1[11].ToString("X");
                s = s + byteResponseone1[12].ToString("X");
                s = CommunicationConventional.Utility.HexToDec(s);
                int num = Convert.ToInt32(s);
                num += 13;
                byte[] buffer2 = new byte[num];
                int num3 = 0;
                int index = 0;
                while (num3 < 0x41)
                {
                    buffer2[index] = byteResponseone1[num3];
                    num3++;
                    index++;
                }
                num3 = 1;
                index = 0x41;
                // This loop is bounded by the joined length, not by the second packet's size. A
                // length above 129 reads past byte 64 of the second packet, and the catch returns
                // null if that packet is too short.
                while (index < num)
                {
                    buffer2[index] = byteResponse2[num3];
                    num3++;
                    index++;
                }
                return buffer2;
            }
            catch (Exception)
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Checks the reply to a secret-code change. 0x15 in byte 13 or byte 12 gives -1. Otherwise
        /// 6 in either byte gives 0, and anything else gives -100. The 0x15 tests run first, so a
        /// frame with 0x15 in one byte and 6 in the other returns -1. The 14-byte minimum makes
        /// both indexes readable.
        /// </summary>
        public static int parseChangeSecretCode(byte[] byteResponse)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 14)
            {
                return -3;
            }
            if (byteResponse[13] == 0x15)
            {
                return -1;
            }
            if (byteResponse[12] == 0x15)
            {
                return -1;
            }
            if (byteResponse[13] == 6)
            {
                return 0;
            }
            if (byteResponse[12] == 6)
            {
                return 0;
            }
            return -100;
        }

        /// <summary>
        /// Maps bytes 13 and 14 to a packet count. Each byte is formatted as hex and parsed back in
        /// base 16, which yields the byte's own value. The band is chosen from ten times the sum
        /// plus 13. For example, 2 and 3 give 20 + 30 + 13 = 63, so 1, and 5 and 5 give 113, so 2.
        /// A total of exactly 64, or of 217 and above, gives 0. There is no null or length check,
        /// so a frame under 15 bytes throws.
        /// </summary>
        public static int parseCustomData(byte[] byteResponse)
        {
            string str = byteResponse[13].ToString("X");
            string str2 = byteResponse[14].ToString("X");
            int num = 0;
            int num2 = 0;
            // The "A" branch yields 10, the same value the base-16 parse gives for that string.
            if (str.ToUpper() == "A")
            {
                num = 10;
            }
            else
            {
                num = Convert.ToInt32(str, 16);
            }
            if (str2.ToUpper() == "A")
            {
                num2 = 10;
            }
            else
            {
                num2 = Convert.ToInt32(str2, 16);
            }
            int num3 = ((num * 10) + (num2 * 10)) + 13;
            if (num3 < 0x40)
            {
                return 1;
            }
            if ((num3 >= 0x41) && (num3 < 0x81))
            {
                return 2;
            }
            if ((num3 >= 0x81) && (num3 < 0xc1))
            {
                return 3;
            }
            if ((num3 >= 0xc1) && (num3 < 0xd9))
            {
                return 4;
            }
            return 0;
        }

        /// <summary>
        /// Maps the header length in bytes 11 and 12, plus 13, to the number of packets the
        /// response spans. This matches the packet counts taken by the formByteArrayFor methods.
        /// The bands are up to 64 for one packet, then steps of 64 ending at 129, 193, 257, 321,
        /// 385 and 449, and 8 above that. For example, 0x01 and 0x2C give "012C", then 300, plus 13
        /// is 313, which lands in the band ending at 321 and returns 5. Shared bounds such as 129
        /// go to the lower band because the checks run in order.
        /// </summary>
        public static int parseHistoryData(byte[] byteResponse)
        {
            string str = "";
            str = str + byteResponse[11].ToString("X");
            if (str.Length == 1)
            {
                str = "0" + str;
            }
            str = str + byteResponse[12].ToString("X");
            // A length of 3 means the second byte printed as one digit. Inserting "0" at index 2
            // pads it, so 0x01 and 0x05 give "0105".
            if (str.Length == 3)
            {
                str = str.Insert(2, "0");
            }
            string dec = CommunicationConventional.Utility.HexToDec(str);
            int num = int.Parse(dec);
            int num2 = num + 13;
            if (num2 <= 0x40)
            {
                return 1;
            }
            if ((num2 >= 0x41) && (num2 <= 0x81))
            {
                return 2;
            }
            if ((num2 >= 0x81) && (num2 <= 0xc1))
            {
                return 3;
            }
            if ((num2 >= 0xc1) && (num2 <= 0x101))
            {
                return 4;
            }
            if ((num2 >= 0x101) && (num2 <= 0x141))
            {
                return 5;
            }
            if ((num2 >= 0x141) && (num2 <= 0x181))
            {
                return 6;
            }
            if ((num2 >= 0x181) && (num2 <= 0x1c1))
            {
                return 7;
            }
            return 8;
        }

        /// <summary>
        /// Accepts an option upload of at least 63 bytes. 15 in byte 12 gives -1, otherwise the
        /// result is 0. The payload itself is not read here.
        /// </summary>
        public static int parseOptionData(byte[] byteResponse)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 0x3f)
            {
                return -3;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Copies bytes 12 to 15 and appends each one's decimal value to strPassword. Bytes 1, 2,
        /// 3, 4 add "1234", and a byte of 12 adds two characters. The text is appended to whatever
        /// strPassword already holds, so a caller passes an empty string to get only these digits.
        /// The frame must be at least 17 bytes, and 15 in byte 12 gives -1.
        /// </summary>
        public static int parsePasswordData(byte[] byteResponse, ref string strPassword)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 0x11)
            {
                return -3;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            byte[] buffer = new byte[4];
            int index = 12;
            int num2 = 0;
            while (num2 < 4)
            {
                buffer[num2] = byteResponse[index];
                num2++;
                index++;
            }
            num2 = 0;
            while (num2 < 4)
            {
                strPassword = strPassword + buffer[num2].ToString();
                num2++;
            }
            return 0;
        }

        /// <summary>
        /// Reads two four-byte ASCII fields into strPanel and strProduct, at offsets chosen by
        /// Connectionsettings.intCommModeHelper. Mode 1 uses bytes 16 to 19 and 21 to 24, and mode
        /// 2 uses bytes 15 to 18 and 20 to 23. In any other mode both ranges are empty, and each
        /// string decodes from four zero bytes. The 19-byte minimum is checked only in mode 2, and
        /// there is no catch, so a read past the end throws to the caller.
        /// </summary>
        public static int parseRequestForProductID(byte[] byteResponse, ref string strPanel, ref string strProduct)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (Connectionsettings.intCommModeHelper == 2)
            {
                if (byteResponse.Length < 0x13)
                {
                    return -3;
                }
            }
            int num = 0;
            int num3 = 0;
            if (Connectionsettings.intCommModeHelper == 1)
            {
                num = 0x10;
                num3 = 20;
            }
            else if (Connectionsettings.intCommModeHelper == 2)
            {
                num = 15;
                num3 = 0x13;
            }
            byte[] buffer = new byte[4];
            int index = num;
            int num5 = 0;
            while (index < num3)
            {
                buffer[num5] = byteResponse[index];
                index++;
                num5++;
            }
            // ASCIIEncoding turns any byte above 127 into '?' in the decoded string.
            strPanel = encoding.GetString(buffer);
            byte[] buffer2 = new byte[4];
            if (Connectionsettings.intCommModeHelper == 1)
            {
                num = 0x15;
                num3 = 0x19;
            }
            else if (Connectionsettings.intCommModeHelper == 2)
            {
                num = 20;
                num3 = 0x18;
            }
            index = num;
            num5 = 0;
            while (index < num3)
            {
                buffer2[num5] = byteResponse[index];
                index++;
                num5++;
            }
            strProduct = encoding.GetString(buffer2);
            return 0;
        }

        /// <summary>
        /// Extracts two five-byte ASCII fields: bytes 12 to 16 into strMasterPassword and bytes 17
        /// to 21 into strProgPassword. Frames under 96 bytes give -3, and 15 in byte 12 gives -1.
        /// </summary>
        public static int parseSecurityUplaod(byte[] byteResponse, ref string strMasterPassword, ref string strProgPassword)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 0x60)
            {
                return -3;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            // Fields are read only when the frame is exactly 96 bytes. A longer frame returns 0
            // and leaves both ref strings as they were.
            if (byteResponse.Length == 0x60)
            {
                byte[] buffer = new byte[5];
                int index = 12;
                int num2 = 0;
                while (num2 < 5)
                {
                    buffer[num2] = byteResponse[index];
                    num2++;
                    index++;
                }
                strMasterPassword = encoding.GetString(buffer);
                byte[] buffer2 = new byte[5];
                index = 0x11;
                num2 = 0;
                while (num2 < 5)
                {
                    buffer[num2] = byteResponse[index];
                    num2++;
                    index++;
                }
                strProgPassword = encoding.GetString(buffer);
            }
            return 0;
        }

        /// <summary>
        /// Validates a system programming upload without extracting data. The frame needs at least
        /// 171 bytes, and 15 in byte 12 gives -1.
        /// </summary>
        public static int parseSystemProgrammingUplaod(byte[] byteResponse)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 0xab)
            {
                return -3;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Adds the six bytes 12 to 17 to sb as decimal strings in frame order, after any items sb
        /// already holds. The frame needs at least 20 bytes, 15 in byte 12 gives -1, and sb must
        /// already exist.
        /// </summary>
        public static int parseTimeDateData(byte[] byteResponse, ref ArrayList sb)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 20)
            {
                return -3;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            sb.Add(byteResponse[12].ToString());
            sb.Add(byteResponse[13].ToString());
            sb.Add(byteResponse[14].ToString());
            sb.Add(byteResponse[15].ToString());
            sb.Add(byteResponse[0x10].ToString());
            sb.Add(byteResponse[0x11].ToString());
            return 0;
        }

        /// <summary>
        /// Returns 0 when byte 13 or byte 12 is 6, and -1 otherwise. The 65-byte minimum is
        /// enforced only in comm mode 1. In other modes, a frame shorter than 14 bytes throws when
        /// byte 13 is read.
        /// </summary>
        public static int parseVerifySecretCodeData(byte[] byteResponse)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (Connectionsettings.intCommModeHelper == 1)
            {
                if (byteResponse.Length < 0x41)
                {
                    return -3;
                }
            }
            if ((byteResponse[13] == 6) || (byteResponse[12] == 6))
            {
                return 0;
            }
            if (byteResponse[13] == 15)
            {
                return -1;
            }
            return -1;
        }
    }
}
