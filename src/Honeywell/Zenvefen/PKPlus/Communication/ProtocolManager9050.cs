/*
 * Converts between the panel's raw byte packets and the shared udtFACP model for one panel
 * protocol. The parse methods read fields out of an upload response and store each one as text.
 * The Form and create methods build download packets from that same model. Offsets are either
 * constants in the code, where most uploads start at byte 12, or come from XmlReaderPK, which
 * fills an int array with a start offset, counts and lengths. Every parser moves a single Index
 * cursor forward, so each read depends on all earlier ones. Parsers report -1 for a failed XML
 * read or an exception and -2 for a null response, while builders return null.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9050 : ProtocolManager
    {
        /// <summary>
        /// Loop label written into every detector sensitivity record that parseDetectorSensitity
        /// fills.
        /// </summary>
        private const string strLoopNumber = "1";
        /// <summary>
        /// Reads a run of equal-length text values and stores the first six as the voltage
        /// readings. Those six assignments index resultValue 0 to 5, so the XML value count must be
        /// at least 6. Otherwise IndexOutOfRangeException escapes, because nothing here catches it.
        /// </summary>
        public override int parseTroubleShootData(byte[] byteResponse)
        {
            // XmlReaderPK fills the three slots as start offset, number of values and bytes per
            // value.
            int[] intTroubleShootDataNode = new int[3];
            int result = XmlReaderPK.readXMLForTroubleShootData(ref intTroubleShootDataNode);
            // The buffer is reused for every value, and GetString produces a new string each time,
            // so later values do not alter earlier ones.
            byte[] ByteStatusData = new byte[intTroubleShootDataNode[2]];
            string[] resultValue = new string[intTroubleShootDataNode[1]];
            if (result == -1)
                return result;
            int Index = intTroubleShootDataNode[0];
            for (int i = 0; i < intTroubleShootDataNode[1]; i++)
            {
                // One separator byte is skipped between values. With start 12 and length 4, value
                // 0 takes bytes 12 to 15 and value 1 takes bytes 17 to 20.
                if (i > 0)
                    Index += 1;
                for (int j = 0; j < intTroubleShootDataNode[2]; j++)
                {
                    ByteStatusData[j] = byteResponse[Index++];
                }
                resultValue[i] = encoding.GetString(ByteStatusData);
            }
            udtFACP.systemStatusData.voltageData.charger.strFeatureValue = resultValue[0];
            udtFACP.systemStatusData.voltageData.annBusPower.strFeatureValue = resultValue[1];
            udtFACP.systemStatusData.voltageData.twentyThreehourNRST.strFeatureValue = resultValue[2];
            udtFACP.systemStatusData.voltageData.battery.strFeatureValue = resultValue[3];
            udtFACP.systemStatusData.voltageData.NAC1.strFeatureValue = resultValue[4];
            udtFACP.systemStatusData.voltageData.NAC2.strFeatureValue = resultValue[5];

            return 0;
        }

        /// <summary>
        /// Walks the panel status layout in this order: NAC status bytes, piezo byte, a two-byte
        /// LED word, four ignored bytes, then three-byte fault entries. For example, with start 12
        /// and two NACs, the NACs are bytes 12 and 13, the piezo is byte 14, the LED word is bytes
        /// 15 and 16, bytes 17 to 20 are skipped, and faults begin at byte 21.
        /// </summary>
        public override int parsePanelStatusData(byte[] byteResponse)
        {
            // Slot 0 is the start offset, slot 1 the NAC count, slot 2 the fault entry count, and
            // slots 3, 4, 5 and 7 the LED bit masks.
            int[] intTroubleShootDataNode = new int[10];
            int result = XmlReaderPK.readXMLForPanelData(ref intTroubleShootDataNode);
            if (result == -1)
                return result;
            int Index = intTroubleShootDataNode[0];
            int i = 0;
            for (; i < intTroubleShootDataNode[1]; i++)
            {
                udtFACP.systemStatusData.panelStatus.nacStatus[i].strFeatureValue = byteResponse[Index++].ToString();
            }
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[Index++].ToString();
            // The two LED bytes are joined as hex text, first byte first, and converted back to a
            // decimal integer, so each LED can be tested with a bitwise AND.
            byte[] bPanel = new byte[2];
            bPanel[0] = byteResponse[Index++];
            bPanel[1] = byteResponse[Index++];
            string HexPanel = Utility.GetHexStringFromBytes(bPanel);
            HexPanel = Utility.HexToDec(HexPanel);
            int intHexPanel = Convert.ToInt32(HexPanel);
            if ((intHexPanel & intTroubleShootDataNode[3]) > 0)
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";

            // This test uses one less than the configured value as its mask. For example, a slot
            // value of 4 gives mask 3, which tests bits 0 and 1.
            if ((intHexPanel & (intTroubleShootDataNode[4] - 1)) > 0)
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";

            if ((intHexPanel & intTroubleShootDataNode[5]) > 0)
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";

            if ((intHexPanel & intTroubleShootDataNode[7]) > 0)
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";
            // These four bytes between the LED word and the fault entries are stepped over without
            // being stored.
            Index++;
            Index++;
            Index++;
            Index++;
            for (int j = 0; j < intTroubleShootDataNode[2]; j++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[j].strTypeAlarm = byteResponse[Index++].ToString();
                // The byte's decimal text is parsed straight back to the same number, so only bit
                // 3 is kept. A byte of 12 gives fault "1", and a byte of 4 gives "0".
                string HexFault = byteResponse[Index++].ToString();
                int intHexFault = Convert.ToInt32(HexFault);
                if ((intHexFault & 8) > 0)
                    udtFACP.systemStatusData.panelStatus.panelFault[j].strTypeFault = "1";
                else
                    udtFACP.systemStatusData.panelStatus.panelFault[j].strTypeFault = "0";

                udtFACP.systemStatusData.panelStatus.panelFault[j].strTypeDisable = byteResponse[Index++].ToString();

            }
            return 0;
        }

        /// <summary>
        /// Stores 50 devices of four status bytes each, starting at byte 17. Device number 1 fills
        /// entries 0 to 49, and device number 2 fills entries 50 to 99. Both read bytes 17 to 216.
        /// Any other device number also writes from entry 0.
        /// </summary>
        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            int deviceIndex = 0;
            if (intDeviceNumber == 1)
                deviceIndex = 0;
            else if (intDeviceNumber == 2)
                deviceIndex = 50;

            // deviceIndex is advanced only by the fourth status assignment, so all four bytes of a
            // device land in the same entry.
            int Index = 17;

            for (int i = 0; i < 50; i++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[deviceIndex].strStatus1 = byteResponse[Index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[deviceIndex].strStatus2 = byteResponse[Index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[deviceIndex].strStatus3 = byteResponse[Index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[deviceIndex++].strStatus4 = byteResponse[Index++].ToString();
            }
            int iRes = 0;
            // Only the second packet triggers fillFACPWithPointStatusVersion2x, since by then all
            // 100 entries are filled. A nonzero result from it becomes -1.
            if (intDeviceNumber == 2)
                iRes = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (iRes != 0)
                return -1;
            return 0;

        }

        /// <summary>
        /// Reads five-byte detector records starting at byte 12: a type byte, two chamber bytes,
        /// then two sensitivity bytes. Points are numbered from 1 and capped at 50 records. Reading
        /// past the end of the array throws, and the catch turns that into -1, so a short packet
        /// keeps whatever records were stored before the failure.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int intPointNumber = 0;//since it is first data packet we start from 0
            try
            {
                if (byteResponse == null)
                    return -1;
                int Index = 12;
                string strHex;
                string strHex1;
                // The loop counter advances by 5 but is checked only against byteResponse.Length.
                // Index is the actual read position, and the cap of 50 is what ends a full packet.
                for (int i = 0; i < byteResponse.Length; i += 5)
                {
                    if (intPointNumber >= 50)
                        break;
                    strHex = "";
                    strHex1 = "";
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intPointNumber].strDetectorNumber
                        = (intPointNumber + 1).ToString();
                    int type = Convert.ToInt32(byteResponse[Index++].ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intPointNumber].strDetectorType = type.ToString();
                    strHex = byteResponse[Index++].ToString();
                    strHex = Utility.DecToHex(strHex);
                    strHex1 = byteResponse[Index++].ToString();
                    strHex1 = Utility.DecToHex(strHex1);
                    // Each byte's text from Utility.DecToHex is left-padded to two characters
                    // before joining, so the first byte always fills the two leading digit
                    // positions of the combined value.
                    if (!(strHex1.Length == 2))
                        strHex1 = strHex1.PadLeft(2, '0');
                    if (!(strHex.Length == 2))
                        strHex = strHex.PadLeft(2, '0');
                    // The two pieces are joined first byte first, and the joined text goes through
                    // Utility.HexToDec, which gives the chamber reading as a single number string.
                    strHex = strHex + strHex1;
                    strHex = Utility.HexToDec(strHex);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intPointNumber].strChamberReading = strHex;
                    strHex = "";
                    strHex1 = "";
                    strHex = byteResponse[Index++].ToString();
                    strHex = Utility.DecToHex(strHex);
                    strHex1 = byteResponse[Index++].ToString();
                    strHex1 = Utility.DecToHex(strHex1);
                    if (!(strHex1.Length == 2))
                        strHex1 = strHex1.PadLeft(2, '0');
                    if (!(strHex.Length == 2))
                        strHex = strHex.PadLeft(2, '0');
                    // The sensitivity pair is combined in the same order and by the same padding
                    // steps as the chamber pair.
                    strHex = strHex + strHex1;
                    strHex = Utility.HexToDec(strHex);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intPointNumber].strSensitivity = strHex;
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intPointNumber].strLoopNumber = strLoopNumber;
                    intPointNumber++;
                }
                return 0;
            }
            catch (Exception )
            {
                intPointNumber++;
                return -1;
            }
        }
        /// <summary>
        /// Reads zone-enabled bytes for every zone, then zone-type bytes for every zone, then the
        /// three special zone settings. For a zone count N starting at offset S, the enabled bytes
        /// are S to S+N-1 and the types are S+N to S+2N-1. The XML is read before the null check,
        /// so a failed XML read returns -1 even when the response is null.
        /// </summary>
        public override int parseZoneData(byte[] byteResponse)
        {

            int[] intZoneEnableAndTypeNode = new int[2];
            // These two arrays are filled by the XML reader, but only the first array's start
            // offset and zone count are used below.
            int[] intNodeValues = new int[26];
            string[] strNodeValues = new string[13];

            
            int result = XmlReaderPK.readXMLForZoneUpload(ref intZoneEnableAndTypeNode, ref intNodeValues, ref strNodeValues);
            if (result == -1)
                return result;

            int Index = intZoneEnableAndTypeNode[0];
            if (byteResponse == null)
                return -2;
            int i = 0;
            for (; i < intZoneEnableAndTypeNode[1]; i++)
            {
                udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = byteResponse[Index++].ToString();
                // An enabled byte of 33 is stored as "1". Other values keep their decimal text.
                if (udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue == "33")
                    udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";

            }
            i = 0;
            for (; i < intZoneEnableAndTypeNode[1]; i++)
            {
                udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = byteResponse[Index++].ToString();
            }
            // Runs after the type loop and before the special zone bytes. It remaps type values
            // over the whole zone array, including zones beyond the count read here.
            fillTheCorrectZoneTypeValue();
            udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[Index++].ToString();
            return 0;
        }

        /// <summary>
        /// Adds 10 to every zone type strictly between 10 and 253. For example, 11 becomes 21 and
        /// 252 becomes 262, while 10 and 253 stay as they are. A non-numeric type throws a
        /// FormatException, and the empty catch then stops the remapping for that zone and all
        /// later zones with no error reported.
        /// </summary>
        private void fillTheCorrectZoneTypeValue()
        {
            try
            {
                int iOffset = 10;
                int iZone = 0;
                for(int j=0;j<udtFACP.systemConfigData.inputOutput.zone.Length;j++){
                    iZone = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValue);
                    if (iZone > 10 && iZone < 253)
                    {
                        iZone += iOffset;
                        udtFACP.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValue = iZone.ToString();
                    }

                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Parses the communicator block starting at byte 12. The reporting flag is byte 12. The
        /// primary station uses bytes 13 to 42: a 20-byte phone number, format, 4-byte account
        /// code, 4-byte test start time and interval. The secondary station uses the same layout at
        /// bytes 43 to 72. Global settings follow through byte 80. Any out-of-range read returns
        /// -1.
        /// </summary>
        public override int parseDCATData(byte[] byteResponse)
        {
            try{
            int Index = 12;
            if (byteResponse == null)
                return -2;
            int j = 0;
            udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = byteResponse[Index++].ToString();
            //primary cs data upload
            byte[] ByteCSPrimaryPhone = new byte[20];
            int i = 0;
            for(; i<20; i++){
                ByteCSPrimaryPhone[i] = byteResponse[Index++];
            }
                       udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ByteCSPrimaryPhone);
            // Parsing the byte's text and printing the number again gives the same digits as the
            // byte's own ToString. A byte always parses, so int.Parse cannot fail here.
            j = int.Parse(byteResponse[Index++].ToString());
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = j.ToString();
            // This 4-byte buffer holds the account code, then the test start time, for both
            // stations, so each field must be converted before the next loop overwrites it.
            byte[] ByteCSPrimaryAccountCode = new byte[4];
            i = 0;
            for (; i < 4; i++)
            {
                ByteCSPrimaryAccountCode[i] = byteResponse[Index++];
            }
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = encoding.GetString(ByteCSPrimaryAccountCode);
            i = 0;
            for (; i < 4; i++)
            {
                ByteCSPrimaryAccountCode[i] = byteResponse[Index++];
            }
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = string.Concat(ByteCSPrimaryAccountCode);
            j = int.Parse(byteResponse[Index++].ToString());
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = j.ToString();
            //secondary datas
            i = 0;
            for (; i < 20; i++)
            {
                ByteCSPrimaryPhone[i] = byteResponse[Index++];
            }
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ByteCSPrimaryPhone);
            j = int.Parse(byteResponse[Index++].ToString());
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = j.ToString();
            i = 0;
            for (; i < 4; i++)
            {
                ByteCSPrimaryAccountCode[i] = byteResponse[Index++];
            }
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = encoding.GetString(ByteCSPrimaryAccountCode);
            i = 0;
            for (; i < 4; i++)
            {
                ByteCSPrimaryAccountCode[i] = byteResponse[Index++];
            }
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = string.Concat(ByteCSPrimaryAccountCode);
            j = int.Parse(byteResponse[Index++].ToString());
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = j.ToString();
            //central station global settings
            udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = byteResponse[Index++].ToString();
            byte[] ByteCSTemp = new byte[2];
            i = 0;
            for (; i < 2; i++)
            {
                ByteCSTemp[i] = byteResponse[Index++];
            }
            // The ring count is two bytes decoded as text through encoding, unlike the single-byte
            // numeric fields around it.
            udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = encoding.GetString(ByteCSTemp);
            udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = byteResponse[Index++].ToString();
            udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = byteResponse[Index++].ToString();
            return 0;
            }
            catch (Exception ex)
            { return -1; }
        }

        /// <summary>
        /// Parses the system settings starting at byte 12 in this order: AC loss delay at 12, two
        /// 12-byte NAC blocks at 13 to 36, three relay types at 37 to 39, and the three special
        /// zones at 40 to 42. Bytes 43 and 44 are skipped. The general flags run from 45 to 57,
        /// banner text 1 is at 58 to 77, banner text 2 at 79 to 98, and loop 1 style at 100.
        /// </summary>
        public override int parseSystemProgrammingData(byte[] byteResponse)
        {
            try
            {
                int j = 0;
                int Index = 12;
                if (byteResponse == null)
                    return -2;
                j = int.Parse(byteResponse[Index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = j.ToString();
                int i = 0;
                for (; i < 2; i++)
                {

                    // Each NAC block is 12 bytes: enabled, silenceable, silence inhibit, auto
                    // silence, coding, type code, sync type and five zone bytes.
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue = byteResponse[Index++].ToString();//nac1 and 2
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = byteResponse[Index++].ToString();
                    j = int.Parse(byteResponse[Index++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = j.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = byteResponse[Index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = byteResponse[Index++].ToString();
                }
                int k = 0;
                for (; k < 3; k++)
                {
                    j = int.Parse(byteResponse[Index++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[k].relayType.strFeatureValue = j.ToString();
                }
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[Index++].ToString();
                Index++;
                Index++; 
                j = int.Parse(byteResponse[Index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = j.ToString();
                j = int.Parse(byteResponse[Index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = j.ToString();
                j = int.Parse(byteResponse[Index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = j.ToString();
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[Index++].ToString();
                // The same 20-byte buffer carries both banner lines. GetString produces a separate
                // string each time, so reusing the buffer is harmless.
                byte[] ByteSystemStatus = new byte[20];
                int l = 0;
                for (; l < 20; l++)
                {
                    ByteSystemStatus[l] = byteResponse[Index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(ByteSystemStatus);
                // A single byte after each banner text is stepped over, which places the second
                // banner at 79 and loop 1 style at 100.
                Index++;
                l = 0;
                for (; l < 20; l++)
                {
                    ByteSystemStatus[l] = byteResponse[Index++];
                }

                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(ByteSystemStatus);
                Index++;
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[Index++].ToString();

                return 0;
            }
            catch (Exception ex)
            { return -1; }
        }
       /// <summary>
       /// Parses the ANN bus options starting at byte 12. The layout is 14 setting bytes, one
       /// skipped byte, the secondary bus flag, then per-address tables whose sizes follow the
       /// annAddress and annRelay array lengths in udtFACP, so changing those arrays moves every
       /// later offset.
       /// </summary>
       public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                int Index = 12;
                if (byteResponse == null)
                    return -2;
                int j = 0;
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[Index++].ToString();
                j = int.Parse(byteResponse[Index++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = j.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[Index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[Index++].ToString();
                Index++;
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[Index++].ToString();
                int i = 0;
                // The I/O, LED and relay tables cover only the first half of annAddress. For
                // example, 8 addresses gives 4 entries in each table.
                for (; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[Index++].ToString();
                }
                i = 0;
                for (; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[Index++].ToString();
                }
                i = 0;
                for (; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    // The relay count is taken from address 0 for every address. Each relay status
                    // is preceded by one skipped byte, so each relay consumes two bytes.
                    for (int k = 0; k < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                    {
                        Index++;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[k].annStatus.strFeatureValue = byteResponse[Index++].ToString();
                    }
                }
                i = 0;
                // The address type table covers the full annAddress length, not half of it.
                for (; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[Index++].ToString();
                }
                return 0;
            }
            catch (Exception ex)
            { return -1; }
        }

       /// <summary>
       /// Builds the point programming packet. It is 1803 bytes, or 1703 when PointType is 2. Byte
       /// 0 holds the packet number, except that any number other than 1 is stored plus one, so
       /// packet 2 is written as 3. The length field is set, and the body is then filled by
       /// PacketConstruction9600_2x for loop 1.
       /// </summary>
       public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            byte[] PointProgrammingData = new byte[1803];
            if (PointType == 2)
                PointProgrammingData = new byte[1703];
            if (intPacketNumber == 1)
                PointProgrammingData[0] = Convert.ToByte(intPacketNumber);
            else
                PointProgrammingData[0] = Convert.ToByte(intPacketNumber + 1);
            setDataLengthFor9600Protocol(ref PointProgrammingData, intPacketNumber);
            PacketConstruction9600_2x.create9600OPointProgrammingPacketLoop1(ref PointProgrammingData, ref udtFACP, PointType, intPacketNumber1);
            return PointProgrammingData;
        }
public override byte[] createCustomDataPacket()
        {

            // Reloading doc here replaces the shared document that the zone, DACT and system
            // packet builders later query for their PackLen values.
            string path = ProtocolPath + "\\" + strXMLFILE;
            doc = new XPathDocument(path);

            int[] intCustomNode = new int[5];
            int result = XmlReaderPK.readXMLForCustomData(ref intCustomNode);
            if (result == -1)
                return null;

            // The fifth XML slot gives the total packet length. The first three bytes are set
            // before PacketConstruction9050 fills the rest.
            byte[] byteCustomNode = new byte[intCustomNode[4]];

            byteCustomNode[0] = 9; byteCustomNode[1] = 0; byteCustomNode[2] = 0;
            PacketConstruction9050.createCustomDataPacket(ref byteCustomNode, ref udtFACP);
            return byteCustomNode;
        }
        
        public override byte[] FormZoneDataPacket()
        {
            byte[] Zonepacket = createZoneProgrammingDataPacket();
            return Zonepacket;
        }
        /// <summary>
        /// Sizes the packet from the PackLen node for function code 3080. When several nodes match,
        /// the last one wins, and when none match the array has length 0. A -1 from
        /// createZoneDataPacket or any exception, including a null doc, gives null.
        /// </summary>
        private byte[] createZoneProgrammingDataPacket()
        {
            try
            {
                int ZoneprogrammingNode = 0;
                XPathNavigator nav = doc.CreateNavigator();
                string strXpath = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression exp = nav.Compile(strXpath);
                XPathNodeIterator nodIte = nav.Select(exp);
                while (nodIte.MoveNext())
                {
                    nav = nodIte.Current.Clone();
                    ZoneprogrammingNode = Convert.ToInt32(nav.Value);
                }

                byte[] byteZoneProgrammingpacket = new byte[ZoneprogrammingNode];

                int iRet = PacketConstruction9050.createZoneDataPacket(ref byteZoneProgrammingpacket, ref udtFACP);

                if (iRet == -1)
                    return null;
                return byteZoneProgrammingpacket;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally { }
        }
        public override byte[] FormDACTPacket()
        {
            byte[] DACTPacket = createDACTDataPacket();
            return DACTPacket;
        }
        /// <summary>
        /// Sizes the packet from the PackLen node for function code 3030 in the same way, then
        /// passes a false flag to create9050DACTPacket. Unlike the other builders, an exception is
        /// shown to the user in a message box before null is returned.
        /// </summary>
        private byte[] createDACTDataPacket()
        {
            try
            {
                int DACTNode = 0;
                int axis = 0;
                bool bcheck = false;
                XPathNavigator nav = doc.CreateNavigator();
                string strXpath = "//CommandID[@FuntionCode='3030']/PackLen";
                XPathExpression exp = nav.Compile(strXpath);
                XPathNodeIterator nodIte = nav.Select(exp);
                while (nodIte.MoveNext())
                {
                    nav = nodIte.Current.Clone();
                    DACTNode = Convert.ToInt32(nav.Value);
                }


                byte[] byteDACTNode = new byte[DACTNode];

                int result = PacketConstruction9050.create9050DACTPacket(ref byteDACTNode, ref udtFACP, bcheck);

                if (result == -1)
                    return null;
                return byteDACTNode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        public override byte[] FormEventCodePacket()
        {
            byte[] EvenPacket = createEventCodeDataPacket();
            return EvenPacket;
        }
        private byte[] createEventCodeDataPacket()
        {
            // The event code packet length is fixed at 603 bytes rather than read from XML. Only a
            // 0 result from the builder returns the packet.
            byte[] byteEventCode = new byte[603];//fixed
            int result = PacketConstruction9050.create9050EventCodePacket(ref byteEventCode, ref udtFACP);
            if(result==0)
            return byteEventCode;
            return null;

        }
        public override byte[] FormOptionPacket()
        {
            byte[] AnnBus = createANNBusDataPacket();
            return AnnBus;
        }
        /// <summary>
        /// The ANN bus packet uses a fixed 400-byte buffer. It is virtual so derived protocol
        /// managers can supply their own layout, and any nonzero builder result gives null.
        /// </summary>
        public virtual byte[] createANNBusDataPacket()
        {
            byte[] ANNBus = new byte[400];
            int ret = PacketConstruction9050.createAnnBusPacket(ref ANNBus, ref udtFACP);
            if (ret == 0)
                return ANNBus;

            return null;

        }
        public override byte[] FormSystemProgrammingPacket()
        {
            byte[] SystempProgrammingpacket = createSystemProgrammingDataPacket();
            return SystempProgrammingpacket;
        }
        /// <summary>
        /// Sizes the system packet from the PackLen node for function code 3010, with the last
        /// match winning, and returns the buffer after create9050SystemPacket fills it.
        /// </summary>
        private byte[] createSystemProgrammingDataPacket()
        {
            try
            {
                int SystemNode = 0;
                XPathNavigator nav = doc.CreateNavigator();
                string strXPath = "//CommandID[@FuntionCode='3010']/PackLen";
                XPathExpression exp = nav.Compile(strXPath);
                XPathNodeIterator nodIte = nav.Select(exp);
                XPathNavigator nav1;
                while (nodIte.MoveNext())
                {
                    nav1 = nodIte.Current.Clone();
                    SystemNode = Convert.ToInt32(nav1.Value);
                }
                byte[] CommonBytes = new byte[SystemNode];
                PacketConstruction9050.create9050SystemPacket(ref CommonBytes, ref udtFACP);
                return CommonBytes;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public override byte[] FormSecurityPacket()
        {
            byte[] Security = createSecurityDataPacket();
            return Security;
        }
        /// <summary>
        /// Packs the master password bytes first, then the programming password bytes, into a
        /// 10-byte array. Byte counts come from encoding, so two 5-byte passwords fill it exactly
        /// and shorter ones leave trailing zero bytes. If the combined count exceeds 10, the
        /// out-of-range write is caught and null is returned.
        /// </summary>
        private byte[] createSecurityDataPacket()
        {
            try {
                byte[] SecurityBytes = new byte[10];
                byte[] Master = new byte[5];
                byte[] Program = new byte[5];
                int axis = 0;
                Master = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
                int i = 0;
                for (; i < Master.Length; i++)
                {
                    SecurityBytes[axis++] = Master[i];
                }
                Program = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);
                i = 0;
                for (; i < Program.Length; i++)
                {
                    SecurityBytes[axis++] = Program[i];
                }
                return SecurityBytes;
            }
            catch (Exception ex) { return null; }
        }
    }
}
