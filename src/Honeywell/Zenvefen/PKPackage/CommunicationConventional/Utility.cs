using System;
using System.Text;
using System.IO;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
	public class Utility
	{
		public string strErrorMsg = null;
		private const int base10 = 10;
		private static char[] cHexa = new char[]{'A', 'B', 'C', 'D', 'E', 'F'};
		private static int[] iHexaNumeric = new int[]{10, 11, 12, 13, 14, 15};
		private const int asciiDiff = 48;
		private static int[] iHexaIndices = new int[]{0, 1, 2, 3, 4, 5};

		/// <summary>
		/// Converts string to byte array.
		/// </summary>
		/// <param name="strData"></param>
		/// <returns></returns>
		public static byte[] ConvertToByteArray(string strData)
		{
			ASCIIEncoding strEncoding = new ASCIIEncoding();
			char[] ch = new char[1];

			try
			{
				byte[] bytes = new byte[strData.Length];

				for(int i=0;i<strData.Length;i++)
				{
					ch[0]=char.Parse(strData.Substring(i,1));

					if(char.IsNumber(ch[0]))
					{
						bytes[i]=Convert.ToByte(ch[0].ToString(),16);
					}
					else
						bytes[i]=(strEncoding.GetBytes(ch))[0];
				}

				return bytes;		
			}
			catch(Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Converts decimal string to a hex string.
		/// </summary>
		/// <param name="strDecimal">The input decimal string.</param>
		/// <returns>The hex equivalent string of decimal.</returns>
		public static string DecToHex(string strDecimal)
		{
			uint lngConvert = 0;
			try
			{
				lngConvert = Convert.ToUInt32(strDecimal);
			}
			catch(System.OverflowException)
			{
				return "Overflow";
			}

			return string.Format("{0:x2}",lngConvert);
		}

		/// <summary>
		/// Converts hexadecimal string to a decimal string.
		/// </summary>
		/// <param name="strHex">The input hexadecimal string.</param>
		/// <returns>The decimal equivalent string of hexadecimal.</returns>
		public static string HexToDec(string strHex)
		{
			uint lngConvert = 0;
			try
			{
				lngConvert = Convert.ToUInt32(strHex, 16);
			}
			catch(System.OverflowException)
			{
				return "Overflow";
			}

			return lngConvert.ToString();
		}


		/// <summary>
		/// Get the equivalent hex string.
		/// </summary>
		/// <param name="bytes">The byte array.</param>
		/// <returns>The Hex data string .</returns>
		public static string GetHexStringFromBytes(byte[] bytes)
		{
			if (bytes == null)
			{
				throw new ArgumentNullException("bytes");
			}
			if (bytes.Length == 0)
			{
				throw new ArgumentOutOfRangeException("bytes", "The value must be greater than 0 bytes.");
			}

			StringBuilder hexString = new StringBuilder(bytes.Length*2);

			for (int i = 0; i < bytes.Length; i++)
			{
				hexString.Append(bytes [i].ToString("X2",System.Globalization.CultureInfo.CurrentCulture));
			}

			return hexString.ToString();
		}


		/// <summary>
		/// Return a byte array from the given hexadecimal number.
		/// </summary>
		/// <param name="hexadecimalNumber">The hex number string to convert.</param>
		/// <returns>The bytes that represent the given hex string.</returns>
		public static byte[] GetBytesFromHexString(string hexadecimalNumber)
		{
			if (string.IsNullOrEmpty(hexadecimalNumber))
			{
				throw new ArgumentNullException("hexadecimalNumber");
			}

			StringBuilder hexNumberString = new StringBuilder(hexadecimalNumber.ToUpper(System.Globalization.CultureInfo.CurrentCulture));

			if ((hexNumberString.Length > 1) && (hexNumberString[0].Equals('0')) && (hexNumberString[1].Equals('X')))
			{
				hexNumberString.Remove(0, 2);
			}

			byte[] bytes = new byte[hexNumberString.Length / 2];

			try
			{
				for (int i = 0; i < bytes.Length; i++)
				{
					int startPosition = i * 2;

					bytes [i] = Convert.ToByte(hexNumberString.ToString(startPosition, 2), 16);
				}
			}
			catch (FormatException ex)
			{
				throw new ArgumentException("String must represent a valid hexadecimal (e.g. : 0F99DD)", ex);
			}

			return bytes;
		}


		/// <summary>
		/// Converts an integer to a base (number of characters) ranging from 2
		/// 'binary', to 10 'decimal'.
		/// </summary>
		/// <param name="iDec">Integer to convert.</param>
		/// <param name="numbase">Target base.</param>
		/// <returns>String representing integer in it's target base.</returns>
		public static string DecimalToBase(int iDec, int numbase)
		{
			string strBin = "";
			int[] cOut = new int[32];
			int i = 32;
			int Rem;

			while (iDec > 0)
			{
				Rem = iDec % numbase;
				cOut[--i] = Rem;
				iDec /= numbase;
			}

			for (i = 0; i < cOut.Length; i++)

				if ((int) cOut.GetValue(i) >= base10)

					strBin = strBin + cHexa[((int) cOut.GetValue(i)) % base10];
				else
					strBin = strBin + cOut.GetValue(i);

			strBin = strBin.TrimStart((char) '0');
			return strBin.Length == 0 ? "0" : strBin;
		}

		/// <summary>
		/// Convert any base string to a base decimal string.
		/// </summary>
		/// <param name="sBase">string of any base.</param>
		/// <param name="numbase">Base of input string.</param>
		/// <returns>Decimal string of any integer value.</returns>
		public static int BaseToDecimal(string sBase, int numbase)
		{
			int iDec = 0;
			int iNum;
			int iMult = 1;
			string cTmp = "";
			if (numbase > base10)
			{
				for (int k = 0; k < cHexa.Length; k++) cTmp += cHexa.GetValue(k).ToString();
			}

			for (int i = sBase.Length - 1; i >= 0; i--, iMult *= numbase)
			{
				string sTmp = char.ToUpperInvariant(sBase[i]).ToString();
				if (sTmp.IndexOfAny(cHexa) >= 0)
					iNum = iHexaNumeric[cTmp.IndexOf(sTmp[0])];
				else
					iNum = sBase[i] - 48;
				iDec += iNum * iMult;
			}
			return iDec;
		}

		/// <summary>
		/// This function will separate the contents of the strData to individual strings
		/// based on the delimiter char provided by the user
		/// </summary>
		/// <param name="strData">data</param>
		/// <param name="chrDelimiter">delimiter</param>
		/// <returns>Array of strings</returns>
		public string[] parseString(char chrDelimiter, string strData)
		{
			string[] strArray;
			try
			{
				if(strData.Length == 0)
					return null;

				char[] ChrArray = new char[1];
				ChrArray[0]=chrDelimiter;
	
				strArray = strData.Split(ChrArray);			
				return strArray;
			}
			catch(Exception ex)
			{
				strErrorMsg = ex.Message.ToString();
				return null;
			}
		}


		/// <summary>
		/// To update the Log file.
		/// </summary>
		/// <param name="byteTobeWritten"></param>
		/// <param name="strOpertaion"></param>
		/// <returns></returns>
		public static int updateLogs(byte[] byteTobeWritten,string strOpertaion)
		{
			try
			{
				if(strOpertaion == null)
				{
					return -2;
				}

				if(byteTobeWritten.Length == 0)
				{
					return -3;
				}

				DateTime dtCurrDateTime=DateTime.Now;

				// Get the Current Directory.
				string strCurrentDirectory = Environment.CurrentDirectory;

				// Create The file Stream object.
				FileStream Fs = new FileStream(strCurrentDirectory +"\\Log_Modem.txt", FileMode.Append, FileAccess.Write, FileShare.Read);
				
				// Create the stream writer object.
				StreamWriter SW = new StreamWriter(Fs);
				
				//Date And Time.
				SW.WriteLine(" ");
				
				SW.Write(DateTime.Now.ToString() + "\t");
				
				//Operation performed.
				SW.Write(strOpertaion + "\t");

				//DataTowritten
				for(int intCount=0;intCount<byteTobeWritten.Length;intCount++)
				{
					string strHex=DecToHex(byteTobeWritten[intCount].ToString());
					SW.Write(strHex);
					SW.Write(" ");
				}
				
				//close the SW to end of file or stream. at last
				SW.Close();
				Fs.Close();

				return 0;
			}
			catch(System.Exception)
			{
				return -1;
			}

		}
		
		/// <summary>
		/// This method reads the string two characters at a time and returns the byte array.
		/// </summary>
		/// <param name="strData"></param>
		/// <returns></returns>
		public static byte[] GetByteArrayFromHexString(string strData)
		{
			byte[] bytes = new byte[(strData.Length/2)];

			if(strData.Length > 0)
			{
				if((strData.Length%2)==0)   //Check whether the length is multiple of 2.
				{
					int n1 = 0;
					
					for (int index=0;index<bytes.Length;index++)
					{
						bytes[index]=Convert.ToByte(strData.Substring(n1,2),16);
						n1 = n1 + 2;
					}							  				
				}
			}
			return bytes;
		}

		
	}
}
