/*
 * Turns frames received from a panel into status flags and into fields of a FACP configuration
 * object. TranslatePanelPackets is the entry point and checks byte 12 for ACK or NAK. ACK replies
 * with a time/date or walk-test code go to DecodeUploadRxPacket, other ACK replies go to
 * DecodeInitialRxPacket while blnInitialPackets is set, and frames that are neither ACK nor NAK go
 * to DecodeUploadRxPacket. DecodeUploadRxPacket reads a two-byte program code and a two-byte data
 * length at offsets set by the static intCommModeTest, then walks the data with a running index,
 * either filling fixed-layout sections of the FACP or passing the bytes to parse helpers. Most
 * flags are static, so every instance shares them. Errors are reported as false or -1, usually
 * with the exception message in strErrorMessage.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;
using UploadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        /// <summary>
        /// Data length given by the two big-endian length bytes of the last frame
        /// DecodeUploadRxPacket read. It is static, so every instance sees the latest value, and it
        /// keeps its previous value when that read fails.
        /// </summary>
        public static int nExpectedDatalen = 0;

        #region Constant Definitions
        public const byte DLE = 0x10;
        public const byte SOH = 0x01;
        /// <summary>
        /// TranslatePanelPackets compares byte 12 of each received frame with ACK and NAK to choose
        /// how to decode it.
        /// </summary>
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        #endregion

        #region Flags and Configuration Variables
        public static bool blnACKFound = false;
        /// <summary>
        /// While true, ACK frames whose code is not a time/date or walk-test upload go to
        /// DecodeInitialRxPacket, which clears this flag once it decodes one without an exception.
        /// </summary>
        public static bool blnInitialPackets = false;
        /// <summary>
        /// TranslatePanelPackets sets this to true for every frame that is neither ACK nor NAK, and
        /// nothing in this code sets it back to false.
        /// </summary>
        public static bool blnUploadPackets = false;
        public static bool blnDownloadPackets = false;
        public static bool blnInWalkTest = false;
        /// <summary>
        /// Static and shared by all instances; only setDateTime writes it.
        /// </summary>
        static DateTime SystemDateTimeDownload;
        /// <summary>
        /// Holds the communication format byte that is passed to ParseEventCodes. After an event
        /// code upload it holds the secondary format, because the primary value is overwritten.
        /// </summary>
        private int communicationformat = 0;
        /// <summary>1 over a modem, 2 over USB; other values mean a direct serial connection.</summary>
        public static int intCommModeTest = 0;
        /// <summary>
        /// DecodeInitialRxPacket sets these four flags to true when the matching code arrives. In
        /// this code only their property setters can set them back to false.
        /// </summary>
        private bool blnSecreteCodeCleared = false;
        private bool blnSecreteCodeVerified = false;
        private bool blnSecreteCodeChanged = false;
        private bool blnPanelVersionRequested = false;
        /// <summary>The panel configuration the upload screens read and fill.</summary>
        public static FACP facp = new FACP();
        #endregion

        #region Properties
        public bool SecreteCodeCleared
        {
            get { return blnSecreteCodeCleared; }
            set { blnSecreteCodeCleared = value; }
        }
        public bool SecreteCodeVerified
        {
            get { return blnSecreteCodeVerified; }
            set { blnSecreteCodeVerified = value; }
        }
        public bool SecreteCodeChanged
        {
            get { return blnSecreteCodeChanged; }
            set { blnSecreteCodeChanged = value; }
        }
        public bool PanelVersionRequested
        {
            get { return blnPanelVersionRequested; }
            set { blnPanelVersionRequested = value; }
        }
        /// <summary>
        /// These three properties are instance members backed by static fields, so setting one
        /// through any instance changes it for every instance.
        /// </summary>
        public bool InitialPackets
        {
            get { return blnInitialPackets; }
            set { blnInitialPackets = value; }
        }
        public bool UploadPackets
        {
            get { return blnUploadPackets; }
            set { blnUploadPackets = value; }
        }
        public bool DownloadPackets
        {
            get { return blnDownloadPackets; }
            set { blnDownloadPackets = value; }
        }
        #endregion

        #region Default Constructor
        /// <summary>
        /// Does no setup of its own; the static facp already exists from its field initializer, and
        /// KeepAlive only keeps that reference reachable up to this call.
        /// </summary>
        public ProtocolManager()
        {
            GC.KeepAlive(facp);
        }
        #endregion

        #region Public Variables
        /// <summary>
        /// Holds the message of the last caught exception. A successful call does not clear it, so
        /// read it only after a false, null or -1 result.
        /// </summary>
        public string strErrorMessage = null;
        /// <summary>
        /// Used by the custom noun/adjective upload to store each received word and mark it
        /// selected.
        /// </summary>
        public Manager mgr = new Manager();
        /// <summary>
        /// Per-instance object that TranslatePanelPackets passes by ref to DecodeUploadRxPacket; it
        /// is separate from the static facp.
        /// </summary>
        public FACP udtFACPUploadConfigData = new FACP();
        #endregion

        #region Methods

        #region Decoding Functions
        /// <summary>
        /// Routes one received frame and reports whether decoding finished without error. It
        /// returns true for NAK frames and for ACK frames with a code it does not handle, even
        /// though nothing is decoded. It returns false only when DecodeUploadRxPacket gives -1 or
        /// an exception is caught, and in that case strErrorMessage holds the message.
        /// </summary>
        public bool TranslatePanelPackets(byte[] packRxPacket)
        {
            try
            {
                byte[] bytData = new byte[2];
                string strHexData = "0x";
                string strRetString = "";
                int nRetValue;

                // Byte 12 chooses the path in every connection mode, whatever intCommModeTest
                // holds.
                switch (packRxPacket[12])
                {
                    case ACK:
                        bytData = new byte[2];
                        strHexData = "0x";
                        // Over a modem the echoed program code sits one byte earlier: bytes 4-5 in
                        // mode 1 and bytes 5-6 otherwise. For example, bytes 0x01 and 0x2A build
                        // the string 0x012A, which HexToDec then converts.
                        if (intCommModeTest == 1)
                        {
                            strHexData += packRxPacket[4].ToString("x2");
                            strHexData += packRxPacket[5].ToString("x2");
                        }
                        else
                        {
                            strHexData += packRxPacket[5].ToString("x2");
                            strHexData += packRxPacket[6].ToString("x2");
                        }
                        // The code is parsed as an InitializeProgramCode and then cast, so only
                        // its numeric value is compared with the UploadProgramCode cases. If
                        // Enum.Parse cannot read the string it throws, and the method returns
                        // false.
                        switch ((UploadProgramCode)Enum.Parse(typeof(InitializeProgramCode), Utility.HexToDec(strHexData)))
                        {
                            // Time/date and the four walk-test codes are decoded from the ACK
                            // frame itself into udtFACPUploadConfigData, and the result depends
                            // only on whether that decode returns -1.
                            case UploadProgramCode.TIME_DATE_UPLOAD:
                                nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (nRetValue == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD1:
                                nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (nRetValue == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD2:
                                nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (nRetValue == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD3:
                                nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (nRetValue == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD4:
                                nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (nRetValue == -1)
                                {
                                    return false;
                                }
                                return true;
                            default:
                                // Any other ACK code is treated as a reply to an initialization
                                // command, but only while blnInitialPackets is set. Otherwise the
                                // frame is ignored and true is returned.
                                if (blnInitialPackets)
                                {
                                    DecodeInitialRxPacket(packRxPacket);
                                }
                                break;
                        }
                        break;
                    // A NAK is not decoded, and the method still returns true for it.
                    case NAK:
                        break;
                    default:
                        // Any byte other than ACK or NAK marks an upload frame. The shared flag is
                        // set to true first, so the check below always passes and the flag stays
                        // true for all instances.
                        blnUploadPackets = true;
                        if (blnUploadPackets)
                        {
                            nRetValue = DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                            if (nRetValue == -1)
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                }
                return true;
            }
            catch (Exception exp)
            {
                strErrorMessage = exp.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Records which initialization command the panel answered by setting the matching
        /// secret-code or version flag. The code is always read from bytes 4-5, whatever
        /// intCommModeTest holds. A code with no case sets no flag but still clears
        /// blnInitialPackets. If parsing throws, the message goes to strErrorMessage and
        /// blnInitialPackets stays set.
        /// </summary>
        public void DecodeInitialRxPacket(byte[] RxPacket)
        {
            try
            {
                byte[] bytData = new byte[2];
                string strHexData = "0x";
                strHexData += RxPacket[4].ToString("x2");
                strHexData += RxPacket[5].ToString("x2");
                switch ((InitializeProgramCode)Enum.Parse(typeof(InitializeProgramCode), Utility.HexToDec(strHexData)))
                {
                    case InitializeProgramCode.CLEAR_SECRET_CODE:
                        blnSecreteCodeCleared = true;
                        break;
                    case InitializeProgramCode.VERIFY_SECRET_CODE:
                        blnSecreteCodeVerified = true;
                        break;
                    case InitializeProgramCode.CHANGE_SECRET_CODE:
                        blnSecreteCodeChanged = true;
                        break;
                    case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD:
                        blnPanelVersionRequested = true;
                        break;
                }
                blnInitialPackets = false;
            }
            catch (Exception exp)
            {
                strErrorMessage = exp.Message.ToString();
            }
        }

        /// <summary>
        /// Stores dt in the static SystemDateTimeDownload, so the value is shared by every
        /// instance.
        /// </summary>
        public static void setDateTime(DateTime dt)
        {
            SystemDateTimeDownload = new DateTime();
            SystemDateTimeDownload = dt;
        }

        /// <summary>
        /// Decodes the data part of one upload frame into facp according to its program code,
        /// returning 0, or -1 after an error. Each code has a fixed byte layout, so the index
        /// starts at the first data byte and is advanced one field at a time; dropping or
        /// reordering an increment shifts every later field. facp is changed in place as fields are
        /// read, so a frame that fails partway leaves the fields before the failure already
        /// updated.
        /// </summary>
        public int DecodeUploadRxPacket(byte[] RxPacket, ref FACP facp)
        {
            #region Common initialization
            // Works out the firmware family from the panel's firmware string: 200-299 gives 2,
            // 300-399 gives 3, a string Convert.ToInt32 cannot read gives 3, and any other number
            // leaves -1. For example, 250 gives 2, while 410 gives -1, which the system
            // programming case handles like 3 by reading the extra byte.
            int nFirmVersion = -1;
            try
            {
                if ((Convert.ToInt32(facp.strPanelFirmwareString) >= 200) && (Convert.ToInt32(facp.strPanelFirmwareString) < 300))
                {
                    nFirmVersion = 2;
                }
                else if ((Convert.ToInt32(facp.strPanelFirmwareString) >= 300) && (Convert.ToInt32(facp.strPanelFirmwareString) < 400))
                {
                    nFirmVersion = 3;
                }
            }
            catch (Exception)
            {
                nFirmVersion = 3;
            }

            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] bytData = new byte[2];
            int nRxPacketIndex = 0;

            // These reads happen before the try blocks, so a frame too short for bytes 5-6 throws
            // out of this method instead of returning -1; TranslatePanelPackets catches that
            // exception.
            if (intCommModeTest == 1)
            {
                // Data begins right after the two length bytes: length at 10-11 and data at 12 in
                // mode 1, length at 11-12 and data at 13 otherwise.
                nRxPacketIndex = 12;
                bytData[0] = RxPacket[4];
                bytData[1] = RxPacket[5];
            }
            else
            {
                nRxPacketIndex = 13;
                bytData[0] = RxPacket[5];
                bytData[1] = RxPacket[6];
            }

            string strHexData = "0x";
            strHexData += bytData[0].ToString("X2");
            strHexData += bytData[1].ToString("X2");

            int nPacket = RxPacket[11];
            int nRemainingPacket = RxPacket[12];
            byte[] bytHistoryData, bytWalkData, bytPanelStatusData, bytZoneStatusData;
            int nLength = RxPacket.Length - 14;
            int nHistoryIndex = 0;
            int nWalkTestIndex = 0;
            bool blnHistoryDataParsed = false;
            bool blnWalkDataParsed = false;
            bool blnDatetimeDataParsed = false;

            try
            {
                try
                {
                    string strDataLength = "";
                    // The length is big-endian: bytes 0x00 and 0x2C form 002C, which HexToDec
                    // turns into 44. Any failure here is swallowed and leaves nExpectedDatalen at
                    // its previous value.
                    if (intCommModeTest == 1)
                    {
                        strDataLength += RxPacket[10].ToString("X2");
                        strDataLength += RxPacket[11].ToString("X2");
                        strDataLength = Utility.HexToDec(strDataLength);
                    }
                    else
                    {
                        strDataLength += RxPacket[11].ToString("X2");
                        strDataLength += RxPacket[12].ToString("X2");
                        strDataLength = Utility.HexToDec(strDataLength);
                    }
                    nExpectedDatalen = Convert.ToInt32(strDataLength);
                }
                catch (Exception)
                {
                }

                #endregion Common initialization

                // Codes with no case here reach the return 0 with facp unchanged.
                switch ((UploadProgramCode)Enum.Parse(typeof(UploadProgramCode), Utility.HexToDec(strHexData)))
                {
                    #region Program Structure
                    // Each configuration case reads its own fixed layout inside its own try, so an
                    // index error from a short frame becomes -1, with the message saved in most
                    // cases.
                    case UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD:
                        try
                        {
                            if (intCommModeTest == 1)
                                nRxPacketIndex = 12;
                            else
                                nRxPacketIndex = 13;
                            // Four nACs entries of six bytes each: the enabled byte, a two-byte
                            // coding value sent high byte first, then auto-silence, silence
                            // inhibit and silence. Each single-byte value is stored as the decimal
                            // text of the byte, so 0x05 becomes 5.
                            for (int i = 0; i < 4; i++)
                            {
                                facp.ConfigData.inputOutput.nACs[i].nACEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                // Each coding byte is converted to hex text with DecToHex, and the
                                // two are joined high byte first so that HexToDec yields one
                                // number.
                                string strCode = Utility.DecToHex(RxPacket[nRxPacketIndex++].ToString());
                                strCode += Utility.DecToHex(RxPacket[nRxPacketIndex].ToString());
                                facp.ConfigData.inputOutput.nACs[i].nACCoding.strFeatureValue = Utility.HexToDec(strCode);
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.nACs[i].nACAutoSilence.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.nACs[i].nACSilenceInhibit.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.nACs[i].nACSilence.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                            }
                            // The 40-byte banner is decoded as ASCII, and any zero padding bytes
                            // stay in the string as characters.
                            byte[] bytBannerText = new byte[40];
                            for (int i = 0; i < 40; i++)
                            {
                                bytBannerText[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = encoding.GetString(bytBannerText);
                            // Three relay function bytes come next, followed by fourteen
                            // single-byte system settings in fixed order, from trouble reminder
                            // through the daylight-saving end month.
                            for (int i = 0; i < 3; i++)
                            {
                                facp.ConfigData.inputOutput.relays[i].relayFunction.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.others.CandianOption.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.others.charger.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.timer.presignal.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            // Firmware 2 frames carry no secondary ANN-BUS byte, so the field is
                            // forced to 0 and the index is not advanced. In the non-modem layout
                            // the section runs from byte 13: nACs to 36, banner 37-76, relays
                            // 77-79, settings 80-93, and this byte at 94.
                            if (nFirmVersion == 2)
                            {
                                facp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "0";
                            }
                            else
                            {
                                facp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                            }
                        }
                        catch (Exception exp)
                        {
                            strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    case UploadProgramCode.ZONE_UPLOAD:
                        try
                        {
                            if (intCommModeTest == 1)
                                nRxPacketIndex = 12;
                            else
                                nRxPacketIndex = 13;
                            // Ten zones of 28 bytes each: six setting bytes, two skipped bytes,
                            // then a 20-byte ASCII description. Zone i starts at the data start
                            // plus 28*i, so outside mode 1 the third zone begins at 13+56 = 69.
                            for (int i = 0; i < 10; i++)
                            {
                                facp.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.zone[i].zoneDelay.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.zone[i].zoneVerification.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.zone[i].zoneMessages.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                facp.ConfigData.inputOutput.zone[i].zoneFreezeSupervision.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                                // These two bytes are not stored but must be skipped to reach the
                                // description.
                                nRxPacketIndex++;
                                nRxPacketIndex++;
                                byte[] bytZoneText = new byte[20];
                                for (int j = 0; j < 20; j++)
                                {
                                    bytZoneText[j] = RxPacket[nRxPacketIndex];
                                    nRxPacketIndex++;
                                }
                                facp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue = encoding.GetString(bytZoneText);
                            }
                        }
                        catch (Exception exp)
                        {
                            strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    // The index is not reset here and still holds the data start chosen above. The
                    // section is 111 bytes long, and only the final supervision byte is not
                    // followed by an increment.
                    case UploadProgramCode.DACT_CONFIG_UPLOAD:
                        try
                        {
                            // A first byte of 2 is stored as the line type and leaves
                            // makeBreakRatio unchanged. Any other value sets line type 1 and is
                            // itself stored as the make/break ratio. The secondary phone repeats
                            // this rule with the next byte.
                            if (RxPacket[nRxPacketIndex].ToString() == "2")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            }
                            else
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "1";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            }
                            nRxPacketIndex++;
                            if (RxPacket[nRxPacketIndex].ToString() == "2")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            }
                            else
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "1";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            }
                            nRxPacketIndex++;
                            // A single byte sets both the comm-enabled and the reporting-enabled
                            // setting.
                            facp.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            facp.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            byte[] bytPanelID = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                bytPanelID[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber.strFeatureValue = encoding.GetString(bytPanelID);

                            facp.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            byte[] bytHourTestTime = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                // Zero bytes in the primary hour test time are replaced with 0x2E
                                // before decoding, and the replacement is written back into the
                                // caller's RxPacket array.
                                if (RxPacket[nRxPacketIndex] == 0)
                                    RxPacket[nRxPacketIndex] = 0x2E;
                                bytHourTestTime[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = encoding.GetString(bytHourTestTime);
                            byte[] bytAccountCode = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                bytAccountCode[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = encoding.GetString(bytAccountCode);
                            // The primary account code is also copied into its description text;
                            // the secondary account code is not.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;

                            byte[] bytPhoneNumber = new byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                bytPhoneNumber[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }

                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumber);

                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            // Unlike the primary, zero bytes in the secondary hour test time are
                            // kept as they are; in the secondary block, only the phone number gets
                            // the 0x2E replacement.
                            byte[] bytHourTestTimeSecondary = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                bytHourTestTimeSecondary[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = encoding.GetString(bytHourTestTimeSecondary);
                            byte[] bytAccountCodeSecondary = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                bytAccountCodeSecondary[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = encoding.GetString(bytAccountCodeSecondary);

                            byte[] bytPhoneNumberSecondary = new byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                if (RxPacket[nRxPacketIndex] == 0) RxPacket[nRxPacketIndex] = 0x2E;
                                bytPhoneNumberSecondary[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNumberSecondary);

                            // An account code of FFFF replaces the decoded secondary phone number
                            // with sixteen F characters. The phone bytes have already been
                            // consumed by then, so the index stays aligned for the service
                            // numbers.
                            if (facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue == "FFFF")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = "FFFFFFFFFFFFFFFF";
                            }

                            byte[] bytServicePhone1 = new byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                bytServicePhone1[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1.strFeatureValue = encoding.GetString(bytServicePhone1);

                            byte[] bytServicePhone2 = new byte[20];
                            for (int i = 0; i < 20; i++)
                            {
                                bytServicePhone2[i] = RxPacket[nRxPacketIndex];
                                nRxPacketIndex++;
                            }
                            facp.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2.strFeatureValue = encoding.GetString(bytServicePhone2);
                            // This is the last field, so the index is not advanced afterward.
                            facp.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                        }
                        catch (Exception exp)
                        {
                            strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    case UploadProgramCode.OPTIONS_UPLOAD:
                        try
                        {
                            #region ANN-BUS
                            // The section holds 59 bytes in order: seven printer settings, the
                            // ANN-BUS enable byte, eight annBus80Module options, the ZPM zone call
                            // byte, ten relay types and 32 module types.
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;
                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;

                            facp.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                            nRxPacketIndex++;

                            for (int i = 0; i < 10; i++)
                            {
                                facp.ConfigData.optionModules.annBus.annBusRelay[i].relayType.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                            }
                            // The addresses 1-32 are not in the frame; they come from the loop
                            // counter, and only the module type is read for each entry.
                            for (int i = 0, intAddress = 1; i < 32; i++, intAddress++)
                            {
                                facp.ConfigData.optionModules.annBus.annBusAddr[i].address.strFeatureValue = intAddress.ToString();
                                facp.ConfigData.optionModules.annBus.annBusAddr[i].moduleType.strFeatureValue = RxPacket[nRxPacketIndex].ToString();
                                nRxPacketIndex++;
                            }
                            #endregion ANN-BUS
                        }
                        catch (Exception exp)
                        {
                            strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    case UploadProgramCode.SECURITY_UPLOAD:
                    case UploadProgramCode.PASSWORD_UPLOAD:
                        // Both codes share one layout taken from getDatabytes: bytes 0-4 are the
                        // programming password and bytes 5-9 the maintenance password, each five
                        // ASCII characters. Fewer than ten bytes throws and ends in -1.
                        bytData = getDatabytes(RxPacket, nRxPacketIndex);
                        byte[] bytProgrammingPassword = new byte[5];
                        byte[] bytMaintenancePassword = new byte[5];
                        int j1 = 0;
                        try
                        {
                            for (int i = 0; i < 5; i++)
                            {
                                bytProgrammingPassword[j1] = bytData[i];
                                j1++;
                            }
                            facp.strProgrammingPassword = encoding.GetString(bytProgrammingPassword);
                            j1 = 0;
                            for (int i = 5; i < 10; i++)
                            {
                                bytMaintenancePassword[j1] = bytData[i];
                                j1++;
                            }
                            facp.strMaintenancePassword = encoding.GetString(bytMaintenancePassword);
                        }
                        catch (Exception exp)
                        {
                            strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    case UploadProgramCode.EVENT_CODE_UPLOAD:
                        try
                        {
                            // Bytes 0 and 1 are the primary and secondary communication formats,
                            // and the rest is split into two equal halves. With 42 bytes,
                            // nEventCount is 20, so primary codes come from bytes 2-21 and
                            // secondary codes from 22-41. An odd remainder leaves the last byte
                            // unused, and fewer than two bytes throws and returns -1.
                            byte[] bytEventCode = getDatabytes(RxPacket, nRxPacketIndex);
                            int nEventCount = (bytEventCode.Length - 2) / 2, j2 = 0;
                            byte[] bytEventCodePrimary = new byte[nEventCount];
                            byte[] bytEventCodeSecondary = new byte[nEventCount];
                            byte[] bytCommFormat = new byte[2];
                            bytCommFormat[0] = bytEventCode[0];
                            bytCommFormat[1] = bytEventCode[1];
                            int k = 2;
                            for (int i = 0; i < nEventCount; i++, k++)
                            {
                                bytEventCodePrimary[i] = bytEventCode[k];
                            }
                            for (j2 = 0; j2 < nEventCount; j2++, k++)
                            {
                                bytEventCodeSecondary[j2] = bytEventCode[k];
                            }

                            // int.Parse of the byte's text yields the byte's own value. The
                            // instance field is overwritten for the secondary call, so afterward
                            // it holds the secondary format.
                            communicationformat = int.Parse(bytCommFormat[0].ToString());

                            // The values ParseEventCodes returns do not affect the result, and
                            // this case's catch returns -1 without setting strErrorMessage.
                            int retvalprimary = ParseEventCodes("primary", bytEventCodePrimary, communicationformat, ref facp);
                            communicationformat = int.Parse(bytCommFormat[1].ToString());
                            int retvalSecondary = ParseEventCodes("Secondary", bytEventCodeSecondary, communicationformat, ref facp);

                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                        break;
                    case UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD:
                        try
                        {
                            // The first byte counts adjectives and the second counts nouns; each
                            // word is 10 ASCII bytes, with all adjectives before the nouns. With 2
                            // adjectives and 1 noun the section uses 2 + 20 + 10 = 32 bytes.
                            int nAdj = Convert.ToInt32(RxPacket[nRxPacketIndex]);
                            nRxPacketIndex++;
                            int nNoun = Convert.ToInt32(RxPacket[nRxPacketIndex]);
                            nRxPacketIndex++;
                            byte[] bytCustomAdj = new byte[10];
                            for (int x = 0; x < nAdj; x++)
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    bytCustomAdj[i] = RxPacket[nRxPacketIndex];
                                    nRxPacketIndex++;
                                }
                                string strAdjName = encoding.GetString(bytCustomAdj);
                                // Each word is saved and marked selected as soon as it is read, so
                                // a frame that runs short still keeps the words stored before the
                                // failure. The results of both Manager calls are not checked.
                                int nRet = mgr.saveCustomData("adjective", strAdjName);
                                int nRetSelFlg = mgr.SetCustomDataSelectedFlg("adjective", strAdjName, true);
                            }
                            byte[] bytCustomNoun = new byte[10];
                            for (int x = 0; x < nNoun; x++)
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    bytCustomNoun[i] = RxPacket[nRxPacketIndex];
                                    nRxPacketIndex++;
                                }
                                string strNounName = encoding.GetString(bytCustomNoun);
                                int nRet = mgr.saveCustomData("noun", strNounName);
                                int nRetSelFlg = mgr.SetCustomDataSelectedFlg("noun", strNounName, true);
                            }

                        }
                        catch (Exception)
                        {
                            // As with event codes, this -1 comes without a message in
                            // strErrorMessage.
                            return -1;
                        }
                        break;

                    #endregion Program Structure
                    #region History and Walktest Reports
                    // The report sections pass the data bytes to parse helpers. Their bool results
                    // are kept in locals and never change the 0 that is returned.
                    case UploadProgramCode.TIME_DATE_UPLOAD:
                        byte[] bytDateTimedata = getDatabytes(RxPacket, nRxPacketIndex);
                        blnDatetimeDataParsed = ParseTimeDateData(bytDateTimedata, ref facp);
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD1:
                        // History and walk-test codes 1-4 map to slot indexes 0-3. An empty data
                        // array skips the parser and leaves that slot unchanged.
                        nHistoryIndex = 0;
                        bytHistoryData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytHistoryData.Length > 0)
                        {
                            blnHistoryDataParsed = ParseHistoryData(nHistoryIndex, bytHistoryData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD2:
                        nHistoryIndex = 1;
                        bytHistoryData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytHistoryData.Length > 0)
                        {
                            blnHistoryDataParsed = ParseHistoryData(nHistoryIndex, bytHistoryData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD3:
                        nHistoryIndex = 2;
                        bytHistoryData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytHistoryData.Length > 0)
                        {
                            blnHistoryDataParsed = ParseHistoryData(nHistoryIndex, bytHistoryData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD4:
                        nHistoryIndex = 3;
                        bytHistoryData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytHistoryData.Length > 0)
                        {
                            blnHistoryDataParsed = ParseHistoryData(nHistoryIndex, bytHistoryData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD1:
                        nWalkTestIndex = 0;
                        bytWalkData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytWalkData.Length > 0)
                        {
                            blnWalkDataParsed = ParseWalkTestData(nWalkTestIndex, bytWalkData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD2:
                        nWalkTestIndex = 1;
                        bytWalkData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytWalkData.Length > 0)
                        {
                            blnWalkDataParsed = ParseWalkTestData(nWalkTestIndex, bytWalkData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD3:
                        nWalkTestIndex = 2;
                        bytWalkData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytWalkData.Length > 0)
                        {
                            blnWalkDataParsed = ParseWalkTestData(nWalkTestIndex, bytWalkData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD4:
                        nWalkTestIndex = 3;
                        bytWalkData = getDatabytes(RxPacket, nRxPacketIndex);
                        if (bytWalkData.Length > 0)
                        {
                            blnWalkDataParsed = ParseWalkTestData(nWalkTestIndex, bytWalkData, ref facp);
                        }
                        break;
                    case UploadProgramCode.PANEL_STATUS_UPLOAD:
                        bytPanelStatusData = getDatabytes(RxPacket, nRxPacketIndex);
                        bool blnPanelstatusParsed = ParsePanelStatus(bytPanelStatusData, ref facp);
                        break;
                    case UploadProgramCode.ZONE_STATUS_UPLOAD:
                        bytZoneStatusData = getDatabytes(RxPacket, nRxPacketIndex);
                        bool blnZoneStatusParsed = ParseZoneStatus(bytZoneStatusData, ref facp);
                        break;
                        #endregion History and Walktest Reports
                }
                // Reached alike for handled and unhandled codes, whenever no exception occurred.
                return 0;
            }
            catch (Exception exp)
            {
                strErrorMessage = exp.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Pairs the bytes into four-digit lowercase hex strings, with the earlier byte of each
        /// pair first, so 0x1A followed by 0x05 gives 1a05. The result has Length/2 entries, so an
        /// odd trailing byte is read but never stored. A null input throws before the try and so
        /// reaches the caller, while an exception caught inside sets strErrorMessage and returns
        /// null.
        /// </summary>
        public string[] GetEventCodesStringArray(byte[] EventCode)
        {
            bool blnLowerNibble = false;
            string[] arrEventcodes = new string[EventCode.Length / 2];
            string strHighNibble = null;
            string strLowNibble = null;
            int j = 0;
            try
            {
                for (int i = 0; i < EventCode.Length; i++)
                {
                    // When blnLowerNibble is true, the next byte opens a new pair and supplies its
                    // first two hex digits.
                    if (i == 0)
                    {
                        blnLowerNibble = true;
                    }
                    if (blnLowerNibble)
                    {
                        strHighNibble = "";
                        strHighNibble += EventCode[i].ToString("x");
                        // Padding to two digits keeps 0x05 as 05, so every entry is exactly four
                        // characters long.
                        strHighNibble = strHighNibble.PadLeft(2, '0');
                        blnLowerNibble = false;
                    }
                    else
                    {
                        strLowNibble = "";
                        strLowNibble += EventCode[i].ToString("x");
                        if (strLowNibble.Length != 2) strLowNibble = strLowNibble.PadLeft(2, '0');
                        arrEventcodes[j] = strHighNibble + strLowNibble;
                        j++;
                        blnLowerNibble = true;
                    }
                }
                return arrEventcodes;
            }
            catch (Exception exp)
            {
                strErrorMessage = exp.Message.ToString();
                return null;
            }
        }

        #endregion Decoding Functions
    }
        #endregion
}
