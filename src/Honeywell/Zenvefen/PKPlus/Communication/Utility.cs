using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class Utility
    {
        #region Declaration
        public string strErrorMsg = null;        
        const int base10 = 10;
        const int asciiDiff = '0';
        private static char [] cHexa = {'A','B','C','D','E','F'};
        private static int [] iHexaNumeric = {10,11,12,13,14,15};
        private static int [] iHexaIndices = {0,1,2,3,4,5};
        
        #endregion
        #region UserDefinesFunctions
        /// <summary>
        ///     Convers string to byte array
        /// </summary>
        /// <param name="strData">
        ///     String to convert to byte array
        /// </param>
        /// <returns>
        ///     byte [] of the string
        ///     null in case of failure
        /// </returns>
        public static byte[] ConvertToByteArray(string strData)
        {
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            Char[] asc = new char[1];
            try
            {

                byte[] b = new byte[strData.Length];

                for (int intCnt = 0; intCnt < strData.Length; intCnt++)
                {
                    asc[0] = char.Parse(strData.Substring(intCnt, 1));
                    if (char.IsNumber(asc[0]))
                    {
                        b[intCnt] = Convert.ToByte(asc[0].ToString(), 16);
                       
                    }
                    else
                        b[intCnt] = encoding.GetBytes(asc)[0];
                    

                }
                return b;
            }
            catch (Exception excpt)
            {
                return null;
            }
        }        

        /// <summary>
        ///     Converts Decial number to Hex
        /// </summary>
        /// <param name="strDecimal">
        ///     Decimal number to convert 
        /// </param>
        /// <returns>
        ///     String of Hex value of the decimal number
        /// </returns>
        public static string DecToHex(string strDecimal)
        {
            uint uiDec = 0;
            try
            {
                uiDec = Convert.ToUInt32(strDecimal);
            }
            catch (OverflowException oVE)
            {
                return "Overflow";
            }
            return String.Format("{0:x2}", uiDec);
        }
        /// <summary>
        ///     Converts the required hex string into its equivalent
        ///     Decimal value in string 
        /// </summary>
        /// <param name="strHex">
        ///     Hex string to convert to decimal
        /// </param>
        /// <returns>
        ///     String value of Decimal value
        /// </returns>
        public static string HexToDec(string strHex)
        {
            uint uiDec = 0;
            try
            {
                uiDec = Convert.ToUInt32(strHex, 16);
            }
            catch (OverflowException oVE)
            {
                return "Overflow";
            }

            return uiDec.ToString();
        }
        /// <summary>
        /// Get's the equivalent Hex string for the given byte array
        /// </summary>
        /// <param name="bytes">byte bytes to convert</param>
        /// <returns>string containing the string formatted hex value</returns> 
        public static string GetHexStringFromBytes(Byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            else if (bytes.Length == 0)
            {
                throw new ArgumentOutOfRangeException("bytes", "The value must be greater than 0 bytes.");
            }

            StringBuilder sb = new StringBuilder(bytes.Length * 2);

            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString("X2", System.Globalization.CultureInfo.CurrentCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Get's the equivalent byte array for the given Hexadecimal
        /// number string
        /// </summary>
        /// <param name="hexadecimalNumber">string containing the hexadecimal number</param>
        /// <returns>return byte array of the given hexadecimal string</returns>
        public static byte[] GetBytesFromHexString(string hexadecimalNumber)
        {
            if ((hexadecimalNumber == null) || (hexadecimalNumber.Length == 0))
            {
                throw new ArgumentNullException("hexadecimalNumber");
            }

            StringBuilder hexSUpper = new StringBuilder(hexadecimalNumber.ToUpper(System.Globalization.CultureInfo.CurrentCulture));

            if (hexSUpper[0].Equals('0') && hexSUpper[1].Equals('X'))
            {
                hexSUpper.Remove(0, 2);
            }
            byte[] bytearray = new byte[hexSUpper.Length / 2];

            try
            {
                for (int i = 0; i < bytearray.Length; i++)
                {
                    int index = i * 2;
                    bytearray[i] = Convert.ToByte(hexSUpper.ToString(index, 2), 16);
                }
            }
            catch (FormatException fe)
            {
                throw new ArgumentException("String must represent a valid hexadecimal (e.g. : 0F99DD)", fe);
            }
            return bytearray;
        }
        /// <summary>
        ///     Converts Decimal to Base
        /// </summary>
        /// <param name="iDec">
        ///     Decimal to Split and convert to base
        /// </param>
        /// <param name="numbase">
        ///     Number to divide
        /// </param>
        /// <returns>
        ///     Returns the base number in which the 
        ///     decimal to be converted     
        /// </returns>
        public static string DecimalToBase(int iDec, int numbase)
        {
            String iBase = "";
            int[] numbers = new int[32];
            int i = 32;

            while (iDec > 0)
            {
                int r = (iDec % numbase);
                numbers[--i] = r;
                iDec = iDec / numbase;
            }
            for (int a = 0; a < numbers.Length; a++)
                if (((int)numbers.GetValue(a) >= 10))
                    iBase = iBase + cHexa[(int)numbers.GetValue(a) % 10];
                else
                    iBase = iBase + numbers.GetValue(a);
            iBase = iBase.TrimStart('0');
            return iBase;
        }
        /// <summary>
        ///     Utility function to convert the number in a base to Decimal 
        /// </summary>
        /// <param name="sBase">
        ///     Number whose base has to be decimal
        /// </param>
        /// <param name="numbase">
        ///     Number to Multiply with
        /// </param>
        /// <returns>
        ///     Returns converted decimal number
        /// </returns>
        public static int BaseToDecimal(string sBase, int numbase)
        {
            int iDecimal = 0, iVal;
            int power = 1;
            string Temp = "";
            if (numbase > 10)
                for (int i = 0; i < cHexa.Length; i++)
                    Temp = Temp + cHexa.GetValue(i).ToString();
            for (int i = sBase.Length - 1; i >= 0; i--, power *= numbase)
            {
                string strTemp = sBase[i].ToString();
                if (!(strTemp.IndexOfAny(cHexa) < 0))
                    iVal = iHexaNumeric[Temp.IndexOf(sBase[i])];
                else
                    iVal = sBase[i] - asciiDiff;
                iDecimal = iDecimal + iVal * power;
            }
            return iDecimal;
        }
        /// <summary>
        ///     String parsing function to split strings
        /// </summary>
        /// <param name="chrDelimiter">
        ///     delimter character to split
        /// </param>
        /// <param name="strData"></param>
        /// <returns>
        ///     String array contains the splitted strings
        /// </returns>
        public string[] parseString(char chrDelimiter,string strData)
        {            
            try
            {
                if (strData.Length == 0)
                    return null;
                else
                { 
                    string[] strArr;
                    char[] splitter = { chrDelimiter }; 
                    strArr = strData.Split(splitter);
                    return strArr;
                }                
            }
            catch (Exception excpt)
            {
                strErrorMsg = excpt.Message.ToString();
                return null;
            }
        }
        /// <summary>
        ///     Creates a log of all the commands owing between
        ///     Master and Panel
        /// </summary>
        /// <param name="byteTobeWritten">
        ///     Byte data that needs to be written
        /// </param>
        /// <param name="strOpertaion">
        ///     Operation Being perfomed
        /// </param>
        /// <returns>
        ///     0 if successful
        ///     -1 if failed
        ///     
        /// </returns>
        public static int updateLogs(byte[] byteTobeWritten, string strOpertaion)
        {
            try
            {
                if (strOpertaion == null)
                {
                    return -2;
                }
                else if (byteTobeWritten.Length == 0)
                {
                    return -3;
                }

                DateTime strDate = System.DateTime.Now;

                String dummyDate = System.Convert.ToString(strDate);
                String strDateForFile = dummyDate.Replace("/", "_");
                String strGenFileName = strDateForFile.Replace(":", "_");
                String strLogPath = System.Environment.CurrentDirectory;

                FileStream fsLogs = new FileStream(strLogPath + "\\Log_" + strGenFileName + ".txt",
                                            FileMode.Append, FileAccess.Write, FileShare.Read);
                StreamWriter swStreamWrite = new StreamWriter(fsLogs);
                swStreamWrite.WriteLine("*****************************************************************************************");
                swStreamWrite.WriteLine("Command sent at " + System.DateTime.Now.ToString());
                swStreamWrite.WriteLine("*****************************************************************************************");
                swStreamWrite.WriteLine(strOpertaion);

                for (int intCnt = 0; intCnt < byteTobeWritten.Length; intCnt++)
                {
                    swStreamWrite.Write("0x");
                    swStreamWrite.Write(byteTobeWritten[intCnt].ToString("X2"));
                    swStreamWrite.Write(',');
                }
                swStreamWrite.WriteLine();
                swStreamWrite.Close();
                fsLogs.Close();
                return 0;
            }
            catch (Exception exc)
            {
                return -1;
            }

        }

        /// <summary>
        ///     Get's the Byte array from a String
        /// </summary>
        /// <param name="strData">
        ///     Hex data in string format without '0x'
        /// </param>
        /// <returns>
        ///     Byte Array of the Hex data
        /// </returns>
        public static byte[] GetByteArrayFromHexString(string strData)
        {
            byte[] byteArray = new byte[strData.Length / 2];

            if (strData.Length > 0)
            {
                if ((strData.Length % 2) == 0)
                {
                    int y = 0;
                    for (int i = 0; i < byteArray.Length; )
                    {
                        byteArray[i] = Convert.ToByte(strData.Substring(y, 2), 16);

                        i++;
                        y = y + 2;
                    }
                }
            }
            return byteArray;
        }

        #endregion
    }
}
