/*
 * Builds the byte payloads used to program a panel. create9600OSystemPacket writes system
 * settings. The two loop methods write detector or module settings, 40 slots per packet.
 * create9600ZonePacket writes zone flag and zone type bytes, and the event-code methods write
 * central-station code tables. Every method writes into a byte array supplied by the caller and
 * returns 0 on success or -1 when it catches an exception, so a -1 can leave a partly written
 * array. The event-code writers share static state: create9600_60_EventCodePacket resets the write
 * cursor, loads the entry count from XML and then calls one table writer, so the writers must run
 * after it. When a station's format is below 14, that method converts a copy of the FACP and in
 * its finally block hands the caller a fresh clone of the saved original.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// All members are static, so the write cursor, the XML counts and the saved FACP copy are
    /// shared by every caller. Two event-code builds running at the same time would therefore
    /// advance the same cursor.
    /// </summary>
    class PacketConstruction9600_6X
    {
        #region Global variables
        /// <summary>
        /// Write position into byteRequest for the event-code packet. create9600_60_EventCodePacket
        /// sets it to 0 and writes the two header bytes, then one table writer keeps advancing it,
        /// so after a run it equals the number of bytes written. The writers never reset it, so
        /// calling one directly continues from where the last run stopped.
        /// </summary>
        public static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Holds a clone of the caller's FACP taken before the conversion path for formats below 14
        /// fills the FACP with defaults. The finally block of create9600_60_EventCodePacket
        /// rebuilds the caller's object from it and then sets it to null. create9600OSystemPacket
        /// also stores a reference here, but the event-code build clears it to null before any use.
        /// </summary>
        public static FACP objFACPEventCodes = null;
        /// <summary>
        /// Set to true together with the clone in the conversion path for formats below 14, and
        /// reset to false at the start of every event-code build.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// True once the caller's FACP has been cloned for the conversion path. The finally block
        /// swaps the copy back only when this is set, so the paths for formats 14, 15 and 16 return
        /// the caller's own object with whatever changes they made to it.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// Label written for points whose label is null or empty and for empty sockets. Its ASCII
        /// length, one byte per character, decides how many label bytes those slots take.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// ASCIIEncoding gives one byte per character and replaces any character outside 0-127 with
        /// '?'. The byte count of every label, banner and event-code character therefore equals its
        /// character count.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload60 at the start of each
        /// event-code build. Element [1] is the entry count n: each writer reads n codes, writes n
        /// four-byte groups and then 150 - (n + 2) groups of zeros. With n = 109 that is 109 + 39 =
        /// 148 groups, 592 bytes after the 2-byte header.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Used in place of a null code, so the Substring calls that follow always find four
        /// characters. In the Contact ID writers it gives an entry of 00 00 followed by the bytes
        /// made from "00" and "00". In the firmware 4.0 writers it gives four ASCII '0' bytes (0x30
        /// each).
        /// </summary>
        private const string strAllzerosFour = "0000";
        /// <summary>
        /// These four fields hold single characters of the current four-character code while the
        /// firmware 4.0 writers reorder them. Being static, they keep the last entry's characters
        /// after a call returns.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        /// <summary>
        /// Holds the number parsed from Utility.HexToDec applied to Lower, the first two characters
        /// of a Contact ID code, before it is written as the entry's third byte.
        /// </summary>
        private static int intUpper = 0;
        private const string strAllZerosTwo = "00";
        /// <summary>
        /// Upper and Lower split a Contact ID code: Lower keeps the first two characters and Upper
        /// everything from the third character on. Both are overwritten on every loop pass.
        /// </summary>
        private static string Upper = null;
        private static string Lower = null;
        #endregion

        #region 9600 series packet construction

        /// <summary>
        /// Clamps a central-station format number by the panel firmware value held in
        /// ProtocolManager. Firmware above 4 raises anything below 14 to 14 and keeps 14 and
        /// higher. Firmware 4 or lower brings anything above 14 down to 14 and keeps the rest. For
        /// example, firmware 5 turns 12 into 14 and keeps 16, while firmware 3 turns 16 into 14 and
        /// keeps 12. Any exception gives 14.
        /// </summary>
        static internal int checkEventCodeInSystemProg(int iComFormat)
        {
            try
            {
                if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels > 4)
                {
                    if (iComFormat < 14)
                        return 14;
                    return iComFormat;
                }
                else
                {
                    if (iComFormat > 14)
                        return 14;
                    return iComFormat;

                }
            }
            catch (Exception e)
            {
                return 14;
            }
        }
        /// <summary>
        /// This function will construct 96000 system packet with all system property values
        /// </summary>
        /// <param name="byteRequest">output in hex</param>
        /// <param name="udtFACP">input</param>
        /// <returns>status</returns>
        public static int create9600OSystemPacket(ref byte[] byteRequest, ref FACP udtFACP, int intNACs, bool boolVersion)
        {
            // intIndex goes up by one for every byte, so each field's offset depends on the fields
            // before it and on intNACs, with each NAC adding 14 bytes. The total is 75 + 14 ×
            // intNACs bytes, plus 52 more when boolVersion is true: 131 or 183 with four NACs. If
            // byteRequest is shorter, the write past its end is caught and -1 is returned.
            int intIndex = 0;
            int intTemp = 0;
            byte[] bytNameControlInputMsg;

            try
            {
                // Stores the caller's FACP reference in the shared static field. It stays there
                // after this method returns until an event-code build resets it.
                objFACPEventCodes = udtFACP;
                //First byte: 00
                byteRequest[intIndex++] = Convert.ToByte(0);
                //Second byte:00
                byteRequest[intIndex++] = Convert.ToByte(0);
                //Third byte:AC loss delay 0-4 in hours
                intTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // Int32.Parse throws on a null, empty or non-numeric AC loss delay, and
                // Convert.ToByte throws above 255; either case returns -1. The same setting is
                // written a second time, after the presignal delay byte.
                byteRequest[intIndex++] = Convert.ToByte(intTemp);

                #region Fourth to 24th bytes starts here -- 4 sets each set of 5 bytes(NAC)

                //Fourth to byteth bytes: NAC feature settings for NAC 1 .. 4
                for (int intDest = 0; intDest < intNACs; intDest++)
                {
                    //First byte -  Enable disable (NAC)
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].nACEnabled.strFeatureValue);

                    //Second byte - Silenceable
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].silenceable.strFeatureValue);

                    //Third byte - 1 min silence inhibit
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].oneminuteSilenceInhibit.strFeatureValue);

                    //Fourth byte - Auto silence
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].autoSilence.strFeatureValue);

                    //Fifth byte - Coding
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].coding.strFeatureValue);

                    //Sixth byte - Temporal
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].typeCode.strFeatureValue);

                    //Seventh byte - coded/synchronized
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].synchronizationType.strFeatureValue);

                    //Eighth byte - MNS override
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].nACMNSOverride.strFeatureValue);

                    //Ninth byte - MNS Activate
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intDest].nACMNSActivate.strFeatureValue);

                    //Zone settings starts here

                    // 10--14 bytes - zones
                    if (udtFACP.systemConfigData.inputOutput.nacs[intDest].zone1.strFeatureValue.Length > 0)
                    {
                        // Each NAC slot is nine flag bytes followed by five zone bytes. The flag
                        // bytes use Convert.ToByte on the string, which gives 0 for null but
                        // throws on an empty string. A zone is parsed only when its string is
                        // non-empty, so "12" becomes 0x0C. A null zone string throws on .Length
                        // and the method returns -1.
                        intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intDest].zone1.strFeatureValue);
                        byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    }
                    else
                    {
                        // An empty zone string gives 0xFF. The point packets use the same filler
                        // for zones 2 to 5 when they are not assigned.
                        byteRequest[intIndex++] = 0xff;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[intDest].zone2.strFeatureValue.Length > 0)
                    {
                        intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intDest].zone2.strFeatureValue);
                        byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    }
                    else
                    {
                        byteRequest[intIndex++] = 0xff;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[intDest].zone3.strFeatureValue.Length > 0)
                    {
                        intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intDest].zone3.strFeatureValue);
                        byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    }
                    else
                    {
                        byteRequest[intIndex++] = 0xff;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[intDest].zone4.strFeatureValue.Length > 0)
                    {
                        intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intDest].zone4.strFeatureValue);
                        byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    }
                    else
                    {
                        byteRequest[intIndex++] = 0xff;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[intDest].zone5.strFeatureValue.Length > 0)
                    {
                        intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intDest].zone5.strFeatureValue);
                        byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    }
                    else
                    {
                        // After this byte the NAC slot is complete at 14 bytes. With intNACs = 2,
                        // for example, NAC one takes offsets 3-16, NAC two takes 17-30, and the
                        // relay bytes start at 31.
                        byteRequest[intIndex++] = 0xff;
                    }
                    //Zone settings for NAC ends here
                }
                #endregion

                //Next 3 bytes represent relays
                for (int intDest = 0; intDest < 3; intDest++)
                {
                    // Exactly three relays are always written, whatever intNACs is, so the relays
                    // array must hold at least three entries. Int32.Parse throws on a null or
                    // non-numeric relay type.
                    intTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.relays[intDest].relayType.strFeatureValue);
                    //Firmware 1, relay index 0
                    if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 1 && intDest == 0)
                    {
                        // Only firmware 1 remaps a relay type of 10: relay 0 sends 0 instead and
                        // relay 2 sends 1, while relay 1 sends 10 unchanged. On any other
                        // firmware, 10 is sent as 10 for every relay.
                        if (intTemp == 10) intTemp = 0;
                    }
                    //Firmware 1, relay index 2
                    if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 1 && intDest == 2)
                    {
                        if (intTemp == 10) intTemp = 1;
                    }
                    // Convert.ToByte(int) throws for values outside 0-255, which returns -1 for
                    // the whole packet.
                    byteRequest[intIndex++] = Convert.ToByte(intTemp);
                    
                }
                //Next byte - Zone 97 PAS
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);

                //Next byte - Zone 98 presignal
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);

                //Next byte - Zone 99 two stage
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                //Next 2 bytes - Temparature thresholds remains 0
                byteRequest[intIndex++] = Convert.ToByte(0);
                byteRequest[intIndex++] = Convert.ToByte(0);

                //Next byte - alarm sequence (pos or conf)
                intTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                // Alarm sequence, presignal delay, AC loss delay and waterflow retard are each
                // parsed with Int32.Parse and then range-checked by Convert.ToByte. A null value
                // throws here, unlike the flag bytes that call Convert.ToByte on the string
                // directly.
                byteRequest[intIndex++] = Convert.ToByte(intTemp);

                //Next byte - presignal delay
                intTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(intTemp);

                //Nex byte - AC Loss delay
                intTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(intTemp);

                //Next byte - waterflow retard
                intTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(intTemp);

                //Next byte - Event log size
                byteRequest[intIndex++] = Convert.ToByte(0);

                //Next byte - Trouble reminder enabled
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                //Next byte - Trouble call limit, otherwise hard coded to 10
                if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 1 || Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels ==3)
                {
                    // Only firmware 1 or 3 takes the trouble call limit from the central-station
                    // settings. Convert.ToInt32 on a null string gives 0, so a missing limit is
                    // sent as 0 rather than failing.
                    intTemp = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[intIndex++] = Convert.ToByte(intTemp);
                }
                else
                {
                    // Every other firmware value gets the constant 10, whatever the stored setting
                    // is.
                    byteRequest[intIndex++] = Convert.ToByte(10);
                }

                //Next byte - Waterflow devices silencable
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);

                //Next byte - MNS override
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue);

                //Next byte - alarm verification - trouble time passcode fixed - hexa  - 0x68
                byteRequest[intIndex++] = 0x68;

                //Next byte - Clock format twelve/twentyfour
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);

                //Next byte - Daylight savings start month
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);

                //Next byte - Daylight savings end month
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);

                //Next byte - Daylight savings start week
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);

                //Next byte - Daylight savings end week
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);

                //Next byte - Daylight savings enable/disable
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                //Next byte - Daylight savings time in minutes  -- NOT USED in PK-P
                byteRequest[intIndex++] = 00;

                //Next byte - AHJ Super/Single station     -- NOT USED in PK-P
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6) // all canadian panel pipe monitor only
                {
                    // Only revisions 5 and 6 send the Canadian option. A null or empty value, or
                    // any other revision, sends 0x00, so the byte is always written and later
                    // offsets do not move.
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                        byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                    else
                         byteRequest[intIndex++] = 0x00;
                }
                else
                    byteRequest[intIndex++] = 0x00;

                //Next byte - Banner type
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                // Next 20 bytes - Banner row 1
                bytNameControlInputMsg = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // GetBytes runs before the banner-type check, so a null banner text throws and the
                // method returns -1 even when bannerType is not "1". The text is sent only when
                // bannerType is exactly the string "1" and the text is non-empty. Otherwise the
                // row is 20 spaces.
                if (bytNameControlInputMsg.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        // Copies at most 20 bytes and pads with 0x20. For "FIRE" this gives 46 49
                        // 52 45 followed by 16 spaces, and a 25-character text loses its last 5
                        // characters. The row is always 20 bytes followed by a 0x00.
                        byteRequest[intIndex++] = intCount < bytNameControlInputMsg.Length ? bytNameControlInputMsg[intCount] : (byte)0x20;
                    }
                }
                else
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        byte[] bytSpace = new byte[1];
                        // Encodes one space per pass, giving 0x20 each time, so a blank row is
                        // twenty 0x20 bytes.
                        bytSpace = encoding.GetBytes(" ");
                        byteRequest[intIndex++] = bytSpace[0];
                    }
                }

                //Next byte- null
                byteRequest[intIndex++] = 0x00;

                // Next 20 bytes - Banner row 2
                bytNameControlInputMsg = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                // Row 2 follows the same rules and is keyed on the same bannerType value. With
                // bannerType "1" each row carries its own text, or spaces if that text is empty.
                if (bytNameControlInputMsg.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        byteRequest[intIndex++] = intCount < bytNameControlInputMsg.Length ? bytNameControlInputMsg[intCount] : (byte)0x20;
                    }
                }
                else
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        byte[] bytSpace = new byte[1];
                        bytSpace = encoding.GetBytes(" ");
                        byteRequest[intIndex++] = bytSpace[0];
                    }
                }

                //Next byte- null
                byteRequest[intIndex++] = 0x00;

                //Next byte - Primary central station format Contact ID
                int iComFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // Each station's stored format goes through checkEventCodeInSystemProg before
                // being written. A stored 10 on firmware 5, for example, reaches the panel as 14,
                // and Int32.Parse makes a null or non-numeric format return -1.
                iComFormat = checkEventCodeInSystemProg(iComFormat);
                byteRequest[intIndex++] = Convert.ToByte(iComFormat);
                

                //Next byte - Secondary central station format Contact ID
                iComFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                iComFormat = checkEventCodeInSystemProg(iComFormat);
                byteRequest[intIndex++] = Convert.ToByte(iComFormat);

                //Next byte - Third central station format Contact ID
                iComFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                iComFormat = checkEventCodeInSystemProg(iComFormat);
                byteRequest[intIndex++] = Convert.ToByte(iComFormat);

                // When boolVersion is true, 52 more bytes follow: 30 zeros, 20 zeros for the delay
                // timer list, then the loop 1 and loop 2 style bytes. When it is false, the packet
                // ends after the three format bytes.
                if(boolVersion)
                {
                    //next 30 bytes are unused(0) for PK-P
                    for (int i = 0; i < 30; i++)
                        byteRequest[intIndex++] = Convert.ToByte(0);

                    //next 20 bytes-NAC2 -Delay timers list
                    for (int i = 0; i < 20; i++)
                        byteRequest[intIndex++] = Convert.ToByte(0);

                    //Next byte- Style-4 for loop-1
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);

                    //Next byte-Style-4 for loop-2
                    byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);

                }
                // 0 is returned only after every field has been written in order. The caller
                // learns nothing about the length used except through the layout rules above.
                return 0;
            }
            catch (Exception e)
            {
                // Any parse, overflow, null-reference or index error ends here. The bytes already
                // written stay in byteRequest, so a caller that ignores -1 would send a partly
                // filled packet.
                return -1;
            }
        }
        /// <summary>
        /// This function will create 9600 programming packet for first loop with device index variable for packet numbers
        /// </summary>
        /// <param name="byteRequest">hex packet</param>
        /// <param name="udtFACP">input deserialized</param>
        /// <param name="intPointType">detector(1), module(2) </param>
        /// <param name="intPacketNumber">128 iterations</param>
        /// <returns>status</returns>
        public static int create960O_60PointProgrammingPacketLoop1(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                // Packet lengths are read from XML into intPacketLength. Only the status of this
                // read affects the method here: -1 ends it before any byte is written.
                int[] intPacketLength = new int[9];
                int intCheckStatus = XmlReaderPK.readPacketLengthForPoints(ref intPacketLength);
                if (intCheckStatus == -1)
                    return -1;

                // intIndex restarts for each call, so every packet is built from offset 3 of the
                // same array. Each page must be sent before the next call overwrites it.
                int intIndex = 0;
                // intPointType 1 selects detectors. Any other value, not only 2, takes the module
                // branch.
                if (intPointType == 1)
                {
                    //Detectors
                    //intPedalpointerStartIndex used to identify each detector in a loop

                    byte[] bytSingleSlot = new byte[21];
                    // Writing starts at offset 3. Offsets 0-2 are not touched by this method and
                    // keep whatever the caller put there.
                    intIndex = 3;
                    int intDeviceTypeDescription = 0;
                    int intCheckforEnd = 0;
                    int intPedalStartpointer = 0;

                    // intPacketNumber picks a page of 40 zero-based slots: 1 gives 0-39, 2 gives
                    // 40-79, 3 gives 80-119 and 4 gives 120-158. Any other number leaves both
                    // bounds at 0, so no slots are written and 0 is still returned.
                    if (intPacketNumber == 1)
                    {
                        //First 40 detectors -- Loop 1   Loop 1- 1-40
                        intPedalStartpointer = 0;
                        intCheckforEnd = 40;
                    }
                    else if (intPacketNumber == 2)
                    {
                        //Next 40 detectors -- Loop 1   Loop 1- 41-80 
                        intPedalStartpointer = 40;
                        intCheckforEnd = 80;

                    }
                    else if (intPacketNumber == 3)
                    {
                        //Next 40 detectors -- Loop 1   Loop 1- 81-120
                        intPedalStartpointer = 80;
                        intCheckforEnd = 120;

                    }
                    else if (intPacketNumber == 4)
                    {
                        //Next 40 detectors -- Loop 1   Loop 1- 121-159
                        intPedalStartpointer = 120;
                        // The fourth page holds 39 slots because the end bound 159 is exclusive.
                        // Loop 1 covers indexes 0-158 and loop 2 starts at 159, so the two loops
                        // share the detector array without a gap.
                        intCheckforEnd = 159;

                    }
                    // With labels of at most 21 characters, a filled detector slot is 37 bytes (9
                    // + 2 + 21 + 5). A 40-slot page then ends at offset 3 + 40 × 37 = 1483, and
                    // the array must be at least that long.
                    for (int index = intPedalStartpointer; index < intCheckforEnd; index++)
                    {
                        
                        // A slot counts as programmed only when DeviceAddress is non-null and
                        // non-empty. Otherwise the fixed empty-socket bytes below are written, so
                        // every index in the page always uses one slot.
                        if (udtFACP.deviceConfigData.detector[index].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            //First byte - status
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Status.strFeatureValue);

                            //Second byte - type code
                            intDeviceTypeDescription = Convert.ToInt32(udtFACP.deviceConfigData.detector[index].DeviceTypeDescription.strFeatureValue);
                            // The type code goes through Convert.ToInt32 and then Convert.ToByte.
                            // A null gives 0, a non-numeric string throws FormatException, and a
                            // value above 255 throws OverflowException, all of which return -1.
                            byteRequest[intIndex++] = Convert.ToByte(intDeviceTypeDescription);

                            //Third byte - Alarm stage
                            byteRequest[intIndex++] = 0x00;

                            //Fourth byte - Alarm verification
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].AlarmVerificationEnabled.strFeatureValue);

                            //Fifth byte - remains blank (0)
                            byteRequest[intIndex++] = 0x00;

                            //Sixth byte - Pre Alarm
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].PreSignalEnabled.strFeatureValue);

                            //Seventh byte - PAS
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].PASEnabled.strFeatureValue);

                            //Eight byte - Walktestable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].DeviceWalktestable.strFeatureValue);

                            //Ninth byte - type of device - always 1
                            byteRequest[intIndex++] = Convert.ToByte(1);

                            //10--30 bytes (symbol + 20 bytes) - Custom label

                            if (udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue.Length > 0)
                            {
                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue);
                                // The label is copied byte for byte with no limit. A label longer
                                // than 21 characters makes the slot longer and moves every later
                                // slot in the packet.
                                int intMsgLength = bytSingleSlot.Length;
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }

                                // Labels shorter than 21 bytes are padded with 0x20 up to 21. For
                                // "LOBBY", for example, that is 5 text bytes and 16 spaces, so the
                                // label field is always 21 bytes unless the text is longer.
                                if (bytSingleSlot.Length < 21)
                                {
                                    for (int intInnerIndex = intMsgLength; intInnerIndex < 21; intInnerIndex++)
                                    {
                                        byteRequest[intIndex++] = 0x20;

                                    }

                                }

                            }
                            else
                            {
                                //empty socket or blank name is passed into the file

                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(strCustomLabel);
                                // A null or empty label gets the same two flag bytes followed by
                                // strCustomLabel's bytes. The label field length then comes from
                                // that string instead of the 21-byte padding.
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }
                            }

                            //31-35 bytes (Zones)

                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone1.strFeatureValue);

                            // Zone 1 is always converted with Convert.ToByte, which gives 0 for
                            // null but throws on an empty string. Zones 2 to 5 fall back to 0xFF
                            // when null or empty.
                            if (udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                            if (udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                        }
                        else
                        {
                            //Empty sockets
                            byteRequest[intIndex++] = 0x00;
                            // Empty detector sockets get fixed bytes in the same positions as a
                            // filled slot's nine fields and two flags: a type byte of 0x04, 0x01
                            // at the fifth and eighth positions, 0 at the ninth, and then the two
                            // 0x01 flags.
                            byteRequest[intIndex++] = 0x04;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;

                            // The empty socket label is strCustomLabel, followed by zone 1 = 0 and
                            // zones 2 to 5 = 0xFF. The socket is written whatever the FACP holds
                            // at this index apart from DeviceAddress.
                            bytSingleSlot = encoding.GetBytes(strCustomLabel);

                            if (bytSingleSlot.Length > 0)
                            {
                                for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                {
                                    byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];
                                }
                            }

                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);

                        }

                    }
                }
                else 
                {
                    //Modules

                    byte[] bytSingleSlot = new byte[21];
                    // Module slots have no device-type byte, so a filled module slot with a label
                    // of at most 21 characters is 36 bytes (8 + 2 + 21 + 5). A 40-slot page then
                    // ends at offset 3 + 1440 = 1443.
                    intIndex = 3;
                    int intDeviceTypeDescription = 0;
                    int intCheckforEnd = 0;
                    int intPedalStartpointer = 0;
                    // Module pages use packet numbers 5-8 for the same index ranges as detector
                    // pages 1-4. A packet number of 1-4 here writes nothing and returns 0.
                    if (intPacketNumber == 5)
                    {
                        //First 40 Modules -- Loop 1   Loop 1- 1-40
                        intPedalStartpointer = 0;
                        intCheckforEnd = 40;
                    }
                    else if (intPacketNumber == 6)
                    {
                        //Next 40 Modules -- Loop 1   Loop 1- 41-80 
                        intPedalStartpointer = 40;
                        intCheckforEnd = 80;

                    }
                    else if (intPacketNumber == 7)
                    {
                        //Next 40 Modules -- Loop 1   Loop 1- 81-120
                        intPedalStartpointer = 80;
                        intCheckforEnd = 120;

                    }
                    else if (intPacketNumber == 8)
                    {
                        //Next 40 Modules -- Loop 1   Loop 1- 121-159
                        intPedalStartpointer = 120;
                        intCheckforEnd = 159;

                    }
                    // The module loop reads udtFACP.deviceConfigData.module by the same zero-based
                    // index as the detector loop reads detectors. The module array must therefore
                    // reach index 158 for page 8.
                    for (int index = intPedalStartpointer; index < intCheckforEnd; index++)
                    {
                        
                        // As with detectors, only a non-empty DeviceAddress marks a programmed
                        // module. Every other index gets the empty-socket bytes.
                        if (udtFACP.deviceConfigData.module[index].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[index].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            //First byte - status
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Status.strFeatureValue);

                            //Second byte - type code
                            intDeviceTypeDescription = Convert.ToInt32(udtFACP.deviceConfigData.module[index].DeviceTypeDescription.strFeatureValue);
                            // Convert.ToByte on the parsed type code fails for values above 255
                            // and ends the whole packet with -1.
                            byteRequest[intIndex++] = Convert.ToByte(intDeviceTypeDescription);

                            //Third byte - remains blank (0) - because of same package
                            byteRequest[intIndex++] = 0x00;

                            //Fourth byte - Pre Alarm
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].PreSignalEnabled.strFeatureValue);

                            //Fifth byte - PAS
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].PASEnabled.strFeatureValue);

                            //Sixth byte - Silenceable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].DeviceSilenceable.strFeatureValue);

                            //Seventh byte - MNS Override
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].MNSOverride.strFeatureValue);

                            //Eight byte - Walktestable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].DeviceWalktestable.strFeatureValue);

                            //09-29 bytes (symbol + 20 bytes) - Custom label

                            if (udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue.Length > 0)
                            {
                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex
                                if (udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue = "                     ";

                                // From here the label handling matches the detector branch: bytes
                                // are copied without a length limit and padded with 0x20 up to 21
                                // when shorter.
                                bytSingleSlot = encoding.GetBytes(udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue);
                                int intMsgLength = bytSingleSlot.Length;
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }

                                // A 12-character module label, for example, gives 12 text bytes
                                // and 9 spaces.
                                if (bytSingleSlot.Length < 21)
                                {
                                    for (int intInnerIndex = intMsgLength; intInnerIndex < 21; intInnerIndex++)
                                    {
                                        byteRequest[intIndex++] = 0x20;

                                    }

                                }

                            }
                            else
                            {
                                //empty socket or blank name is passed into the file

                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(strCustomLabel);
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }
                            }

                            //30-34 bytes (Zones)

                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone1.strFeatureValue);

                            // Zone 1 again uses plain Convert.ToByte, while zones 2 to 5 become
                            // 0xFF when null or empty.
                            if (udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                            if (udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                        }
                        else
                        {
                            //Empty sockets

                            byteRequest[intIndex++] = 0x00;
                            // An empty module socket is 10 fixed bytes before the label: a type
                            // byte of 0x12, 0x01 at the sixth and seventh positions, 0 at the
                            // eighth, and then the two 0x01 flags. These line up with the eight
                            // module fields plus the symbol and legacy flags.
                            byteRequest[intIndex++] = 0x12;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;

                            // The empty module socket label is strCustomLabel, followed by zone 1
                            // = 0 and zones 2 to 5 = 0xFF.
                            bytSingleSlot = encoding.GetBytes(strCustomLabel);

                            if (bytSingleSlot.Length > 0)
                            {
                                for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                {
                                    byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];
                                }
                            }

                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);

                        }
                    }
                }

            }
            catch (Exception e)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// This function will create 9600 SLC 60 for Loop 2
        /// </summary>
        /// <param name="byteRequest">hex packet</param>
        /// <param name="udtFACP">input data deserialized</param>
        /// <param name="intPointType">detector(1), module(2) </param>
        /// <param name="intPacketNumber">128 iterations</param>
        /// <returns>-1 failure, 0 success</returns>
        public static int create960O_60PointProgrammingPacketLoop2(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                // This is the same XML length read as in loop 1; a -1 status returns before any
                // byte is written.
                int[] intPacketLength = new int[9];
                int intCheckStatus = XmlReaderPK.readPacketLengthForPoints(ref intPacketLength);
                if (intCheckStatus == -1)
                    return -1;

                int intIndex = 0;
                // In loop 2, intPointType 3 selects detectors and any other value takes the module
                // branch. Passing 1 here would therefore build module pages.
                if (intPointType == 3)
                {
                    //Detectors
                    //intPedalpointerStartIndex used to identify each detector in a loop

                    byte[] bytSingleSlot = new byte[21];
                    intIndex = 3;
                    int intDeviceTypeDescription = 0;
                    int intCheckforEnd = 0;
                    int intPedalStartpointer = 0;
                    // The loop 2 pages use the same packet numbers as loop 1 but shift the
                    // zero-based indexes by 159. Page 1 is 159-198, page 2 is 199-238, page 3 is
                    // 239-278 and page 4 is 279-317, which is 39 slots.
                    if (intPacketNumber == 1)
                    {
                        //First 40 detectors -- Loop 2   Loop 2- 160-199
                        intPedalStartpointer = 159;
                        intCheckforEnd = 199;
                    }
                    else if (intPacketNumber == 2)
                    {
                        //Next 40 detectors -- Loop 2   Loop 2- 200-239
                        intPedalStartpointer = 199;
                        intCheckforEnd = 239;

                    }
                    else if (intPacketNumber == 3)
                    {
                        //Next 40 detectors -- Loop 2   Loop 2- 240-279 
                        intPedalStartpointer = 239;
                        intCheckforEnd = 279;

                    }
                    else if (intPacketNumber == 4)
                    {
                        //Next 40 detectors -- Loop 2   Loop 2- 280-318
                        intPedalStartpointer = 279;
                        intCheckforEnd = 318;

                    }
                    // The detector array must reach index 317 for page 4. An unknown packet number
                    // writes nothing and returns 0, as in loop 1.
                    for (int index = intPedalStartpointer; index < intCheckforEnd; index++)
                    {
                        
                        // The slot layout below matches loop 1 byte for byte; only the index range
                        // differs. A filled slot with a short label is 37 bytes starting at offset
                        // 3.
                        if (udtFACP.deviceConfigData.detector[index].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            //First byte - status
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Status.strFeatureValue);

                            //Second byte - type code
                            intDeviceTypeDescription = Convert.ToInt32(udtFACP.deviceConfigData.detector[index].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intIndex++] = Convert.ToByte(intDeviceTypeDescription);

                            //Third byte - Alarm stage
                            byteRequest[intIndex++] = 0x00;

                            //Fourth byte - Alarm verification
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].AlarmVerificationEnabled.strFeatureValue);

                            //Fifth byte - remains blank (0)
                            byteRequest[intIndex++] = 0x00;

                            //Sixth byte - Pre Alarm
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].PreSignalEnabled.strFeatureValue);

                            //Seventh byte - PAS
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].PASEnabled.strFeatureValue);

                            //Eight byte - Walktestable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].DeviceWalktestable.strFeatureValue);

                            //Ninth byte - type of device - always 1
                            byteRequest[intIndex++] = Convert.ToByte(1);

                            //10--30 bytes (symbol + 20 bytes) - Custom label

                            if (udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue.Length > 0)
                            {
                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(udtFACP.deviceConfigData.detector[index].CustomLabel.strFeatureValue);
                                int intMsgLength = bytSingleSlot.Length;
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }

                                if (bytSingleSlot.Length < 21)
                                {
                                    for (int intInnerIndex = intMsgLength; intInnerIndex < 21; intInnerIndex++)
                                    {
                                        byteRequest[intIndex++] = 0x20;

                                    }

                                }

                            }
                            else
                            {
                                //empty socket or blank name is passed into the file

                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(strCustomLabel);
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }
                            }

                            //31-35 bytes (Zones)

                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone1.strFeatureValue);

                            if (udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone2.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone3.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                            if (udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone4.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[index].Zone5.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                        }
                        else
                        {
                            //Empty sockets
                            byteRequest[intIndex++] = 0x00;
                            // These are the same empty detector bytes as loop 1, so loop 1 and
                            // loop 2 empty detector slots are identical.
                            byteRequest[intIndex++] = 0x04;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;

                            bytSingleSlot = encoding.GetBytes(strCustomLabel);

                            if (bytSingleSlot.Length > 0)
                            {
                                for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                {
                                    byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];
                                }
                            }

                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);

                        }

                    }
                }
                else 
                {
                    //Modules

                    byte[] bytSingleSlot = new byte[21];
                    // Module slots in loop 2 use packet numbers 5-8 with the same shifted index
                    // ranges as the detector pages.
                    intIndex = 3;
                    int intDeviceTypeDescription = 0;
                    int intCheckforEnd = 0;
                    int intPedalStartpointer = 0;
                    // Packet 5, for example, reads module indexes 159-198, which is the second
                    // loop's first 40 addresses.
                    if (intPacketNumber == 5)
                    {
                        //First 40 Modules -- Loop 2   Loop 2- 160-199
                        intPedalStartpointer = 159;
                        intCheckforEnd = 199;
                    }
                    else if (intPacketNumber == 6)
                    {
                        //Next 40 Modules -- Loop 2   Loop 2- 200-239 
                        intPedalStartpointer = 199;
                        intCheckforEnd = 239;

                    }
                    else if (intPacketNumber == 7)
                    {
                        //Next 40 Modules -- Loop 2   Loop 2- 240-279 
                        intPedalStartpointer = 239;
                        intCheckforEnd = 279;

                    }
                    else if (intPacketNumber == 8)
                    {
                        //Next 40 Modules -- Loop 2   Loop 2- 280-318
                        intPedalStartpointer = 279;
                        intCheckforEnd = 318;

                    }
                    for (int index = intPedalStartpointer; index < intCheckforEnd; index++)
                    {
                        
                        if (udtFACP.deviceConfigData.module[index].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[index].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            //First byte - status
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Status.strFeatureValue);

                            //Second byte - type code
                            intDeviceTypeDescription = Convert.ToInt32(udtFACP.deviceConfigData.module[index].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intIndex++] = Convert.ToByte(intDeviceTypeDescription);

                            //Third byte - remains blank (0) - because of same package
                            byteRequest[intIndex++] = 0x00;

                            //Fourth byte - Pre Alarm
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].PreSignalEnabled.strFeatureValue);

                            //Fifth byte - PAS
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].PASEnabled.strFeatureValue);

                            //Sixth byte - Silenceable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].DeviceSilenceable.strFeatureValue);

                            //Seventh byte - MNS Override
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].MNSOverride.strFeatureValue);

                            //Eight byte - Walktestable
                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].DeviceWalktestable.strFeatureValue);

                            //09-29 bytes (symbol + 20 bytes) - Custom label

                            if (udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue.Length > 0)
                            {
                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex
                                if (udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue = "                     ";

                                bytSingleSlot = encoding.GetBytes(udtFACP.deviceConfigData.module[index].CustomLabel.strFeatureValue);
                                int intMsgLength = bytSingleSlot.Length;
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }

                                if (bytSingleSlot.Length < 21)
                                {
                                    for (int intInnerIndex = intMsgLength; intInnerIndex < 21; intInnerIndex++)
                                    {
                                        byteRequest[intIndex++] = 0x20;

                                    }

                                }

                            }
                            else
                            {
                                //empty socket or blank name is passed into the file

                                //SymbolPresent - there is a symbol in the name - always 1
                                byteRequest[intIndex++] = 0x01;

                                //IsLegacy - backward compatible - always 1
                                byteRequest[intIndex++] = 0x01;

                                //Convert Name and control string to hex

                                bytSingleSlot = encoding.GetBytes(strCustomLabel);
                                if (bytSingleSlot.Length > 0)
                                {
                                    for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                    {

                                        byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];

                                    }
                                }
                            }

                            //30-34 bytes (Zones)

                            byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone1.strFeatureValue);

                            if (udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone2.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone3.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                            if (udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone4.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;


                            if (udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[index].Zone5.strFeatureValue);
                            else
                                byteRequest[intIndex++] = 0xff;

                        }
                        else
                        {
                            //Empty sockets

                            byteRequest[intIndex++] = 0x00;
                            // The loop 2 empty module socket differs from loop 1 at the seventh
                            // and eighth bytes, 0x00 then 0x01 here against 0x01 then 0x00 there.
                            // The other bytes, the label and the zones match.
                            byteRequest[intIndex++] = 0x12;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x00;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;
                            byteRequest[intIndex++] = 0x01;

                            bytSingleSlot = encoding.GetBytes(strCustomLabel);

                            if (bytSingleSlot.Length > 0)
                            {
                                for (int intInnerIndex = 0; intInnerIndex < bytSingleSlot.Length; intInnerIndex++)
                                {
                                    byteRequest[intIndex++] = bytSingleSlot[intInnerIndex];
                                }
                            }

                            byteRequest[intIndex++] = Convert.ToByte(0);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);
                            byteRequest[intIndex++] = Convert.ToByte(255);

                        }
                    }

                }

            }
            catch (Exception e)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// This function will create 9600 zone programming packets
        /// </summary>
        /// <param name="byteRequest">input hex packet</param>
        /// <param name="udtFACP">input data deseialized</param>
        /// <returns>-1 failure, 0 success</returns>
        public static int create9600ZonePacket(ref byte[] byteRequest, ref FACP udtFACP, int intNoOfZones)
        {
            try
            {
                // intIndex is both the zone index and the byte offset in the first loop, so zone k
                // lands at offset k. The type bytes then follow at offsets intNoOfZones to 2 ×
                // intNoOfZones - 1.
                int intIndex = 0;
                string[] strFlags;
                int intTemp = 0;              
                int intZoneTypes = 0;
                // Each zone becomes one byte built as an 8-character binary string. Characters 0-3
                // hold zoneMessage, characters 4-6 stay "0" and character 7 is the enabled flag,
                // so the enabled bit is the lowest bit of the byte.
                for (int intOuterIndex = 0; intOuterIndex < intNoOfZones; intOuterIndex++)
                {
                    try
                    {
                        // The flags start from all "0", so only the message bits and the enabled
                        // bit can ever be set.
                        strFlags = new string[] { "0", "0", "0", "0", "0", "0", "0", "0" };//default
                        // Only the exact string "1" counts as enabled. "01", null or anything else
                        // leaves the low bit clear.
                        if (udtFACP.systemConfigData.inputOutput.zone[intIndex].zoneEnabled.strFeatureValue == "1")//Default zone is monitored
                        {
                            strFlags[7] = "1";
                        }
                        else
                        {
                            strFlags[7] = "0";
                        }
                       
                      //  U ZONE FEATURE CONVERSION

                        intTemp = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intIndex].zoneMessage.strFeatureValue);
                        
                        // zoneMessage goes through Convert.ToInt32, where null gives 0, and then
                        // through Utility.DecimalToBase with base 2. A non-numeric message throws
                        // and the inner catch returns -1.
                        string strResult = Utility.DecimalToBase(intTemp, 2);
                       
                        
                        
                        // Pad result to 4 bits.
                        strResult = strResult.PadLeft(4, '0');
                        
                        // PadLeft only widens, so a message above 15 keeps its longer binary
                        // string and only its first four characters are used. For 18 = "10010",
                        // for example, the flags get "1001".
                        for (int intAppend = 0; intAppend < 4; intAppend++)
                        {
                            strFlags[intAppend] = strResult[intAppend].ToString();
                        }
                        
                        strResult = "";
                        for (int intMerge = 0; intMerge < strFlags.Length; intMerge++)
                        {
                            strResult += strFlags[intMerge];
                        }
                        // Example: message 5 gives "0101", and an enabled zone makes "01010001",
                        // which Utility.BaseToDecimal turns into 81 (0x51).
                        intTemp = Utility.BaseToDecimal(strResult, 2);
                        byteRequest[intIndex] = Convert.ToByte(intTemp);
                        intIndex++;
                    }
                    catch (Exception e)
                    {
                        // The first zone that fails ends the method with -1. Bytes for earlier
                        // zones are already in byteRequest and no type bytes have been written.
                        int intpointer = intIndex;
                        return -1;
                    }

                }
                //Next wn zones - zone type (1-CZ) (2-EZ)
                intZoneTypes = 0;
                // One zone-type byte per zone follows the flag bytes, using a separate index into
                // the zone array.
                for (int intOuterIndex = 0; intOuterIndex < intNoOfZones; intOuterIndex++)
                {
                    intTemp = 0;
                    // Only firmware 5 or 6 sends the stored zone type, parsed with
                    // Convert.ToInt32. Every other firmware sends 0 for every zone.
                    if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 5 || Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        intTemp = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intZoneTypes++].zoneType.strFeatureValue);
                    }
                    //DKI Panels Zone Type is not applicable

                    byteRequest[intIndex] = Convert.ToByte(intTemp);
                    intIndex++;
                    
                }
                // The packet holds 2 × intNoOfZones bytes starting at offset 0, so with 10 zones
                // it takes offsets 0-19.
                return 0;
            }

            catch (Exception e)
            {
                return -1;
            }
        }


        /// <summary>
        /// This function takes a Serialized Class(FACP) and converts certain fields to 9600 series packet byte[]
        /// </summary>
        /// <param name="byteRequest">output byte array with 9600 packets</param>
        /// <param name="udtFACP">input deserialized class(FACP)</param>
        /// <returns>-1 failure, 0 success</returns>
        public static int create9600_60_EventCodePacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int iCentralStationNumber)
        {
            // Resetting the shared state first keeps a previous run's clone, flags or cursor from
            // leaking into this one. The Manager instance is used for defaults, database codes and
            // the secondary index list.
            Manager objManager = new Manager();
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            bIsOneCharTwoChar = false;
            intpacketSequenceEventCode = 0;
            try
            {

                int intCheckStatus = 0;

                // Loads the entry count n into intEventCodeInputFromProtocol[1], which every table
                // writer below relies on. Its return value is not checked.
                XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                // Two header bytes come first: the station number, then its format if that is 14,
                // 15 or 16, and 14 otherwise. A station number other than 1, 2 or 3 writes nothing
                // at all and returns 0.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;
                    int comFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    // Format 12, for example, gives the header 01 0E, and the conversion path
                    // below then builds a Contact ID table to match. Format 20 also gives 0E, but
                    // no table is written for it.
                    if (comFormat > 13 && comFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(comFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    

                }
                else if (iCentralStationNumber == 2)
                {
                    byteRequest[intpacketSequenceEventCode++] = 2;
                    int comFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (comFormat > 13 && comFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(comFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    
                }
                else if (iCentralStationNumber == 3)
                {
                    // Station 3 gets only its two header bytes. No table branch exists for it, so
                    // the method returns 0 with the cursor at 2.
                    byteRequest[intpacketSequenceEventCode++] = 3;
                    int comFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (comFormat > 13 && comFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(comFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                   
                }

                // Each station number runs one of three table paths by its stored format: below 14
                // converts to Contact ID, 14 writes Contact ID directly, and 15 or 16 writes the
                // firmware 4.0 layout. Any other format writes no table.
                if (iCentralStationNumber == 1)
                {
                    #region Connection 1
                    int intPriSelection = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                    // Formats below 14 are converted. The original FACP is cloned, then the clone
                    // and the live object are both filled with defaults and the flags are set so
                    // that finally restores the caller's data.
                    if (intPriSelection < 14)
                    {
                        //save existing objFACPEventCodes - data
                        objFACPEventCodes = (FACP)udtFACP.Clone();

                        //Check for event code conversion - 1 to 1
                        objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        // From here udtFACP holds defaults, not the user's values; only the copy
                        // in objFACPEventCodes keeps the state before defaults were applied.
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;

                        //Just set 14 for all. hardcode
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        
                        // getEventTypeCodesFromDB is called with the panel revision and
                        // "PrimaryCentralStation" on udtFACP, after its format has been forced to
                        // "14". The Contact ID table is then built from that same object.
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1,  "PrimaryCentralStation", ref udtFACP);
                        intCheckStatus = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (intCheckStatus != 0)
                        {
                            return -1;
                        }

                    }
                    else if (intPriSelection == 14)
                    {
                        // Format 14 writes the Contact ID table straight from the user's codes,
                        // without cloning or defaults.
                        intCheckStatus = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (intCheckStatus != 0)
                        {
                            return -1;
                        }

                    }
                    else if (intPriSelection == 15 || intPriSelection == 16)
                    {
                        // A string that parses to 15 or 16 never equals "14", so this test always
                        // passes on this path and the firmware 4.0 table is written.
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                        {

                            intCheckStatus = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                            if (intCheckStatus != 0)
                            {
                                return -1;
                            }

                        }
                    }
                    #endregion

                }
                // Station 2 mirrors station 1 but also clears codes listed by
                // getSecondaryEventCodeIndex before writing, and it does so in place on the
                // caller's object.
                if (iCentralStationNumber == 2)
                {
                    #region Connection 2
                    int intSecSelection = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

                    if (intSecSelection < 14)
                    {
                        // bIsCloned4_0 was reset at the start of this call and only the station 1
                        // branch sets it, so here the clone is always taken.
                        if (!bIsCloned4_0)
                        {
                            //save existing objFACPEventCodes - data
                            objFACPEventCodes = (FACP)udtFACP.Clone();

                            //Check for event code conversion - 1 to 1
                            objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            objManager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }

                        //Just set 14 for all. hardcode
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        // As for the primary, database codes are loaded into udtFACP under
                        // "SecondaryCentralStation" before the Contact ID table is written from
                        // them.
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1,  "SecondaryCentralStation", ref udtFACP);
                        intCheckStatus = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (intCheckStatus != 0)
                        {
                            return -1;
                        }

                    }
                    else
                    {
                        // For format 14, every index returned by getSecondaryEventCodeIndex has
                        // its Active code set to "0000" on the caller's object. Because nothing
                        // was cloned, the caller keeps these cleared codes after return.
                        if (intSecSelection == 14)
                        {
                            ArrayList arrNonZerosIndex = new ArrayList();
                            // The list items are converted with Convert.ToInt32 and used as
                            // indexes into secondaryCentralStation.eventCodes. An index outside
                            // that array throws and the method returns -1.
                            objManager.getSecondaryEventCodeIndex(udtFACP, ref arrNonZerosIndex);
                            for (int iLoop = 0; iLoop < arrNonZerosIndex.Count; iLoop++)
                            {
                                //Just set 0 others
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrNonZerosIndex[iLoop])].Active.strFeatureValue = "0000";
                            }

                            intCheckStatus = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                            if (intCheckStatus != 0)
                            {
                                return -1;
                            }

                        }
                        else if (intSecSelection == 15 || intSecSelection == 16)
                        {
                            // For formats 15 and 16, the listed codes get "00" for both Active and
                            // Restoral. The 4.0 writer joins them into "0000" and sends four ASCII
                            // '0' bytes for each.
                            ArrayList arrNonZerosIndex = new ArrayList();
                            objManager.getSecondaryEventCodeIndex(udtFACP, ref arrNonZerosIndex);
                            for (int iLoop = 0; iLoop < arrNonZerosIndex.Count; iLoop++)
                            {
                                //Just set 0 others
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrNonZerosIndex[iLoop])].Active.strFeatureValue = "00";
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrNonZerosIndex[iLoop])].Restoral.strFeatureValue = "00";
                            }

                            // As with the primary, a format that parsed to 15 or 16 is never the
                            // string "14", so the 4.0 table is always written here.
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                intCheckStatus = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                                if (intCheckStatus != 0)
                                {
                                    return -1;
                                }
                            }
                        }

                    }


                    #endregion
                }

                // 0 means the header and, when a table path ran, the full table are in
                // byteRequest. intpacketSequenceEventCode holds the total length.
                return 0;

            }
            catch (Exception e)
            {
                // Any exception, including a failed Int32.Parse of a format, lands here. The
                // finally block still runs before -1 reaches the caller.
                return -1;
            }
            finally
            {

                //if cloned, pass back original value as is, instead of result value
                if (objFACPEventCodes != null)
                {

                    // objFACPEventCodes is non-null only when this call cloned the FACP, since it
                    // was cleared at the start.
                    if (bIsCloned4_0)
                    {
                        // udtFACP is passed by ref, so the caller's variable now points to a new
                        // clone of the saved copy, not to the object it passed in. The converted
                        // codes and the forced "14" format stay on the old object.
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        // Defaults are filled again on the restored clone; the saved copy had
                        // already been filled with defaults when the clone was taken.
                        objManager.FillFacpWithDefaults(ref udtFACP);

                        objFACPEventCodes = null;
                    }
                }

                objManager = null;
            }
        }


        #region Contact ID - 16
        /// <summary>
        /// This function will convert the event code values from UDT to 4 bytes for as per contact id protocol
        /// </summary>
        /// <param name="byteRequest">Hex value</param>
        /// <param name="udtFACP">FACP Class(SERIALIZED)</param>
        /// <returns>status - (-1) - failure</returns>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {

                // Writes a Contact ID table for the primary station, starting at the shared
                // cursor, which must already point past the two header bytes.
                byte[] bytRequest = new byte[1];
                // The table has n = intEventCodeInputFromProtocol[1] entries. The primary
                // station's eventCodes must hold at least n items, or the index error returns -1.
                String[] eventCodes = new String[intEventCodeInputFromProtocol[1]];
                int index = 0;

                //Move all 109 event codes from Facp object into a single array of strings
                for (; index < intEventCodeInputFromProtocol[1]; index++)
                {

                    // Only Active is used in this layout; Restoral is not read. A null Active
                    // becomes "0000".
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                    {
                        eventCodes[index] = strAllzerosFour;
                    }
                    else
                    {
                        eventCodes[index] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue;//set status here
                    }
                }

                /*
                Similar to 16-1, - 109 packets + goodnumber of padding by 0's to 150 length
                    */

                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // Each entry is four bytes: two zero bytes, then two bytes made from the
                    // code's characters.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    // Substring(0, 2) throws on a code shorter than two characters, ending the
                    // table with -1. Lower takes the first pair and Upper the rest, normally two
                    // more characters.
                    Lower = eventCodes[i].Substring(0, 2);
                    Upper = eventCodes[i].Substring(2);

                    // The first pair goes through Utility.HexToDec and int.Parse to a single byte.
                    // For Active "1A05", for example, the third byte comes from "1A" and the
                    // fourth byte is the first byte Utility.GetBytesFromHexString returns for
                    // "05".
                    string strTemp = Utility.HexToDec(Lower);
                    intUpper = int.Parse(strTemp);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    // Only element 0 of the helper's result is kept, so any characters past the
                    // fourth do not add bytes.
                    bytRequest = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bytRequest[0];

                }
                //5-160 - Total -150 bytes 
                for (index = 0; index < (150 - (intEventCodeInputFromProtocol[1] + 2)); index++)
                {

                    // Zero padding fills 150 - (n + 2) four-byte groups. With n = 109 that is 39
                    // groups, or 156 bytes, after the 436 bytes of entries.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                /* End of primary Channel with contact ID*/
                return 0;

            }

            catch (Exception e)
            {
                return -1;
            }
        }
        // 4.0 firmware for primary
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {

                byte[] bytRequest = new byte[1];

                // Writes the firmware 4.0 layout for the primary station. Each entry is the
                // two-character Active code followed by the Restoral code, so a well-formed entry
                // has four characters.
                String[] eventCodes = new String[intEventCodeInputFromProtocol[1]];
                int index = 0;

                //Move all 109 event codes from Facp object into a single array of strings
                for (; index < intEventCodeInputFromProtocol[1]; index++)
                {

                    // If either half is null, the whole entry becomes "0000". Active "A1" with a
                    // null Restoral, for example, sends four '0' characters.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Restoral.strFeatureValue == null)
                    {
                        eventCodes[index] = strAllzerosFour;
                    }
                    else
                    {
                        eventCodes[index] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Restoral.strFeatureValue;//set status here

                    }

                }

                int iLoop = 0;

                for (iLoop = 0; iLoop < intEventCodeInputFromProtocol[1]; iLoop++)
                {
                    // Substring(3, 1) throws when the joined code is shorter than four characters,
                    // which returns -1. Characters past the fourth are ignored.
                    First = eventCodes[iLoop].Substring(0, 1);
                    Second = eventCodes[iLoop].Substring(1, 1);
                    Third = eventCodes[iLoop].Substring(2, 1);
                    Fourth = eventCodes[iLoop].Substring(3, 1);

                    //UZone, U1Zone, U2Zone, U3Zone, U4Zone, U5Zone
                        if (iLoop == 103 || iLoop == 104 || iLoop == 105 ||
                           iLoop == 106 || iLoop == 107 || iLoop == 108)
                            {
                                //1, 2, 3, 4
                                bytRequest = encoding.GetBytes(First);
                                // Entries 103-108 are sent in stored order, Active then Restoral,
                                // as ASCII characters. For "A1B2" that is 41 31 42 32.
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                            }
                            else
                            {
                                //3, 4, 1, 2
                                bytRequest = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                            }
                }

                // The padding matches the Contact ID writer, 150 - (n + 2) groups of four zero
                // bytes, so both layouts fill the same length for the same n.
                for (iLoop = 0; iLoop < (150 - (intEventCodeInputFromProtocol[1] + 2)); iLoop++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                /* End of primary Channel with contact ID*/
                return 0;

            }

            catch (Exception e)
            {
                return -1;
            }
        }


        /// <summary>
        /// Secondary-station version of the Contact ID table. It reads
        /// secondaryCentralStation.eventCodes, which create9600_60_EventCodePacket may have just
        /// cleared or reloaded, and writes from the shared cursor.
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {

                byte[] bytRequest = new byte[1];
                // n again comes from intEventCodeInputFromProtocol[1]. If
                // readXMLForEventCodeUploadDownload60 has never run in this process, the array
                // still holds its initial zeros, so no entries are written.
                String[] eventCodes = new String[intEventCodeInputFromProtocol[1]];
                int index = 0;

                //Move all 109 event codes from Facp object into a single array of strings
                for (; index < intEventCodeInputFromProtocol[1]; index++)
                {

                    // A null Active becomes "0000". The codes cleared to "0000" by the format 14
                    // path give the same bytes: 00 00 and then the bytes made from "00" and "00".
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                    {
                        eventCodes[index] = strAllzerosFour;
                    }
                    else
                    {
                        eventCodes[index] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue;//set status here
                    }
                }

                /*
                Similar to 16-1, - 109 packets + goodnumber of padding by 0's to 150 length
                    */

                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // The entry layout is identical to the primary writer: two zero bytes, the
                    // byte from the first pair through HexToDec, and the first helper byte of the
                    // remainder.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    Lower = eventCodes[i].Substring(0, 2);
                    Upper = eventCodes[i].Substring(2);

                    string strTemp = Utility.HexToDec(Lower);
                    intUpper = int.Parse(strTemp);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    bytRequest = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bytRequest[0];

                }

                // With n = 109, for example, the table is 2 header bytes, then 436 entry bytes,
                // then 156 padding bytes.
                for (index = 0; index < (150 - (intEventCodeInputFromProtocol[1] + 2)); index++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                /* End of secondary Channel with contact ID*/
                return 0;

            }

            catch (Exception e)
            {
                return -1;
            }
        }




        // 4.0 firmware for secondary -- if opt =14, all fields inactive
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {

                byte[] bytRequest = new byte[1];

                // Firmware 4.0 layout for the secondary station. It joins Active and Restoral
                // exactly as the primary version does.
                String[] eventCodes = new String[intEventCodeInputFromProtocol[1]];
                int index = 0;

                //Move all 109 event codes from Facp object into a single array of strings
                for (; index < intEventCodeInputFromProtocol[1]; index++)
                {

                    // Either half null gives "0000". The "00" values written by the 15/16 path
                    // also join into "0000", so cleared codes and missing codes produce the same
                    // bytes.
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Restoral.strFeatureValue == null)
                    {
                        eventCodes[index] = strAllzerosFour;
                    }
                    else
                    {
                        eventCodes[index] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Restoral.strFeatureValue;//set status here

                    }

                }

                int iLoop = 0;

                for (iLoop = 0; iLoop < intEventCodeInputFromProtocol[1]; iLoop++)
                {
                    // Each of the four characters is encoded separately; a character outside ASCII
                    // becomes '?' (0x3F).
                    First = eventCodes[iLoop].Substring(0, 1);
                    Second = eventCodes[iLoop].Substring(1, 1);
                    Third = eventCodes[iLoop].Substring(2, 1);
                    Fourth = eventCodes[iLoop].Substring(3, 1);

                        // As for the primary, entries 103-108 keep stored order and all others
                        // swap the pairs. Entry 104 with "0A1B" is sent as 30 41 31 42, for
                        // example, and entry 0 with the same code as 31 42 30 41.
                        if(iLoop == 103 || iLoop == 104 || iLoop == 105 ||
                           iLoop == 106 || iLoop == 107 || iLoop ==108)
                            {
                                //1, 2, 3, 4
                                bytRequest = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                            }
                            else
                            {
                                //3, 4, 1, 2
                                bytRequest = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                                bytRequest = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytRequest[0];
                            }
                }

                // The final padding brings the cursor to 2 + 4 × 148 = 594 when n = 109, the same
                // total as the other three table writers.
                for (iLoop = 0; iLoop < (150 - (intEventCodeInputFromProtocol[1] + 2)); iLoop++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                /* End of secondary Channel*/
                return 0;

            }

            catch (Exception e)
            {
                return -1;
            }
        }
        #endregion

        #endregion
    }
}
