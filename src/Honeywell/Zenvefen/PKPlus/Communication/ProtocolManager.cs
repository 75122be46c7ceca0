/*
 * Builds request frames for a panel programming protocol and parses the panel's response frames
 * into the panel model held in udtFACP. loadXML picks a protocol description file by revision,
 * sets the static firmware value and loads the static XPath document that the packet builders
 * query for sizes and flags. The builders fill data through PacketConstruction9600_2x, and
 * createTxPacket wraps it with a header, transaction code, reserved bytes, length and a CRC from
 * the native UpdateCrc. Responses carry a 12-byte prefix, so most parsers start at offset 12.
 * Static fields are shared by every instance, and loadXML, a panel model and setDateTime must come
 * before the calls that use them.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Methods mostly report 0 for success, -1 for failure and -2 for a null response, while packet
    /// builders return null on failure. Many parsers write into udtFACP field by field, so a
    /// failure part way leaves the earlier fields already updated.
    /// </summary>
    public class ProtocolManager
    {
        /// <summary>
        /// Variables to manage the protocol as per protocol document
        /// </summary>
        public int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Filled by the same reader. Element k holds the one-based eventCodes slot for the k-th
        /// code in protocol order, and parseEventCodeData subtracts 1 to get an index.
        /// </summary>
        public int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Byte offsets used by GetEventCodesStringArray and GetEventCodesStringArrayNoContact.
        /// Elements 0 and 1 are the start and the exclusive end for the primary station, and
        /// elements 2 and 3 do the same for the secondary. parseEventCodeData fills them through
        /// readXMLForEventCodeLoopers.
        /// </summary>
        public int[] intEventCodeLoopers = new int[4];

        /// <summary>
        /// Calculated Index for EC in protocol for history
        /// </summary>
        public static int iEventCodeNumber = 1;
        public static bool optionACS = false;
        /// <summary>
        /// Read by parsePointForloops for firmware values 5 and 6. Mode 1 drops the last five bytes
        /// of a point response, mode 0 drops the last two, and any other value stops at a fixed
        /// byte count.
        /// </summary>
        public static int iCommMode = 0x00;

        /// <summary>
        /// Adjective or Noun
        /// Value zero, we need Adjective
        /// Value one, we need ADJECTIVE
        /// </summary>
        public static bool bADJECTIVE_OR_NOUN = false;
        public static bool bIs198PointPanel = false;
        public static bool bIsSerialConnect = false;
        public static bool bIsLiteConnect = false;
        public static bool bIsMNSOverride = false;
        /// <summary>
        ///  it can be 1.0, 2.0, 3.0, default: 3.0 for MS-9200UDL/MS-9200UDLS Series
        /// 4.0 for MS_9600UDLS Series
        /// 
        /// </summary>
        /// 
        public static int intVERSIONID = 0;
        /// <summary>
        /// In this class only loadXML sets this value, and most parsers read it to pick a layout.
        /// Because it is static, a later loadXML on any instance changes how every instance parses.
        /// Values 1, 3 and 4 drive most branches, and 5 and 6 matter in parsePointForloops.
        /// </summary>
        public static int iFirmwareVer_For_Panels = 0;
        /// <summary>
        /// Read by InitializePanel to pick the product ID request payload for values 1, 2 and 3.
        /// Nothing in this class assigns it.
        /// </summary>
        public static int intPanelType;
        public static string strPanelNameForProtocol;
        /// <summary>
        /// Static byte lists. parsePointForloops appends to them, and fillFACPWithDeviceInfo reads
        /// them in fixed-size records starting at index 0. This class never creates or clears them,
        /// so the caller supplies empty lists before a point upload.
        /// </summary>
        public static ArrayList udtDetectorConfiguration;
        public static ArrayList udtModulesConfiguration;
        /// <summary>
        /// The panel model that every builder reads and every parser writes.
        /// createFACPForUploadDownload creates it, and GetFACPForDownload or GetROCITConfigFACP
        /// fill it from the database.
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP;
        public static int intCustomerID = 0;
        /// <summary>
        /// Static, so it is shared by all instances. loadXML and createCustomDataPacket replace it,
        /// and the create*DataPacket methods query it with XPath for lengths and flags.
        /// </summary>
        public static XPathDocument doc;

        /// <summary>
        /// This variable define the exact position of point numbre in the 2940 bytes packet.
        /// After this, we need to fill packet point by point.
        /// </summary>
        public static int iLastPointFilled = 0;
        /// <summary>
        /// Folder holding the protocol XML files. loadXML and createCustomDataPacket join it to the
        /// file name with a backslash.
        /// </summary>
        internal String ProtocolPath = ConfigurationManager.AppSettings["ProtocolPath"];
        String strProtocolSpecXMLFileLocation = ConfigurationManager.AppSettings["ProtocolSpec"];
        /// <summary>
        /// Starts as the default DateTime, whose year is 1. createTimeDateDataPacket therefore
        /// returns null until setDateTime supplies a real date.
        /// </summary>
        private DateTime SystemDateTime = new DateTime();
        /// <summary>
        /// Keeps the last chosen file name across calls. loadXML with an unlisted revision reloads
        /// whatever file was chosen before, or just the folder path when none was.
        /// </summary>
        internal string strXMLFILE = "";
        /// <summary>
        /// ASCII is used for every label, password, phone number and record conversion. When
        /// encoding, characters outside ASCII become '?', one byte per character.
        /// </summary>
        internal ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Manager instance used for database lookups (event type codes, saved configurations,
        /// adjectives and nouns) and for the event code format tests in parseEventCodeData.
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.Manager udtMgr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
        char[] padchar = new char[1];

        // Constants for Protocol handling
        public const byte DLE = 0x10;
        public const byte SOH = 0x01;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;

        /// <summary>
        /// Prefix for the seven placeholder entries that parseCustomData inserts for firmware
        /// values 1 and 3.
        /// </summary>
        private const string strUserDefinedTypes = "USER-DEF-";

        /** Base Class Functions **/

        public void loadXML(int intRevisionID)
        {
            // Each revision sets both the firmware value the parsers branch on and the protocol
            // file to load. Revisions 1 and 7 both give firmware value 1, and 4 and 8 both give 4;
            // each pair differs only in the file. Any other revision changes neither, so the
            // previously chosen file name is reused.
            if (intRevisionID == 1)
            {
                iFirmwareVer_For_Panels = 1;
                strXMLFILE = "9600_2.1.xml";
            }
            else if (intRevisionID == 2)
            {
                iFirmwareVer_For_Panels = 2;
                strXMLFILE = "9600_2.0.xml";
            }
            else if (intRevisionID == 3)
            {
                iFirmwareVer_For_Panels = 3;
                strXMLFILE = "9200_3.3.xml";
            }
            else if (intRevisionID == 4)
            {
                iFirmwareVer_For_Panels = 4;
                strXMLFILE = "9050_3.0.xml";
            }
            else if (intRevisionID == 5)
            {
                iFirmwareVer_For_Panels = 5;
                strXMLFILE = "9600_4.0.xml";
            }
            else if (intRevisionID == 6)
            {
                iFirmwareVer_For_Panels = 6;
                strXMLFILE = "9200_4.0.xml";
            }
            else if (intRevisionID == 7)
            {
                iFirmwareVer_For_Panels = 1;
                strXMLFILE = "9200_2.1.xml";
            }
            else if (intRevisionID == 8)
            {
                iFirmwareVer_For_Panels = 4;
                strXMLFILE = "9050_4.0.xml";
            }
            // Loads the whole file into the static document shared by every instance. This method
            // has no try, so a missing or malformed file raises an exception to the caller.
            doc = new XPathDocument(ProtocolPath + "\\" + strXMLFILE);
        }

        /// <summary>
        /// CheckCRC (int bytDataPacket)
        /// This Function check the CRC validation for a  response packet.
        /// CRC validation is a mecahnism to help to validate a packet
        /// respond from panel. For parameter ref refer to protocl spec. Data Length 
        /// presents at DL1 (1) and DL2 (2)
        /// bytDataPacket - Packet data on which we have to perform CRC  validation.
        /// returns true or false, depends on action. True, if CRC match else false.
        /// </summary>
        /// <param name="bytDataPacket"></param>
        /// <returns></returns>
        public bool checkCRC(byte[] bytDataPacket)
        {
            // fetchDataLength returns the payload length plus the 12-byte prefix, which is also
            // the offset of the two CRC bytes. The CRC is run over bytes 0 to that offset minus 1
            // and then over two zeros. That is the same byte stream AppendCRC sees when
            // createTxPacket runs it over a frame whose CRC slots are still empty.
            try
            {
                int iData = fetchDataLength(bytDataPacket);
                byte[] bytCRC = new byte[2];
                int intCurrentCRC = 0;
                for (int intLoop = 0; intLoop < (iData + 2); intLoop++)
                {
                    // + 2 indicates, we need to process CRC aswell.
                    // Data: + CRC1 + CRC 2
                    // CRC1, CRC2 will be zero (0), while making CRC.
                    if (intLoop >= iData)
                    {
                        // we are processing CRC part
                        ushort uChar = Convert.ToUInt16(0);
                        intCurrentCRC = STUtil.UpdateCrc(uChar, intCurrentCRC);
                    }
                    else
                    {
                        // we are processing DATA part
                        ushort uChar = Convert.ToUInt16(bytDataPacket[intLoop]);
                        intCurrentCRC = STUtil.UpdateCrc(uChar, intCurrentCRC);
                    }

                }

                // High byte first: a running value of 0x1A2B gives 0x1A and then 0x2B, the order
                // in which createTxPacket writes them.
                bytCRC[0] = Convert.ToByte((intCurrentCRC >> 8) & 0xFF);
                bytCRC[1] = Convert.ToByte(intCurrentCRC & 0xFF);

                // iData++ compares the high CRC byte at the computed offset, then the low byte
                // right after it. A packet too short for that offset throws, and the catch turns
                // this into false, as it also does when fetchDataLength returns -1.
                if ((bytDataPacket[iData++] == bytCRC[0]) && (bytDataPacket[iData] == bytCRC[1]))
                {
                    // CRC matches with Panel defined CRC.
                    // packet can be valid, proceed further.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Offsets 10 and 11 hold the two length bytes of a frame, after 4 header bytes, 2
        /// transaction code bytes and 4 reserved bytes. The same values also bound the unchanged
        /// ranges in the version mappings. They are also subtracted from module type codes in
        /// fillFACPWithDeviceInfo40.
        /// </summary>
        private const int nDisplacementPointIndexAfterMonitor = 10;
        private const int nDisplacementPointIndexAfterBell = 11;

        /// <summary>
        /// Module type code thresholds used in fillFACPWithDeviceInfo40. The value 32 also serves
        /// as the 0x20 bit mask in fillFACPWithPointStatusVersion2x.
        /// </summary>
        private const int nBellCircuitRefValue = 77;
        private const int nMonitorReferenceValue = 32;
        /// <summary>
        /// Each length byte at offsets 10 and 11 is converted to hex text. The two texts are
        /// joined, converted back to a number, and the 12 prefix bytes are added, giving the frame
        /// length without CRC. Any failure, such as a frame shorter than 12 bytes, gives -1.
        /// </summary>
        private int fetchDataLength(byte[] Byteresponse)
        {
            try
            {
                string strDataLength = "";

                strDataLength += Utility.DecToHex(Byteresponse[ProtocolManager.nDisplacementPointIndexAfterMonitor].ToString());
                strDataLength += Utility.DecToHex(Byteresponse[ProtocolManager.nDisplacementPointIndexAfterBell].ToString());
                strDataLength = Utility.HexToDec(strDataLength);

                Int32 iDataLength = Convert.ToInt32(strDataLength);
                iDataLength += 12; // Rest all fields excluding data packets. (according to protocol spec)
                return iDataLength;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// CreateFACPForProtocol (int intPanelType, Version intVer)
        /// This function creates an facp based upon panel type and firmware version.
        /// Inputs: intPanelType - Value coming from Common.Constants
        /// intFWVersion - Value coming from Common.Constants
        /// </summary>
        /// <param name="intPanelType"></param>
        /// <param name="intVer"></param>
        public int createFACPForProtocol(int intPanelType, int intVer)
        {
            // iRetVal keeps the outcome of createFACPForUploadDownload, but 0 is returned in every
            // case. A caller therefore detects failure by finding udtFACP null.
            int iRetVal = 0;
            iRetVal = createFACPForUploadDownload(intPanelType, intVer);
            return 0;
        }

        /// <summary>
        /// Translates array index of Zone Upload Entry to index used for Zone Download
        /// </summary>
        /// <param name="arrayIndex"></param>
        /// <returns></returns>
        private int Version2ZoneDownlaod(int EntryNumber)
        {
            // Entries 0 to 11, 13 and 254 map to themselves. Other groups shift by fixed offsets
            // or collapse onto one value. For example, 12 gives 4, 30 gives 26, 50 gives 45 and 66
            // gives 58, and any entry not listed gives 18.
            if (EntryNumber >= 0 && EntryNumber <= ProtocolManager.nDisplacementPointIndexAfterBell) return EntryNumber;
            else if (EntryNumber == 12) return (EntryNumber - 8);
            else if (EntryNumber == 13) return EntryNumber;
            else if (EntryNumber >= 14 && EntryNumber <= 15) return (EntryNumber - 2);
            else if (EntryNumber == 16 || EntryNumber == 17) return (EntryNumber - 12);
            else if (EntryNumber >= 18 && EntryNumber <= 21) return 4;
            else if (EntryNumber == 22 || EntryNumber == 23) return (EntryNumber - 4);
            else if (EntryNumber == 24 || EntryNumber == 25) return 18;
            else if (EntryNumber >= 26 && EntryNumber <= 43) return (EntryNumber - 4);
            else if (EntryNumber == 44) return 50;
            else if (EntryNumber >= 45 && EntryNumber <= 52) return (EntryNumber - 5);
            else if (EntryNumber == 53 || EntryNumber == 54) return 18;
            else if (EntryNumber >= 55 && EntryNumber <= 59) return (EntryNumber - 5);
            else if (EntryNumber == 60) return 50;
            else if (EntryNumber == 61) return 53;
            else if (EntryNumber >= 62 && EntryNumber <= 64) return 18;
            else if (EntryNumber == 65) return 63;
            else if (EntryNumber >= 66 && EntryNumber <= 71) return (EntryNumber - 8);
            else if (EntryNumber == 72) return 50;
            else if (EntryNumber == 73) return (EntryNumber - 8);
            else if (EntryNumber == 254) return EntryNumber;
            else return 18;// "PRE-ALARM";

        }

        /// <summary>
        /// Translates array index of Zone Upload Entry to index used for Zone Download
        /// </summary>
        /// <param name="arrayIndex"></param>
        /// <returns></returns>
        private int Version2Upload(int EntryNumber, int[] intZoneTypes, string[] strIncrementArray)
        {
            // intZoneTypes holds bounds read in pairs: some pairs are a range, others two
            // alternative single values. strIncrementArray holds one rule per group. A
            // one-character rule is parsed and added to the entry. A longer rule loses its first
            // character, and the rest is returned as the result. For a group bounded by 12 and 20
            // with rule 4, entry 15 gives 19. Entries outside every group give 22.
            if (EntryNumber >= intZoneTypes[0] && EntryNumber <= intZoneTypes[1])
            {
                if (strIncrementArray[0].Length > 1)
                {
                    // The shortened rule is written back into the caller's array. The next call
                    // that lands in this group therefore drops one more leading character before
                    // parsing.
                    strIncrementArray[0] = strIncrementArray[0].Substring(1);
                    return Int32.Parse(strIncrementArray[0]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[0]);
            }
            else if (EntryNumber == intZoneTypes[2] || EntryNumber == intZoneTypes[3])
            {
                if (strIncrementArray[1].Length > 1)
                {
                    strIncrementArray[1] = strIncrementArray[1].Substring(1);
                    return Int32.Parse(strIncrementArray[1]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[1]);
            }
            else if (EntryNumber >= intZoneTypes[4] && EntryNumber <= intZoneTypes[5])
            {
                if (strIncrementArray[2].Length > 1)
                {
                    strIncrementArray[2] = strIncrementArray[2].Substring(1);
                    return Int32.Parse(strIncrementArray[2]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[2]);
            }
            else if (EntryNumber == intZoneTypes[6] || EntryNumber == intZoneTypes[7])
            {
                if (strIncrementArray[3].Length > 1)
                {
                    strIncrementArray[3] = strIncrementArray[3].Substring(1);
                    return Int32.Parse(strIncrementArray[3]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[3]);
            }
            else if (EntryNumber == intZoneTypes[8] || EntryNumber == intZoneTypes[9])
            {
                if (strIncrementArray[4].Length > 1)
                {
                    strIncrementArray[4] = strIncrementArray[4].Substring(1);
                    return Int32.Parse(strIncrementArray[4]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[4]);
            }
            else if (EntryNumber >= intZoneTypes[10] && EntryNumber <= intZoneTypes[11])
            {
                if (strIncrementArray[5].Length > 1)
                {
                    strIncrementArray[5] = strIncrementArray[5].Substring(1);
                    return Int32.Parse(strIncrementArray[5]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[5]);
            }
            else if (EntryNumber >= intZoneTypes[12] && EntryNumber <= intZoneTypes[13])
            {
                if (strIncrementArray[6].Length > 1)
                {
                    strIncrementArray[6] = strIncrementArray[6].Substring(1);
                    return Int32.Parse(strIncrementArray[6]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[6]);
            }
            else if (EntryNumber >= intZoneTypes[14] || EntryNumber <= intZoneTypes[15])
            {
                if (strIncrementArray[7].Length > 1)
                {
                    strIncrementArray[7] = strIncrementArray[7].Substring(1);
                    return Int32.Parse(strIncrementArray[7]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[7]);
            }
            else if (EntryNumber >= intZoneTypes[16] && EntryNumber <= intZoneTypes[17])
            {
                if (strIncrementArray[8].Length > 1)
                {
                    strIncrementArray[8] = strIncrementArray[8].Substring(1);
                    return Int32.Parse(strIncrementArray[8]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[8]);

            }
            else if (EntryNumber == intZoneTypes[18] || EntryNumber == intZoneTypes[19])
            {
                if (strIncrementArray[9].Length > 1)
                {
                    strIncrementArray[9] = strIncrementArray[9].Substring(1);
                    return Int32.Parse(strIncrementArray[9]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[9]);
            }
            else if (EntryNumber >= intZoneTypes[20] && EntryNumber <= intZoneTypes[21])
            {
                if (strIncrementArray[10].Length > 1)
                {
                    strIncrementArray[10] = strIncrementArray[10].Substring(1);
                    return Int32.Parse(strIncrementArray[10]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[10]);

            }
            else if (EntryNumber == intZoneTypes[22])
            {
                if (strIncrementArray[11].Length > 1)
                {
                    strIncrementArray[11] = strIncrementArray[11].Substring(1);
                    return Int32.Parse(strIncrementArray[11]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[11]);
            }
            else if (EntryNumber == intZoneTypes[24])
            {
                if (strIncrementArray[12].Length > 1)
                {
                    strIncrementArray[12] = strIncrementArray[12].Substring(1);
                    return Int32.Parse(strIncrementArray[12]);
                }
                else
                    return EntryNumber + Int32.Parse(strIncrementArray[12]);

            }
            else return 22;
        }
        /// <summary>
        /// This function convert actual number recieved from upload to the values required for use in the applicatiion
        /// </summary>
        /// <param name="EntryNumber"></param>
        /// <returns></returns>
        protected int Version2_Upload(int EntryNumber)
        {
            // Type codes 0 to 11 and 254 pass through, 12 to 38 gain 14, and 40 to 45 gain 15.
            // Anything outside these ranges gives 18. For example, 20 gives 34 and 42 gives 57.
            if (EntryNumber >= 0 && EntryNumber <= ProtocolManager.nDisplacementPointIndexAfterBell) return EntryNumber;
            else if (EntryNumber >= 12 && EntryNumber <= 39) return EntryNumber + 14;
            else if (EntryNumber >= 39 && EntryNumber <= 45) return EntryNumber + 15;
            else if (EntryNumber == 254) return EntryNumber;
            else return 18;// "PRE-ALARM";
        }
        /// <summary>
        /// Type codes 0 to 10 and 254 pass through and 12 to 49 gain 10. Everything else, 11
        /// included, gives 18. For example, 30 gives 40.
        /// </summary>
        protected int Version3_Upload(int EntryNumber)
        {
            if (EntryNumber >= 0 && EntryNumber <= nDisplacementPointIndexAfterMonitor) return EntryNumber;
            else if (EntryNumber >= 12 && EntryNumber <= 49) return EntryNumber + 10;
            else if (EntryNumber == 254) return EntryNumber;
            else return 18;
        }
        /// <summary>
        /// The zone request is sized from the PackLen value under the 3080 command in the loaded
        /// protocol document. The method then reads that command's NoOfZones value and lets
        /// PacketConstruction9600_2x fill the buffer. A missing PackLen leaves the size at 0.
        /// </summary>
        private byte[] createZoneProgrammingDataPacket()
        {
            Int32 iRetVal = 0;
            ArrayList udtArrayList = new ArrayList();
            try
            {
                int intDataLenght = 0;
                XPathNavigator myNavigator = doc.CreateNavigator();
                string XPATHExpression1 = @"//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression expr1 = myNavigator.Compile(XPATHExpression1);
                XPathNodeIterator iterator1 = myNavigator.Select(expr1);

                // Each loop keeps the last matching node, so if the document has several 3080
                // entries the last one wins.
                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    intDataLenght = Convert.ToInt32(myNavigator.Value);
                }

                byte[] byteRequest = new byte[intDataLenght];

                // The expression starts with //, which searches from the document root. It still
                // finds NoOfZones even though myNavigator now points at the PackLen node.
                XPATHExpression1 = @"//CommandID[@FuntionCode='3080']/NoOfZones";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    intDataLenght = Convert.ToInt32(myNavigator.Value);
                }

                int intNoOfZones = intDataLenght;
                iRetVal = PacketConstruction9600_2x.create9600ZonePacket(ref byteRequest, ref udtFACP, intNoOfZones);
                // A -1 from the builder means the packet could not be filled, and the caller gets
                // null, as for any other failure.
                if (iRetVal == -1) return null;
                return byteRequest;
            }
            catch (System.Exception ex)
            {
                int iTemp = iRetVal;
                // Exceptions, including an unparsable number in the document, are shown in a modal
                // message box before null is returned.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                udtArrayList = null;
            }
        }

        /// <summary>
        /// Returns the zone request data from createZoneProgrammingDataPacket. The result is null
        /// when the document lookups, number conversions or packet builder fail.
        /// </summary>
        public virtual byte[] FormZoneDataPacket()
        {
            int iRetVal = 0;
            if (iRetVal == 0)
            {
                byte[] bytDataPacket = createZoneProgrammingDataPacket();
                return bytDataPacket;
            }
            else return null;
        }
        /// <summary>
        /// Reads PackLen, NumberOfNacs and Version2andGreater under the 3010 command. The NAC count
        /// and flag go to the system packet builder together with a buffer of PackLen bytes.
        /// </summary>
        private byte[] createSystemProgrammingDataPacket()
        {
            int iRetVal = 0;
            try
            {
                int intDataLenght = 0;
                int iNACSValue = 0;
                bool bIsApplyToVersion2 = false;
                ArrayList udtArrayList = new ArrayList();
                XPathNavigator myNavigator = doc.CreateNavigator();
                string XPATHExpression1 = @"//CommandID[@FuntionCode='3010']/PackLen";
                XPathExpression expr1 = myNavigator.Compile(XPATHExpression1);
                XPathNodeIterator iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    intDataLenght = Convert.ToInt32(myNavigator.Value);
                }

                XPATHExpression1 = @"//CommandID[@FuntionCode='3010']/NumberOfNacs";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    iNACSValue = Convert.ToInt32(myNavigator.Value);
                }

                XPATHExpression1 = @"//CommandID[@FuntionCode='3010']/Version2andGreater";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    // Convert.ToBoolean accepts only true or false text, in any letter case and
                    // with surrounding white space. Any other text throws, ending in the message
                    // box and a null result.
                    bIsApplyToVersion2 = Convert.ToBoolean(myNavigator.Value);
                }

                byte[] byteRequest = new byte[intDataLenght];
                iRetVal = PacketConstruction9600_2x.create9600OSystemPacket(ref byteRequest, ref udtFACP, iNACSValue, bIsApplyToVersion2);
                return byteRequest;
            }
            catch (System.Exception ex)
            {
                int iTemp = iRetVal;
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the option request data from createOptionDataPacket, which is null on failure.
        /// </summary>
        public virtual byte[] FormOptionPacket()
        {
            byte[] bytDataPacket = createOptionDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Point data goes out in eight numbered packets whose sizes pair up. Packets 1 and 5 take
        /// 2926 bytes, 2 and 6 take 2963, 3 and 7 take 2768, 4 and 8 take 2803, and any other
        /// number keeps 2940. Byte 0 is the packet number, bytes 1 and 2 are set by
        /// setDataLengthFor9600Protocol, and the builder fills the rest for the given point type.
        /// </summary>
        public virtual byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            int iRetVal = 0;
            byte[] bytDataPacket = new byte[2940];
            if (intPacketNumber == 1 || intPacketNumber == 5)
                bytDataPacket = new byte[2926];
            else if (intPacketNumber == 2 || intPacketNumber == 6)
                bytDataPacket = new byte[2963];
            else if (intPacketNumber == 3 || intPacketNumber == 7)
                bytDataPacket = new byte[2768];
            else if (intPacketNumber == 4 || intPacketNumber == 8)
                bytDataPacket = new byte[2803];

            // Convert.ToByte throws for a packet number above 255, and nothing in this method
            // catches it.
            bytDataPacket[0] = Convert.ToByte(intPacketNumber);
            // Odd packet numbers take the first pair of length values from the protocol XML, even
            // numbers the second pair.
            setDataLengthFor9600Protocol(ref bytDataPacket, intPacketNumber);
            iRetVal = PacketConstruction9600_2x.create9600OPointProgrammingPacketLoop1(ref bytDataPacket, ref udtFACP, PointType, intPacketNumber1);
            return bytDataPacket;

        }

        /// <summary>
        /// Uses the same sizing and header bytes as createPointProgrammingDataPacket; only the
        /// builder differs, here create9600OPointProgrammingPacketLoop2.
        /// </summary>
        public virtual byte[] createPointProgrammingDataPacketLoop2(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            int iRetVal = 0;
            byte[] bytDataPacket = new byte[2940];
            if (intPacketNumber == 1 || intPacketNumber == 5)
                bytDataPacket = new byte[2926];
            else if (intPacketNumber == 2 || intPacketNumber == 6)
                bytDataPacket = new byte[2963];
            else if (intPacketNumber == 3 || intPacketNumber == 7)
                bytDataPacket = new byte[2768];
            else if (intPacketNumber == 4 || intPacketNumber == 8)
                bytDataPacket = new byte[2803];

            bytDataPacket[0] = Convert.ToByte(intPacketNumber);
            setDataLengthFor9600Protocol(ref bytDataPacket, intPacketNumber);
            iRetVal = PacketConstruction9600_2x.create9600OPointProgrammingPacketLoop2(ref bytDataPacket, ref udtFACP, PointType, intPacketNumber1);
            return bytDataPacket;
        }

        /// <summary>
        /// Returns the event code request built by createEventCodeDataPacket.
        /// </summary>
        public virtual byte[] FormEventCodePacket()
        {
            byte[] bytDataPacket = createEventCodeDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Event code data has a fixed size of 903 bytes, so this method does not read PackLen from
        /// the protocol document as the other builders do.
        /// </summary>
        private byte[] createEventCodeDataPacket()
        {
            int iRetVal = 0;
            byte[] bytDataPacket = new byte[903];
            iRetVal = PacketConstruction9600_2x.create9600OEventCodePacket(ref bytDataPacket, ref udtFACP);
            return bytDataPacket;
        }

        /// <summary>
        /// Reads four values under the 3040 command: PackLen for the buffer size,
        /// NumberOfAnnDevices, the VersionForExtraField flag and the extraBytes count. The last
        /// three go to the option builder.
        /// </summary>
        private byte[] createOptionDataPacket()
        {
            int iRetVal = 0;
            try
            {
                int intDataLenght = 0;
                int iDevicesValue = 0;
                bool bIsApply2_2x = false;
                int iLooperValue = 0;
                XPathNavigator myNavigator = doc.CreateNavigator();
                string XPATHExpression1 = @"//CommandID[@FuntionCode='3040']/PackLen";
                XPathExpression expr1 = myNavigator.Compile(XPATHExpression1);
                XPathNodeIterator iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    intDataLenght = Convert.ToInt32(myNavigator.Value);
                }
                XPATHExpression1 = @"//CommandID[@FuntionCode='3040']/NumberOfAnnDevices";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    iDevicesValue = Convert.ToInt32(myNavigator.Value);
                }

                XPATHExpression1 = @"//CommandID[@FuntionCode='3040']/VersionForExtraField";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    bIsApply2_2x = Convert.ToBoolean(myNavigator.Value);
                }

                XPATHExpression1 = @"//CommandID[@FuntionCode='3040']/extraBytes";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    iLooperValue = Convert.ToInt32(myNavigator.Value);
                }
                byte[] byteRequest = new byte[intDataLenght];
                iRetVal = PacketConstruction9600_2x.create9600OptionPacket(ref byteRequest, ref udtFACP, iDevicesValue, bIsApply2_2x, iLooperValue);
                return byteRequest;
            }
            catch (System.Exception ex)
            {
                int iTemp = iRetVal;
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the system programming request from createSystemProgrammingDataPacket, which is
        /// null on failure.
        /// </summary>
        public virtual byte[] FormSystemProgrammingPacket()
        {
            byte[] bytDataPacket = createSystemProgrammingDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Returns the 82-byte password request from createSecurityDataPacket, which is null on
        /// failure.
        /// </summary>
        public virtual byte[] FormSecurityPacket()
        {
            byte[] bytDataPacket = createSecurityDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Writes the master password's ASCII bytes from offset 0, the programming password's bytes
        /// right after them, then 72 zeros. Two five-character passwords fill exactly 82 bytes,
        /// with the second password at offset 5. A shorter first password moves the second one
        /// earlier. More than ten password characters in total run past the array, and the catch
        /// turns that into null.
        /// </summary>
        private byte[] createSecurityDataPacket()
        {
            try
            {
                byte[] byteRequest = new byte[82];
                byte[] bytDataPacket = new byte[5];
                byte[] bytDataPacket1 = new byte[5];
                int intDataPointer = 0;
                // A missing password is replaced by five zero characters, and that default is
                // written back into udtFACP. Building the packet therefore changes the model.
                if (udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue == null)
                    udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = "00000";
                bytDataPacket = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
                for (int i = 0; i < bytDataPacket.Length; i++)
                {
                    byteRequest[intDataPointer++] = Convert.ToByte(bytDataPacket[i]);
                }

                if (udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue == null)
                {
                    udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = "00000";
                }
                bytDataPacket1 = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);
                for (int i = 0; i < bytDataPacket1.Length; i++)
                {
                    byteRequest[intDataPointer++] = Convert.ToByte(bytDataPacket1[i]);
                }

                for (int i = 0; i < 72; i++)
                {
                    byteRequest[intDataPointer++] = 0;
                }

                return byteRequest;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the six-byte clock packet for the time last given to setDateTime, or null when
        /// that time cannot be encoded.
        /// </summary>
        public byte[] FormTimeDatePacket()
        {
            byte[] bytDataPacket = createTimeDateDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Stores the time that createTimeDateDataPacket encodes. It must be called before
        /// FormTimeDatePacket.
        /// </summary>
        public void setDateTime(DateTime dt)
        {
            SystemDateTime = dt;
        }
        /// <summary>
        /// Layout is month, day, two-digit year, hour, minute and second, one binary byte each. The
        /// year text must have at least four digits because its characters 2 and 3 are the ones
        /// kept; a four-digit year ending in 07 stores 7. Shorter year text throws and gives null.
        /// </summary>
        private byte[] createTimeDateDataPacket()
        {
            byte[] bytDataPacket = new byte[6];
            int intDataPointer = 0;
            try
            {
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Month.ToString());
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Day.ToString());
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Year.ToString().Substring(2, 2));
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Hour.ToString());
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Minute.ToString());
                bytDataPacket[intDataPointer++] = byte.Parse(SystemDateTime.Second.ToString());
                return bytDataPacket;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the communicator request built by createDACTDataPacket, which is null on
        /// failure.
        /// </summary>
        public virtual byte[] FormDACTPacket()
        {
            byte[] bytDataPacket = createDACTDataPacket();
            return bytDataPacket;
        }

        /// <summary>
        /// Reads PackLen and versionFlag2x under the 3030 command and lets the DACT builder fill a
        /// buffer of that size. A -1 from the builder gives null; an exception also gives null,
        /// after a message box.
        /// </summary>
        public virtual byte[] createDACTDataPacket()
        {
            try
            {
                int intDataLenght = 0;
                bool bVersioned = false;
                XPathNavigator myNavigator = doc.CreateNavigator();
                string XPATHExpression1 = @"//CommandID[@FuntionCode='3030']/PackLen";
                XPathExpression expr1 = myNavigator.Compile(XPATHExpression1);
                XPathNodeIterator iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    intDataLenght = Convert.ToInt32(myNavigator.Value);
                }

                XPATHExpression1 = @"//CommandID[@FuntionCode='3030']/versionFlag2x";
                expr1 = myNavigator.Compile(XPATHExpression1);
                iterator1 = myNavigator.Select(expr1);

                while (iterator1.MoveNext())
                {
                    myNavigator = iterator1.Current.Clone();
                    bVersioned = Convert.ToBoolean(myNavigator.Value);
                }

                byte[] byteRequest = new byte[intDataLenght];

                int iRetVal = PacketConstruction9600_2x.create9600DACTPacket(ref byteRequest, ref udtFACP, bVersioned);
                if (iRetVal == -1) return null;
                return byteRequest;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// createTxPacket (string strResponseType, string strTransactionCode, byte[] bytDataPackets)
        /// This functions prepares final transmit buffer which needs to be sent to hardware
        /// It combines, Command ID, Header, Reserved, Data Length, Data packets, CRC
        /// returns, final packet to send it out. Used by Upload/Download Request functions
        /// </summary>
        /// <param name="strResponseType"></param>
        /// <param name="transactioncode"></param>
        /// <param name="bytDataPackets"></param>
        /// <returns></returns>
        public byte[] createTxPacket(string strResponseType, byte[] transactioncode, byte[] bytDataPackets)
        {
            // Frame layout is the 4-byte header, the transaction code, 4 reserved bytes, a 2-byte
            // big-endian data length, the data and a 2-byte CRC. With a 2-byte transaction code
            // and 20 data bytes, the frame is 4+2+4+2+20+2 = 34 bytes, its length bytes are 0 and
            // 20, and the data starts at offset 12, where the parsers begin reading.
            byte[] wCRC = new byte[2];
            byte[] bytHeaderInfo;
            byte[] bytReserved;
            int intTxBuffPoint = 0;
            int lngTotalTx = 0;
            int lngDataLength1 = 0;
            int lngDataLength2 = 0;
            int lngTxCRC = 0;

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            try
            {
                //Container for the header information for data transmit
                bytHeaderInfo = getHeaderInfo(strResponseType);
                bytReserved = getReservedInfo();
                if (bytDataPackets.Length > 0)
                {
                    // These are the high and low bytes of the data length. 2940 bytes is 0x0B7C,
                    // giving 11 and 124; 2768 is 0x0AD0, giving 10 and 208.
                    lngDataLength1 = ((bytDataPackets.Length & 0xFF00) / 256);
                    lngDataLength2 = (bytDataPackets.Length & 0xFF);
                }
                else
                {
                    lngDataLength1 = 0;
                    lngDataLength2 = 0;
                }

                // The array is allocated at its full size up front, so the two CRC bytes at the
                // end are still zero when AppendCRC runs over the whole array.
                int lngDataLength = bytHeaderInfo.Length + transactioncode.Length + bytReserved.Length + 2 + bytDataPackets.Length + 2;

                byte[] bytRequestPacket = new byte[lngDataLength];

                for (int i = 0; i < bytHeaderInfo.Length; i++)
                {
                    bytRequestPacket[intTxBuffPoint] = bytHeaderInfo[i];
                    intTxBuffPoint++;
                }
                for (int i = 0; i < transactioncode.Length; i++)
                {
                    bytRequestPacket[intTxBuffPoint] = transactioncode[i];
                    intTxBuffPoint++;
                }
                for (int i = 0; i < bytReserved.Length; i++)
                {
                    bytRequestPacket[intTxBuffPoint] = bytReserved[i];
                    intTxBuffPoint++;
                }
                // High bytes 11 and 10, produced by 2560 to 3071 data bytes such as the point
                // packets, are written directly as 0x0B and 0x0A. Any other high byte goes through
                // Utility.DecToHex and Convert.ToByte.
                if (lngDataLength1.ToString() == "11")
                {
                    bytRequestPacket[intTxBuffPoint] = 0xb;
                }
                else if (lngDataLength1.ToString() == "10")
                {
                    bytRequestPacket[intTxBuffPoint] = 0xa;
                }
                else
                {
                    bytRequestPacket[intTxBuffPoint] = Convert.ToByte(Utility.DecToHex(lngDataLength1.ToString()));
                }
                intTxBuffPoint++;
                // The low byte is written from its decimal text, so it keeps its value for every
                // number from 0 to 255.
                bytRequestPacket[intTxBuffPoint] = Convert.ToByte(lngDataLength2.ToString());
                intTxBuffPoint++;
                if (bytDataPackets.Length > 0)
                {
                    for (int i = 0; i < bytDataPackets.Length; i++)
                    {
                        bytRequestPacket[intTxBuffPoint] = bytDataPackets[i];
                        intTxBuffPoint++;
                    }
                }

                // The CRC covers every byte before the CRC slots plus the two zero slots, which is
                // the stream checkCRC rebuilds on receipt. A null from AppendCRC makes the loop
                // below throw, and the method then returns null.
                wCRC = AppendCRC(bytRequestPacket);
                for (int i = 0; i < wCRC.Length; i++)
                {
                    bytRequestPacket[intTxBuffPoint] = wCRC[i];
                    intTxBuffPoint++;
                }

                return bytRequestPacket;

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// AppendCRC (byte[] bytDataPacket)
        /// This function calculates CRC for input packet based onh DL1, DL2
        /// bytDataPackey - Input buffer to be processed.
        /// retruns CRC as array of byte. CRC can have 2 byte size first byte is higher byte of 
        /// int, while second one id lower byte of int.
        /// </summary>
        /// <param name="bytDataPacket"></param>
        /// <returns></returns>
        public byte[] AppendCRC(byte[] bytDataPacket)
        {
            // Feeds every byte of the array, in order, into the native UpdateCrc starting from 0.
            // The low 16 bits of the result are split into a high and a low byte. Any exception,
            // including a failure to load the native library, gives null.
            try
            {
                byte[] wCRC = new byte[2];
                int intCurrentCRC = 0;
                for (int intLoop = 0; intLoop < bytDataPacket.Length; intLoop++)
                {
                    // we are processing DATA part
                    ushort uChar = Convert.ToUInt16(bytDataPacket[intLoop]);
                    intCurrentCRC = STUtil.UpdateCrc(uChar, intCurrentCRC);

                }

                wCRC[0] = Convert.ToByte((intCurrentCRC >> 8) & 0xFF);
                wCRC[1] = Convert.ToByte(intCurrentCRC & 0xFF);

                return wCRC;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The header is DLE, the response-type byte, 0x01 and its complement 0xFE. A type other
        /// than SOH, ACK or NAK leaves byte 1 at 0.
        /// </summary>
        public byte[] getHeaderInfo(string strResponseType)
        {
            byte b1 = 0x01;
            byte[] bytHeaderInfo = new byte[4];

            try
            {
                bytHeaderInfo[0] = DLE;
                switch (strResponseType)
                {
                    case "SOH":
                        bytHeaderInfo[1] = SOH;
                        break;
                    case "ACK":
                        bytHeaderInfo[1] = ACK;
                        break;
                    case "NAK":
                        bytHeaderInfo[1] = NAK;
                        break;
                }

                // 0xFF minus 0x01 gives 0xFE, so header bytes 2 and 3 always add up to 0xFF.
                byte b2 = Convert.ToByte(Convert.ToInt32(0xff - b1));
                bytHeaderInfo[2] = b1;
                bytHeaderInfo[3] = b2;
                return bytHeaderInfo;

            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns four zero bytes. createTxPacket places them after the transaction code, at
        /// offsets 6 to 9 when that code is two bytes long.
        /// </summary>
        public byte[] getReservedInfo()
        {
            byte[] bytResearvedInfo = new byte[4];

            byte b1 = 0x00;
            byte b2 = 0x00;
            byte b3 = 0x00;
            byte b4 = 0x00;

            try
            {
                b1 = 0x00;
                b2 = 0x00;
                b3 = 0x00;
                b4 = 0x00;

                bytResearvedInfo[0] = b1;
                bytResearvedInfo[1] = b2;
                bytResearvedInfo[2] = b3;
                bytResearvedInfo[3] = b4;

                return bytResearvedInfo;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// The five-byte array allocated first is replaced by whatever Utility.ConvertToByteArray
        /// returns, so the result's length follows that method rather than the 5 here. An exception
        /// gives null.
        /// </summary>
        public byte[] FormSecretCode(string strSecreteCode)
        {
            try
            {
                byte[] bytSecreteCode = new byte[5];

                bytSecreteCode = Utility.ConvertToByteArray(strSecreteCode);

                return bytSecreteCode;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This functions prepares actual buffer from the final packet. It will intiate to connect with panel
        /// base upon the secreat code, change the secreat code, clear secret and request have product id.
        /// Common functions involves all code of TxPackets of Init.
        /// strExistingCode: Indicates code at which we wants to do.
        /// Cases are: 
        /// a) VERIFY_SECRET_CODE
        /// b) CHANGE_SECRET_CODE
        /// c) CLEAR_SECRET_CODE
        /// d) REQUEST_FOR_PRODUCT_ID_UPLOAD
        /// </summary>
        /// <param name="initProgramCode"></param>
        /// <param name="strSecreteCode"></param>
        /// <returns></returns>
        public byte[] InitializePanel(InitializeProgramCode initProgramCode, string strSecreteCode)
        {
            // Every case frames its payload with createTxPacket as an SOH request carrying the
            // transaction code taken from the enum value. An enum member outside the four cases
            // returns the unframed 20-byte zero buffer allocated below.
            try
            {
                byte[] bytTransactionCode = new byte[2];
                byte[] bytDataPacket = new byte[20];
                System.Enum myEnum = (System.Enum)initProgramCode;
                // For an enum with an int underlying type, X formatting gives eight hex digits,
                // and characters 4 to 7 are its low two bytes. A member worth 0x1234 formats as
                // 00001234, so the two pairs become bytes 0x12 and 0x34 after Utility.HexToDec and
                // byte.Parse.
                bytTransactionCode[0] = byte.Parse(Utility.HexToDec(myEnum.ToString("X").Substring(4, 2)));
                bytTransactionCode[1] = byte.Parse(Utility.HexToDec(myEnum.ToString("X").Substring(6, 2)));
                switch (initProgramCode)
                {
                    case InitializeProgramCode.VERIFY_SECRET_CODE:
                        // A null or empty code is sent as the four-character default instead.
                        if (strSecreteCode != null && strSecreteCode.Length > 0)
                        {
                            bytDataPacket = new byte[strSecreteCode.Length];
                            bytDataPacket = FormSecretCode(strSecreteCode);
                        }
                        else
                        {
                            strSecreteCode = "0000";
                            bytDataPacket = new byte[strSecreteCode.Length];
                            bytDataPacket = FormSecretCode(strSecreteCode);
                        }
                        bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                        break;
                    case InitializeProgramCode.CHANGE_SECRET_CODE:
                        // A null code throws at this line, and the whole method then returns null.
                        bytDataPacket = new byte[strSecreteCode.Length];
                        if (strSecreteCode.Trim() != null || strSecreteCode.Trim() != "")
                            bytDataPacket = Utility.ConvertToByteArray(strSecreteCode);
                        bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                        break;
                    case InitializeProgramCode.CLEAR_SECRET_CODE:
                        // Clearing always sends the same fixed eight-byte payload, whatever
                        // strSecreteCode holds.
                        byte[] bytTemp = new byte[8] { 0x5e, 0x6f, 0x78, 0x90, 0x1a, 0x2b, 0x3c, 0x4d };
                        bytDataPacket = bytTemp;
                        bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                        break;
                    case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD:
                        byte[] bytTempData;
                        // The product ID payload depends on intPanelType and on whether the
                        // firmware value is 1. Panel types 1 and 3 send two bytes. Type 2 sends
                        // three bytes with firmware value 1 and two otherwise. Any other panel
                        // type frames nothing and returns the 20-byte zero buffer.
                        if (intPanelType == 1)
                        {
                            bytTempData = new byte[2];
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                bytTempData[0] = 0x32;
                                bytTempData[1] = 0x32;
                            }
                            else
                            {
                                bytTempData[0] = 0x37;
                                bytTempData[1] = 0x31;
                            }
                            bytDataPacket = bytTempData;
                            bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                        }
                        else if (intPanelType == 2)
                        {
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                bytTempData = new byte[3];
                                bytTempData[0] = 0x32;
                                bytTempData[1] = 0x32;
                                bytTempData[2] = 0x35;
                                bytDataPacket = bytTempData;
                                bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                            }
                            else
                            {
                                bytTempData = new byte[2];
                                bytTempData[0] = 0x38;
                                bytTempData[1] = 0x30;
                                bytDataPacket = bytTempData;
                                bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                            }
                        }
                        else if (intPanelType == 3)
                        {
                            bytTempData = new byte[2];
                            bytTempData[0] = 0x38;
                            bytTempData[1] = 0x30;
                            bytDataPacket = bytTempData;
                            bytDataPacket = createTxPacket("SOH", bytTransactionCode, bytDataPacket);
                        }
                        else
                        {
                        }
                        break;
                }
                return bytDataPacket;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns 0 without reading udtArrayList.
        /// </summary>
        public int ParseTimeDateData(ArrayList udtArrayList)
        {
            return 0;
        }

        /// <summary>
        /// Reads the communicator settings in a fixed order from offset 12, moving one pointer
        /// through the response. Adding or removing a field shifts every field after it. The last
        /// field sits at offset 187, so the response needs at least 188 bytes. A null response
        /// gives -2; a shorter one throws part way, keeps the fields already set and returns -1.
        /// </summary>
        public virtual int parseDCATData(byte[] byteResponse)
        {
            int i = 0;
            int intPointer = 12;
            string strFirst = "";
            string strToBeAdded = "";
            int iLength = 0;
            int iValidLength = 0;
            try
            {
                if (byteResponse == null) return -2;

                // Offset 12 holds the central station reporting value, followed by the 20-byte
                // primary phone number at 13 to 32.
                udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = byteResponse[intPointer++].ToString();
                byte[] bytPhoneNumber = new byte[20];
                for (i = 0; i < 20; i++)
                {
                    bytPhoneNumber[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                try
                {
                    // Everything from the first F onward is replaced by F characters, so the text
                    // is exactly 20 characters long. A field reading 123F followed by any 16
                    // characters becomes 123 plus 17 F's. A field without an F is kept as decoded.
                    iValidLength = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (iValidLength != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.Substring(0, iValidLength);
                        strToBeAdded = strToBeAdded.PadRight(20 - iValidLength, 'F');
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = strFirst + strToBeAdded;
                    }
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                }
                finally
                {
                    strFirst = "";
                    strToBeAdded = "";
                    iValidLength = 0;
                }
                // Offset 33 is skipped. Then come the format at 34, the reporting style at 35, the
                // account code at 36 to 39, the test start time at 40 to 43 and the test interval
                // at 44.
                intPointer++;
                //the order of primary central station pieces are different
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                // Int32.Parse of a byte's text simply yields the byte's value, 0 to 255, stored
                // back as decimal text.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = iLength.ToString();
                // The byte after the primary format is stored as the shared central station
                // reporting style. The secondary and third stations have a skipped byte in this
                // position.
                udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteResponse[intPointer++].ToString();
                byte[] bytAccountCode = new byte[4];
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                // Four ASCII bytes are decoded as text exactly as received, with no padding or
                // trimming. The same buffer is reused for each four-byte field below.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccountCode);
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccountCode);
                // The test interval at offset 44 is the last primary station field, and the
                // secondary station starts at 45.
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = iLength.ToString();
                for (i = 0; i < 20; i++)
                {
                    bytPhoneNumber[i] = byteResponse[intPointer++];
                }
                // Secondary station layout: phone number at 45 to 64 (F-padded like the primary),
                // skip 65, format 66, skip 67, account code 68 to 71, test start 72 to 75,
                // interval 76.
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                try
                {
                    iValidLength = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (iValidLength != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.Substring(0, iValidLength);
                        strToBeAdded = strToBeAdded.PadRight(20 - iValidLength, 'F');
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = strFirst + strToBeAdded;
                    }
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                }
                finally
                {
                    strFirst = "";
                    strToBeAdded = "";
                    iValidLength = 0;
                }
                intPointer++;
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = iLength.ToString();
                intPointer++;
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccountCode);
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccountCode);
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = iLength.ToString();
                for (i = 0; i < 20; i++)
                {
                    bytPhoneNumber[i] = byteResponse[intPointer++];
                }
                // Third station layout: phone number at 77 to 96, skip 97, format 98, skip 99,
                // account code 100 to 103, test start 104 to 107, interval 108. This phone number
                // is not F-padded.
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                intPointer++;
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue = iLength.ToString();
                intPointer++;
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccountCode);
                for (i = 0; i < 4; i++)
                {
                    bytAccountCode[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccountCode);
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.strFeatureValue = iLength.ToString();
                for (i = 0; i < 20; i++)
                {
                    bytPhoneNumber[i] = byteResponse[intPointer++];
                }
                // Offsets 109 to 128 are stored as the primary station's beeper number. Next come
                // backup reporting at 129, a skipped byte at 130, and the primary and secondary
                // phone lines at 131 and 132.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);
                udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = byteResponse[intPointer++].ToString();
                intPointer++;
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = byteResponse[intPointer++].ToString();
                byte[] bytID = new byte[4];
                for (i = 0; i < 4; i++)
                {
                    bytID[i] = byteResponse[intPointer++];
                }
                // Panel ID occupies 133 to 136, and service terminal 1 follows at 137 to 156.
                udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = encoding.GetString(bytID);
                byte[] bytSerivceTerminal1Phone = new byte[20];
                for (i = 0; i < 20; i++)
                {
                    bytSerivceTerminal1Phone[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(bytSerivceTerminal1Phone);
                try
                {
                    // Service terminal numbers first have NUL characters turned into F's, so an
                    // all-zero field becomes 20 F's before the padding step below. The primary and
                    // secondary phone numbers do not get this step.
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }
                try
                {
                    iValidLength = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.IndexOf("F");
                    if (iValidLength != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Substring(0, iValidLength);
                        strToBeAdded = strToBeAdded.PadRight(20 - iValidLength, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = strFirst + strToBeAdded;
                    }
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(bytSerivceTerminal1Phone);
                }
                finally
                {
                    strFirst = "";
                    strToBeAdded = "";
                    iValidLength = 0;
                }
                byte[] bytServiceRing = new byte[2];
                // Offset 157 is skipped, and 158 to 159 hold the ring count. After another skipped
                // byte, service terminal 2 runs from 161 to 180.
                intPointer++;
                for (i = 0; i < 2; i++)
                {
                    bytServiceRing[i] = byteResponse[intPointer++];
                }
                // The ring count is kept as the two ASCII characters received, not converted to a
                // number.
                udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = encoding.GetString(bytServiceRing);
                intPointer++;
                byte[] bytSerivceTerminal2Phone = new byte[20];
                for (i = 0; i < 20; i++)
                {
                    bytSerivceTerminal2Phone[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(bytSerivceTerminal2Phone);
                try
                {
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }
                try
                {
                    iValidLength = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.IndexOf("F");
                    if (iValidLength != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Substring(0, iValidLength);
                        strToBeAdded = strToBeAdded.PadRight(20 - iValidLength, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = strFirst + strToBeAdded;
                    }
                }
                catch (Exception ex)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(bytSerivceTerminal2Phone);
                }
                finally
                {
                    strFirst = "";
                    strToBeAdded = "";
                    iValidLength = 0;
                }
                // Bytes 181 and 182 are read into bytServiceRing but not stored. Three more bytes
                // are skipped, leaving the trouble call limit at 186 and the communicator at 187.
                for (i = 0; i < 2; i++)
                {
                    bytServiceRing[i] = byteResponse[intPointer++];
                }
                intPointer++;
                intPointer++;
                intPointer++;
                iLength = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = iLength.ToString();
                udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = byteResponse[intPointer++].ToString();
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Zone data has two blocks, each with one byte per zone: flag bytes from the offset the
        /// zone upload XML gives, then type bytes right after them. intLooper[0] is that start
        /// offset and intLooper[1] the zone count. The count must not exceed the zone array in
        /// udtFACP.
        /// </summary>
        public virtual int parseZoneData(byte[] byteResponse)
        {
            try
            {
                int[] intLooper = new int[2];
                int[] intStructureData = new int[26];
                string[] strStructureData = new string[13];
                // A -1 from the XML reader ends the method before the response is looked at. A
                // null response is checked only after that read and gives -2.
                int iRetVal = XmlReaderPK.readXMLForZoneUpload(ref intLooper, ref intStructureData, ref strStructureData);
                if (iRetVal == -1) return -1;
                int intTypeCode = 0;
                int intPointer = intLooper[0];
                if (byteResponse == null) return -2;
                string strToBeParsed = "";
                string strDetails;
                int intActual = 0;
                try
                {
                    for (int i = 0; i < intLooper[1]; i++)
                    {
                        string[] strTempArray = new string[8];
                        string strValue = "";
                        strToBeParsed = byteResponse[intPointer++].ToString();
                        intActual = Convert.ToInt32(strToBeParsed);
                        // The flag byte becomes eight binary characters, most significant bit
                        // first. For example, 0xA1 gives 10100001, so character 7 is bit 0 and
                        // characters 0 to 2 are bits 7 to 5.
                        strDetails = Utility.DecimalToBase(intActual, 2);
                        strDetails = strDetails.PadLeft(8, '0');
                        for (int intLoop = 0; intLoop < 8; intLoop++)
                        {
                            strTempArray[intLoop] = strDetails[intLoop].ToString();
                        }
                        // Bit 0 goes straight into zoneEnabled; for 0xA1 the stored value is 1.
                        if (strTempArray[7] == "1")
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1"; //At panel level it represents DISABLED
                        }
                        else
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "0";
                        }
                        for (int intLoop = 0; intLoop < 3; intLoop++)
                        {
                            strValue += strTempArray[intLoop];
                        }
                        // Bits 7 to 5 form the message number, 0 to 7. For 0xA1 the text 101 is
                        // padded to 0101 and gives 5.
                        strValue = strValue.PadLeft(4, '0');
                        intActual = Utility.BaseToDecimal(strValue, 2);

                        udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue = intActual.ToString();
                    }
                }
                catch (Exception ex)
                {
                }
                // The type block starts where the flag block ended, since intPointer carries over.
                // Firmware value 1 maps types with Version2_Upload, 3 with Version3_Upload, and
                // other values store the raw byte.
                for (int i = 0; i < intLooper[1]; i++)
                {
                    intTypeCode = Int32.Parse(byteResponse[intPointer++].ToString());
                    if (iFirmwareVer_For_Panels == 1)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version2_Upload(intTypeCode).ToString();
                    else if (iFirmwareVer_For_Panels == 3) udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version3_Upload(intTypeCode).ToString();
                    else udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = intTypeCode.ToString();
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads general, NAC, relay and display settings in a fixed sequence from offset 12, so
        /// every field's offset depends on all the fields before it. The last field is read at
        /// offset 182. Shorter responses throw and return -1 with earlier fields already set, and a
        /// null response gives -2.
        /// </summary>
        public virtual int parseSystemProgrammingData(byte[] byteResponse)
        {
            try
            {
                int iTempValue = 0;
                int intPointer = 12;
                if (byteResponse == null) return -2;
                // Offsets 12 and 13 hold the two loop protocols, and 14 holds the AC loss delay.
                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = byteResponse[intPointer++].ToString();
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = iTempValue.ToString();

                int i = 0;
                int intTypeCode = 0;
                // Four 12-byte NAC records follow, from 15 to 62. Each holds enabled, silenceable,
                // silence inhibit, auto silence, coding, type code, synchronization and five zone
                // bytes. NAC i starts at 15 + 12 × i, so the third starts at 39.
                for (; i < 4; i++)
                {
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = byteResponse[intPointer++].ToString();

                    intTypeCode = Int32.Parse(byteResponse[intPointer++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = intTypeCode.ToString();

                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue = byteResponse[intPointer++].ToString();

                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = byteResponse[intPointer++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = byteResponse[intPointer++].ToString();
                }//(using int i)

                // Relay types are at 63 to 65, then the zone 97, 98 and 99 settings at 66 to 68.
                // Offsets 69 and 70 are skipped.
                for (i = 0; i < 3; i++)
                {
                    iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue = iTempValue.ToString();
                }//(using int i)

                // These three settings are stored as the raw byte values in decimal text.
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[intPointer++].ToString();
                intPointer++;
                intPointer++;
                // PAS is at 71 and presignal at 72. The byte at 73 is parsed and then overwritten,
                // so waterflow retard comes from 74.
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = iTempValue.ToString();
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = iTempValue.ToString();
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = iTempValue.ToString();
                // Offset 75 is skipped. Trouble reminder is at 76, the trouble call limit at 77
                // (stored with the communicator settings) and waterflow silenceable at 78.
                intPointer++;
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[intPointer++].ToString();
                iTempValue = Int32.Parse(byteResponse[intPointer++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = iTempValue.ToString();

                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[intPointer++].ToString();
                // Offset 79 is skipped. Clock format is at 80, and the five daylight saving bytes
                // (start month, end month, start week, end week, enable) are at 81 to 85.
                intPointer++;
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[intPointer++].ToString();
                // Offset 86 is skipped. Offset 87 is read as the Canadian option only for
                // revisions 5 and 6; other revisions skip it, which keeps the banner fields at the
                // same offsets for all revisions.
                intPointer++;

                //Added check for MS-9600UDLS and MS-9200UDLS
                if ((udtFACP.intRevisionID == 5) || (udtFACP.intRevisionID == 6))
                {
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[intPointer++].ToString();
                }
                else
                    intPointer++;

                // Banner type is at 88, the first banner line at 89 to 108, then one skipped byte
                // and the second line at 110 to 129.
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[intPointer++].ToString();

                byte[] bytBannerText1 = new byte[20];
                for (i = 0; i < 20; i++)
                {
                    bytBannerText1[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(bytBannerText1);

                intPointer++;
                for (i = 0; i < 20; i++)
                {
                    bytBannerText1[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(bytBannerText1);

                // Offsets 130 and 131 plus 49 reserved bytes are skipped, so the two loop styles
                // come from offsets 181 and 182.
                intPointer++;
                intPointer++;
                for (i = 0; i < 49; i++)
                {
                    //these are reserved
                    intPointer++;
                }
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = byteResponse[intPointer++].ToString();
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads from offset 12: PC or printer installed, printer baud rate at 13, a skipped byte
        /// at 14, terminal mode at 15, ACS mode at 16, the communicator flag at 17, and one
        /// installed byte for each of 32 annunciators at 18 to 49. The response needs at least 50
        /// bytes. Null gives -2, and a short response gives -1 with earlier fields set.
        /// </summary>
        public virtual int parseOptionData(byte[] byteResponse)
        {
            try
            {
                int intPointer = 12;

                
                if (byteResponse == null) return -2;
                // Each value is the raw byte in decimal text, so 1 and 0 come through as the
                // strings 1 and 0.
                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[intPointer++].ToString();

                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[intPointer++].ToString();
                intPointer++;
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[intPointer++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[intPointer++].ToString();
                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[intPointer++].ToString();
                }
                intPointer++;
                return 0;
            }
            catch (System.Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Fills the primary and then the secondary station's eventCodes from one response. Byte 12
        /// gives the primary station's format and byte 13 the secondary's. A value of 14 means
        /// four-digit codes built two bytes each by GetEventCodesStringArray. Any other value means
        /// two-character restoral and active pairs from GetEventCodesStringArrayNoContact. Data
        /// offsets come from intEventCodeLoopers, and slots left unfilled end up as 0000 or 00.
        /// </summary>
        public virtual int parseEventCodeData(byte[] byteResponse)
        {
            int iCountForCentralStation1 = 1;
            int iCountForCentralStation2 = 1;
            string firstStation = "PrimaryCentralStation";
            string secondStation = "SecondaryCentralStation";
            // A failed looper read is the only -1 returned, and a null response gives -2.
            // Exceptions outside the per-entry try blocks, such as a response shorter than 14
            // bytes, are not caught in this method.
            int iLoopersValues = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (iLoopersValues == -1)
                return -1;

            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

            int iCountOfReadingBytes = 0;
            int intPointer = 12;
            if (byteResponse == null) return -2;
            int iTotalZones = 0;
            // The zone count for each firmware value bounds the two-character loops to twice that
            // many strings. Any other firmware value leaves 0, so those loops do nothing.
            if (iFirmwareVer_For_Panels == 1)
            {
                iTotalZones = 96;
            }
            else if (iFirmwareVer_For_Panels == 3)
            {
                iTotalZones = 101;
            }
            else if (iFirmwareVer_For_Panels == 4)
            {
                iTotalZones = 93;
            }

            //CENTRAL STATION 1                       
            iCountOfReadingBytes = Int32.Parse(byteResponse[intPointer++].ToString());
            //Fill Event Code Structure
            if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 || udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                // For Facp9050 and Facp9200 models, the format byte picks a category for
                // getEventTypeCodesFromDB: 1 for 14, 2 when IsOneCharFormat accepts it, 3 when
                // IsTwoCharFormat does, otherwise the starting 1. Facp9050 passes its firmware
                // value, while Facp9200 passes 6.
                if (iCountOfReadingBytes == 14)
                {
                    iCountForCentralStation1 = 1;
                }
                else if (udtMgr.IsOneCharFormat(iCountOfReadingBytes))
                {
                    iCountForCentralStation1 = 2;
                }
                else if (udtMgr.IsTwoCharFormat(iCountOfReadingBytes))
                {
                    iCountForCentralStation1 = 3;
                }
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, iCountForCentralStation1, firstStation, ref udtFACP);
                else
                    udtMgr.getEventTypeCodesFromDB(6, iCountForCentralStation1, firstStation, ref udtFACP);
            }

            if (iCountOfReadingBytes == 14)
            {
                // One string per two-byte code. Entries the reader never filled stay null and are
                // skipped below.
                string[] strTempArray = GetEventCodesStringArray(byteResponse, 1);
                int iInProtocol = 0;
                int iOldValues = 0;

                foreach (string strValue in strTempArray)
                {
                    try
                    {
                        if (strValue == null) continue;

                        // With firmware value 4 the upload stops at the first code whose one-based
                        // sequence slot exceeds iTotalZones, which is 93 for that value.
                        if (iFirmwareVer_For_Panels == 4 && intEventCodeSequence[iInProtocol] - 1 >= iTotalZones)
                        {
                            //Partial Uploading of Event Code. Because currently Panel does not support
                            //more than 112 zones, and in protocol all the
                            //110-132, 138-150 are reserved and not for installing.
                            //Only 112 zones.
                            break;
                        }
                        // For Facp9600 at firmware value 3, upload entries 61, 62 and 88 are
                        // dropped. iOldValues counts every entry seen, while iInProtocol, which
                        // picks the slot, does not advance for the dropped ones.
                        if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9600))
                        {
                            //For newly created, zone from 110-130 are not used. If zone 309 is used then upload must miss that one location.
                            if (iOldValues == 61 ||
                                iOldValues == 62 ||
                                iOldValues == 88)
                            {
                                iOldValues = iOldValues + 1;
                                continue;
                            }
                        }
                        // Facp9200 at firmware value 1 drops entries the same way, here entries
                        // 56, 57 and 83.
                        if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            //For newly created, zone from 710-730, and zone 791-795 are not used. If zone 311 is used then upload must miss that one location.
                            //Reserved from 416-497
                            if (iOldValues == 56 ||
                                iOldValues == 57 ||
                                iOldValues == 83)
                            {
                                iOldValues = iOldValues + 1;
                                continue;
                            }
                        }

                        //we need to make it 4 digit
                        string strUploadedValue = strValue.PadLeft(4, '0');
                        // Slot choice depends on the model and firmware. Firmware value 4 uses
                        // IndexOfEventCodes, Facp9200 at firmware value 3 uses
                        // IndexOfEventCodes92003x, and everything else looks the slot up in
                        // intEventCodeSequence. Text such as 13A has already been padded to 013A.
                        int iLocationForCentralStation1 = 0;
                        //For 4 digit values
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            iLocationForCentralStation1 = IndexOfEventCodes(iInProtocol, 1);
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Active.strFeatureValue = strUploadedValue;
                        }
                        else if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            iLocationForCentralStation1 = IndexOfEventCodes92003x(iInProtocol, 1);
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Active.strFeatureValue = strUploadedValue;
                        }
                        else
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Active.strFeatureValue = strUploadedValue;
                        }
                        // Both counters advance only after a successful write. An exception skips
                        // them, so the next code goes to the same slot.
                        iInProtocol++; iOldValues++;

                    }
                    catch (Exception ex)
                    {
                    }
                }
                // For firmware values 1 and 3 on models other than Facp9200, slots the XML lists
                // as absent from this revision are forced to 0000, using one-based slot numbers.
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                {
                    //If current revision does not have some event code in between, it will make it 0000.
                    //coz, we are having this.
                    int[] iZeroLocation = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iZeroLocation);
                    foreach (int i in iZeroLocation)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i - 1].Active.strFeatureValue = "0000";
                    }
                }

                // Any slot still null becomes 0000, so every primary Active value is set after an
                // upload in this format.
                for (int intLoop = 0; intLoop < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intLoop++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Active.strFeatureValue = "0000";
                }

            }
            else
            {
                // Each code takes two strings: the even one is the restoral value and the odd one
                // the active value. iInProtocol moves on only after the active value.
                string[] strTempArray = GetEventCodesStringArrayNoContact(byteResponse, 1);
                int iInProtocol = 0;
                for (int intLoop = 0; intLoop < iTotalZones * 2; intLoop++)
                {
                    try
                    {
                        if (iFirmwareVer_For_Panels == 4 && intEventCodeSequence[iInProtocol] - 1 >= iTotalZones)
                        {
                            //Partial Uploading of Event Code. Because currently Panel does not support
                            //more than 112 zones, and in protocol all the
                            //110-132, 138-150 are reserved and not for installing.
                            //Only 112 zones.
                            break;
                        }
                        if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                        }
                        if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            // These six string positions are the restoral and active halves of
                            // codes 56, 57 and 83, the same codes the four-digit branch drops for
                            // Facp9200 at firmware value 1.
                            if (intLoop == 112 ||
                                intLoop == 113 ||
                                intLoop == 114 ||
                                intLoop == 115 ||
                                intLoop == 166 ||
                                intLoop == 167)
                            {
                                continue;
                            }
                        }
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            int iLocationForCentralStation1 = IndexOfEventCodes(iInProtocol, 1);
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                        else if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            int iLocationForCentralStation1 = IndexOfEventCodes92003x(iInProtocol, 1);
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationForCentralStation1].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                        else
                        {
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                {
                    //If current revision does not have some event code in between, it will make it 0000.
                    //coz, we are having this.
                    int[] iZeroLocation = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iZeroLocation);
                    foreach (int i in iZeroLocation)
                    {
                        // The two-character format uses 00 instead of 0000 for absent and unfilled
                        // slots, for both the restoral and the active value.
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i - 1].Restoral.strFeatureValue = "00";
                    }
                }

                for (int intLoop = 0; intLoop < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intLoop++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Active.strFeatureValue = "00";
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Restoral.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intLoop].Restoral.strFeatureValue = "00";
                }
            }


            //CENTRAL STATION 2                       
            iCountOfReadingBytes = Int32.Parse(byteResponse[intPointer++].ToString());

            //Fill Event Code Structure
            if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 || udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                // Secondary station: the byte at offset 13 picks its format and database category
                // the same way as for the primary.
                if (iCountOfReadingBytes == 14)
                {
                    iCountForCentralStation2 = 1;
                }
                else if (udtMgr.IsOneCharFormat(iCountOfReadingBytes))
                {
                    iCountForCentralStation2 = 2;
                }
                else if (udtMgr.IsTwoCharFormat(iCountOfReadingBytes))
                {
                    iCountForCentralStation2 = 3;
                }
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, iCountForCentralStation2, secondStation, ref udtFACP);
                else
                    udtMgr.getEventTypeCodesFromDB(6, iCountForCentralStation2, secondStation, ref udtFACP);
            }

            if (iCountOfReadingBytes == 14)
            {
                int iOldValues = 0;
                int iInProtocol = 0;
                // Unlike the primary station, one try wraps the whole loop here. An exception
                // therefore ends the secondary four-digit upload instead of skipping just one
                // code.
                try
                {
                    string[] strTempArray = GetEventCodesStringArray(byteResponse, 2);
                    foreach (string strValue in strTempArray)
                    {
                        if (strValue == null) continue;


                        // With firmware value 4 the bound here is the length of the primary
                        // station's eventCodes array rather than iTotalZones.
                        if ((iFirmwareVer_For_Panels == 4) && intEventCodeSequence[iInProtocol] - 1 >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                        {
                            //Partial Uploading of Event Code. Because currently Panel does not support
                            //more than 112 zones, and in protocol all the
                            //110-132, 138-150 are reserved and not for installing.
                            //Only 112 zones.
                            break;
                        }
                        if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                        }
                        if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            //For newly created, zone from 710-730, and zone 791-795 are not used. If zone 311 is used then upload must miss that one location.
                            //Reserved from 416-497
                            if (iOldValues == 56 ||
                                iOldValues == 57 ||
                                iOldValues == 83)
                            {
                                iOldValues = iOldValues + 1;
                                continue;
                            }
                        }

                        // The upload also stops once intEventCodeInputFromProtocol[1] codes have
                        // been processed.
                        if (iInProtocol == intEventCodeInputFromProtocol[1])
                        {
                            //Partial Uploading of Event Code. Because currently Panel does not support
                            //more than 112 zones, and in protocol all the
                            //110-132, 138-150 are reserved and not for installing.
                            //Only 112 zones.
                            break;
                        }

                        if (strValue == null) continue;
                        //we need to make it 4 digit
                        string strUploadedValue = strValue.PadLeft(4, '0');
                        int iLocationForCentralStation2 = 0;
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            iLocationForCentralStation2 = IndexOfEventCodes(iInProtocol, 1);
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Active.strFeatureValue = strUploadedValue;
                        }
                        else if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            iLocationForCentralStation2 = IndexOfEventCodes92003x(iInProtocol, 1);
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Active.strFeatureValue = strUploadedValue;
                        }
                        else
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Active.strFeatureValue = strUploadedValue;
                        }
                        iInProtocol++;
                        iOldValues++;
                    }
                }
                catch (System.Exception ex)
                {
                    int iA = iInProtocol;
                }
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                {
                    //If current revision does not have some event code in between, it will make it 0000.
                    //coz, we are having this.
                    int[] iZeroLocation = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iZeroLocation);
                    foreach (int i in iZeroLocation)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i - 1].Active.strFeatureValue = "0000";
                    }
                }
                for (int intLoop = 0; intLoop < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; intLoop++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Active.strFeatureValue = "0000";
                }
            }
            else
            {
                // Uses the same two-character layout as the primary, read between offsets 2 and 3
                // of intEventCodeLoopers.
                string[] strTempArray = GetEventCodesStringArrayNoContact(byteResponse, 2);
                int iInProtocol = 0;
                for (int intLoop = 0; intLoop < iTotalZones * 2; intLoop++)
                {
                    try
                    {
                        if (iFirmwareVer_For_Panels == 4 && intEventCodeSequence[iInProtocol] - 1 >= iTotalZones)
                        {
                            //Partial Uploading of Event Code. Because currently Panel does not support
                            //more than 112 zones, and in protocol all the
                            //110-132, 138-150 are reserved and not for installing.
                            //Only 112 zones.
                            break;
                        }
                        if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                        }
                        if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            if (intLoop == 112 ||
                                intLoop == 113 ||
                                intLoop == 114 ||
                                intLoop == 115 ||
                                intLoop == 166 ||
                                intLoop == 167)
                            {
                                continue;
                            }
                        }
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            int iLocationForCentralStation2 = IndexOfEventCodes(iInProtocol, 1);
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                        else if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            int iLocationForCentralStation2 = IndexOfEventCodes92003x(iInProtocol, 1);
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationForCentralStation2].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                        else
                        {
                            if (intLoop == 0 || intLoop % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Restoral.strFeatureValue = strTempArray[intLoop];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[iInProtocol] - 1].Active.strFeatureValue = strTempArray[intLoop];
                                iInProtocol++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Absent and unfilled secondary slots get 00, as on the primary side.
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                {
                    //If current revision does not have some event code in between, it will make it 0000.
                    //coz, we are having this.
                    int[] iZeroLocation = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iZeroLocation);
                    foreach (int i in iZeroLocation)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i - 1].Restoral.strFeatureValue = "00";
                    }
                }

                for (int intLoop = 0; intLoop < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; intLoop++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Active.strFeatureValue = "00";
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Restoral.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intLoop].Restoral.strFeatureValue = "00";
                }
            }
            // 0 is returned even when entries were skipped because of exceptions.
            return 0;
        }

        /// <summary>
        /// Gets "Event Code Number" in protocol, and gives exact index.
        /// </summary>
        /// <param name="intPanelResponse"></param>
        /// <param name="nDelta">in case of 9200UDLSRevision3.3 we need 2, otherwise 1</param>
        /// <returns></returns>
        internal static int IndexOfEventCodes92003x(int intEventCodeNumber, int nDelta)
        {
            // Maps a zero-based protocol index to an eventCodes slot by adding the number of slots
            // skipped so far. With nDelta 1, 0 to 17 are unchanged, 18 to 91 gain 10, 92 to 100
            // gain 12, and others are unchanged. So 18 gives 28 and 92 gives 104, and slots 18 to
            // 27 and 102 to 103 are never written. With nDelta 2 the bounds double and the index
            // is halved first, so 40 gives 30.
            try
            {
                if ((intEventCodeNumber >= 0) && (intEventCodeNumber <= (17 * nDelta)))
                {
                    // no changes required, same values as protocol it 3.3
                }
                else if ((intEventCodeNumber >= (18 * nDelta)) && (intEventCodeNumber <= (91 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 10);
                }
                else if ((intEventCodeNumber >= (92 * nDelta)) && (intEventCodeNumber <= (100 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 12);
                }
                return intEventCodeNumber;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Works the same way with more gaps. With nDelta 1: 0 to 17 are unchanged, 18 to 60 gain
        /// 10, 61 to 71 gain 12, 72 to 73 gain 14, 74 to 75 gain 16, 76 to 79 gain 18, 80 gains 20,
        /// 81 to 82 gain 21, 83 to 92 gain 23, and others are unchanged. So 60 gives 70 and 61
        /// gives 73, leaving slots 71 and 72 for parseEventCodeData's defaults.
        /// </summary>
        internal static int IndexOfEventCodes(int intEventCodeNumber, int nDelta)
        {
            try
            {
                if ((intEventCodeNumber >= 0) && (intEventCodeNumber <= (17 * nDelta)))
                {
                    // no changes required, same values as protocol it 3.3
                }
                else if ((intEventCodeNumber >= (18 * nDelta)) && (intEventCodeNumber <= (60 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 10);
                }
                else if ((intEventCodeNumber >= (61 * nDelta)) && (intEventCodeNumber <= (71 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 12);
                }
                else if ((intEventCodeNumber >= (72 * nDelta)) && (intEventCodeNumber <= (73 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 14);
                }
                else if ((intEventCodeNumber >= (74 * nDelta)) && (intEventCodeNumber <= (75 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 16);
                }
                else if ((intEventCodeNumber >= (76 * nDelta)) && (intEventCodeNumber <= (79 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 18);
                }
                else if (intEventCodeNumber == (80 * nDelta))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 20);
                }
                else if ((intEventCodeNumber >= (81 * nDelta)) && (intEventCodeNumber <= (82 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 21);
                }
                else if ((intEventCodeNumber >= (83 * nDelta)) && (intEventCodeNumber <= (92 * nDelta)))
                {
                    intEventCodeNumber = ((intEventCodeNumber/nDelta) + 23);
                }
                return intEventCodeNumber;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns 0 without reading byteResponse.
        /// </summary>
        private int parseEventCodeForContactID(ref byte[] byteResponse)
        {
            return 0;
        }
        /// <summary>
        /// Copies two length bytes from the XML into offsets 1 and 2. Odd packet numbers 1, 3, 5
        /// and 7 take values 0 and 1; even numbers 2 to 8 take values 2 and 3. Other packet numbers
        /// write nothing and still return 0. -1 means the XML read failed, and bytes 1 and 2 stay
        /// zero.
        /// </summary>
        public virtual int setDataLengthFor9600Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {
            int[] intDataLenght = new int[4];
            int iRetVal = XmlReaderPK.readPacketLengthForPointsStartRequest(ref intDataLenght);
            if (iRetVal == -1) return -1;

            if ((intPointPacketNumber == 0x01) ||
                (intPointPacketNumber == 0x03) ||
                (intPointPacketNumber == 0x05) ||
                (intPointPacketNumber == 0x07))
            {
                byteRequest[1] = Convert.ToByte(intDataLenght[0]); //2940> ff otherwise 00; 
                byteRequest[2] = Convert.ToByte(intDataLenght[1]);
                return 0;
            }
            else if ((intPointPacketNumber == 0x02) ||
                (intPointPacketNumber == 0x04) ||
                (intPointPacketNumber == 0x06) ||
                (intPointPacketNumber == 0x08))
            {
                byteRequest[1] = Convert.ToByte(intDataLenght[2]);
                byteRequest[2] = Convert.ToByte(intDataLenght[3]);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Firmware values 1 and 2 both switch to the same custom data file, and other values
        /// reload the file loadXML last chose. Either way the static document is replaced, which
        /// affects every instance's later queries. Element 4 from readXMLForCustomData sizes the
        /// packet. Its first three bytes are 0x09, 0 and 0 before the builder fills the rest.
        /// </summary>
        public virtual byte[] createCustomDataPacket()
        {
            if (iFirmwareVer_For_Panels == 1)
            {
                strXMLFILE = "9600_2.1.xml";
            }
            else if (iFirmwareVer_For_Panels == 2)
            {
                strXMLFILE = "9600_2.1.xml";
            }
            String strProtocolSpecXMLFileLocation = ProtocolPath + "\\" + strXMLFILE;
            doc = new XPathDocument(strProtocolSpecXMLFileLocation);
            int[] intDataPoints = new int[5];
            int iRetVal = XmlReaderPK.readXMLForCustomData(ref intDataPoints);
            if (iRetVal == -1) return null;
            byte[] byteCustomData = new byte[intDataPoints[4]];
            byteCustomData[0] = 0x09;
            byteCustomData[1] = 0x00;
            byteCustomData[2] = 0x00;
            PacketConstruction9600_2x.createCustomDataPacket(ref byteCustomData, ref udtFACP);
            return byteCustomData;
        }

        /// <summary>
        /// Read 4 digit values from the array list and create event code string array
        /// </summary>
        /// <param name="EventCode"></param>
        /// <returns></returns>
        public virtual string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            // Pairs consecutive bytes into one code: the first byte's hex text without padding,
            // then the second's padded to two digits. So 0x01 0x3A gives 13A and 0x00 0x05 gives
            // 005. At most 108 codes are kept, and a trailing lone byte is dropped. Station 1
            // reads between loopers 0 and 1, any other station between 2 and 3. Offsets past the
            // array give null.
            bool blflag = false;
            int inMaxLength = 0;
            inMaxLength = 108;
            string[] strEventCodes = new string[inMaxLength];

            string strReadingZone = null;
            string strReadingZoneBy2 = null;
            int iIndex = 0;
            int intStartIndex = 0;
            int intOperation = 0;
            if (intCommunicationCount == 1)
            {
                // Station 1 uses the first pair of looper offsets. Every other value of
                // intCommunicationCount uses the second pair.
                intStartIndex = intEventCodeLoopers[0];
                intOperation = intEventCodeLoopers[1];
            }
            else
            {
                intStartIndex = intEventCodeLoopers[2];
                intOperation = intEventCodeLoopers[3];
            }
            try
            {
                for (int i = intStartIndex; i < intOperation; i++)
                {
                    // Reaching either station's start offset restarts the pairing, so the byte
                    // there always becomes the high half of a code.
                    if (i == intEventCodeLoopers[0] || i == intEventCodeLoopers[2])
                    {
                        blflag = true;
                    }

                    if (blflag)
                    {
                        strReadingZone = "";
                        strReadingZone += EventCode[i].ToString("X");
                        blflag = false;
                    }
                    else
                    {
                        strReadingZoneBy2 = "";
                        strReadingZoneBy2 += EventCode[i].ToString("X");
                        if (strReadingZoneBy2.Length != 2)
                            strReadingZoneBy2 = strReadingZoneBy2.PadLeft(2, '0');
                        strEventCodes[iIndex] = strReadingZone + strReadingZoneBy2;
                        iIndex++;
                        blflag = true;
                    }
                    if (iIndex == inMaxLength)
                    {
                        break;
                    }
                }
                return strEventCodes;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 1 to 12 are unchanged, 13 and 14 gain 2, 15 to 40 gain 4, 41 to 96 gain 5, 97 to 151
        /// gain 6, and anything else is unchanged. For example, 14 gives 16 and 41 gives 46.
        /// </summary>
        private int setEventCodeinArrayListForVersion2x(int intPanelResponse)
        {
            if (intPanelResponse >= 1 && intPanelResponse <= 12)
            {
                return intPanelResponse;
            }
            else if (intPanelResponse == 13 || intPanelResponse == 14)
            {
                return (intPanelResponse + 2);
            }
            else if (intPanelResponse >= 15 && intPanelResponse <= 40)
            {
                return (intPanelResponse + 4);
            }
            else if (intPanelResponse >= 41 && intPanelResponse <= 96)
            {
                return (intPanelResponse + 5);
            }
            else if (intPanelResponse >= 97 && intPanelResponse <= 151)
            {
                return (intPanelResponse + 6);
            }
            else return intPanelResponse;
        }
        /// <summary>
        /// Each byte between the station's offsets becomes one two-digit upper-case hex string, in
        /// order. Both branches store it the same way, so a code's restoral and active values land
        /// at positions 2k and 2k+1. The array holds twice intEventCodeInputFromProtocol[1]
        /// strings, and reading stops when it is full. A byte of 0x0A gives 0A.
        /// </summary>
        public virtual string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            bool blflag = false;
            string[] strEventCodes = new string[intEventCodeInputFromProtocol[1] * 2];

            string strReadingZone = null;
            string strReadingZoneBy2 = null;
            int iIndex = 0;
            int intStartIndex = 0;
            int intOperation = 0;
            if (intCommunicationCount == 1)
            {
                intStartIndex = intEventCodeLoopers[0];
                intOperation = intEventCodeLoopers[1];
            }
            else
            {
                intStartIndex = intEventCodeLoopers[2];
                intOperation = intEventCodeLoopers[3];
            }
            try
            {
                for (int i = intStartIndex; i < intOperation; i++)
                {
                    if (i == intEventCodeLoopers[0] || i == intEventCodeLoopers[2])
                    {
                        blflag = true;
                    }

                    if (blflag)
                    {
                        strReadingZone = "";
                        strReadingZone += EventCode[i].ToString("X");
                        if (strReadingZone.Length != 2)
                            strReadingZone = strReadingZone.PadLeft(2, '0');
                        strEventCodes[iIndex++] = strReadingZone;
                        blflag = false;
                    }
                    else
                    {
                        strReadingZoneBy2 = "";
                        strReadingZoneBy2 += EventCode[i].ToString("X");
                        if (strReadingZoneBy2.Length != 2)
                            strReadingZoneBy2 = strReadingZoneBy2.PadLeft(2, '0');
                        strEventCodes[iIndex] = strReadingZoneBy2;
                        iIndex++;
                        blflag = true;
                    }
                    // Stopping when the array is full keeps the index inside it even if the looper
                    // offsets cover more bytes.
                    if (iIndex == intEventCodeInputFromProtocol[1] * 2)
                    {
                        break;
                    }
                }
                return strEventCodes;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// readXMLForHistoryAndWalkTest supplies the first record's offset, a minimum response
        /// length and the record size. Records are cut back to back from that offset and appended
        /// as ASCII text, so repeated calls keep adding to historyEvents. With offset 12, size 40
        /// and an 852-byte response, (852 - 11) / 40 = 21 records are read, covering 12 to 851. A
        /// null or too short response adds nothing and returns 0.
        /// </summary>
        public virtual int parseHistoryRecords(byte[] byteResponse)
        {
            int[] intUtility = new int[3];
            int iret = XmlReaderPK.readXMLForHistoryAndWalkTest(ref intUtility);
            int intPointer = intUtility[0];
            int iMaxLength = 0;
            if (byteResponse != null)
                iMaxLength = byteResponse.Length;
            int iRecordCount = 0;
            if (iMaxLength > intUtility[1])
                iRecordCount = (iMaxLength - (intUtility[0] - 1)) / intUtility[2];

            byte[] byDummy = new byte[intUtility[2]];
            for (int intDataLooper = 0; intDataLooper < iRecordCount; intDataLooper++)
            {
                // byDummy is reused for every record, but GetString makes a new string each time,
                // so earlier entries keep their text.
                for (int i = 0; i < intUtility[2]; i++)
                {
                    byDummy[i] = byteResponse[intPointer++];
                }
                udtFACP.historyData.historyEvents.Add(encoding.GetString(byDummy));
            }
            return 0;
        }

        /// <summary>
        /// Reads the five-byte master password at 12 to 16 and the programming password at 17 to
        /// 21, matching the layout createSecurityDataPacket builds for five-character passwords. A
        /// null or short response gives -1, possibly after the master password was already stored.
        /// </summary>
        public int parseSecurityData(byte[] byteResponse)
        {
            try
            {
                byte[] byDummy = new byte[5];
                int intPointer = 12;
                for (int i = 0; i < 5; i++)
                {
                    byDummy[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = encoding.GetString(byDummy);
                byDummy = new byte[5];
                for (int i = 0; i < 5; i++)
                {
                    byDummy[i] = byteResponse[intPointer++];
                }
                udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = encoding.GetString(byDummy);
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Cuts records the same way as parseHistoryRecords and appends them to WalktestEvents. A
        /// failed XML read or a null response returns -1 before anything is read.
        /// </summary>
        public virtual int parseWalktestRecords(byte[] byteResponse)
        {
            int[] intUtility = new int[3];
            int iret = XmlReaderPK.readXMLForHistoryAndWalkTest(ref intUtility);
            if (iret == -1) return -1;
            int intPointer = intUtility[0];
            int iMaxLength = 0;
            if (byteResponse != null)
                iMaxLength = byteResponse.Length;
            else return -1;

            int iRecordCount = 0;
            if (iMaxLength > intUtility[1])
                iRecordCount = (iMaxLength - (intUtility[0] - 1)) / intUtility[2];

            byte[] byDummy = new byte[intUtility[2]];
            for (int intDataLooper = 0; intDataLooper < iRecordCount; intDataLooper++)
            {
                for (int i = 0; i < intUtility[2]; i++)
                {
                    // Each record is decoded as ASCII into its own new string, so reusing byDummy
                    // does not alter earlier entries.
                    byDummy[i] = byteResponse[intPointer++];
                }
                udtFACP.walktestData.WalktestEvents.Add(encoding.GetString(byDummy));
            }
            return 0;
        }

        /// <summary>
        /// Appends bytes of one point response to the static detector list when intDeviceType is 1,
        /// and to the module list otherwise, skipping the first 15 bytes. Normally the last two
        /// bytes are left out. For firmware values 5 and 6, mode 1 leaves out five, mode 0 two, and
        /// any other mode stops at byte 1236 for detectors or 1170 for modules. A 2926-byte
        /// response adds bytes 15 to 2923, 2909 in all.
        /// </summary>
        public virtual int parsePointForloops(byte[] byteResponse, int intDeviceType, int iPacketNumber)
        {
            int j = 0;
            byte byDummy;
            if (intDeviceType == 1)
            {
                foreach (byte b in byteResponse)
                {
                    byDummy = b;
                    if (iFirmwareVer_For_Panels == 5 || iFirmwareVer_For_Panels == 6)
                    {
                        if (iCommMode == 1)
                        {
                            if (j == byteResponse.Length - 5)
                                break;
                        }
                        else if (iCommMode == 0)
                        {
                            if ((j == byteResponse.Length - 2))
                                break;
                        }
                        else
                        {
                            if ((j == 1236))
                                break;
                        }
                    }
                    else
                    {
                        if ((j == byteResponse.Length - 2))
                            break;
                    }

                    // j counts the bytes seen and advances only after the end check, so that check
                    // compares against the current byte's index.
                    if (j++ < 15) continue;
                    udtDetectorConfiguration.Add(byDummy);
                }
            }
            else
            {
                foreach (byte b in byteResponse)
                {
                    byDummy = b;
                    if (iFirmwareVer_For_Panels == 5 || iFirmwareVer_For_Panels == 6)
                    {
                        if (iCommMode == 1)
                        {
                            if (j == byteResponse.Length - 5)
                                break;
                        }
                        else if (iCommMode == 0)
                        {
                            if ((j == byteResponse.Length - 2))
                                break;
                        }
                        else
                        {
                            if ((j == 1170))
                                break;
                        }
                    }
                    else
                    {
                        if ((j == byteResponse.Length - 2))
                            break;
                    }

                    if (j++ < 15) continue;
                    udtModulesConfiguration.Add(byDummy);
                }
            }
            return 0;
        }
        /// <summary>
        /// Cuts the accumulated detector list into 37-byte records (36 for Facp9050) and the module
        /// list into 35-byte ones (34 for Facp9050). Leftover bytes short of one record are
        /// ignored. Record n fills detector or module n, so the lists must hold the points in order
        /// from the first. A failure part way returns -1 with earlier devices already filled.
        /// </summary>
        public virtual int fillFACPWithDeviceInfo()
        {
            int intPointer = 0;
            try
            {
                int intDeviceLooper = 0;
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    intDeviceLooper = udtDetectorConfiguration.Count / 36;
                else
                    intDeviceLooper = udtDetectorConfiguration.Count / 37;

                byte[] byteCustomName = new byte[20];
                for (int i = 0; i < intDeviceLooper; )
                {
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 && i == intDeviceLooper)
                    {
                        break;
                    }
                    // A first byte of 0 marks an empty address. DeviceAddress becomes null and the
                    // pointer jumps over the whole record.
                    if (udtDetectorConfiguration[intPointer].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                            if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                                intPointer += 36;
                            else
                                intPointer += 37;
                        }
                        catch (System.Exception ex)
                        {
                            int iTemp = i;
                        }
                    }
                    else
                    {
                        // Detector record: status, type code, a byte skipped except on Facp9050,
                        // alarm verification, a skipped byte, presignal, PAS, walk-testable, three
                        // skipped bytes, a 20-byte ASCII label, a skipped byte and five zone
                        // bytes.
                        udtFACP.deviceConfigData.detector[i].Status.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            // Type codes for firmware value 1 are translated by
                            // Pre_V4_0_UploadTypeCodes. If the conversion throws, the old
                            // description stays, and the pointer has already moved past the type
                            // byte.
                            int intTypeCode = System.Convert.ToInt32(udtDetectorConfiguration[intPointer++].ToString());
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                intTypeCode = Pre_V4_0_UploadTypeCodes(intTypeCode);
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                        }
                        catch (System.Exception ex)
                        {
                        }
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)) intPointer++;
                        udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        intPointer++;
                        udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        intPointer++;
                        intPointer++;
                        intPointer++;
                        for (int j = 0; j < 20; j++)
                        {
                            byteCustomName[j] = System.Convert.ToByte(udtDetectorConfiguration[intPointer++]);
                        }
                        udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue = encoding.GetString(byteCustomName);
                        intPointer++;
                        udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        // Indexes 0 to 158 are loop 1 with address index plus 1. From 159 on they
                        // are loop 2 with address index minus 158, so index 170 is loop 2, address
                        // 12.
                        if (i < 159)
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        }
                    }//if (udtDetectorConfiguration[intPointer].ToString() == "0")
                    i++;
                }
                // Module records are counted from their own list's length and read from pointer 0
                // again.
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    intDeviceLooper = udtModulesConfiguration.Count / 34;
                else
                    intDeviceLooper = udtModulesConfiguration.Count / 35;
                intPointer = 0;
                for (int i = 0; i < intDeviceLooper; )
                {
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 && i == intDeviceLooper)
                    {
                        break;
                    }
                    // An empty module record is skipped whole in the same way as an empty detector
                    // record.
                    if (udtModulesConfiguration[intPointer].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;

                        if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                            intPointer += 34;
                        else
                            intPointer += 35;
                    }
                    else
                    {
                        // Module record: status, type code, a byte skipped except on Facp9050,
                        // presignal, PAS, silenceable, walk-testable, two skipped bytes, a 20-byte
                        // label, a skipped byte and five zone bytes.
                        udtFACP.deviceConfigData.module[i].Status.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            int intTypeCode = System.Convert.ToInt32(udtModulesConfiguration[intPointer++].ToString());
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                intTypeCode = Pre_V4_0_UploadTypeCodes(intTypeCode);
                                udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }

                        }
                        catch (System.Exception ex)
                        {
                        }
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)) intPointer++;
                        udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        intPointer++;
                        intPointer++;
                        for (int j = 0; j < 20; j++)
                        {
                            byteCustomName[j] = System.Convert.ToByte(udtModulesConfiguration[intPointer++]);
                        }
                        udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = encoding.GetString(byteCustomName);
                        intPointer++;
                        udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        if (i < 159)
                            udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                        }
                    }//if (udtModulesConfiguration[intPointer].ToString() == "0")
                    i++;
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                int iTemp = intPointer;
                return -1;
            }
        }

        /// <summary>
        /// Uses the same record layout, empty-address rule and loop assignment as
        /// fillFACPWithDeviceInfo. It differs only in how module type codes are read, shown below.
        /// </summary>
        public virtual int fillFACPWithDeviceInfo40()
        {
            int intPointer = 0;
            try
            {
                int intDeviceLooper = 0;
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    intDeviceLooper = udtDetectorConfiguration.Count / 36;
                else
                    intDeviceLooper = udtDetectorConfiguration.Count / 37;

                byte[] byteCustomName = new byte[20];
                for (int i = 0; i < intDeviceLooper; )
                {
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 && i == intDeviceLooper)
                    {
                        break;
                    }
                    // A leading 0 again marks an empty detector address and makes the pointer skip
                    // the full record.
                    if (udtDetectorConfiguration[intPointer].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                            if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                                intPointer += 36;
                            else
                                intPointer += 37;
                        }
                        catch (System.Exception ex)
                        {
                            int iTemp = i;
                        }
                    }
                    else
                    {
                        udtFACP.deviceConfigData.detector[i].Status.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            int intTypeCode = System.Convert.ToInt32(udtDetectorConfiguration[intPointer++].ToString());
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                intTypeCode = Pre_V4_0_UploadTypeCodes(intTypeCode);
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                        }
                        catch (System.Exception ex)
                        {
                        }
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)) intPointer++;
                        udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        intPointer++;
                        udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        intPointer++;
                        intPointer++;
                        intPointer++;
                        for (int j = 0; j < 20; j++)
                        {
                            byteCustomName[j] = System.Convert.ToByte(udtDetectorConfiguration[intPointer++]);
                        }
                        udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue = encoding.GetString(byteCustomName);
                        intPointer++;
                        udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue = udtDetectorConfiguration[intPointer++].ToString();
                        if (i < 159)
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        }
                    }//if (udtDetectorConfiguration[intPointer].ToString() == "0")
                    i++;
                }
                if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    intDeviceLooper = udtModulesConfiguration.Count / 34;
                else
                    intDeviceLooper = udtModulesConfiguration.Count / 35;
                intPointer = 0;
                for (int i = 0; i < intDeviceLooper; )
                {
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 && i == intDeviceLooper)
                    {
                        break;
                    }
                    if (udtModulesConfiguration[intPointer].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;

                        if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                            intPointer += 34;
                        else
                            intPointer += 35;
                    }
                    else
                    {
                        udtFACP.deviceConfigData.module[i].Status.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            int intTypeCode = System.Convert.ToInt32(udtModulesConfiguration[intPointer++].ToString());
                            // Module type codes from 32 up to 76 drop by 10, and those from 77 up
                            // drop by 11, so 40 becomes 30 and 80 becomes 69. Codes below 32 stay,
                            // and the firmware value 1 translation is applied afterwards to the
                            // shifted value.
                            if (intTypeCode >= nMonitorReferenceValue && intTypeCode < nBellCircuitRefValue)
                            {
                                intTypeCode = intTypeCode - nDisplacementPointIndexAfterMonitor;
                            }
                            else if (intTypeCode >= nBellCircuitRefValue)
                            {
                                intTypeCode = intTypeCode - nDisplacementPointIndexAfterBell;
                            }
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                intTypeCode = Pre_V4_0_UploadTypeCodes(intTypeCode);
                                udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = intTypeCode.ToString();
                            }

                        }
                        catch (System.Exception ex)
                        {
                        }
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)) intPointer++;
                        udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        intPointer++;
                        intPointer++;
                        for (int j = 0; j < 20; j++)
                        {
                            byteCustomName[j] = System.Convert.ToByte(udtModulesConfiguration[intPointer++]);
                        }
                        udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = encoding.GetString(byteCustomName);
                        intPointer++;
                        udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue = udtModulesConfiguration[intPointer++].ToString();
                        if (i < 159)
                            udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                        }
                    }//if (udtModulesConfiguration[intPointer].ToString() == "0")
                    i++;
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                int iTemp = intPointer;
                return -1;
            }
        }

        /// <summary>
        /// readXMLForCustomData supplies five values. Elements 0 and 1, each less 2, become the
        /// first two list entries; element 2 is the size of one name and element 3 the offset where
        /// names begin. Names are cut from the response, then rearranged into a new list that
        /// replaces udtCustomData.
        /// </summary>
        public int parseCustomData(byte[] byteResponse)
        {
            int[] intAssignedPoints = new int[5];
            int iRetVal = XmlReaderPK.readXMLForCustomData(ref intAssignedPoints);
            if (iRetVal == -1) return -1;

            try
            {
                // An existing list is cleared in place, so any other holder of that list sees it
                // emptied.
                if (udtFACP.deviceConfigData.udtCustomData != null)
                {
                    udtFACP.deviceConfigData.udtCustomData.Clear();
                }
                else
                {
                    udtFACP.deviceConfigData.udtCustomData = new ArrayList();
                }
            }
            catch (Exception ex)
            {
            }

            // These two counts sit at positions 0 and 1 ahead of the names, so name n is at list
            // index n + 2 counting from 0.
            udtFACP.deviceConfigData.udtCustomData.Add(intAssignedPoints[0] - 2);
            udtFACP.deviceConfigData.udtCustomData.Add(intAssignedPoints[1] - 2);
            int j = 0;
            byte[] bytDefault = new byte[intAssignedPoints[2]];
            int inDefaultPointer = 0;
            // Bytes are collected until a name is full, and the full name is stored only when the
            // next byte arrives; that byte starts the next name. With 10-byte names from offset
            // 15, bytes 15 to 24 are stored when byte 25 is read. The final, possibly partial,
            // chunk is never stored.
            foreach (byte b in byteResponse)
            {
                byte byDummy = b;
                if (j++ < intAssignedPoints[3]) continue;
                if (inDefaultPointer == intAssignedPoints[2])
                {
                    inDefaultPointer = 1;
                    string strNext = encoding.GetString(bytDefault);
                    bytDefault[0] = byDummy;
                    udtFACP.deviceConfigData.udtCustomData.Add(strNext);
                }
                else
                    bytDefault[inDefaultPointer++] = byDummy;
            }

            // readCustomDataSequence gives the list indices copied for revisions other than
            // firmware values 1 and 3.
            int[] intLooper = new int[1];
            iRetVal = XmlReaderPK.readCustomDataSequence(ref intLooper);
            if (iRetVal == -1) return -1;
            int bi = 2;
            ArrayList udt = new ArrayList();
            udt.Add(udtFACP.deviceConfigData.udtCustomData[0]);
            udt.Add(udtFACP.deviceConfigData.udtCustomData[1]);
            // Firmware values 1 and 3 rebuild the list by hand. Positions 2 to 8 copy names 2 to
            // 8, the passes for i = 9 to 15 add the placeholders USER-DEF-8 to USER-DEF-14, and
            // then copying resumes. For value 1 it restarts at entry 9 and runs to 26. For
            // Facp9200 at value 3 it restarts at 11, otherwise at 16, both running to 28.
            if (iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3)
            {
                bool blToggle = false;
                int iReference = 0;
                int iTempRef = 0;
                if (iFirmwareVer_For_Panels == 1)
                {
                    iTempRef = 27;
                }
                else
                {
                    iTempRef = 29;
                }
                for (int i = 2; i < iTempRef; i++)
                {
                    // The toggle becomes true after the pass for i = 15, so the placeholders are
                    // added only once even when i is later reset below 15.
                    if (i >= 9 && i <= 15 && !blToggle)
                    {
                        udt.Add(strUserDefinedTypes + (i - 1).ToString());
                        if (i == 15)
                        {
                            blToggle = true;
                        }
                    }
                    else
                    {
                        if (iFirmwareVer_For_Panels == 1)
                        {
                            // Setting i to 9 here means that list entry 9 is added in this same
                            // pass, and the loop then continues from 10.
                            if (blToggle && iReference == 0)
                            {
                                iReference++;
                                //As .12-(+4) i.e., 0.12 is table entry, panel has 0.16 because
                                //of this reason we need to increment i by 4.
                                i = 9;
                            }
                        }
                        else if (iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
                        {
                            if (blToggle && iReference == 0)
                            {
                                iReference++;
                                //As Console locations 0-9 are there, and then for Trouble Pre Alarm
                                //we have to remove 1 byte. Panel always sends one byte less for console locations
                                //after user def types "PRE ALARM" location.
                                i = 11;
                            }
                        }

                        udt.Add(udtFACP.deviceConfigData.udtCustomData[i]);
                    }
                }
                // For these revisions the first entry is overwritten with 14, replacing the value
                // taken from element 0 of the XML data.
                udt[0] = 14;
            }
            else
            {
                // Other revisions keep the first two entries, then copy the entries whose indices
                // readCustomDataSequence lists, in that order.
                for (int k = 0; k < intLooper.Length; k++)
                {
                    udt.Add(udtFACP.deviceConfigData.udtCustomData[intLooper[k]]);
                }
            }
            udtFACP.deviceConfigData.udtCustomData = udt;

            udt = null;
            return 0;
        }

        /// <summary>
        /// readXMLForTroubleShootData gives the offset of the first voltage text, the number of
        /// texts and the length of each. Texts are separated by one skipped byte, so with offset 12
        /// and length 4 the second text is at 17 to 20. The first eight texts go to the eight
        /// voltage fields in order, so the count must be at least 8.
        /// </summary>
        public virtual int parseTroubleShootData(byte[] byteResponse)
        {
            int[] intUtility = new int[3];
            int iRetVal = XmlReaderPK.readXMLForTroubleShootData(ref intUtility);
            // These arrays are sized from the XML values before the -1 check, so a failed read
            // leaves them at the sizes its output held.
            byte[] bytDummy = new byte[intUtility[2]];
            string[] strProcessArray = new string[intUtility[1]];
            if (iRetVal == -1) return -1;
            int intPoint = intUtility[0];

            for (int i = 0; i < intUtility[1]; i++)
            {
                if (i > 0)
                {
                    intPoint++;
                }
                for (int j = 0; j < intUtility[2]; j++)
                {
                    bytDummy[j] = byteResponse[intPoint++];
                }
                strProcessArray[i] = encoding.GetString(bytDummy);
            }

            udtFACP.systemStatusData.voltageData.charger.strFeatureValue = strProcessArray[0];
            udtFACP.systemStatusData.voltageData.twentyFourRestettable.strFeatureValue = strProcessArray[1];
            udtFACP.systemStatusData.voltageData.twentyFourNonRestettable.strFeatureValue = strProcessArray[2];
            udtFACP.systemStatusData.voltageData.battery.strFeatureValue = strProcessArray[3];
            udtFACP.systemStatusData.voltageData.NAC1.strFeatureValue = strProcessArray[4];
            udtFACP.systemStatusData.voltageData.NAC2.strFeatureValue = strProcessArray[5];
            udtFACP.systemStatusData.voltageData.NAC3.strFeatureValue = strProcessArray[6];
            udtFACP.systemStatusData.voltageData.NAC4.strFeatureValue = strProcessArray[7];
            return 0;
        }

        /// <summary>
        /// readXMLForPanelData gives the start offset, the NAC count, the fault count and seven LED
        /// masks. After one status byte per NAC and the piezo byte, two bytes form a 16-bit status
        /// word, high byte first. Each LED is 1 when its mask shares a bit with that word, and the
        /// ground LED tests bit 10 (1024) directly.
        /// </summary>
        public virtual int parsePanelStatusData(byte[] byteResponse)
        {
            int[] intStructureData = new int[10];
            int iRetVal = XmlReaderPK.readXMLForPanelData(ref intStructureData);
            if (iRetVal == -1)
                return iRetVal;
            int intPointer = intStructureData[0];
            // One status byte per NAC, stored as decimal text, for as many NACs as the XML gives.
            for (int i = 0; i < intStructureData[1]; i++)
            {
                udtFACP.systemStatusData.panelStatus.nacStatus[i].strFeatureValue = byteResponse[intPointer++].ToString();
            }
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[intPointer++].ToString();

            byte[] bytPointStatus = new byte[2];
            bytPointStatus[0] = byteResponse[intPointer++];
            bytPointStatus[1] = byteResponse[intPointer++];
            string strFormatted = Utility.GetHexStringFromBytes(bytPointStatus);
            strFormatted = Utility.HexToDec(strFormatted);

            int intFinal = Convert.ToInt32(strFormatted);
            // With bytes 0x04 and 0x00 the word is 1024, so only masks containing bit 10 light,
            // plus the ground LED.
            if ((intFinal & intStructureData[3]) > 0) udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";
            if ((intFinal & intStructureData[4]) > 0) udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";
            if ((intFinal & intStructureData[5]) > 0) udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";
            if ((intFinal & intStructureData[6]) > 0) udtFACP.systemStatusData.panelStatus.ledDisabled.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledDisabled.strFeatureValue = "0";
            if ((intFinal & intStructureData[7]) > 0) udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";
            if ((intFinal & intStructureData[8]) > 0) udtFACP.systemStatusData.panelStatus.ledMaintenence.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledMaintenence.strFeatureValue = "0";
            if ((intFinal & intStructureData[9]) > 0) udtFACP.systemStatusData.panelStatus.ledBatery.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledBatery.strFeatureValue = "0";
            if ((intFinal & 1024) > 0) udtFACP.systemStatusData.panelStatus.ledGraound.strFeatureValue = "1"; else udtFACP.systemStatusData.panelStatus.ledGraound.strFeatureValue = "0";
            // Four bytes after the status word are skipped before the fault records.
            intPointer++;
            intPointer++;
            intPointer++;
            intPointer++;

            // Each fault takes three bytes: the alarm type, a status byte of which only bit 3
            // (value 8) is kept as the fault flag, and the disable byte.
            for (int i = 0; i < intStructureData[2]; i++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeAlarm = byteResponse[intPointer++].ToString();
                string strstatus = byteResponse[intPointer++].ToString();
                int actualstatus = Convert.ToInt32(strstatus);
                if ((actualstatus & 8) > 0) udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "1"; else udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "0";
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeDisable = byteResponse[intPointer++].ToString();
            }
            return 0;
        }

        /// <summary>
        /// Each response carries 159 devices of four status bytes from offset 17. intDeviceNumber 1
        /// to 4 places them at slots 0, 159, 318 or 477, and any other number at slot 0. Bit
        /// patterns for all slots are built only after group 4, so that group should come last.
        /// </summary>
        public virtual int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            int iPointer = 0;
            if (intDeviceNumber == 1) iPointer = 0;
            else if (intDeviceNumber == 2) iPointer = 159;
            else if (intDeviceNumber == 3) iPointer = 318;
            else if (intDeviceNumber == 4) iPointer = 477;
            int intPointer = 17;
            for (int i = 0; i < 159; i++)
            {
                // The four bytes go to strStatus1 to strStatus4 in order, and iPointer advances
                // once per device on the fourth one.
                udtFACP.deviceStatus.udtDeviceStatus[iPointer].strStatus1 = byteResponse[intPointer++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iPointer].strStatus2 = byteResponse[intPointer++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iPointer].strStatus3 = byteResponse[intPointer++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iPointer++].strStatus4 = byteResponse[intPointer++].ToString();
            }
            int iReturnValue = 0;
            // Only after group 4 does the pattern build run, and a non-zero result from it becomes
            // -1.
            if (intDeviceNumber == 4) iReturnValue = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);
            if (iReturnValue != 0) return -1;
            return 0;
        }

        /// <summary>
        /// Reads five-byte records from offset 12: a type code, two bytes of chamber reading and
        /// two bytes of sensitivity. Each two-byte pair is joined as four hex digits and read as
        /// one number, so 0x01 0x2C gives 300. At most 318 detectors are filled; the first 159 are
        /// loop 1 and the rest loop 2.
        /// </summary>
        public virtual int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int iValue = 0;
            try
            {
                int intPointer = 12;
                string strDetails, strAnalog;
                for (int i = 0; i < byteResponse.Length; i += 5)
                {
                    // 318 is two loops of 159 detectors, which is the size the sensitivity array
                    // is filled to.
                    if (iValue >= 318)
                    {
                        break;
                    }
                    strDetails = ""; strAnalog = "";
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strDetectorNumber = (iValue + 1).ToString();
                    int intTypeCode = Convert.ToInt32(byteResponse[intPointer++].ToString());
                    if (iFirmwareVer_For_Panels == 1)
                    {
                        intTypeCode = Pre_V4_0_UploadTypeCodes(intTypeCode);
                    }

                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strDetectorType = intTypeCode.ToString();

                    strDetails = byteResponse[intPointer++].ToString();
                    // Padding each half to two hex digits before joining makes the pair read as
                    // high byte then low byte; without it, 0x01 0x2C would join as 12C.
                    strDetails = Utility.DecToHex(strDetails);

                    strAnalog = byteResponse[intPointer++].ToString();
                    strAnalog = Utility.DecToHex(strAnalog);

                    if (strAnalog.Length != 2) strAnalog = strAnalog.PadLeft(2, '0');
                    if (strDetails.Length != 2) strDetails = strDetails.PadLeft(2, '0');

                    strDetails = strDetails + strAnalog;

                    strDetails = Utility.HexToDec(strDetails);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strChamberReading = strDetails;

                    strDetails = ""; strAnalog = "";
                    strDetails = byteResponse[intPointer++].ToString();
                    strDetails = Utility.DecToHex(strDetails);
                    strAnalog = byteResponse[intPointer++].ToString();

                    strAnalog = Utility.DecToHex(strAnalog);
                    if (strAnalog.Length != 2) strAnalog = strAnalog.PadLeft(2, '0');
                    if (strDetails.Length != 2) strDetails = strDetails.PadLeft(2, '0');

                    strDetails = strDetails + strAnalog;

                    strDetails = Utility.HexToDec(strDetails);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strSensitivity = strDetails;
                    if (iValue < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iValue].strLoopNumber = "2";
                    ++iValue;
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                ++iValue;
                return -1;
            }
        }

        /// <summary>
        /// Maps type codes: 0 to 11 and 13 unchanged, 12 to 14, 18 to 39 gain 14, 40 to 47 and 50
        /// to 54 gain 15, 58 to 63 gain 18, and 65 becomes 83. Anything else, such as 15 or 55,
        /// becomes 4. For example, 20 gives 34 and 60 gives 78.
        /// </summary>
        public int Pre_V4_0_UploadTypeCodes(int iTypeCode)
        {
            if (iTypeCode == nMonitorReferenceValue || iTypeCode == 33)
            {
            }
            //Exist Constants
            if (iTypeCode >= 0 && iTypeCode < 12)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 13)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 12)
            {
                return iTypeCode + 2;
            }
            else if (iTypeCode == 34 || iTypeCode == 35)
            {
                return iTypeCode + 14;
            }
            else if (iTypeCode > 17 && iTypeCode < 40)
            {
                return iTypeCode + 14;
            }
            else if (iTypeCode > 39 && iTypeCode < 48)
            {
                return iTypeCode + 15;
            }
            else if (iTypeCode > 49 && iTypeCode <= 54)
            {
                return iTypeCode + 15;
            }
            else if (iTypeCode > 57 && iTypeCode < 64)
            {
                return iTypeCode + 18;
            }
            else
                if (iTypeCode == 65)
                {
                    return 83;
                }
            return 4;
        }

        /// <summary>
        /// Builds an 11-character pattern per slot from the four status bytes. In order: status 2
        /// bit 1; status 3 bits 1, 5, 6, 7 and 0; status 4 bits 0, 5 and 6; status 1 bit 3, unless
        /// character 7 is 1; and status 3 bit 3. Statuses still null count as 0 through
        /// Convert.ToInt32. For status 1 to 4 values of 8, 2, 0x42 and 1, the pattern is
        /// 11010010010.
        /// </summary>
        public int fillFACPWithPointStatusVersion2x(ref Panel.DeviceStatus deviceStatus)
        {
            try
            {
                // A null status 1 in slot 0 is taken to mean nothing was uploaded, and -1 is
                // returned before any pattern is built.
                if (deviceStatus.udtDeviceStatus[0].strStatus1 == null) return -1;

                for (int i = 0; i < deviceStatus.udtDeviceStatus.Length; i++)
                {

                    //Status: Active and Latched
                    string strStatus = deviceStatus.udtDeviceStatus[i].strStatus2;
                    int iStatus = Convert.ToInt32(strStatus);
                    deviceStatus.udtDeviceStatus[i].strBitPattern = "";
                    if ((iStatus & 0x02) > 0)
                    {
                        //Active
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus3;
                    iStatus = Convert.ToInt32(strStatus);
                    if ((iStatus & 0x02) > 0)
                    {
                        //Latched
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    //Status: Above Pre-Alarm, Walktested, Historical Pre-Alarm, Normal
                    if ((iStatus & nMonitorReferenceValue) > 0)
                    {
                        //Above Pre-Alarm
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    if ((iStatus & 0x40) > 0)
                    {
                        //Walk-Tested
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    //In this rebit it goes automatically without setting, as this is zero value
                    //i.e., Historical Pre-Alarm does not contains any other value
                    //Other values are Historical Fire Alarm = 128
                    //Normal = 0
                    if ((iStatus & 0x80) > 0)
                    {
                        //Historical Pre-Alarm (Bit 7)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    if ((iStatus & 0x01) > 0)
                    {
                        //Normal (Bit 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }

                    //Status: Trouble 
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus4;
                    iStatus = Convert.ToInt32(strStatus);

                    if ((iStatus & 0x01) > 0)
                    {
                        //Trouble (Bit 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }

                    if ((iStatus & nMonitorReferenceValue) > 0)
                    {
                        //Above Pre-Alarm (Bit 5)  //Previous value of Bit 5 = 48
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    if ((iStatus & 0x40) > 0)
                    {
                        //Walk-Tested (Bit 6)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus1;

                    iStatus = Convert.ToInt32(strStatus);
                    // Character 7 is the status 4 bit 5 flag, so a device gets the disabled mark
                    // only when that flag is 0.
                    if (((iStatus & 0x08) > 0)  //Disabled (Bit 3)
                        && (deviceStatus.udtDeviceStatus[i].strBitPattern[7] == '0') //Historical Pre-Alarm, So we
                        //need Disabled
                        )
                    {
                        //Disabled 
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus3;
                    iStatus = Convert.ToInt32(strStatus);
                    if ((iStatus & 0x08) > 0)
                    {
                        //Disabled 
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    }
                    else
                    {
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    }

                }

                return 0;
            }
            catch (System.Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Maps entries: 0 to 11 unchanged, 12 and 13 gain 2, 14 to 17 become 4, 18 and 19 gain 4,
        /// and 20 and 21 become 22. Entries 22 to 39 gain 4, except 36, which becomes 22. Then 40
        /// to 47 and 50 to 54 gain 5, 55 and 56 become 22, 57 and 64 become 71, 58 to 63 gain 8,
        /// and 65 becomes 73. Unlisted entries give 18.
        /// </summary>
        private int Version2DeviceDownlaod(int EntryNumber)
        {
            if (EntryNumber >= 0 && EntryNumber <= ProtocolManager.nDisplacementPointIndexAfterBell) return EntryNumber;
            else if (EntryNumber == 12 || EntryNumber == 13) return EntryNumber + 2;
            else if (EntryNumber >= 14 && EntryNumber <= 17) return 4;
            else if (EntryNumber == 18 || EntryNumber == 19) return EntryNumber + 4;
            else if (EntryNumber == 20 || EntryNumber == 21) return 22;
            else if (EntryNumber >= 22 && EntryNumber <= 39)
            {
                if (EntryNumber == 36) return 22;
                else
                    return EntryNumber + 4;
            }
            else if (EntryNumber >= 40 && EntryNumber <= 47) return EntryNumber + 5;
            else if (EntryNumber == 48 && EntryNumber == 49) return 22;
            else if (EntryNumber >= 50 && EntryNumber <= 54) return EntryNumber + 5;
            else if (EntryNumber == 55 || EntryNumber == 56) return 22;
            else if (EntryNumber == 57) return 71;
            else if (EntryNumber >= 58 && EntryNumber <= 63) return EntryNumber + 8;
            else if (EntryNumber == 64) return 71;
            else if (EntryNumber == 65) return 73;
            else return 18;// "PRE-ALARM";
        }

        /// <summary>
        /// This function calles creation of facp for particular panel based upon xml file which resides in 
        /// "Application.StartupPath" + "\\bin\\Config\\DefaultConfigurations.xml
        /// </summary>
        /// <param name="intPanelType"></param>
        /// <param name="intVersionId"></param>
        /// <returns></returns>
        public int createFACPForUploadDownload(int intPanelType, int intVersionId)
        {
            // Replaces udtFACP with a new model that FacpObject.CreatePanelObject builds for the
            // panel type and version. -1 means it returned null, which also leaves udtFACP null.
            udtFACP = FacpObject.CreatePanelObject(intPanelType, intVersionId);
            if (udtFACP == null) return -1;
            return 0;
        }

        /// <summary>
        /// Loads the saved actual configuration for the customer into udtFACP through the Manager.
        /// Any non-zero result or exception becomes -1. The parameter hides the static
        /// intCustomerID field, which stays unchanged.
        /// </summary>
        public int GetFACPForDownload(int intCustomerID)
        {
            try
            {
                int result = udtMgr.getConfigurationDataFromDB(intCustomerID, FACPType.Actual, "Saved", ref udtFACP);
                if (result == 0)
                    return 0;
                return -1;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns 0 and leaves byteRequest as given. Because the method is virtual, a derived
        /// class can supply the packet.
        /// </summary>
        public virtual int createAnnBusPacket(ref byte[] byteRequest)
        {
            return 0;
        }

        /// <summary>
        /// This function make a formatted data for Custom Adjectives and Nouns
        /// </summary>
        /// <param name="byteRequest">This is referenced parameter</param>
        /// <param name="numAdjectives">This is referenced parameter</param>
        /// <param name="numNouns">This is referenced parameter</param>
        /// <returns>returns zero for success, otherwise -1</returns>
        public virtual int createCustomAdjectiveNoun(ref byte[] byteRequest, ref int numAdjectives, ref int numNouns)
        {
            // Writes custom nouns from index 23, then custom adjectives from index 22. Each is a
            // 0x01 marker followed by ten ASCII bytes padded with spaces, placed after three
            // leading bytes left zero. With 25 nouns and 24 adjectives the buffer is 2 × 11 + 2 ×
            // 11 + 3 = 47 bytes.
            try
            {
                //we ignore first 22 Adjectives and first 23 Nouns
                //as they are Panel pre-defined sets of Adjectives and Nouns.
                byteRequest = new byte[((udtFACP.deviceConfigData.adjectives.Count - 22) * 11) +
                                        ((udtFACP.deviceConfigData.nouns.Count - 23) * 11) + 03];
                // Offsets 0 to 2 stay zero in this method; entries start at offset 3.
                int iPointer = 3;

                //Every entity will have first value of 01
                //Remaining values of 10 represents Data.

                for (int intLoop = 23; intLoop < udtFACP.deviceConfigData.nouns.Count; intLoop++)
                {
                    string strNext = udtFACP.deviceConfigData.nouns[intLoop].ToString();
                    // Padding makes short labels exactly ten characters, for example a four-letter
                    // word plus six spaces.
                    strNext = strNext.PadRight(10, ' ');

                    bool bFlag = false;
                    byte[] _bytes = encoding.GetBytes(strNext);
                    int _el = 0;
                    while (_el < _bytes.Length)
                    {
                        if (!bFlag)
                        {
                            // The first pass writes the marker without consuming a character, so
                            // each entry takes 11 writes for its 10 characters.
                            byteRequest[iPointer++] = 0x1;
                            bFlag = true;
                        }
                        else
                            byteRequest[iPointer++] = _bytes[_el++];
                    }
                    // numNouns and numAdjectives are incremented, not reset, so the caller should
                    // pass them in as 0. For Facp9200 at firmware value 1, each list stops after
                    // 11 entries and the rest of the buffer stays zero.
                    numNouns++;
                    if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200) && numNouns == 11)
                        break;
                }
                // Adjectives start at index 22 and follow the nouns directly in the buffer, with
                // no separator byte written here.
                for (int intLoop = 22; intLoop < udtFACP.deviceConfigData.adjectives.Count; intLoop++)
                {
                    string strNext = udtFACP.deviceConfigData.adjectives[intLoop].ToString();
                    strNext = strNext.PadRight(10, ' ');

                    byte[] _bytes = encoding.GetBytes(strNext);
                    bool bFlag = false;

                    int _el = 0;
                    while (_el < _bytes.Length)
                    {
                        if (!bFlag)
                        {
                            byteRequest[iPointer++] = 0x1;
                            bFlag = true;
                        }
                        else
                            byteRequest[iPointer++] = _bytes[_el++];
                    }
                    numAdjectives++;
                    if (iFirmwareVer_For_Panels == 1 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200) && numAdjectives == 11)
                        break;
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function parses Adjectives and Nouns of a RAW data
        /// </summary>
        /// <param name="byteResponse">Byte array response</param>
        /// <returns>Returns 0 for success, otherwise -1</returns>
        public virtual int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            // Reads the layout createCustomAdjectiveNoun writes, starting at offset 15 (12 frame
            // bytes plus its three leading bytes). Entries are 11 bytes: the marker is skipped and
            // the ten characters are kept. Nouns come first until a 0x00 byte, then adjectives
            // until the next 0x00 or the end. The parsed lists are appended after what
            // getCustomAdjectivesAndNouns loads into udtFACP.
            try
            {
                // Unlike the other parsers, a null response gives -1 here rather than -2.
                if (byteResponse == null) return -1;
                ArrayList udtAdjectives = new ArrayList();
                ArrayList udtNouns = new ArrayList();
                int iTempValue = 0;
                byte[] b = new byte[10];
                //Setting nouns and Adjectives
                //22 + 11 + 23 + 11 + 3
                if (byteResponse.Length > 22)
                {
                    // Responses of 22 bytes or fewer skip parsing, but the database lists are
                    // still reloaded below.
                    int i = 15;
                    for (; i < byteResponse.Length; )
                    {
                        // A 0x00 where a marker would be ends the nouns.
                        if (byteResponse[i] == 0x00)
                        {
                            i = i + 1;
                            break;
                        }
                        bool blFlag = true;
                        // At intLoop 0 the marker is skipped. On the first pass at 1, intLoop is
                        // reset to 0, so the ten characters go into b[0] to b[9].
                        for (int intLoop = 0; intLoop < 10; intLoop++)
                        {
                            if (intLoop == 0)
                            {
                                i = i + 1;
                                continue;//1
                            }
                            else if (intLoop == 1 && blFlag)
                            {
                                blFlag = false;
                                intLoop = 0;
                            }
                            b[intLoop] = byteResponse[i++];
                            
                        }
                        // b is reused, but GetString makes a new string each time, so earlier
                        // entries keep their text.
                        udtNouns.Add(encoding.GetString(b));
                        iTempValue = i;
                    }
                    //here what so ever may come, it will be part of Adjectives
                    //"General comman address", "Panel Comman address causes all devices"
                    i = iTempValue = iTempValue + 1;
                    // Adjectives begin one byte after the last noun entry, skipping the 0x00 that
                    // ended the nouns.
                    for (; i < byteResponse.Length; )
                    {
                        if (byteResponse[i] == 0x00)
                        {
                            i = i + 1;
                            break;
                        }
                        bool blFlag = true;
                        for (int intLoop = 0; intLoop < 10; intLoop++)
                        {
                            if (intLoop == 0)
                            {
                                i = i + 1;
                                continue;//1
                            }
                            else if (intLoop == 1 && blFlag)
                            {
                                blFlag = false;
                                intLoop = 0;
                            }
                            b[intLoop] = byteResponse[i++];
                        }
                        udtAdjectives.Add(encoding.GetString(b));
                    }
                }
                //22 Adjectives and 23 Nouns are predefined part of PK+
                //Any Custom defined Adjectives or Nouns will be added after 23 Nouns or 22 Adjectives
                udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);

                for (int i = 0; i < udtAdjectives.Count; i++)
                {
                    udtFACP.deviceConfigData.adjectives.Add(udtAdjectives[i]);
                }

                for (int i = 0; i < udtNouns.Count; i++)
                {
                    udtFACP.deviceConfigData.nouns.Add(udtNouns[i]);
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// It check whether ASCII format contains "VERSION 03." for MS-9600 and MS9200 it means Panel supports
        /// everything changed with new version, or we will use old version.
        /// </summary>
        /// <param name="strFormat"></param>
        /// <returns></returns>
        public int ValidateForMS9200_3_x(byte[] byteResponseFromPanel)
        {
            // Decodes the whole response, frame bytes included, as ASCII. It returns 0 if the text
            // contains the version marker, -2 if not, and -1 when decoding throws, as it does for
            // null.
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            try
            {
                string strFormat = "";
                strFormat = encoding.GetString(byteResponseFromPanel);

                // A plain substring test, so the marker may appear anywhere in the decoded text.
                if (strFormat.Contains(strMS9200_3_x)) return 0;
                return -2;
            }
            catch (System.Exception e)
            {
                return -1;
            }
            finally
            {
                encoding = null;
            }
        }
        /// <summary>
        /// Model substrings and the version marker searched for in panel replies.
        /// </summary>
        private const string strMS_9600 = "9600";
        private const string strMS_9200 = "9200";
        private const string strMS_9050 = "9050";
        private const string strMS9200_3_x = "VERSION 03.";
        /// <summary>
        /// Reads the data length from offsets 10 and 11 as fetchDataLength does, but without adding
        /// 12. It decodes that many bytes from offset 12 as ASCII and looks for a model string. A
        /// version from fetchPanelfirmwareVersion of 20 to 29 returns 1 and 30 to 40 returns 3, the
        /// values loadXML sets for the 2.x and 3.x protocol files. Anything else returns 0, and an
        /// exception returns -1.
        /// </summary>
        public int ValidatePanel(byte[] byteResponse)
        {
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            try
            {
                string strDataLength = "";
                strDataLength += Utility.DecToHex(byteResponse[ProtocolManager.nDisplacementPointIndexAfterMonitor].ToString());
                strDataLength += Utility.DecToHex(byteResponse[ProtocolManager.nDisplacementPointIndexAfterBell].ToString());
                strDataLength = Utility.HexToDec(strDataLength);
                int iDataLength = Convert.ToInt32(strDataLength);
                int iVersion = 0;
                string strFirmWare = "";
                int _position = 12;

                // The payload buffer takes exactly the declared length, so a declared length past
                // the response's end throws and gives -1.
                byte[] bytDataPacket = new byte[iDataLength];
                for (int i = 0; i < iDataLength; i++)
                {
                    bytDataPacket[i] = byteResponse[_position++];
                }
                try
                {
                    strFirmWare = encoding.GetString(bytDataPacket);
                }
                catch (System.Exception)
                {
                    //We can proceed with out firmware version
                }

                // The first model string is tested first, so a payload containing both model
                // strings is judged by the first.
                if (strFirmWare.Contains(strMS_9600))
                {
                    iVersion = fetchPanelfirmwareVersion(ref strFirmWare, iDataLength);

                    if (iVersion >= 20 && iVersion < 30)
                    {
                        return 1;
                    }
                    else if (iVersion >= 30 && iVersion <= 40)
                    {
                        return 3;
                    }
                }
                else if (strFirmWare.Contains(strMS_9200))
                {
                    iVersion = fetchPanelfirmwareVersion(ref strFirmWare, iDataLength);

                    if (iVersion >= 20 && iVersion < 30)
                    {
                        return 1;
                    }
                    else if (iVersion >= 30 && iVersion <= 40)
                    {
                        return 3;
                    }
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
            finally
            {
                encoding = null;
            }
        }
        /// <summary>
        /// Takes four characters at a position that depends on the payload length (4 for an 8-byte
        /// payload, 6 for a 10-byte one), trims them and parses an integer. A 10-byte payload whose
        /// characters 6 to 9 are 0031 gives 31. Other lengths give 0 and unparsable text gives -1;
        /// ValidatePanel treats both as no match.
        /// </summary>
        private int fetchPanelfirmwareVersion(ref string strFirmWare, int iDataLength)
        {
            try
            {
                string strCopy = "";

                if (iDataLength == 8) // length = 8 suggest FH Panel. 
                {
                    strCopy = strFirmWare.Substring(4, 4);
                    try
                    {
                        int _x = Convert.ToInt32(strCopy.Trim());
                        return _x;
                    }
                    catch (System.Exception ex)
                    {
                        return -1;
                    }
                }
                else if (iDataLength == 10)
                {
                    strCopy = strFirmWare.Substring(6, 4);
                    try
                    {
                        int _x = Convert.ToInt32(strCopy.Trim());
                        return _x;
                    }
                    catch (System.Exception ex)
                    {
                        return -1;
                    }
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// 0 to 16 are unchanged, 22 to 73 gain 10, and everything else is also unchanged. For
        /// example, 30 gives 40.
        /// </summary>
        internal int Pre_V3_0_UploadTypeCodes(int iTypeCode)
        {
            if (iTypeCode >= 0 && iTypeCode < 17)
            {
                //Exist Constants
                return iTypeCode;
            }
            else if (iTypeCode >= 22 && iTypeCode <= 73)
            {
                return iTypeCode + 10;
            }
            else
                return iTypeCode;
        }
        /// <summary>
        /// From offset 29, takes two bytes as a big-endian number, skips the next eight, and
        /// appends the number as decimal text to udtList. This repeats every 10 bytes while the
        /// position is inside the response. Bytes 0x00 and 0x64 add 100. When fewer than two bytes
        /// remain, the read throws and -1 is returned, with earlier values already in the list.
        /// </summary>
        public int fillNFPAUploads(byte[] byteResponse, int iPanel, ref ArrayList udtList)
        {
            try
            {
                int i = 0;
                byte[] bytDataPacket = new byte[2];
                int _position = 29;
                // Entries start at offsets 29, 39, 49 and so on, each 10 bytes after the last.
                while (_position < byteResponse.Length)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        bytDataPacket[j] = byteResponse[_position++];
                    }
                    _position = _position + 8; //Sounder 4

                    string strUploadedValue = Utility.GetHexStringFromBytes(bytDataPacket);
                    strUploadedValue = Utility.HexToDec(strUploadedValue);
                    udtList.Add(strUploadedValue);
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as GetFACPForDownload, but loading through getROCITDataFromDB: 0 on
        /// success, -1 for any other result or an exception.
        /// </summary>
        public int GetROCITConfigFACP(int intCustomerID)
        {
            try
            {
                int result = udtMgr.getROCITDataFromDB(intCustomerID, FACPType.Actual, "Saved", ref udtFACP);
                if (result == 0)
                    return 0;
                return -1;
            }
            catch (System.Exception ex)
            {
                return -1;
            }
        }

        #region STUtil
        /// <summary>
        /// Wraps the native UpdateCrc entry point, which takes the next byte widened to ushort and
        /// the running CRC and returns the updated CRC. checkCRC and AppendCRC both start from 0
        /// and call it once per byte, so they agree only if they feed the same bytes in the same
        /// order.
        /// </summary>
        public class STUtil
        {
            /// <summary>
            /// The library is loaded on first call. If it cannot be found, the exception is caught
            /// by checkCRC, which returns false, or by AppendCRC, which returns null.
            /// </summary>
            [DllImport("STLutil.dll", EntryPoint = "UpdateCrc", CallingConvention = CallingConvention.StdCall)]
            public static extern int UpdateCrc(ushort current_char, int CurrentCrc);
        }
        #endregion

        public struct Default
        {
            internal string strValDesc;
            internal string strVal;
        }
    }
}
