/*
 * Builds the raw byte buffers sent to a panel from an FACP configuration object. One method packs
 * per-point detector or module settings into fixed-layout records. The other writes a two-byte
 * header for a central station, then appends that station's event code table using either a
 * Contact ID builder or a format 15/16 builder, chosen by the station's communication format.
 * Formats below 14 are first converted to 14 on the live configuration, and a clone taken
 * beforehand is copied back in a finally block. Every method returns 0 on success and -1 on a
 * caught exception. The write cursor and scratch fields are static, so one build must finish
 * before the next starts.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

using System.Xml.Serialization;
using Honeywell.Zenvefen.PKPlus;
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    ///<summary>
    ///This file contains all the methods which create Packets for EventCode upload. 
    ///</summary>
    internal class PacketConstruction9200_60
    {
        #region "Class Variables"
        /// <summary>
        /// String holding 4 Zeros
        /// </summary>
        private const string strAllzerosFour = "0000";
        /// <summary>
        /// String holding 2 Zeros
        /// </summary>
        private const string strAllZerosTwo = "00";
        /// <summary>
        /// Public flag set to true whenever a format below 14 is converted to format 14 during an
        /// event code build; this class never clears it, so it stays true for later readers.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Marks that udtFACP was cloned into objFACPEventCodes during the current build; reset at
        /// the start of create9200_60_EventCodePacket and checked in its finally block to decide
        /// whether the clone is copied back.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// Snapshot of the caller's configuration, taken before a below-14 format is rewritten to
        /// 14; null outside that path and set back to null once it has been restored.
        /// </summary>
        public static FACP objFACPEventCodes = null;
        /// <summary>
        /// Scratch fields for the format 15/16 builders, each holding one character of the
        /// four-character code being emitted.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        /// <summary>
        /// Scratch fields for the Contact ID builders: Lower is the first two characters of a code,
        /// Upper the rest, and intUpper the integer parsed from HexToDec's result for Lower.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest, shared by the event code entry point and all four
        /// builders. The entry point resets it to 0 and writes two header bytes, so each builder
        /// starts at index 2. Calling a builder directly without that reset appends after wherever
        /// the last build stopped.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Filled together with intEventCodeInputFromProtocol by
        /// readXMLForEventCodeUploadDownload60; the point-programming method declares its own local
        /// array of the same name and does not read this field.
        /// </summary>
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Element 1 is the count N that sizes every event code table: the builders read N+5 source
        /// entries and emit N+3 four-byte slots.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// One ASCII encoder shared by the label packing and the format 15/16 character packing.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Blank label written when a point has no custom label, and in every placeholder record
        /// for an unaddressed point.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        #endregion

        #region "Pack Device Config Data"
        /// <summary>
        /// Writes one packet's worth of point records into byteRequest, starting at index 3.
        /// intPointType 1 selects detectors and any other value selects modules; intPacketNumber
        /// picks which slice of that array is packed. Returns -1 if the packet-length table cannot
        /// be read or any conversion or index throws, otherwise 0. A packet number that matches no
        /// case leaves both bounds at 0, so nothing is written and 0 is still returned.
        /// </summary>
        public static int create920OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                // Local nine-entry table of from/to index pairs, filled by
                // XmlReaderPK.readPacketLengthForPoints; it hides the static field of the same
                // name.
                int[] intEventCodeSequence = new int[9];
                int iRetVal = XmlReaderPK.readPacketLengthForPoints(ref intEventCodeSequence);
                // A -1 from the reader stops the build before any byte is written.
                if (iRetVal == -1)
                {
                    return -1;
                }
                // Detector record, per addressed point: status, device type, 0, alarm
                // verification, 0, pre-signal, PAS, walk-testable, a constant 1, two constant 1
                // bytes, the label, then five zone bytes.
                if (intPointType == 1)
                {
                    //Convert device config structure into bytes for transmission
                    Byte[] byreadArr = new Byte[21];
                    // j starts at 3, so bytes 0 to 2 of byteRequest are never written by this
                    // method.
                    int j = 3;
                    int iCnt = 0;
                    int fromIndex = 0;
                    int toIndex = 0;
                    // For firmware version 6 the slices are fixed at 33 detectors each: packet 1
                    // covers indexes 0 to 32, packet 2 covers 33 to 65 and packet 3 covers 66 to
                    // 98. With a 21-byte label a detector record is 37 bytes, so a full packet 1
                    // fills bytes 3 to 1223.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        switch (intPacketNumber)
                        {
                            case 1:
                                fromIndex = 0;
                                toIndex = 33;
                                break;

                            case 2:
                                fromIndex = 33;
                                toIndex = 66;
                                break;

                            case 3:
                                fromIndex = 66;
                                toIndex = 99;
                                break;
                        }
                    }
                    else
                    {
                        // Other firmware takes its bounds from the table read above: packet 1 uses
                        // entries 0 and 1, and packets 2 and 3 both use entries 2 and 3.
                        switch (intPacketNumber)
                        {
                            case 1:
                                fromIndex = intEventCodeSequence[0];
                                toIndex = intEventCodeSequence[1];
                                break;

                            case 2:
                                fromIndex = intEventCodeSequence[2];
                                toIndex = intEventCodeSequence[3];
                                break;

                            case 3:
                                fromIndex = intEventCodeSequence[2];
                                toIndex = intEventCodeSequence[3];
                                break;
                        }
                    }

                    // toIndex is exclusive: it is the first point not packed.
                    for (int i = fromIndex; i < toIndex; i++)
                    {
                        // A point counts as programmed only when its DeviceAddress has text.
                        // Otherwise a placeholder record is written, so every index in the slice
                        // still produces exactly one record.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // Convert.ToByte throws on non-numeric text or on values outside 0 to
                            // 255; the outer catch turns that into a -1 return.
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);
                            // adding this for detector type as new element is been added for dev type in status
                            iCnt = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(iCnt);
                            byteRequest[j++] = 0;
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[j++] = 0;
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(1);

                            // Both label branches write the same two 1 bytes before the label
                            // text.
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[j++] = 1;
                                byteRequest[j++] = 1;

                                // The label is ASCII-encoded and copied in full. A shorter label
                                // is padded with spaces (0x20) up to 21 bytes. A label longer than
                                // 21 bytes is copied whole with no padding, which lengthens this
                                // record and shifts every later byte.
                                byreadArr = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                iCnt = byreadArr.Length;
                                if (byreadArr.Length > 0)
                                {
                                    for (int k = 0; k < byreadArr.Length; k++)
                                    {
                                        byteRequest[j++] = byreadArr[k];
                                    }
                                }
                                // Example: a 5-character label writes 5 bytes above and 16 spaces
                                // here, 21 in total.
                                if (byreadArr.Length < 21)
                                {
                                    for (int k = byreadArr.Length; k < 21; k++)
                                    {
                                        byteRequest[j++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[j++] = 1;
                                byteRequest[j++] = 1;
                                // No label configured: the blank label string is copied as-is,
                                // with no padding step.
                                byreadArr = encoding.GetBytes(strCustomLabel);
                                if (byreadArr.Length > 0)
                                {
                                    for (int k = 0; k < byreadArr.Length; k++)
                                    {
                                        byteRequest[j++] = byreadArr[k];
                                    }
                                }
                            }
                            // Zone1 is checked only for length, so a null value throws and the
                            // method returns -1; Zones 2 to 5 also accept null. An empty or
                            // missing zone is sent as 0xff.
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[j++] = 0xff;
                            else
                            {
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }

                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;
                        }
                        else
                        {
                            // Placeholder for an unaddressed detector: eight fixed bytes with 4 in
                            // the device-type position, then 0 where a programmed record has its
                            // constant 1, then the two 1 bytes, the blank label, 0 for the first
                            // zone and 0xff for zones 2 to 5.
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 4;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 1;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 1;

                            byteRequest[j++] = Convert.ToByte(0);
                            byteRequest[j++] = 1;
                            byteRequest[j++] = 1;

                            byreadArr = encoding.GetBytes(strCustomLabel);
                            if (byreadArr.Length > 0)
                            {
                                for (int k = 0; k < byreadArr.Length; k++)
                                {
                                    byteRequest[j++] = byreadArr[k];
                                }
                            }

                            byteRequest[j++] = Convert.ToByte(0);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                        }
                    }
                }
                else
                {
                    // Module record, per addressed point: status, device type, 0, pre-signal, PAS,
                    // silenceable, MNS override, walk-testable, two 1 bytes, the label and five
                    // zone bytes. With a 21-byte label it is 36 bytes, one shorter than a detector
                    // record.
                    Byte[] byreadArr = new Byte[21];
                    int j = 3;
                    int iCnt = 0;
                    int fromIndex = 0;
                    int toIndex = 0;
                    // For firmware version 6, modules use packet numbers 4 to 6 for indexes 0 to
                    // 32, 33 to 65 and 66 to 98. Packet numbers 1 to 3 select nothing in this path
                    // and produce an empty packet.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        switch (intPacketNumber)
                        {
                            case 4:
                                fromIndex = 0;
                                toIndex = 33;
                                break;

                            case 5:
                                fromIndex = 33;
                                toIndex = 66;
                                break;

                            case 6:
                                fromIndex = 66;
                                toIndex = 99;
                                break;
                        }
                    }
                    else
                    {
                        // Other firmware uses packets 1 and 2, with the same table entries as the
                        // detector path; packet 3 selects nothing here.
                        switch (intPacketNumber)
                        {
                            case 1:
                                fromIndex = intEventCodeSequence[0];
                                toIndex = intEventCodeSequence[1];
                                break;

                            case 2:
                                fromIndex = intEventCodeSequence[2];
                                toIndex = intEventCodeSequence[3];
                                break;
                        }
                    }

                    for (int i = fromIndex; i < toIndex; i++)
                    {
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // Like the detector fields, each value is parsed with Convert.ToByte,
                            // and a bad value makes the whole packet return -1.
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);
                            // adding this for detector type as new element is been added for dev type in status
                            iCnt = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(iCnt);
                            byteRequest[j++] = 0;
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].MNSOverride.strFeatureValue);
                            byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);

                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[j++] = 1;
                                byteRequest[j++] = 1;

                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";

                                byreadArr = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                iCnt = byreadArr.Length;
                                if (byreadArr.Length > 0)
                                {
                                    for (int k = 0; k < byreadArr.Length; k++)
                                    {
                                        byteRequest[j++] = byreadArr[k];
                                    }
                                }

                                // Same padding as for detectors: short labels are filled with
                                // spaces up to 21 bytes, longer ones are not trimmed.
                                if (byreadArr.Length < 21)
                                {
                                    for (int k = byreadArr.Length; k < 21; k++)
                                    {
                                        byteRequest[j++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[j++] = 1;
                                byteRequest[j++] = 1;
                                byreadArr = encoding.GetBytes(strCustomLabel);
                                if (byreadArr.Length > 0)
                                {
                                    for (int k = 0; k < byreadArr.Length; k++)
                                    {
                                        byteRequest[j++] = byreadArr[k];
                                    }
                                }
                            }

                            // Zone rules match the detector path: an empty zone becomes 0xff, and
                            // Zone1 must not be null.
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[j++] = 0xff;
                            else
                            {
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }

                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;

                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[j++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[j++] = 0xff;
                        }
                        else
                        {
                            // Placeholder for an unaddressed module: eight fixed bytes with 32 in
                            // the device-type position, the two 1 bytes, the blank label, 0 for
                            // the first zone and 0xff for the other four.
                            byteRequest[j++] = 0;
                            byteRequest[j++] = Convert.ToByte(32);
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 1;
                            byteRequest[j++] = 0;
                            byteRequest[j++] = 1;
                            byteRequest[j++] = 1;
                            byteRequest[j++] = 1;

                            byreadArr = encoding.GetBytes(strCustomLabel);
                            if (byreadArr.Length > 0)
                            {
                                for (int k = 0; k < byreadArr.Length; k++)
                                {
                                    byteRequest[j++] = byreadArr[k];
                                }
                            }

                            byteRequest[j++] = Convert.ToByte(0);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                            byteRequest[j++] = Convert.ToByte(0xff);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including an index past the end of byteRequest or of the point
                // arrays, ends the build with -1; bytes already written stay in byteRequest.
                return -1;
            }
            return 0;
        }
        #endregion

        #region "Pack Event Code"         
        /// <summary>
        /// a function to create burn packet for event codes depending on Central Statn format type.
        /// </summary>
        public static int create9200_60_EventCodePacket(ref Byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            // Static state is reset first, so leftovers from an earlier build cannot trigger a
            // restore or shift the cursor.
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            int iRetVal;
            Honeywell.Zenvefen.PKPlus.Panel.Manager panelManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            intpacketSequenceEventCode = 0;
            int intCommunicationFormat = 0;
            try
            {
                // Loads the count N into intEventCodeInputFromProtocol. Every builder sizes its
                // tables from element 1, so this must run before any of them.
                XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;
                    // int.Parse throws on a missing or non-numeric format; the catch returns -1
                    // after only byte 0 has been written.
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    // A format below 14 is announced as 14, because its body is built as Contact
                    // ID after the conversion below. Example: format 9 on station 1 gives header
                    // bytes 1, 14.
                    if (intCommunicationFormat < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intCommunicationFormat);
                    }

                }
                else if (iCentralStationNumber == 2)
                {
                    byteRequest[intpacketSequenceEventCode++] = 2;
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intCommunicationFormat);
                    }
                }
                else if (iCentralStationNumber == 3)
                {
                    byteRequest[intpacketSequenceEventCode++] = 3;
                    intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intCommunicationFormat);
                    }
                }
                if (iCentralStationNumber == 1)
                {
                    intCommunicationFormat = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat < 14)
                    {
                        // The configuration is cloned before conversion, and both the clone and
                        // the live udtFACP get FillFacpWithDefaults. The live object is then
                        // switched to format 14 and its event codes are reloaded from the database
                        // for that format. The packet is built from the format-14 data, while the
                        // clone keeps the prior format for the finally block to restore.
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        iRetVal = panelManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        iRetVal = panelManager.FillFacpWithDefaults(ref udtFACP);
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = 14.ToString();
                        panelManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                        iRetVal = createContactIDPacketPrimary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCommunicationFormat == 14)
                    {
                        // Format 14 is packed directly from the configured codes, with no clone
                        // and no reload.
                        iRetVal = createContactIDPacketPrimary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCommunicationFormat == 15 || intCommunicationFormat == 16)
                    {
                        // Formats 15 and 16 use the character builder. Formats above 16 match no
                        // branch, so only the header is written.
                        iRetVal = createPacketEventCodePrimary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }
                }

                if (iCentralStationNumber == 2)
                {
                    intCommunicationFormat = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat < 14)
                    {
                        // The clone is taken only if none exists yet in this build, so the finally
                        // block restores the first snapshot.
                        if (!bIsCloned4_0)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            iRetVal = panelManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            iRetVal = panelManager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }

                        // The secondary station is converted the same way as the primary, with its
                        // codes reloaded under the secondary station's name.
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = 14.ToString();
                        panelManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                        iRetVal = createContactIDPacketSecondary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCommunicationFormat == 14)
                    {
                        // For format 14, each slot listed by getSecondaryEventCodeIndex is forced
                        // to "0000" before packing. The list holds boxed indexes, hence
                        // Convert.ToInt32. These writes go to the live configuration and are not
                        // undone afterwards.
                        ArrayList arrUnavailable = new ArrayList();
                        panelManager.getSecondaryEventCodeIndex(udtFACP, ref arrUnavailable);
                        for (int i = 0; i < arrUnavailable.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrUnavailable[i])].Active.strFeatureValue = strAllzerosFour;
                        }

                        iRetVal = createContactIDPacketSecondary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCommunicationFormat == 15 || intCommunicationFormat == 16)
                    {
                        // For formats 15 and 16, the same slots get "00" for both Active and
                        // Restoral, which the builder joins into "0000".
                        ArrayList arrUnavailable = new ArrayList();
                        panelManager.getSecondaryEventCodeIndex(udtFACP, ref arrUnavailable);
                        for (int i = 0; i < arrUnavailable.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrUnavailable[i])].Active.strFeatureValue = strAllZerosTwo;
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrUnavailable[i])].Restoral.strFeatureValue = strAllZerosTwo;
                        }

                        iRetVal = createPacketEventCodeSecondary(ref byteRequest, ref  udtFACP);
                        if (iRetVal != 0)
                        {
                            return -1;
                        }
                    }

                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Runs on both success and failure. When a clone exists, the ref parameter udtFACP
                // is replaced by a copy of the clone with defaults refilled, which undoes the
                // format-14 rewrite for the caller; objFACPEventCodes is then cleared.
                // bIsCloned4_0 is not reset here but is reset on the next call.
                if (objFACPEventCodes != null)
                {
                    if (bIsCloned4_0)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        iRetVal = panelManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
                panelManager = null;
            }
        }

        /// <summary>
        /// For Creating packets in the case of Communication Format 14 and below
        /// </summary>
        internal static int createContactIDPacketPrimary(ref Byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] byreadArr = new Byte[1];
                // N+3 destination slots are filled from N+5 source entries, because source indexes
                // 102 and 103 are dropped.
                string[] strEventActiveValue = new string[intEventCodeInputFromProtocol[1] + 3];
                int iLength = 0;
                int Counter = 0;
                while (iLength < (intEventCodeInputFromProtocol[1] + 5))
                {
                    // Source indexes 102 and 103 are skipped, but Counter still advances; from 104
                    // on it is reset to iLength - 2. Trace: source 101 goes to slot 101, 104 to
                    // slot 102, and N+4 to slot N+2, the last one.
                    if (iLength == 102 || iLength == 103)
                    {
                        //do nothing as they do not exist
                    }
                    else
                    {
                        if (iLength >= 104)
                            Counter = iLength - 2;
                        // A missing code becomes "0000".
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue == null)
                        {
                            strEventActiveValue[Counter] = strAllzerosFour;
                        }
                        else
                        {
                            // A code longer than four characters loses its first character and
                            // keeps the next four; for example, "X1A2B" is stored as "1A2B".
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue.Length > 4)
                            {
                                strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue.Substring(1, 4);
                            }
                            else
                            {
                                strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue;
                            }
                        }
                    }
                    iLength = iLength + 1;
                    Counter = Counter + 1;
                }
                iLength = 0;
                Counter = 0;
                // Output pass: slots 71, 72 and 98 are sent as four zero bytes whatever they hold,
                // and iLength still advances so the next slot reads its own string.
                while (Counter < intEventCodeInputFromProtocol[1] + 3)
                {
                    if (Counter == 71 || Counter == 72 || Counter == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        iLength++;
                    }
                    else
                    {
                        // Each other slot is sent as two zero bytes, one byte from the first two
                        // characters via HexToDec and int.Parse, and the first byte that
                        // GetBytesFromHexString returns for the remaining characters.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;

                        Lower = strEventActiveValue[iLength].Substring(0, 2);
                        Upper = strEventActiveValue[iLength++].Substring(2);
                        string strDeci = Utility.HexToDec(Lower);
                        // Convert.ToByte below throws if the parsed value is above 255, returning
                        // -1 for the whole table.
                        intUpper = int.Parse(strDeci);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                        byreadArr = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                    }
                    Counter++;
                }
                iLength = 0;
                // Zero slots pad the body to 150 slots; with N+3 = 120, 30 padding slots follow,
                // so 600 bytes sit after the two header bytes. If N+3 exceeds 150, no padding is
                // written.
                for (; iLength < 150 - (intEventCodeInputFromProtocol[1] + 3); ++iLength)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To create packets in the case of Communication Format 15 and 16
        /// </summary>
        private static int createPacketEventCodePrimary(ref Byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] byreadArr = new Byte[1];
                string[] strEventActiveValue = new string[intEventCodeInputFromProtocol[1] + 3];
                int iLength = 0;
                int Counter = 0;
                while (iLength < (intEventCodeInputFromProtocol[1] + 5))
                {
                    if (iLength == 102 || iLength == 103)
                    {
                        //do nothing as they do not exist
                    }
                    else
                    {
                        if (iLength >= 104)
                            Counter = iLength - 2;
                        // A slot becomes "0000" if either Active or Restoral is null.
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue == null ||
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Restoral.strFeatureValue == null)
                        {
                            strEventActiveValue[Counter] = strAllzerosFour;
                        }
                        else
                        {
                            // Otherwise the slot is Active followed by Restoral. Together they
                            // must give at least four characters, or the Substring calls below
                            // throw and the method returns -1.
                            strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Active.strFeatureValue +
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLength].Restoral.strFeatureValue;
                        }
                    }
                    iLength = iLength + 1;
                    Counter = Counter + 1;
                }
                iLength = 0;
                Counter = 0;
                while (Counter < intEventCodeInputFromProtocol[1] + 3)
                {
                    if (Counter == 71 || Counter == 72 || Counter == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        iLength++;
                    }
                    else
                    {
                        // Only the first four characters of each slot are sent; anything after
                        // them is ignored.
                        First = strEventActiveValue[iLength].Substring(0, 1);
                        Second = strEventActiveValue[iLength].Substring(1, 1);
                        Third = strEventActiveValue[iLength].Substring(2, 1);
                        Fourth = strEventActiveValue[iLength++].Substring(3, 1);
                        // Slots 103 to 108 are sent in stored order; every other slot swaps the
                        // two halves. Example: Active "12" and Restoral "AB" give "12AB", sent as
                        // 'A','B','1','2' normally, or as '1','2','A','B' in slots 103 to 108.
                        if (Counter == 103 || Counter == 104
                            || Counter == 105 || Counter == 106
                            || Counter == 107 || Counter == 108)
                        {
                            // Each one-character string encodes to a single ASCII byte, and only
                            // element 0 is used.
                            byreadArr = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                        }
                        else
                        {
                            byreadArr = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                        }
                    }
                    Counter++;
                }
                iLength = 0;
                // Same padding rule as the Contact ID builder: the body reaches 150 four-byte
                // slots unless N+3 is already larger.
                for (; iLength < 150 - (intEventCodeInputFromProtocol[1] + 3); ++iLength)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// For Creating packets in the case of Communication Format 14 and below
        /// </summary>
        internal static int createContactIDPacketSecondary(ref Byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] byreadArr = new Byte[1];
                string[] strEventActiveValue = new string[intEventCodeInputFromProtocol[1] + 3];
                int iLength = 0;
                int Counter = 0;
                while (iLength < (intEventCodeInputFromProtocol[1] + 5))
                {
                    if (iLength == 102 || iLength == 103)
                    {
                        //do nothing as they do not exist
                    }
                    else
                    {
                        if (iLength >= 104)
                            Counter = iLength - 2;
                        // Null codes become "0000", and longer codes drop their first character,
                        // exactly as for the primary station.
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue == null)
                        {
                            strEventActiveValue[Counter] = strAllzerosFour;
                        }
                        else
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue.Length > 4)
                            {
                                strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue.Substring(1, 4);
                            }
                            else
                            {
                                strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue;
                            }
                        }
                    }
                    iLength = iLength + 1;
                    Counter = Counter + 1;
                }
                iLength = 0;
                Counter = 0;
                while (Counter < intEventCodeInputFromProtocol[1] + 3)
                {
                    // Slots 71, 72 and 98 are zero-filled here too, keeping both station layouts
                    // identical.
                    if (Counter == 71 || Counter == 72 || Counter == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        iLength++;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;

                        Lower = strEventActiveValue[iLength].Substring(0, 2);
                        Upper = strEventActiveValue[iLength++].Substring(2);
                        string strDeci = Utility.HexToDec(Lower);
                        intUpper = int.Parse(strDeci);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                        byreadArr = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                    }
                    Counter++;
                }
                iLength = 0;
                // Pads to 150 slots, so a secondary body is the same size as a primary one.
                for (; iLength < 150 - (intEventCodeInputFromProtocol[1] + 3); ++iLength)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To create packets in the case of Communication Format 15 and 16
        /// </summary>
        private static int createPacketEventCodeSecondary(ref Byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] byreadArr = new Byte[1];
                string[] strEventActiveValue = new string[intEventCodeInputFromProtocol[1] + 3];
                int iLength = 0;
                int Counter = 0;
                while (iLength < (intEventCodeInputFromProtocol[1] + 5))
                {
                    if (iLength == 102 || iLength == 103)
                    {
                        //do nothing as they do not exist
                    }
                    else
                    {
                        if (iLength >= 104)
                            Counter = iLength - 2;
                        // Either half being null turns the whole slot into "0000".
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue == null ||
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Restoral.strFeatureValue == null)
                        {
                            strEventActiveValue[Counter] = strAllzerosFour;
                        }
                        else
                        {
                            strEventActiveValue[Counter] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Active.strFeatureValue +
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLength].Restoral.strFeatureValue;
                        }
                    }
                    iLength = iLength + 1;
                    Counter = Counter + 1;
                }
                iLength = 0;
                Counter = 0;
                while (Counter < intEventCodeInputFromProtocol[1] + 3)
                {
                    if (Counter == 71 || Counter == 72 || Counter == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        iLength++;
                    }
                    else
                    {
                        First = strEventActiveValue[iLength].Substring(0, 1);
                        Second = strEventActiveValue[iLength].Substring(1, 1);
                        Third = strEventActiveValue[iLength].Substring(2, 1);
                        Fourth = strEventActiveValue[iLength++].Substring(3, 1);
                        // Slots 103 to 108 keep stored order, and all other slots send the
                        // Restoral pair before the Active pair, as in the primary builder.
                        if (Counter == 103 || Counter == 104
                            || Counter == 105 || Counter == 106
                            || Counter == 107 || Counter == 108)
                        {
                            byreadArr = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                        }
                        else
                        {
                            byreadArr = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                            byreadArr = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byreadArr[0];
                        }
                    }
                    Counter++;
                }
                iLength = 0;
                // Zero slots complete the 150-slot body after the last configured code.
                for (; iLength < 150 - (intEventCodeInputFromProtocol[1] + 3); ++iLength)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
