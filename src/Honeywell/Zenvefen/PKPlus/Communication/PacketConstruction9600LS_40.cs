/*
 * Builds the byte payloads of programming packets for one panel model from an in-memory FACP
 * configuration object. Point packets lay out fixed-size detector or module records, custom-data
 * packets lay out padded type descriptions, and the DACT packet serialises communicator settings
 * field by field. The event-code builder first writes a two-byte header, then hands off to one of
 * four helpers that keep writing through a static cursor. Every builder returns 0 on success and
 * -1 on any caught exception. Because the cursor, the event-code count and a backup panel copy are
 * static, the event-code entry method must run before its helpers, and only one build can run at a
 * time.
 */
using System;
using System.Text;

using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Holds only static methods and static state, so one set of fields is shared by every caller
    /// of the event-code builders.
    /// </summary>
    class PacketConstruction9600LS_40
    {
        /// <summary>
        /// Reset to false at the start of every event-code build. It is set to true only when a
        /// primary or secondary station whose format is below 14 is switched to Contact ID, so code
        /// reading it after the call can tell that conversion happened.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Set once the panel object has been backed up into objFACPEventCodes. The finally block
        /// of the event-code builder restores the caller's object only when this is true, and the
        /// secondary branch checks it so the backup is taken at most once per build.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// First to Fourth hold the four one-character pieces of the current Active plus Restoral
        /// string in the two non-Contact-ID helpers. They are overwritten for each entry.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        /// <summary>
        /// Scratch values for the Contact ID helpers: Lower holds the first two characters of an
        /// Active code, Upper holds the rest, and intUpper holds the number parsed from the
        /// converted first pair.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest, shared by the event-code entry method and its four
        /// helpers. The entry method resets it to 0 and its header leaves it at 2, so each helper's
        /// first entry lands at offset 2.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload through a ref argument, which
        /// may replace this one-element array.
        /// </summary>
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Element 1 is the number of event-code entries each helper reads from the panel and
        /// writes. It also sets the size of the helpers' strValues arrays and the amount of zero
        /// padding after them.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// ASCIIEncoding gives one byte per character and turns any character outside 7-bit ASCII
        /// into '?'. The byte count of an encoded label therefore always equals its character
        /// count.
        /// </summary>
        private static ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Blank label, written for points that have no custom label and for unconfigured
        /// placeholder points.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Four-character zero code. It stands in for missing event codes and blanks secondary
        /// Contact ID codes before they are sent.
        /// </summary>
        private const string strAllzerosFour = "0000";       
        /// <summary>
        /// Two-character zero code. It clears both the Active and the Restoral half of a secondary
        /// code for formats 15 and 16.
        /// </summary>
        private const string strAllZerosTwo = "00";
        /// <summary>
        /// Backup of the caller's panel object taken during an event-code build. It is null outside
        /// a build and is cleared again in the finally block once used.
        /// </summary>
        public static FACP objFACPEventCodes = null;

        /// <summary>
        /// Fills one point-programming packet for points 0 to 158. Point type 1 selects the
        /// detector array with packet numbers 1 to 4, and any other point type selects the module
        /// array with packet numbers 5 to 8. Records start at offset 3. A packet number outside the
        /// selected set leaves both bounds at 0, so nothing is written and 0 is still returned.
        /// </summary>
        public static int create960O_40PointProgrammingPacketLoop1(ref byte[] byteRequest,
            ref FACP udtFACP,
            int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intPacketLength = new int[9];
                // A parse failure (-1) aborts before any byte of byteRequest is touched.
                int intParseStatus = XmlReaderPK.readPacketLengthForPoints(ref intPacketLength);
                if (intParseStatus == -1) return -1;
                byte[] temp;
                int intPacketByteCount;
                int intDeviceType;
                int i;
                int j;
                int k;
                int iLimit;
                int iCount;

                // Detector branch. Any intPointType other than 1 falls through to the module
                // branch below.
                if (intPointType == 1)
                {
                    temp = new byte[21];
                    // Bytes 0 to 2 are left for the caller. Each packet's records restart at
                    // offset 3 whatever the packet number.
                    intPacketByteCount = 3;
                    intDeviceType = 0;
                    iLimit = 0;
                    iCount = 0;
                    // Maps the packet number to a half-open index range. Packet 2 covers detectors
                    // 40 to 79; packet 4 stops at 159, so it covers 120 to 158, only 39 points.
                    if (intPacketNumber == 1)
                    {
                        iCount = 0;
                        iLimit = 40;
                    }
                    else if (intPacketNumber == 2)
                    {
                        iCount = 40;
                        iLimit = 80;
                    }
                    else if (intPacketNumber == 3)
                    {
                        iCount = 80;
                        iLimit = 120;
                    }
                    else if (intPacketNumber == 4)
                    {
                        iCount = 120;
                        iLimit = 159;
                    }
                    for (i = iCount; i < iLimit; i++)
                    {
                        // A point counts as configured only when its DeviceAddress is non-empty. A
                        // configured detector record is 11 fixed bytes, a 21-byte label and 5 zone
                        // bytes, and the placeholder in the else branch keeps the same size.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // Convert.ToByte(string) parses decimal text. Null gives 0, empty or
                            // non-numeric text throws FormatException, and values above 255 throw
                            // OverflowException. Any of these ends in the catch below returning
                            // -1, with earlier records already written.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);
                            // The device type is parsed to int first and then narrowed. A stored
                            // value above 255 throws here and fails the whole packet.
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(intDeviceType);
                            // Literal zeros sit in the third and fifth record positions, around
                            // the alarm-verification byte.
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                            // This constant 1 and the two 1s written at the start of both label
                            // branches give every configured detector record three consecutive 1
                            // bytes before its label.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(1);
                            // A stored label is copied as ASCII and then padded with spaces (byte
                            // 32) up to 21 bytes. For example, "LOBBY" gives 5 letter bytes
                            // followed by 16 spaces.
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                k = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                                if (temp.Length < 21)
                                {
                                    for (k = temp.Length; k < 21; k++)
                                    {
                                        byteRequest[intPacketByteCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                            }
                            // Zone 1 is always parsed and written, so an empty Zone1 value throws
                            // and the packet fails.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            // Zones 2 to 5 are optional, and 255 marks an absent zone. For
                            // example, Zone2 "7" is written as 7 and an empty Zone2 as 255.
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                        }
                        else
                        {
                            // Convert.ToByte("0") is simply 0, and the quoted "1" values below are
                            // 1.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 4;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("1");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (j = 0; j < temp.Length; j++)
                                {
                                    byteRequest[intPacketByteCount++] = (byte)temp[j];
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                        }
                    }
                }
                else
                {
                    temp = new byte[21];
                    intPacketByteCount = 3;
                    intDeviceType = 0;
                    iLimit = 0;
                    iCount = 0;
                    if (intPacketNumber == 5)
                    {
                        iCount = 0;
                        iLimit = 40;
                    }
                    else if (intPacketNumber == 6)
                    {
                        iCount = 40;
                        iLimit = 80;
                    }
                    else if (intPacketNumber == 7)
                    {
                        iCount = 80;
                        iLimit = 120;
                    }
                    else if (intPacketNumber == 8)
                    {
                        iCount = 120;
                        iLimit = 159;
                    }
                    for (i = iCount; i < iLimit; i++)
                    {
                        // A configured module record has 9 fixed bytes instead of 11. After
                        // status, type and a zero come pre-signal, PAS, silenceable and
                        // walktestable, then two 1 bytes, the label and the 5 zones; there is no
                        // alarm-verification byte.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            // Module type 63 is sent as 32 and every other type is sent unchanged.
                            // For example, "63" is written as 32 and "40" as 40.
                            if (intDeviceType == 63)
                            {
                                intDeviceType = 32;
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(intDeviceType);
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);
                            // Labels are handled as for detectors: stored text is padded with
                            // spaces to 21 bytes, and a missing label uses the blank one.
                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";
                                temp = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                k = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                                if (temp.Length < 21)
                                {
                                    for (k = temp.Length; k < 21; k++)
                                    {
                                        byteRequest[intPacketByteCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                            }
                            // Zone bytes follow the detector rule: zone 1 is mandatory, and zones
                            // 2 to 5 become 255 when empty.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                        }
                        else
                        {
                            // Module placeholder, with type 18 and 9 fixed bytes followed by the
                            // blank label and the 0 and 255 zone bytes, so offsets match a
                            // configured module record.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 18;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("1");
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (j = 0; j < temp.Length; j++)
                                {
                                    byteRequest[intPacketByteCount++] = (byte)temp[j];
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception returns -1, including an index outside byteRequest or the point
                // arrays. Bytes already written stay in byteRequest.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Same record layouts as the loop-1 builder, but for points 159 to 317. Here detectors are
        /// selected by point type 3 instead of 1, still with packet numbers 1 to 4, and any other
        /// type selects modules with packet numbers 5 to 8.
        /// </summary>
        public static int create960O_40PointProgrammingPacketLoop2(ref byte[] byteRequest,
            ref FACP udtFACP,
            int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intPacketLength = new int[9];
                int intParseStatus = XmlReaderPK.readPacketLengthForPoints(ref intPacketLength);
                if (intParseStatus == -1) return -1;
                byte[] temp;
                int intPacketByteCount;
                int intDeviceType;
                int i;
                int j;
                int k;
                int iLimit;
                int iCount;

                // Detector branch for the second range. Unknown packet numbers again leave the
                // loop empty and return 0.
                if (intPointType == 3)
                {
                    temp = new byte[21];
                    intPacketByteCount = 3;
                    intDeviceType = 0;
                    iLimit = 0;
                    iCount = 0;
                    // Packet 1 covers 159 to 198, packet 2 covers 199 to 238, packet 3 covers 239
                    // to 278, and packet 4 covers 279 to 317 (39 points). With the loop-1 builder
                    // this reaches every index from 0 to 317.
                    if (intPacketNumber == 1)
                    {
                        iCount = 159;
                        iLimit = 199;
                    }
                    else if (intPacketNumber == 2)
                    {
                        iCount = 199;
                        iLimit = 239;
                    }
                    else if (intPacketNumber == 3)
                    {
                        iCount = 239;
                        iLimit = 279;
                    }
                    else if (intPacketNumber == 4)
                    {
                        iCount = 279;
                        iLimit = 318;
                    }
                    for (i = iCount; i < iLimit; i++)
                    {
                        // Writes the same 11 fixed bytes, padded label and zone bytes as the
                        // loop-1 detector record.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(intDeviceType);
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(1);
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                k = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                                if (temp.Length < 21)
                                {
                                    for (k = temp.Length; k < 21; k++)
                                    {
                                        byteRequest[intPacketByteCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                        }
                        else
                        {
                            // Unconfigured detector placeholder, byte for byte the same as in the
                            // loop-1 builder.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 4;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("1");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (j = 0; j < temp.Length; j++)
                                {
                                    byteRequest[intPacketByteCount++] = (byte)temp[j];
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                        }
                    }
                }
                else
                {
                    temp = new byte[21];
                    intPacketByteCount = 3;
                    intDeviceType = 0;
                    iLimit = 0;
                    iCount = 0;
                    if (intPacketNumber == 5)
                    {
                        iCount = 159;
                        iLimit = 199;
                    }
                    else if (intPacketNumber == 6)
                    {
                        iCount = 199;
                        iLimit = 239;
                    }
                    else if (intPacketNumber == 7)
                    {
                        iCount = 239;
                        iLimit = 279;
                    }
                    else if (intPacketNumber == 8)
                    {
                        iCount = 279;
                        iLimit = 318;
                    }
                    for (i = iCount; i < iLimit; i++)
                    {
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            // Type 63 again becomes 32 before it is written.
                            if (intDeviceType == 63)
                            {
                                intDeviceType = 32;
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(intDeviceType);
                            byteRequest[intPacketByteCount++] = 0;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);
                            // Labels are padded to 21 bytes with spaces, or replaced by the blank
                            // label when missing.
                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";

                                temp = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                k = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                                if (temp.Length < 21)
                                {
                                    for (k = temp.Length; k < 21; k++)
                                    {
                                        byteRequest[intPacketByteCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[intPacketByteCount++] = 1;
                                byteRequest[intPacketByteCount++] = 1;
                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (j = 0; j < temp.Length; j++)
                                    {
                                        byteRequest[intPacketByteCount++] = (byte)temp[j];
                                    }
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[intPacketByteCount++] = 255;
                        }
                        else
                        {
                            // Unconfigured module placeholder with type 18, identical to the
                            // loop-1 module placeholder.
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = 18;
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("0");
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte("1");
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            byteRequest[intPacketByteCount++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (j = 0; j < temp.Length; j++)
                                {
                                    byteRequest[intPacketByteCount++] = (byte)temp[j];
                                }
                            }
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(0);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                            byteRequest[intPacketByteCount++] = (byte)Convert.ToByte(255);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Failure returns -1 and leaves whatever was already written in byteRequest.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Writes the descriptions of detector and module types that match a user-defined type,
        /// each in a fixed-width slot from offset 3. Module slots follow the last detector slot
        /// directly. Returns 0, or -1 if the XML read or any step fails.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest,
            ref FACP udtFACP)
        {
            try
            {
                int[] intPacketLength = new int[5];
                // The reader fills three values used below: element 0 caps detector entries,
                // element 1 caps module entries, and element 2 is the width of each description
                // slot.
                int intParseStatus = XmlReaderPK.readXMLForCustomData(ref intPacketLength);
                if (intParseStatus == -1) return -1;
                string strCustom9600DeviceType = "";
                string strCustomDeviceType = "";
                int intByteCount = 0;
                // One cursor runs across both loops, so no gap is left for unused detector slots.
                // With width 20 and three detector matches, the first module description starts at
                // 3 + 60 = 63.
                int intPacket1Position = 3;
                byte[] temp;
                int i;
                try
                {
                    for (i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {
                        // Null detector entries are skipped and not counted.
                        if (udtFACP.deviceConfigData.udtDetectorTypes[i] == null)
                            continue;

                        // Only types found in the user-defined list are written. Other detector
                        // types take no slot.
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP) == true)
                        {
                            // The cap is checked before counting, so at most element 0 minus 1
                            // entries are written. For example, with element 0 at 10, the tenth
                            // match sees 9 > 8 and stops the detector loop; the module loop still
                            // runs.
                            if (intByteCount >(intPacketLength[0]-2))
                            {
                                break; /* exit the loop */
                            }
                            intByteCount++;
                            strCustom9600DeviceType = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            int detStringLenght = strCustom9600DeviceType.Length;
                            // PadRight fills short descriptions with spaces up to the slot width.
                            // Longer ones are not shortened here, but the copy loop below takes
                            // only the first width bytes, so they are cut to the slot. A null
                            // strDesc throws, and the inner catch returns -1.
                            strCustomDeviceType = strCustom9600DeviceType.PadRight(intPacketLength[2], (char)' ');
                            temp = new byte[intPacketLength[2]];
                            temp = encoding.GetBytes(strCustomDeviceType);
                            for (int j = 0; j < intPacketLength[2]; j++)
                            {
                                byteRequest[intPacket1Position++] = (byte)temp[j];
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return -1;
                }


                // Only the count is reset, so the module cap is counted separately while writing
                // continues from the current cursor.
                intByteCount = 0;
                for (i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    // Module entries whose strVal is null are skipped and take no slot.
                    if (udtFACP.deviceConfigData.udtModuleTypes[i].strVal == null)
                        continue;
                    else
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP) == true)
                        {
                            // Same cap rule as for detectors, using element 1: at most element 1
                            // minus 1 module descriptions are written.
                            if (intByteCount > (intPacketLength[1]-2))
                            {
                                break; /* exit the loop */
                            }
                            intByteCount++;
                            strCustom9600DeviceType = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                            int detStringLenght = strCustom9600DeviceType.Length;
                            // Module descriptions are padded or cut to the same width as detector
                            // descriptions.
                            strCustomDeviceType = strCustom9600DeviceType.PadRight(intPacketLength[2], (char)' ');
                            temp = new byte[intPacketLength[2]];
                            temp = encoding.GetBytes(strCustomDeviceType);
                            for (int j = 0; j < intPacketLength[2]; j++)
                            {
                                byteRequest[intPacket1Position++] = (byte)temp[j];
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Scans udtUserdefinedTypes in order and returns true at the first entry whose strVal
        /// equals strValue, comparing ordinally and case-sensitively. Null entries are skipped.
        /// Because == is used, a null strValue matches only an entry whose own strVal is null. A
        /// null list or panel object throws to the caller.
        /// </summary>
        private static bool isUserDefinedType(string strValue, FACP udtFACP)
        {
            string strTypeVal = "";
            string strTypeDesc = "";
            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] == null)
                    continue;
                else
                {
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        strTypeVal = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        strTypeDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Serialises the communicator settings into byteRequest from offset 0, in a fixed field
        /// order. Strings are copied at their stored length with no padding, so every later offset
        /// moves with the lengths of the phone numbers, account codes and service terminal strings.
        /// It also writes the padded ring count back into the caller's object. Returns 0, or -1 on
        /// any exception.
        /// </summary>
        public static int create9600_40DACTPacket(ref byte[] byteRequest, ref FACP udtFACP, bool boolVersionFlag)
        {
            int intByteCount = 0;
            byte[] temp = new byte[Constants.ValueInt20];
            byte[] bytAccountCode = new byte[Constants.ValueInt4];
            byte[] threeBytes = new byte[Constants.ValueInt4];
            byte[] byteArray = new byte[Constants.ValueInt4];
            byte[] tempArray = new byte[Constants.ValueInt2];

            try
            {
                // First byte: the central-station reporting setting, parsed as decimal text.
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);
                // The primary phone number is copied as ASCII at whatever length it has. GetBytes
                // throws on a null string, which returns -1.
                temp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                if (temp.Length > 0)
                {
                    for (int i = 0; i < temp.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)temp[i];
                    }
                }
                // int.Parse accepts only numeric text, and Convert.ToByte then rejects values
                // outside 0 to 255. Both failures end in -1.
                int communicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(communicationFormat);
                // The reporting style comes from the shared centralStation settings, so the same
                // byte is written again in the secondary block.
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                bytAccountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                if (bytAccountCode.Length > 0)
                {
                    for (int i = 0; i < bytAccountCode.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)bytAccountCode[i];
                    }
                }

                string time = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // All bytes returned by Utility.ConvertToByteArray are copied, so how many bytes
                // the test start time takes depends on that helper's output.
                threeBytes = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);
                if ( threeBytes.Length > 0)
                {
                    for (int i = 0; i < threeBytes.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)threeBytes[i];
                    }
                }

                int time_interval = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                // The test interval takes a single byte, so it must parse to a value from 0 to
                // 255.
                byteRequest[intByteCount++] = (byte)Convert.ToByte(time_interval);

                // The secondary station block follows in the same order as the primary one: phone,
                // format, the shared reporting style, account code, test start time and interval.
                temp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                if (temp.Length > 0)
                {
                    for (int i = 0; i < temp.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)temp[i];
                    }
                }
                int sec_communicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(sec_communicationFormat);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                bytAccountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (bytAccountCode.Length > 0)
                {
                    for (int i = 0; i < bytAccountCode.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)bytAccountCode[i];
                    }
                }

                threeBytes = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                if (threeBytes.Length > 0)
                {
                    for (int i = 0; i < threeBytes.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)threeBytes[i];
                    }
                }

                int sec_time_interval = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(sec_time_interval);

                // Backup reporting is clamped to at most 2. For example, "3" is sent as 2 and "1"
                // as 1; a negative value passes this test and then fails in Convert.ToByte.
                if (Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue) > 2)
                {
                    byteRequest[intByteCount++] = (byte)2;
                }
                else
                {
                    byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                }
                // Next come one byte each for the primary and secondary phone line.
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);
                // The panel ID is taken from its description text (strFeatureValueDesc), not from
                // strFeatureValue.
                byteArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc);
                if (byteArray.Length > 0)
                {
                    for (int i = 0; i < byteArray.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)byteArray[i];
                    }
                }
                temp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);
                if (temp.Length > 0)
                {
                    for (int i = 0; i < temp.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)temp[i];
                    }
                }
                // The ring count is left-padded with '0' to two characters and stored back into
                // the caller's object. For example, "5" becomes "05" and is written as ASCII 0x30,
                // 0x35. A null ring count throws, giving -1.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, (char)'0');
                tempArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (tempArray.Length > 0)
                {
                    for (int i = 0; i < tempArray.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)tempArray[i];
                    }
                }
                // The cursor moves on without writing, so this byte keeps whatever byteRequest
                // already held, which is zero in a newly allocated array.
                intByteCount++;
                // The second service terminal string is copied at its stored length.
                temp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);
                if (temp.Length > 0)
                {
                    for (int i = 0; i < temp.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)temp[i];
                    }
                }
                // The ring count is already at least two characters at this point, so tempArray
                // keeps the ring-count bytes encoded before the first service terminal. Those same
                // bytes are written again here.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, (char)'0');
                }
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                    tempArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (tempArray.Length > 0)
                {
                    for (int i = 0; i < tempArray.Length; i++)
                    {
                        byteRequest[intByteCount++] = (byte)tempArray[i];
                    }
                }

                // Another skipped byte, followed by an explicit 0.
                intByteCount++;
                byteRequest[intByteCount++] = 0;
                // The last three single bytes are the trouble-call limit, the communicator setting
                // and secondary phone supervision, each parsed from decimal text.
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);
                byteRequest[intByteCount++] = (byte)Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue);
            }
            catch (Exception e)
            {
                // The message is captured and -1 is returned. Bytes written before the failure
                // remain in byteRequest.
                string strError = e.Message; return -1;
            }
            return 0;
        }

        /// <summary>
        /// Builds the event-code packet for station 1, 2 or 3. It writes a two-byte header and
        /// then, for stations 1 and 2, calls one helper chosen by the stored format. It may convert
        /// a station to Contact ID on a backed-up copy of the panel. A station number other than 1
        /// to 3 writes nothing and returns 0.
        /// </summary>
        public static int create9600_40_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            // A new Manager is used for each call. It supplies defaults, event codes loaded from
            // the database, and the secondary indices to blank.
            Manager manager = new Manager();
            // These statics are reset so that nothing from a previous build, such as an old backup
            // or the cursor position, reaches this one.
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            bIsOneCharTwoChar = false;
            intpacketSequenceEventCode = 0;

            try
            {
                int iStatus;
                int intCommunicationFormat = 0;
                // This must run before any helper, because the helpers size and bound their loops
                // by intEventCodeInputFromProtocol[1].
                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);


                // Header: byte 0 is the station number, and byte 1 is the format when it is 14, 15
                // or 16, otherwise 14. For example, format "9" gives header bytes 1, 14, and
                // format "15" gives 1, 15.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(1);
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat > 13 && intCommunicationFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(intCommunicationFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    }
                }
                else if (iCentralStationNumber == 2)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(2);
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat > 13 && intCommunicationFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(intCommunicationFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    }
                }
                else if (iCentralStationNumber == 3)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(3);
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat > 13 && intCommunicationFormat < 17)
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(intCommunicationFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    }
                }

                // Chooses the primary body by stored format. Below 14 the station is converted to
                // Contact ID, 14 uses the stored codes as they are, 15 and 16 use the
                // four-character builder, and any format above 16 writes only the header.
                if (iCentralStationNumber == 1)
                {
                    int communictaionFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (communictaionFormat < 14)//not overridable
                    {
                        // Both the backup and the live object are filled with defaults. The live
                        // object is then switched to format "14" and loaded with event codes from
                        // the database. The finally block undoes all of this by restoring from the
                        // backup.
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        manager.FillFacpWithDefaults(ref objFACPEventCodes);
                        manager.FillFacpWithDefaults(ref udtFACP);
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        manager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                        // Any nonzero helper status becomes -1. The finally block still restores
                        // the panel object.
                        iStatus = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (iStatus != 0)
                        {
                            return -1;
                        }
                    }
                    else if (communictaionFormat == 14)
                    {
                        iStatus = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (iStatus != 0)
                        {
                            return -1;
                        }
                    }
                    else if (communictaionFormat == 15 || communictaionFormat == 16)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                        {
                            iStatus = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                            if (iStatus != 0)
                            {
                                return -1;
                            }
                        }
                    }
                }

                // Secondary body, chosen by the same format rules as the primary, except that
                // selected codes are blanked first on the 14, 15 and 16 paths.
                if (iCentralStationNumber == 2)
                {
                    int communictaionFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (communictaionFormat < 14)//not overridable
                    {
                        // Guards the backup so the object already filled with defaults is never
                        // cloned over an earlier backup.
                        if (bIsCloned4_0 == false)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            manager.FillFacpWithDefaults(ref objFACPEventCodes);
                            manager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        // Loads Contact ID codes for the secondary station into the live object.
                        // The conversion is undone in the finally block.
                        manager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                        iStatus = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (iStatus != 0)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        if (communictaionFormat == 14)
                        {
                            // getSecondaryEventCodeIndex lists event-code indices whose Active
                            // value is set to "0000" before the packet is built. No backup is
                            // taken on this path, so the blanked codes remain in the caller's
                            // object after the call.
                            System.Collections.ArrayList arrEventCodeTobDisabled = new System.Collections.ArrayList();
                            manager.getSecondaryEventCodeIndex(udtFACP, ref arrEventCodeTobDisabled);
                            for (int i = 0; i < arrEventCodeTobDisabled.Count; i++)
                            {
                                // Each list element is converted with Convert.ToInt32. An index
                                // outside eventCodes throws, and the call returns -1.
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(arrEventCodeTobDisabled[i])].Active.strFeatureValue = strAllzerosFour;
                            }
                            iStatus = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                            if (iStatus != 0)
                            {
                                return -1;
                            }
                        }
                        else if (communictaionFormat == 15 ||  communictaionFormat == 16)
                        {
                            // For formats 15 and 16, both halves of each listed code become "00",
                            // so the combined string is "0000" and is sent as four ASCII '0'
                            // characters. As on the format 14 path, these changes stay in the
                            // caller's object.
                            System.Collections.ArrayList arrEventCodeTobDisabled = new System.Collections.ArrayList();
                            manager.getSecondaryEventCodeIndex(udtFACP, ref arrEventCodeTobDisabled);
                            for (int i = 0; i < arrEventCodeTobDisabled.Count; i++)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(arrEventCodeTobDisabled[i])].Active.strFeatureValue = strAllZerosTwo;
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(arrEventCodeTobDisabled[i])].Restoral.strFeatureValue = strAllZerosTwo;
                            }
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                iStatus = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                                if (iStatus != 0)
                                {
                                    return -1;
                                }
                            }
                        }
                    }
                }
                // The finally block still runs after this return, after the -1 returns above and
                // after any exception.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // When a backup was taken, the caller's udtFACP (passed by ref) is replaced with a
                // fresh clone of the backup, filled with defaults again. This undoes the forced
                // "14" format and the codes loaded from the database; the backup is then dropped.
                if (objFACPEventCodes != null)
                {
                    if (bIsCloned4_0 == true)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        manager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
                manager = null;
            }
        }

        /// <summary>
        /// Writes Contact ID entries for the primary station from the shared cursor (offset 2 after
        /// the header), then pads with zero entries. It depends on intEventCodeInputFromProtocol
        /// and intpacketSequenceEventCode having been set by the event-code entry method.
        /// </summary>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest,
            ref FACP udtFACP)
        {
            try
            {

                byte[] temp = new byte[1];
                string[] strValues = new string[intEventCodeInputFromProtocol[1]];
                // A null Active code is replaced by "0000", so its entry is still written and the
                // packet length does not change.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        strValues[i] = strAllzerosFour;
                    }
                    else
                    {
                        strValues[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                // Each entry is 4 bytes: two zero bytes, then the number from passing the first
                // two characters through Utility.HexToDec and int.Parse, then the first byte
                // Utility.GetBytesFromHexString returns for the remaining characters. A code
                // shorter than two characters, or a number above 255, throws and returns -1.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = strValues[i].Substring(0, 2);
                    Upper = strValues[i].Substring(2);
                    string tempLower = Utility.HexToDec(Lower);
                    intUpper = int.Parse(tempLower);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(intUpper);
                    temp = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                }

                // Pads to a fixed total of 148 entries, since 150 - (n + 2) zero entries follow n
                // real ones. With n = 100 this adds 48 entries, 592 bytes in all, leaving the
                // cursor at 594. If n is above 148, no padding is written.
                for (int j = 0; j < (150 - (intEventCodeInputFromProtocol[1] + 2)); j++)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Builds the primary body for formats 15 and 16. Each entry is four ASCII characters taken
        /// from Active followed by Restoral, written at the shared cursor and then padded to 148
        /// entries like the Contact ID builder.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] temp = new byte[1];
                string[] strValues = new string[intEventCodeInputFromProtocol[1]];
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // If either half is null, the whole entry becomes "0000" and is sent as four
                    // ASCII '0' bytes (0x30), unlike the binary zero bytes of the padding.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null ||
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                    {
                        strValues[i] = strAllzerosFour;
                    }
                    else
                    {
                        strValues[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue +
                       udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    }
                }
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // Cuts the combined string into four one-character pieces. A combined string
                    // too short for these offsets throws and returns -1.
                    First = strValues[i].Substring(Constants.Value0, Constants.Value1);
                    Second = strValues[i].Substring(Constants.Value1, Constants.Value1);
                    Third = strValues[i].Substring(Constants.Value2, Constants.Value1);
                    Fourth = strValues[i].Substring(Constants.Value3, Constants.Value1);
                    // Entries 103 to 108 are sent in order First, Second, Third, Fourth; every
                    // other entry is sent Third, Fourth, First, Second. For example, pieces A, B,
                    // C and D give A B C D at index 104 but C D A B at index 10.
                    if ((i == 103) || (i == 104) ||
                        (i == 105) || (i == 106) ||
                        (i == 107) || (i == 108))
                    {
                        // GetBytes on a one-character string yields one ASCII byte, so temp[0] is
                        // the whole piece.
                        temp = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                    }
                    else
                    {
                        temp = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                    }
                }
                // Same zero padding as the Contact ID builder, bringing the body to 148 four-byte
                // entries.
                for (int j = 0; j < (150 - (intEventCodeInputFromProtocol[1] + 2)); j++)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Secondary-station version of the primary Contact ID builder, with the same 4-byte
        /// entries and 148-entry total. Codes blanked to "0000" by the entry method pass through
        /// here like any other code.
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest,
           ref FACP udtFACP)
        {
            try
            {
                byte[] temp = new byte[1];
                string[] strValues = new string[intEventCodeInputFromProtocol[1]];
                // Missing secondary Active codes become "0000", so every index up to the count
                // still produces an entry.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        strValues[i] = strAllzerosFour;
                    }
                    else
                    {
                        strValues[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                // Entry layout is two zero bytes, the converted first pair, then the first byte of
                // the rest converted from hex. Codes too short or out of range make the call
                // return -1.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = strValues[i].Substring(0, 2);
                    Upper = strValues[i].Substring(2);
                    string tempLower = Utility.HexToDec(Lower);
                    intUpper = int.Parse(tempLower);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(intUpper);
                    temp = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                }
                // Pads with zero entries so the real and padding entries together total 148.
                for (int j = 0; j < (150 - (intEventCodeInputFromProtocol[1] + 2)); j++)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Secondary-station version of the format 15 and 16 builder, using the secondary Active
        /// and Restoral strings. Codes cleared to "00" by the entry method are sent as four ASCII
        /// '0' characters.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] temp = new byte[1];
                string[] strValues = new string[intEventCodeInputFromProtocol[1]];
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // A null Active or Restoral half replaces the whole entry with "0000".
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null ||
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                    {
                        strValues[i] = strAllzerosFour;
                    }
                    else
                    {
                        strValues[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue +
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    }
                }
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    First = strValues[i].Substring(Constants.Value0, Constants.Value1);
                    Second = strValues[i].Substring(Constants.Value1, Constants.Value1);
                    Third = strValues[i].Substring(Constants.Value2, Constants.Value1);
                    Fourth = strValues[i].Substring(Constants.Value3, Constants.Value1);
                    // Entries 103 to 108 keep the stored character order, and all other entries
                    // send the Third and Fourth pieces before the First and Second.
                    if ((i == 103) || (i == 104) ||
                        (i == 105) || (i == 106) ||
                        (i == 107) || (i == 108))
                    {
                        temp = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                    }
                    else
                    {
                        temp = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                        temp = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = (byte)temp[0];
                    }
                }
                // Zero padding up to 148 entries, as in the other three helpers.
                for (int j = 0; j < (150 - (intEventCodeInputFromProtocol[1] + 2)); j++)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = (byte)Convert.ToByte(0);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }
    }
}
