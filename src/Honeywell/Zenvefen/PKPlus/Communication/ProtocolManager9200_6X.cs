/*
 * Converts between the panel's byte packets and the in-memory panel model udtFACP, overriding the
 * inherited 9200_50 handling of zones, points, system settings, the annunciator bus and event
 * codes. Point upload works in two stages: parsePointForloops strips each response's header and
 * trailer and appends the payload to shared ProtocolManager lists, then fillFACPWithDeviceInfo
 * cuts those lists into fixed-size detector and module records. The other parsers read one
 * response straight into udtFACP at fixed byte offsets. The Form and create methods size download
 * buffers from ProtocolManager.doc or from fixed constants, then hand them to packet-construction
 * helpers. Static ProtocolManager fields for firmware and communication mode pick the offsets and
 * type-code conversions, and several methods catch exceptions and report failure as -1, -2 or
 * null.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Derives from ProtocolManager9200_50 and overrides its zone, point, system, annunciator-bus
    /// and event-code handling. It uses udtFACP, encoding, udtMgr, nCommFormatPri and the
    /// event-code arrays that are filled from XML, and none of these are declared in this class.
    /// </summary>
    public class ProtocolManager9200_6X : ProtocolManager9200_50
    {
        /// <summary>
        /// Running position in the event-code table while parseEventCodeData walks one response.
        /// Each walk resets it to 0, and its value decides which model slot each code lands in.
        /// </summary>
        private int intEventCodeOffset = 0;

        #region Public Functions

        /// <summary>
        /// Builds a point-programming download buffer: 1224 bytes for PointType 1 and 1258 bytes
        /// for PointType 2. These two values are the only ones that allocate a buffer, so callers
        /// pass 1 or 2.
        /// </summary>
        public override Byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            Byte[] byteRequest = null;
            if (PointType == 1)
            {
                byteRequest = new byte[1224];
            }
            else if (PointType == 2)
            {
                byteRequest = new byte[1258];
            }
            // Byte 0 carries the point type. The inherited setDataLengthFor9200Protocol must run
            // before the packet-construction helper fills the point data chosen by
            // intPacketNumber1 from udtFACP.
            byteRequest[0] = Convert.ToByte(PointType);
            setDataLengthFor9200Protocol(ref byteRequest, intPacketNumber);
            PacketConstruction9200_60.create920OPointProgrammingPacketLoop1(ref byteRequest, ref udtFACP, PointType, intPacketNumber1);
            return byteRequest;
        }

        /// <summary>
        /// Uploads zone settings. The XML layout gives the first zone byte in iEmptyZone[0] and the
        /// zone count in iEmptyZone[1]. Two blocks of that many bytes follow back to back: one
        /// status byte per zone, then one type byte per zone. Returns 0 on success, -1 if the XML
        /// read fails or an exception escapes, and -2 for a null response. The XML is read before
        /// the null check.
        /// </summary>
        public override int parseZoneData(Byte[] byteResponse)
        {
            try
            {
                int[] iEmptyZone = new int[2];
                int[] iZoneNumber = new int[26];
                string[] strZonetype = new string[13];

                int intResult = XmlReaderPK.readXMLForZoneUpload(ref iEmptyZone, ref iZoneNumber, ref strZonetype);
                if (intResult == -1)
                {
                    return -1;
                }

                int zoneType = 0;
                // intMessageData is the read cursor for both loops, so the type block starts
                // exactly where the status block ends.
                int intMessageData = iEmptyZone[0];
                if (byteResponse == null)
                    return -2;

                string strZoneMessage = "";
                string strZoneMessage1;
                int intZoneMessage = 0;
                // Exceptions in the status pass are swallowed. Zones handled before a failure keep
                // their new values, and the type pass still runs from wherever the cursor stopped.
                try
                {
                    for (int i = 0; i < iEmptyZone[1]; i++)
                    {
                        string[] strByte = new string[8];
                        string strNibble = "";
                        // The byte goes to its decimal string and back to an int, then is written
                        // as 8 binary digits, most significant first. For example, 161 becomes
                        // "10100001".
                        strZoneMessage = byteResponse[intMessageData++].ToString();
                        intZoneMessage = Convert.ToInt32(strZoneMessage);
                        strZoneMessage1 = Utility.DecimalToBase(intZoneMessage, 2);
                        strZoneMessage1 = strZoneMessage1.PadLeft(8, '0');

                        for (int j = 0; j < 8; j++)
                        {
                            strByte[j] = strZoneMessage1[j].ToString();
                        }
                        // strByte[7] is the least significant bit and carries the enable flag, so
                        // "10100001" gives zoneEnabled "1".
                        if (strByte[7] == "1")
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";
                        }
                        else
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "0";
                        }

                        // The first four characters form the high nibble, which is stored as the
                        // zone message number. For "10100001" the nibble "1010" gives 10.
                        for (int k = 0; k < 4; k++)
                        {
                            strNibble = strNibble + strByte[k];
                        }

                        strNibble = strNibble.PadLeft(4, '0');
                        intZoneMessage = Utility.BaseToDecimal(strNibble, 2);
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue = intZoneMessage.ToString();
                    }
                }
                catch (Exception) { }

                // Type pass, one byte per zone. Firmware 1 converts the byte through the inherited
                // Version2_Upload and firmware 3 through Version3_Upload. Any other firmware value
                // stores the raw byte.
                for (int i = 0; i < iEmptyZone[1]; i++)
                {
                    zoneType = int.Parse(byteResponse[intMessageData++].ToString());
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version2_Upload(zoneType).ToString();
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version3_Upload(zoneType).ToString();
                    else
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = zoneType.ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Turns the flat lists gathered by parsePointForloops into detector and module entries of
        /// udtFACP. A detector record is 37 entries and a module record is 36. A record whose first
        /// entry is 0 marks an empty address and only clears DeviceAddress. Returns 0, or -1 if an
        /// exception gets past the per-field catches.
        /// </summary>
        public override int fillFACPWithDeviceInfo()
        {
            try
            {
                // Integer division drops any trailing entries that do not make a whole record. For
                // example, 1221 entries give 33 detector records.
                int max = ProtocolManager.udtDetectorConfiguration.Count / 37;

                // i is the list cursor. Each record must move it forward by exactly 37 so that the
                // next record starts aligned.
                int i = 0;
                int typeCode = 0;
                Byte[] byteLabel = new Byte[20];

                for (int x = 0; x < max; x++)
                {
                    // Entry 0 of a record is the status. A value of 0 means no device, so the
                    // whole record is jumped over.
                    if (ProtocolManager.udtDetectorConfiguration[i].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValue = null;
                            i = i + 37;
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[x].Status.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                            udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValue = (x + 1).ToString();
                            udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValueDesc =
                                        udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValue;

                            // Entry 1 is the type code, and i++ consumes it before the conversion
                            // runs. Firmware 3 converts through Pre_V3_0_UploadTypeCodes only when
                            // the model is a Facp9200, and firmware 1 uses
                            // Pre_V4_0_UploadTypeCodes. Otherwise the raw code is kept. The module
                            // loop applies the firmware-3 conversion without the Facp9200 test.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                            {
                                typeCode = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[i++].ToString()));
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                typeCode = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[i++].ToString()));
                            }
                            else
                            {
                                typeCode = Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[i++].ToString());
                            }
                            udtFACP.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = typeCode.ToString();
                        }
                        catch (Exception) { }

                        // Entry 2 is skipped. Entries 3, 5, 6 and 7 hold alarm verification,
                        // pre-signal, PAS and walk test, with entry 4 skipped in between.
                        i++;
                        udtFACP.deviceConfigData.detector[x].AlarmVerificationEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        i++;
                        udtFACP.deviceConfigData.detector[x].PreSignalEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].PASEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].DeviceWalktestable.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        
                        // Entries 8 to 10 are passed over, which leaves the label at entries 11 to
                        // 30.
                        i++; // SDIL
                        i++; // VAD 
                        i++; // ZONE SV 
                        
                        // The 20 label bytes are decoded with the inherited encoding. byteLabel is
                        // shared across records, and every slot is overwritten for each one.
                        for (int y = 0; y < 20; y++)
                        {
                            byteLabel[y] = Convert.ToByte(ProtocolManager.udtDetectorConfiguration[i++]);
                        }
                        udtFACP.deviceConfigData.detector[x].CustomLabel.strFeatureValue = encoding.GetString(byteLabel);
                        // Entry 31 is skipped. Entries 32 to 36 hold the five zone assignments,
                        // which completes the 37-entry record.
                        i++; // ALERT SENSE
                        udtFACP.deviceConfigData.detector[x].Zone1.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].Zone2.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].Zone3.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].Zone4.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[x].Zone5.strFeatureValue = ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        // The record index splits devices across two loops. Indexes 0 to 158 are
                        // addresses 1 to 159 on loop 1. From index 159 on, the address restarts at
                        // x − 158, so index 159 becomes address 1 on loop 2.
                        if(x < 159)
                            udtFACP.deviceConfigData.detector[x].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[x].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValue = (x - 158).ToString();
                            udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValueDesc =
                                        udtFACP.deviceConfigData.detector[x].DeviceAddress.strFeatureValue;
                        }
                    }
                }

                // A module record is 36 entries: status, type code, one skipped entry, pre-signal,
                // PAS, silenceable, MNS override, walk test, two skipped entries, 20 label bytes,
                // one skipped entry and five zones.
                max = ProtocolManager.udtModulesConfiguration.Count / 36;
                i = 0;
                for (int x = 0; x < max; x++)
                {
                    // Unlike the detector branch, this step has no local catch. A failure here
                    // reaches the outer catch and ends the method with -1.
                    if (ProtocolManager.udtModulesConfiguration[i].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValue = null;
                        i = i + 36;
                    }
                    else
                    {
                        udtFACP.deviceConfigData.module[x].Status.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValue = (x + 1).ToString();
                        udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValueDesc =
                                        udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValue;

                        try
                        {
                            // Firmware 3 uses Pre_V3_0_UploadTypeCodes here for any panel model,
                            // and firmware 1 uses Pre_V4_0_UploadTypeCodes.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                typeCode = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[i++].ToString())); 
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                typeCode = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[i++].ToString())); 
                            }
                            else
                            {
                                typeCode = Convert.ToInt32(ProtocolManager.udtModulesConfiguration[i++].ToString());
                                // When VERSIONID is 21 and no firmware conversion applies, raw
                                // type code 32 is stored as 18.
                                if (ProtocolManager.intVERSIONID == 21 && typeCode == 32)
                                {
                                    typeCode = 18;
                                }
                            }
                            udtFACP.deviceConfigData.module[x].DeviceTypeDescription.strFeatureValue = typeCode.ToString();

                        }
                        catch (Exception ) { }

                        // Entry 2 of the module record is skipped, and pre-signal starts at entry
                        // 3.
                        i++;
                        udtFACP.deviceConfigData.module[x].PreSignalEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].PASEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].DeviceSilenceable.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].MNSOverride.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].DeviceWalktestable.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        i++; // Sync Type
                        i++; // ZONE STYLE
                        

                        // The label occupies entries 10 to 29 of a module record. Entry 30 is
                        // skipped, and entries 31 to 35 are the zones.
                        for (int y = 0; y < 20; y++)
                        {
                            byteLabel[y] = Convert.ToByte(ProtocolManager.udtModulesConfiguration[i++]);
                        }
                        udtFACP.deviceConfigData.module[x].CustomLabel.strFeatureValue = encoding.GetString(byteLabel);
                        i++; // LAMP Flash Rate
                        udtFACP.deviceConfigData.module[x].Zone1.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].Zone2.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].Zone3.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].Zone4.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[x].Zone5.strFeatureValue = ProtocolManager.udtModulesConfiguration[i++].ToString();
                        // Same loop split as for detectors: index 159 and above go to loop 2 with
                        // addresses restarting at 1.
                        if(x < 159)
                            udtFACP.deviceConfigData.module[x].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.module[x].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValue = (x - 158).ToString();
                            udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValueDesc =
                                        udtFACP.deviceConfigData.module[x].DeviceAddress.strFeatureValue;
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends one point-upload response to the shared detector list (intDeviceType 1) or the
        /// module list (any other value). The first 15 bytes and a trailer are dropped. Entries
        /// build up across calls, so successive packets form one continuous list that
        /// fillFACPWithDeviceInfo later cuts into records. Always returns 0.
        /// </summary>
        public override int parsePointForloops(Byte[] byteResponse, int intDeviceType, int iPacketNumber)
        {
            int i = 0;
            byte b;
            if (intDeviceType == 1)
            {
                foreach (Byte byteData in byteResponse)
                {
                    b = byteData;
                    // For firmware 5 or 6, the cutoff depends on iCommMode. Mode 1 drops the last
                    // 5 bytes, mode 0 drops the last 2, and any other mode stops at a fixed index.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (ProtocolManager.iCommMode == 1)
                        {
                            if (i == byteResponse.Length - 5)
                                break;
                        }
                        else if (ProtocolManager.iCommMode == 0)
                        {
                            if (i == byteResponse.Length - 2)
                                break;
                        }
                        else
                        {
                            // Stopping at index 1236 keeps bytes 15 to 1235. That is 1221 entries,
                            // exactly 33 detector records of 37.
                            if (i == 1236)
                                break;
                        }
                    }
                    else
                    {
                        // Firmware other than 5 or 6 drops the last 2 bytes. For example, a
                        // 100-byte response keeps bytes 15 to 97, which is 83 entries.
                        if (i == byteResponse.Length - 2)
                            break;
                    }
                    // The cutoff test runs before i is incremented, so i is the index of the
                    // current byte. The first 15 bytes are header and are not stored.
                    if (i++ < 15) continue;
                    ProtocolManager.udtDetectorConfiguration.Add(b);
                }
            }
            else
            {
                foreach (Byte byteData in byteResponse)
                {
                    b = byteData;
                    if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (ProtocolManager.iCommMode == 1)
                        {
                            if (i == byteResponse.Length - 5)
                                break;
                        }
                        else if (ProtocolManager.iCommMode == 0)
                        {
                            if (i == byteResponse.Length - 2)
                                break;
                        }
                        else
                        {
                            // Stopping at index 1203 keeps bytes 15 to 1202. That is 1188 entries,
                            // exactly 33 module records of 36.
                            if (i == 1203)
                                break;
                        }
                    }
                    else
                    {
                        if (i == byteResponse.Length - 2)
                            break;
                    }
                    if (i++ < 15) continue;
                    ProtocolManager.udtModulesConfiguration.Add(b);
                }
            }
            return 0;
        }




        /// <summary>
        /// Reads system settings from a response in a fixed sequence starting at byte 12. Skipped
        /// bytes are still consumed with i++ so that later fields stay aligned. The last field,
        /// loop2style, is byte 191, so the response must be at least 192 bytes; a shorter one
        /// throws inside the try and gives -1. A null response returns -2, and success returns 0.
        /// </summary>
        public override int parseSystemProgrammingData(Byte[] byteResponse)
        {
            try
            {
                int intTemp = 0;
                int i = 12;

                if (byteResponse == null)
                    return -2;

                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = byteResponse[i++].ToString();
                intTemp = int.Parse(byteResponse[i++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = intTemp.ToString();

                // Four NAC blocks of 14 bytes each fill bytes 15 to 70. Each block has five flags,
                // the type code, the sync type, two MNS bytes and five zones.
                for (int j = 0; j < 4; j++)
                {
                    udtFACP.systemConfigData.inputOutput.nacs[j].nACEnabled.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].silenceable.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].oneminuteSilenceInhibit.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].autoSilence.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].coding.strFeatureValue = byteResponse[i++].ToString();

                    intTemp = int.Parse(byteResponse[i++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue = intTemp.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].synchronizationType.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].nACMNSOverride.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].nACMNSActivate.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].zone1.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].zone2.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].zone3.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].zone4.strFeatureValue = byteResponse[i++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[j].zone5.strFeatureValue = byteResponse[i++].ToString();
                }
                // Relay types are bytes 71 to 73, and the zone 97 to 99 flags are bytes 74 to 76.
                for (int j = 0; j < 3; j++)
                {
                    intTemp = int.Parse(byteResponse[i++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[j].relayType.strFeatureValue = intTemp.ToString();
                }
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[i++].ToString();

                // Bytes 77 and 78 are passed over, so positive alarm sequence is byte 79 and alarm
                // pre-signal is byte 80.
                i++; // PAS pointer
                i++; // Presignal pointer

                intTemp = int.Parse(byteResponse[i++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = intTemp.ToString();
                intTemp = int.Parse(byteResponse[i++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = intTemp.ToString();

                // Byte 81 is parsed into intTemp but not stored, and it is immediately overwritten
                // by waterflow retard from byte 82.
                intTemp = int.Parse(byteResponse[i++].ToString());// alarmVerificationOption
                intTemp = int.Parse(byteResponse[i++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = intTemp.ToString();
                i++; // Notification Appliance Status
                // Trouble reminder, trouble call limit, waterflow silenceable and MNS override are
                // bytes 84 to 87, and byte 88 is skipped.
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[i++].ToString();
                intTemp = int.Parse(byteResponse[i++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = intTemp.ToString();
                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue = byteResponse[i++].ToString();
                i++; //NACSILENCEARA

                // Clock format and the five daylight-saving fields occupy bytes 89 to 94, and byte
                // 95 is skipped.
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[i++].ToString();
                i++;//deliever
                // The Canadian option byte (96) is stored only when the revision ID is 5 or 6. One
                // byte is consumed either way, so the banner type stays at byte 97.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[i++].ToString();
                else
                    i++; //canadaOption
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[i++].ToString();
                Byte[] byteLabel = new Byte[20];

                // Banner text 1 is bytes 98 to 117 and banner text 2 is bytes 119 to 138. Each is
                // 20 bytes decoded with the inherited encoding, and byteLabel is overwritten for
                // the second text.
                for (int j = 0; j < 20; j++)
                {
                    byteLabel[j] = byteResponse[i++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(byteLabel);
                i++;//SPOOFUPLOAD
                for (int j = 0; j < 20; j++)
                {
                    byteLabel[j] = byteResponse[i++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(byteLabel);
                i++;//PIEZOUPLOADLOOP1
                i++;//PIEZOUPLOADLOOP2
                // Bytes 141 to 189 are passed over, which puts the two loop styles at bytes 190
                // and 191.
                for (int j = 0; j < 49; j++)
                {
                    i++; // reserved
                }
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[i++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = byteResponse[i++].ToString();

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }




        /// <summary>
        /// Returns the zone download packet from createZoneProgrammingDataPacket. intZones is fixed
        /// at 0, so that helper is always called, and the result is null only when it fails.
        /// </summary>
        public override Byte[] FormZoneDataPacket()
        {
            int intZones = 0;
            if (intZones == 0)
            {
                Byte[] byteResponse = createZoneProgrammingDataPacket();
                return byteResponse;
            }
            return null;
        }

        /// <summary>
        /// Writes the annunciator-bus settings of udtFACP into the caller's buffer from offset 0.
        /// Let n be annAddress.Length / 4 and r the relays per address. It writes 16 + 6n + 4nr
        /// bytes, so the buffer must hold at least that many. Returns 0, or -1 if a write passes
        /// the end of the buffer or a top-level setting is not a number from 0 to 255.
        /// </summary>
        public override int createAnnBusPacket(ref Byte[] byteRequest)
        {
            int intCount = 0;
            try
            {
                int Value = 0;
                string strPanelAddress = "";

                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Over a serial connection, the secondary bus enable byte is always sent as 0.
                if (ProtocolManager.bIsSerialConnect)
                    byteRequest[intCount++] = 0;
                else
                {
                    byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                }

                // Three 0/1 flags are joined into a 3-bit binary number, with the silence button
                // as the highest bit. For example, "1","0","1" gives binary 101, sent as byte 5.
                strPanelAddress += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                strPanelAddress += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strPanelAddress += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                Value = Utility.BaseToDecimal(strPanelAddress, 2);
                byteRequest[intCount++] = Convert.ToByte(Value);

                // Each per-address section has n entries, written as the primary table and then
                // the secondary table, and a null value is sent as 0. The secondary loops also
                // take their count from annAddress.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue);
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue);
                }
                // Every relay takes two bytes: a 0 byte, then the status plus 3. Status "2" is
                // sent as 5. A null status sends 0, and a value that is not an integer, or whose
                // sum falls outside 0 to 255, sends 0x13.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[intCount++] = 0;
                        else
                        {
                            try
                            {
                                Value = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                Value = Value + 3;
                                byteRequest[intCount] = Convert.ToByte(Value);
                            }
                            catch (Exception) { byteRequest[intCount] = 0x13; }
                            // intCount moves after the try/catch, so the slot is used exactly once
                            // whether the conversion succeeds or falls back.
                            intCount++;
                        }
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // Secondary relays use the relay count of the first secondary address and the
                    // address count of the primary table.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {

                        byteRequest[intCount++] = Convert.ToByte(0x00);
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[intCount++] = 0;
                        else
                        {
                            try
                            {
                                Value = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue);
                                Value = Value + 3;
                                byteRequest[intCount] = Convert.ToByte(Value);
                            }
                            catch (Exception) { byteRequest[intCount] = 0x13; }
                            intCount++;
                        }
                    }
                }
                // Address types come last, n bytes for the primary table and then n bytes for the
                // secondary table.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                    {
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                    }
                }
                // A secondary address type of "8" is sent as 0, the same as an empty entry.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "8")
                        byteRequest[intCount++] = Convert.ToByte(0x00);
                    else
                    {
                        byteRequest[intCount++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Returns whatever createSystemProgrammingDataPacket builds, or null when that helper
        /// fails.
        /// </summary>
        public override Byte[] FormSystemProgrammingPacket()
        {
            Byte[] byteResponse = createSystemProgrammingDataPacket();
            return byteResponse;
        }




        #endregion






        #region Private Functions
        /// <summary>
        /// This method creates zone programming data packet
        /// 
        /// </summary>
        /// <returns></returns>
        private Byte[] createZoneProgrammingDataPacket()
        {
            int intCount = 0;
            ArrayList list = new ArrayList();
            try
            {
                int length = 0;

                // PackLen and NoOfZones for function code 3080 come from the XML document in
                // ProtocolManager.doc. When several nodes match, the last one wins, and a missing
                // PackLen leaves a zero-length buffer.
                XPathNavigator myNav = ProtocolManager.doc.CreateNavigator();
                string s11 = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression expr11 = myNav.Compile(s11);
                XPathNodeIterator it11 = myNav.Select(expr11);
                while (it11.MoveNext())
                {
                    // myNav is replaced by the matched node. The next query starts with //, which
                    // searches from the document root, so it still finds nodes anywhere.
                    myNav = it11.Current.Clone();
                    length = Convert.ToInt32(myNav.Value);
                }

                Byte[] byteData = new Byte[length];
                s11 = "//CommandID[@FuntionCode='3080']/NoOfZones";
                expr11 = myNav.Compile(s11);
                it11 = myNav.Select(expr11);
                while (it11.MoveNext())
                {
                    myNav = it11.Current.Clone();
                    length = Convert.ToInt32(myNav.Value);
                }
                int zoneCount = length;

                // create9600ZonePacket fills byteData for zoneCount zones, and a result of -1
                // becomes a null return.
                int result = PacketConstruction9600_6X.create9600ZonePacket(ref byteData, ref udtFACP, zoneCount);
                if (result == -1)
                    return null;
                return byteData;
            }
            catch (Exception e)
            {
                int gg = intCount;
                // Any exception is shown to the user in a message box and reported as null.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                list = null;
            }
        }
        /// <summary>
        /// This method creates System programming data packet
        /// </summary>
        /// <returns></returns>
        private Byte[] createSystemProgrammingDataPacket()
        {
            int intCount = 0;
            try
            {
                int length = 0;
                int noofNacs = 0;
                Boolean Version2andGreater = false;

                ArrayList list = new ArrayList();
                XPathNavigator myNav = ProtocolManager.doc.CreateNavigator();
                // The buffer size comes from PackLen under SystemProg60, while the NAC count and
                // the Version2andGreater flag come from function code 3010.
                string s11 = "//CommandID[@FuntionCode='SystemProg60']/PackLen";
                XPathExpression expr11 = myNav.Compile(s11);
                XPathNodeIterator it11 = myNav.Select(expr11);
                while (it11.MoveNext())
                {
                    myNav = it11.Current.Clone();
                    length = Convert.ToInt32(myNav.Value);
                }
                s11 = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
                expr11 = myNav.Compile(s11);
                it11 = myNav.Select(expr11);
                while (it11.MoveNext())
                {
                    myNav = it11.Current.Clone();
                    noofNacs = Convert.ToInt32(myNav.Value);
                }
                s11 = "//CommandID[@FuntionCode='3010']/Version2andGreater";
                expr11 = myNav.Compile(s11);
                it11 = myNav.Select(expr11);
                while (it11.MoveNext())
                {
                    myNav = it11.Current.Clone();
                    // Convert.ToBoolean accepts only the text True or False, ignoring case. Any
                    // other value throws and ends in the catch with a message box and a null
                    // result.
                    Version2andGreater = Convert.ToBoolean(myNav.Value);
                }

                Byte[] byteData = new Byte[length];

                // Any nonzero result from create9600OSystemPacket counts as failure and returns
                // null.
                if (PacketConstruction9600_6X.create9600OSystemPacket(ref byteData, ref udtFACP, noofNacs, Version2andGreater) != 0)
                    return null;

                return byteData;
            }
            catch (Exception e)
            {
                int gg = intCount;
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds a 602-byte event-code download for the code set number in
        /// ProtocolManager.iEventCodeNumber. It returns the buffer only when the construction
        /// helper returns 0, and null otherwise.
        /// </summary>
        public override Byte[] FormEventCodePacket()
        {
            Byte[] byteRequest = new Byte[602];

            int intResult = PacketConstruction9200_60.create9200_60_EventCodePacket(ref byteRequest, ref udtFACP, ProtocolManager.iEventCodeNumber);
            if (intResult == 0)
            {
                return byteRequest;
            }
            return null;
        }


        /// <summary>
        /// Uploads event codes into the primary or secondary central-station table, chosen by byte
        /// 12: 1 is primary and 2 is secondary. Any other value changes nothing and returns 0. Byte
        /// 13 is the reporting format: format 14 stores one 4-character Active code per slot, and
        /// other formats store 2-character Active and Restoral pairs. Returns -1 if the looper XML
        /// read fails or the pair array cannot be built, -2 for a null response, and 0 otherwise.
        /// </summary>
        public override int parseEventCodeData(Byte[] byteResponse)
        {
            int intTemp = 0;
            int intResult = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (intResult == -1)
                return -1;

            // This read fills intEventCodeInputFromProtocol, and its element 1 sets how many codes
            // the walks below process.
            intResult = XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol,ref intEventCodeSequence);

            int eventTypeCode = 0;
            int i = 13;
            if (byteResponse == null)
                return -2;

            if (byteResponse[12] == 1)
            {
                eventTypeCode = int.Parse(byteResponse[i++].ToString());

                // For Facp9200 panels the format is classed as 1 for format 14, 2 for
                // one-character, 3 for two-character and 4 otherwise. That class, the firmware
                // value and strPriCentralStation go to udtMgr.getEventTypeCodesFromDB, which gets
                // udtFACP by ref, before any codes are stored.
                if (udtFACP is Facp9200)
                {
                    if (eventTypeCode == 14)
                    {
                        nCommFormatPri = 1;
                    }
                    else if (udtMgr.IsOneCharFormat(eventTypeCode))
                    {
                        nCommFormatPri = 2;
                    }
                    else if (udtMgr.IsTwoCharFormat(eventTypeCode))
                    {
                        nCommFormatPri = 3;
                    }
                    else
                    {
                        nCommFormatPri = 4;
                    }

                    udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri,
                          strPriCentralStation, ref udtFACP);
                }

                if (eventTypeCode == 14)
                {
                    string[] strEventCodes = GetEventCodesStringArray(byteResponse, 1);

                    int j = 0;
                    intEventCodeOffset = 0;
                    // A null entry moves both the slot and the offset forward without storing. The
                    // walk stops once the offset exceeds intEventCodeInputFromProtocol[1] + 2.
                    foreach (string s in strEventCodes)
                    {
                        // Exceptions are caught per code, so one bad slot does not stop the rest
                        // of the walk.
                        try
                        {
                            if (s == null)
                            {
                                j++;
                                intEventCodeOffset++;
                                continue;
                            }

                            if (intEventCodeOffset > intEventCodeInputFromProtocol[1] + 2)
                                break;

                            // Codes shorter than 4 characters are left-padded with zeros, so "7"
                            // becomes "0007".
                            string str = s.PadLeft(4, '0');

                            // Up to offset 101 the slot equals the offset. At offset 102 the slot
                            // jumps to offset + 2, and since both rise together afterwards it
                            // stays two ahead. The code at offset 102 lands in slot 104, and slots
                            // 102 and 103 are left for the "0000" fill.
                            switch (intEventCodeOffset)
                            {
                                case 102:
                                case 103:
                                case 104:
                                case 105:
                                case 106:
                                case 107:
                                case 108:
                                case 109:
                                case 110:
                                case 111:
                                case 112:
                                case 113:
                                    j = intEventCodeOffset + 2;
                                    break;
                                default:
                                    break;
                            }


                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j++].Active.strFeatureValue = str;
                            intEventCodeOffset++;
                        }
                        catch (Exception) { }
                    }

                    // Slots still null after the walk get "0000", so every Active value in the
                    // table ends up set.
                    for (i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // Other formats consume the 222-entry two-character array in pairs. The loop
                    // runs intEventCodeInputFromProtocol[1] * 2 steps, one pair per event code,
                    // and a null array gives -1.
                    string[] strEventCodes = GetEventCodesStringArrayNoContact(byteResponse, 1);
                    if (strEventCodes == null)
                        return -1;

                    intTemp = 0;
                    intEventCodeOffset = 0;
                    for (int j = 0; j < intEventCodeInputFromProtocol[1] * 2; j++)
                    {
                        // intTemp is the target slot. It equals the offset below 71, then is
                        // offset + 2 for 71 to 95, offset + 3 for 96 to 98, and offset + 5 from
                        // 99. For offsets 71 to 98 this puts each pair back at the index of the
                        // 4-byte group it came from, since groups 71, 72 and 98 are skipped when
                        // the array is built. Offset 99 fills slot 104.
                        if (intEventCodeOffset >= 71 && intEventCodeOffset <= 95)
                        {
                            intTemp = intEventCodeOffset + 2;
                        }

                        if (intEventCodeOffset >= 96 && intEventCodeOffset <= 98)
                        {
                            intTemp = intEventCodeOffset + 3;
                        }

                        if (intEventCodeOffset >= 99)
                        {
                            intTemp = intEventCodeOffset + 5;
                        }

                        // For slots 105 to 110 (offsets 100 to 105) a pair is read as Active then
                        // Restoral, and for every other slot as Restoral then Active. Only the odd
                        // step moves the slot and offset forward.
                        if (intTemp >= 105 && intTemp <= 110)
                        {
                            if (j == 0 || j % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intTemp].Active.strFeatureValue = strEventCodes[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intTemp].Restoral.strFeatureValue = strEventCodes[j];
                                intTemp++;
                                intEventCodeOffset++;
                            }
                        }
                        else
                        {
                            if (j == 0 || j % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intTemp].Restoral.strFeatureValue = strEventCodes[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intTemp].Active.strFeatureValue = strEventCodes[j];

                                intTemp++;
                                intEventCodeOffset++;

                            }
                        }
                    }

                    // Halves left unset after the walk default to "00", including the skipped
                    // slots 71, 72, 98, 102 and 103.
                    for (i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                    }
                }
            }
            else if (byteResponse[12] == 2)
            {
                // Secondary table, handled the same way as the primary. The format class still
                // goes through nCommFormatPri, but strSecCentralStation is passed to the lookup.
                eventTypeCode = int.Parse(byteResponse[i++].ToString());
                if (udtFACP is Facp9200)
                {
                    if (eventTypeCode == 14)
                    {
                        nCommFormatPri = 1;
                    }
                    else if (udtMgr.IsOneCharFormat(eventTypeCode))
                    {
                        nCommFormatPri = 2;
                    }
                    else if (udtMgr.IsTwoCharFormat(eventTypeCode))
                    {
                        nCommFormatPri = 3;
                    }
                    else
                    {
                        nCommFormatPri = 4;
                    }

                    udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri,
                              strSecCentralStation, ref udtFACP);
                }

                if (eventTypeCode == 14)
                {
                    int j = 0; 
                    intEventCodeOffset = 0;
                    // The whole walk shares one try, so the first exception ends it and the slots
                    // not yet written get the "0000" fill.
                    try
                    {
                        string[] strEventCodes = GetEventCodesStringArray(byteResponse, 2);
                        foreach (string s in strEventCodes)
                        {
                            if (s == null)
                            {
                                j++;
                                intEventCodeOffset++;
                                continue;
                            }

                            if (intEventCodeOffset > intEventCodeInputFromProtocol[1] + 2)
                                break;

                            // The slot shift happens before padding here, with the same result as
                            // the primary branch: from offset 102 on, codes land two slots
                            // further.
                            switch (intEventCodeOffset)
                            {
                                case 102:
                                case 103:
                                case 104:
                                case 105:
                                case 106:
                                case 107:
                                case 108:
                                case 109:
                                case 110:
                                case 111:
                                case 112:
                                case 113:
                                    j = intEventCodeOffset + 2;
                                    break;
                                default:
                                    break;
                            }

                            string str = s.PadLeft(4, '0');

                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j++].Active.strFeatureValue = str;
                            intEventCodeOffset++;
                        }
                    }
                    catch (Exception)
                    {
                        int kk = j;
                    }
                    for (i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // Pair handling matches the primary branch, writing into
                    // secondaryCentralStation with the same offset-to-slot mapping and pair order.
                    string[] strEventCodes = GetEventCodesStringArrayNoContact(byteResponse, 2);
                    if (strEventCodes == null)
                        return -1;

                    intEventCodeOffset = 0;
                    intTemp = 0;
                    for (int j = 0; j < intEventCodeInputFromProtocol[1] * 2; j++)
                    {
                        if (intEventCodeOffset >= 71 && intEventCodeOffset <= 95)
                        {
                            intTemp = intEventCodeOffset + 2;
                        }

                        if (intEventCodeOffset >= 96 && intEventCodeOffset <= 98)
                        {
                            intTemp = intEventCodeOffset + 3;
                        }

                        if (intEventCodeOffset >= 99)
                        {
                            intTemp = intEventCodeOffset + 5;
                        }

                        if (intTemp >= 105 && intTemp <= 110)
                        {
                            if (j == 0 || j % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intTemp].Active.strFeatureValue = strEventCodes[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intTemp].Restoral.strFeatureValue = strEventCodes[j];
                                intTemp++;
                                intEventCodeOffset++;
                            }

                        }
                        else
                        {
                            if (j == 0 || j % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intTemp].Restoral.strFeatureValue = strEventCodes[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intTemp].Active.strFeatureValue = strEventCodes[j];
                                intTemp++;
                                intEventCodeOffset++;
                            }

                        }
                    }
                    // Unset Active and Restoral halves default to "00", as in the primary table.
                    for (i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// interface with packetconstruction
        /// </summary>
        /// <param name="EventCode"></param>
        /// <param name="intCommunicationCount"></param>
        /// <returns></returns>
        public override string[] GetEventCodesStringArrayNoContact(Byte[] EventCode, int intCommunicationCount)
        {
            string[] strEventCodes = new string[150];
            int intResult = 0;
            int i = 0;

            // Both branches pick start offset 14, so the result does not depend on
            // intCommunicationCount.
            if (intCommunicationCount == 1)
            {
                intResult = 14;
            }
            else
            {
                intResult = 14;
            }

            try
            {
                int j = 0;

                // Skipped groups store nothing, so j falls behind i. Groups 0 to 70 become strings
                // 0 to 70, groups 73 to 97 become strings 71 to 95, and groups 99 to 149 become
                // strings 96 to 146.
                for (i = 0; i < 150; i++)
                {
                    switch (i)
                    {
                        case 71:
                        case 72:
                        case 98:
                            // A skipped group still moves the read position forward by 4 bytes, so
                            // the later groups stay aligned.
                            intResult = intResult + 1;
                            intResult = intResult + 1;
                            intResult = intResult + 1;
                            intResult = intResult + 1;
                            break;

                        default:
                            Byte[] byteTmp = new byte[4];
                            for (int k = 0; k < 4; k++)
                            {
                                byteTmp[k] = EventCode[intResult++];
                            }
                            strEventCodes[j++] = encoding.GetString(byteTmp);
                            break;
                    }
                }
                // The first 111 decoded strings are split in half, giving 222 entries where
                // entries 2k and 2k+1 come from string k. For example, "1234" becomes "12" and
                // "34".
                string[] strEventCodesNoContact = new string[222];

                int jj = 0;
                for (i = 0; i < 111; i++)
                {
                    strEventCodesNoContact[jj++] = strEventCodes[i].Substring(0, 2);
                    strEventCodesNoContact[jj++] = strEventCodes[i].Substring(2, 2);
                }
                return strEventCodesNoContact;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
