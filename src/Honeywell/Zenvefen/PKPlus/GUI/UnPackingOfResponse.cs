/*
 * Parses panel response frames with the same status convention as the PKPackage parser: -2 for
 * null, -3 below a minimum length, -1 for a refusal, 0 on success, with values passed back through
 * ref arguments. Status bytes are compared with ProtocolManager.ACK and NAK rather than literal
 * values. The product-ID field offsets come from the caller instead of a global mode.
 * checkForCorrectPanel matches a decoded panel name against the model string expected for a panel
 * type. Text is decoded with the shared static ASCII encoder.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Text;
    using System.Collections;

    public class UnPackingOfResponse
    {
        internal static ASCIIEncoding encoding;
        private const string strMS9600 = "9600";
        private const string strMS9200 = "9200UD";
        private const string strMS9050 = "9050UD";

        static UnPackingOfResponse()
        {
            encoding = new ASCIIEncoding();
        }

        public UnPackingOfResponse()
        {
        }

        /// <summary>
        /// Returns true only when the type number and a substring of the name agree: 1 with "9600",
        /// 2 with "9200UD", 3 with "9050UD". Any other type gives false. A null name throws for
        /// types 1 to 3.
        /// </summary>
        public static bool checkForCorrectPanel(int intPanelType, string strPanelName)
        {
            if ((intPanelType == 1) && strPanelName.Contains(strMS9600))
            {
                return true;
            }
            if ((intPanelType == 2) && strPanelName.Contains(strMS9200))
            {
                return true;
            }
            return (((intPanelType == 3) && strPanelName.Contains(strMS9050)) ? true : false);
        }

        /// <summary>
        /// Only byte 12 is checked here. NAK gives -1, ACK gives 0 and any other value gives -100,
        /// with a 14-byte minimum.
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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
            {
                return -1;
            }
            if (byteResponse[12] == Communication.ProtocolManager.ACK)
            {
                return 0;
            }
            return -100;
        }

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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Appends the decimal text of bytes 12 to 15 to strPassword, keeping what it already held.
        /// The frame needs at least 17 bytes, and NAK in byte 12 gives -1.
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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
            {
                return -1;
            }
            byte[] buffer = new byte[4];
            int index = 12;
            int iByte = 0;
            while (iByte < 4)
            {
                buffer[iByte] = byteResponse[index];
                iByte++;
                index++;
            }
            iByte = 0;
            while (iByte < 4)
            {
                strPassword = strPassword + buffer[iByte].ToString();
                iByte++;
            }
            return 0;
        }

        /// <summary>
        /// Field positions come from intArrayLength. [0] to [1] is the panel range, [4] the panel
        /// buffer size, and [2] to [3] the product range, with each range excluding its end. For
        /// example, {16, 20, 21, 25, 4} reads bytes 16 to 19 and 21 to 24. A panel buffer larger
        /// than its range leaves trailing zero bytes in strPanel. A bad index or a null
        /// intArrayLength is caught and returns -1 rather than -3.
        /// </summary>
        public static int parseRequestForProductID_9600(byte[] byteResponse, ref string strPanel, ref string strProduct, int[] intArrayLength)
        {
            try
            {
                if (byteResponse == null)
                {
                    return -2;
                }
                if (byteResponse.Length < 0x13)
                {
                    return -3;
                }
                int num = Convert.ToInt32(byteResponse[11].ToString());
                byte[] buffer = new byte[intArrayLength[4]];
                int index = intArrayLength[0];
                int iByte = 0;
                while (index < intArrayLength[1])
                {
                    buffer[iByte] = byteResponse[index];
                    index++;
                    iByte++;
                }
                strPanel = encoding.GetString(buffer);
                byte[] byteProduct = new byte[intArrayLength[3] - intArrayLength[2]];
                index = intArrayLength[2];
                iByte = 0;
                while (index < intArrayLength[3])
                {
                    byteProduct[iByte] = byteResponse[index];
                    index++;
                    iByte++;
                }
                strProduct = encoding.GetString(byteProduct);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same layout as the PKPackage version: five ASCII bytes from 12 and five from 17. They
        /// are read only from a frame of exactly 96 bytes, so longer frames return 0 with both ref
        /// strings untouched.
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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
            {
                return -1;
            }
            if (byteResponse.Length == 0x60)
            {
                byte[] buffer = new byte[5];
                int index = 12;
                int iByte = 0;
                while (iByte < 5)
                {
                    buffer[iByte] = byteResponse[index];
                    iByte++;
                    index++;
                }
                strMasterPassword = encoding.GetString(buffer);
                byte[] buffer2 = new byte[5];
                index = 0x11;
                iByte = 0;
                while (iByte < 5)
                {
                    buffer[iByte] = byteResponse[index];
                    iByte++;
                    index++;
                }
                strProgPassword = encoding.GetString(buffer);
            }
            return 0;
        }

        /// <summary>
        /// Checks only the 171-byte minimum and NAK in byte 12, and reads no data.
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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Appends bytes 12 to 17 to sb as six decimal strings, after anything it already holds.
        /// The frame needs at least 20 bytes.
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
            if (byteResponse[12] == Communication.ProtocolManager.NAK)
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
        /// The frame needs at least 15 bytes. ACK in byte 12 gives 0, and every other value gives
        /// -1.
        /// </summary>
        public static int parseVerifySecretCodeData(byte[] byteResponse)
        {
            if (byteResponse == null)
            {
                return -2;
            }
            if (byteResponse.Length < 15)
            {
                return -3;
            }
            if (byteResponse[12] == Communication.ProtocolManager.ACK)
            {
                return 0;
            }
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            return -1;
        }
    }
}
