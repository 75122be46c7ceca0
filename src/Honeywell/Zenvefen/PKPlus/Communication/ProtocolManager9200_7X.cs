/*
 * Builds request packets for a 9200 panel and unpacks its response packets into the shared udtFACP
 * configuration object. It covers system programming, annunciator-bus and printer option data, and
 * central-station event codes. Request builders read packet sizes and counts from the protocol XML
 * held in ProtocolManager.doc, allocate a byte array and fill it field by field from index 0.
 * Parsers walk a response from index 12 with a running position and store each byte as text in
 * strFeatureValue, so a field moved on one side shifts every later offset on the matching side.
 * Parsers return 0 on success, -1 when an exception is caught and -2 for a null response, and the
 * packet-forming methods return null on failure. Several branches depend on static ProtocolManager
 * flags: the firmware type, optionACS and the lite and serial connection flags.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    #region USING DIRECTIVES

    using System;
    using System.Data;
    using System.Text;
    using System.Linq;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using System.Xml.XPath;

    #endregion

    /// <summary>
    /// This class is used to provide all facilities to work with 9200
    /// 7.x firmware.
    /// </summary>
    public class ProtocolManager9200_7X : ProtocolManager9200_6X
    {
        #region Private Date Members

        /// <summary>
        /// Shared by every method here for ASCII conversion of banner text and event-code
        /// characters; when encoding, characters outside ASCII turn into '?'.
        /// </summary>
        static ASCIIEncoding encoding = new ASCIIEncoding();

        #endregion

        #region Public Methods
        /// <summary> function is used to form the option data packet</summary> 
        /// <returns> This function will return byte[] option packet</returns>
        public override byte[] FormOptionPacket()
        {
            // Thin public entry point; the result is null whenever createOptionDataPacket caught
            // an exception, so callers must check it before sending.
            byte[] byteRequest = createOptionDataPacket();
            return byteRequest;
        }

        /// <summary> function reads the last value matching the query from the protocol document</summary> 
        /// <returns> value of the last matching node, null if none matched</returns>
        private static string readProtocolValue(XPathNavigator navigator, string strQuery)
        {
            // Stays null when the query matches no node, and each later match overwrites the
            // previous one, so if the protocol document holds duplicate entries the last one in
            // document order wins.
            string strValue = null;
            XPathExpression expression = navigator.Compile(strQuery);
            XPathNodeIterator iterator = navigator.Select(expression);
            while (iterator.MoveNext())
            {
                XPathNavigator node = iterator.Current.Clone();
                strValue = node.Value;
            }
            return strValue;
        }

        /// <summary> function is used to create the option data packet</summary> 
        /// <returns> This function will return byte[] option packet</returns>
        private byte[] createOptionDataPacket()
        {
            try
            {
                // All four settings come from the entry whose FuntionCode attribute is 3040; an
                // absent node yields null, which Convert.ToInt32 turns into 0 and
                // Convert.ToBoolean turns into false rather than throwing.
                XPathNavigator navigator = ProtocolManager.doc.CreateNavigator();

                int iPackLen = Convert.ToInt32(readProtocolValue(navigator, "//CommandID[@FuntionCode='3040']/PackLen"));
                int iAnnDevices = Convert.ToInt32(readProtocolValue(navigator, "//CommandID[@FuntionCode='3040']/NumberOfAnnDevices"));
                bool boolExtraField = Convert.ToBoolean(readProtocolValue(navigator, "//CommandID[@FuntionCode='3040']/VersionForExtraField"));
                int iExtraBytes = Convert.ToInt32(readProtocolValue(navigator, "//CommandID[@FuntionCode='3040']/extraBytes"));

                // The array size comes straight from PackLen, so an absent or zero PackLen gives
                // an empty array to the packet builder.
                byte[] byteRequest = new byte[iPackLen];
                // udtFACP is passed by reference so the builder works from the current
                // configuration, and the annunciator count, extra-field flag and extra byte count
                // are handed on from the protocol document unchanged.
                PacketConstruction9200_70.create9200OptionPacket(ref byteRequest, ref udtFACP, iAnnDevices, boolExtraField, iExtraBytes);
                return byteRequest;
            }
            catch (Exception ex)
            {
                // Any failure, including XML text that cannot be converted, is shown to the user
                // in a message box and turns into a null packet.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary> function to parse  system programming responce </summary> 
        /// <returns> integer which tells status </returns>
        public override int parseSystemProgrammingData(byte[] byteResponse)
        {
            try
            {
                int iTempData = 0;

                // Response fields start at index 12 and the bytes before it are not read here;
                // each read advances iBytePosition, so every field's offset depends on all earlier
                // reads.
                int iBytePosition = 12;

                // Confirm that byteResponse is not null
                if (byteResponse == null)
                    return -2;

                // Each byte is stored as its decimal text, for example a byte of 3 becomes "3";
                // loop 1 protocol sits at index 12 and loop 2 at 13.
                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = byteResponse[iBytePosition++].ToString();

                // int.Parse of a byte's decimal text gives back the same number, so this stores
                // the same text a direct ToString would; AC loss delay sits at index 14.
                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = iTempData.ToString();

                // Four NAC blocks of 14 bytes each follow at indexes 15 to 70; the count is fixed
                // at four here, while the request builder takes its NAC count from NumberOfNacs in
                // the protocol document.
                for (int i = 0; i < 4; i++)
                {
                    // Each block holds enabled, silenceable, one-minute silence inhibit, auto
                    // silence, coding, type code, synchronization type, MNS override and MNS
                    // activate, then five zone bytes; NAC 0 starts at 15 and NAC 3 at 57.
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = byteResponse[iBytePosition++].ToString();

                    iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = iTempData.ToString();

                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    // The zone bytes are stored as decimal text; the builder sends an empty zone
                    // as 0xFF, which comes back here as "255".
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = byteResponse[iBytePosition++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                // Three relay type bytes occupy indexes 71 to 73.
                for (int i = 0; i < 3; i++)
                {
                    iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue = iTempData.ToString();
                }

                // The zone 97, 98 and 99 settings sit at indexes 74 to 76, followed by two skipped
                // bytes at 77 and 78.
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[iBytePosition++].ToString();

                iBytePosition++;    //ignoring trouble silence
                iBytePosition++;    //ignoring alarm silence reset

                // Positive alarm sequence is at index 79 and alarm presignal at 80.
                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = iTempData.ToString();

                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = iTempData.ToString();

                // Index 81 is read and then replaced by index 82, so only the waterflow retard
                // value is kept; the request builder puts the AC loss delay in the slot matching
                // index 81.
                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = iTempData.ToString();

                iBytePosition++;    //ignoring change restore limit

                // Trouble reminder is at index 84 after the skipped byte at 83, and the trouble
                // call limit at 85 goes into the central station settings.
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[iBytePosition++].ToString();

                iTempData = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = iTempData.ToString();

                // Waterflow silenceable at 86 and MNS override at 87 precede the skipped user
                // timer byte at 88.
                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue = byteResponse[iBytePosition++].ToString();

                iBytePosition++;    //ignoring user timer default

                // Clock format at index 89 is followed by daylight-saving start and end months,
                // start and end weeks and the enable flag at 90 to 94, then a skipped reserved
                // byte at 95.
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[iBytePosition++].ToString();

                iBytePosition++;    //ignoring reserved

                // Index 96 holds the Canadian option only for revision IDs 5 and 6; for any other
                // revision it is skipped, and both branches advance by one byte so the banner
                // offsets stay the same.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }
                else
                {
                    iBytePosition++;    //ignoring auxiliary relay device count
                }
                // Banner type at 97 is followed by two 20-byte ASCII lines at 98 to 117 and 119 to
                // 138, each followed by a one-byte separator.
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[iBytePosition++].ToString();

                // One 20-byte buffer serves both lines, and every byte is overwritten before the
                // second decode; trailing padding bytes stay in the decoded strings as characters.
                byte[] byteTemp = new byte[20];
                for (int i = 0; i < 20; i++)
                {
                    byteTemp[i] = byteResponse[iBytePosition++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(byteTemp);
                iBytePosition++;    //command 2 character separator

                for (int i = 0; i < 20; i++)
                {
                    byteTemp[i] = byteResponse[iBytePosition++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(byteTemp);
                iBytePosition++;    //command 2 character separator
                iBytePosition++;    //command delimiter

                // After the delimiter at 140, 49 bytes at 141 to 189 are passed over without
                // reading, which puts the loop 1 and loop 2 styles at 190 and 191.
                for (int i = 0; i < 49; i++) // We might use this for future settings
                {
                    iBytePosition++;
                }

                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = byteResponse[iBytePosition++].ToString();

                // Node mode enable is at 192; the node address at 193 is read without advancing
                // because it is the last field.
                udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                // An address byte of 0 is stored as "255", and the request builder sends "255" as
                // 0, so the value survives a read and write; any other byte is stored as its
                // decimal text.
                if (byteResponse[iBytePosition].ToString() == "0")
                {
                    udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = "255";
                }
                else
                {
                    udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = byteResponse[iBytePosition].ToString();
                }


                // A response shorter than 194 bytes throws IndexOutOfRangeException and ends in
                // -1, but fields already assigned to udtFACP before the failing read keep their
                // new values.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary> function is used to form the System Programming packet</summary> 
        /// <returns> This function will return byte[] system programming packet</returns>
        public override byte[] FormSystemProgrammingPacket()
        {
            // Returns null when the packet could not be built, either because an exception was
            // caught or because create9200_7x_SystemPacket returned non-zero.
            byte[] byteRequest = createSystemProgrammingDataPacket();
            return byteRequest;
        }

        /// <summary> function is used to create the System Programming packet</summary> 
        /// <returns> This function will return byte[] system programming packet</returns>
        private byte[] createSystemProgrammingDataPacket()
        {
            try
            {
                XPathNavigator navigator = ProtocolManager.doc.CreateNavigator();

                // The packet length comes from the SystemProg60 entry while the NAC count and
                // version flag come from the 3010 entry; absent nodes give 0 and false.
                int iPackLen = Convert.ToInt32(readProtocolValue(navigator, "//CommandID[@FuntionCode='SystemProg60']/PackLen"));
                int iNACs = Convert.ToInt32(readProtocolValue(navigator, "//CommandID[@FuntionCode='3010']/NumberOfNacs"));
                bool boolVersion = Convert.ToBoolean(readProtocolValue(navigator, "//CommandID[@FuntionCode='3010']/Version2andGreater"));

                // The array must cover every byte the builder writes, 75 plus 14 per NAC without
                // the version flag and 129 plus 14 per NAC with it (131 and 185 for four NACs); a
                // shorter array makes the builder return -1 and this method return null.
                byte[] byteRequest = new byte[iPackLen];
                if (create9200_7x_SystemPacket(ref byteRequest, ref udtFACP, iNACs, boolVersion) != 0)
                    return null;
                return byteRequest;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary> function is used to Parse the Event Code</summary> 
        /// <returns> This function will return integer</returns>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            try
            {
                // The looper count and upload/download tables are loaded from XML before the
                // response is checked, so these reads happen even for a null response; a looper
                // result of -1 ends parsing immediately.
                int iLooperCount = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
                if (iLooperCount == -1)
                {
                    return -1;
                }

                // Fills intEventCodeInputFromProtocol, whose second entry later caps how many
                // secondary codes are stored in 4/2 point ID mode.
                XmlReaderPK.readXMLForEventCodeUploadDownload70(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                int iIndex = 0;
                // Byte 12 selects the central station and byte 13 the communication mode; the two
                // event-code helpers start their own reads at byte 14.
                int iBytePosition = 13;

                if (byteResponse == null)
                    return -2;

                #region Parsing 70 event codes

                // A station byte matching neither PRIMARY nor SECONDARY leaves all event codes
                // untouched and still returns 0.
                if (byteResponse[12] == (int)(ProtocolCommunicator.CENTRAL_STATION.PRIMARY))
                {
                    iIndex = int.Parse(byteResponse[iBytePosition++].ToString());

                    // In 4/2 point ID mode each code is a four-character hex string stored only as
                    // an Active value; every other mode splits codes into Active and Restoral
                    // pairs.
                    if (iIndex == (int)EventCodeData.communicationMode._4_2_POINT_ID)
                    {
                        // If the helper caught an exception and returned null, the foreach throws
                        // and the outer catch returns -1.
                        string[] EventCode = GetEventCodesStringArray(byteResponse, 1);

                        int iEventCount = 0;

                        foreach (string strTemp in EventCode)
                        {
                            // The per-code catch absorbs an index past the end of eventCodes, so
                            // extra codes are dropped while iEventCount, already incremented
                            // inside the index, keeps counting.
                            try
                            {
                                if (strTemp == null) continue;
                                
                                // The helper already yields four characters, so PadLeft leaves
                                // them as they are; it pads only shorter text, for example "A3" to
                                // "00A3".
                                string strValue = strTemp.PadLeft(4, '0');
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.
                                            eventCodes[iEventCount++].Active.strFeatureValue = strValue;
                            }
                            catch (Exception) {}
                        }

                        // Any slot still null after the copy defaults to "0000"; slots already
                        // holding a value keep it.
                        for (int iIterator = 0; iIterator < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iIterator++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Active.strFeatureValue = "0000";
                        }

                    }
                    else
                    {
                        // The helper returns 232 two-character halves taken from the first 116
                        // four-character codes.
                        string[] EventCode = GetEventCodesStringArrayNoContact(byteResponse, 1);

                        // Index advances once per pair, so it equals mulIndex divided by two; No
                        // shifts the special range to event codes 105 to 110.
                        int Index = 0, mulIndex = 0;
                        int No = 5;
                        // The loop runs twice the number of event codes, so eventCodes may hold at
                        // most 116 entries; a longer array reads past the 232 halves and the outer
                        // catch returns -1.
                        for (mulIndex = 0; mulIndex < (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length * 2); mulIndex++)
                        {
                            // For event codes 105 to 110 the even half of each pair is the Active
                            // code and the odd half the Restoral; for every other index the order
                            // is reversed. For example halves 0 and 1 go to eventCodes[0].Restoral
                            // and Active, while halves 210 and 211 go to eventCodes[105].Active
                            // and Restoral.
                            if (Index == (100 + No) || Index == (101 + No) || Index == (102 + No) || Index == (103 + No) || Index == (104 + No) || Index == (105 + No))
                            {
                                if (mulIndex == 0 || mulIndex % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Index].Active.strFeatureValue = EventCode[mulIndex];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Index].Restoral.strFeatureValue = EventCode[mulIndex];
                                    Index++;
                                }
                            }
                            else
                            {
                                if (mulIndex == 0 || mulIndex % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Index].Restoral.strFeatureValue = EventCode[mulIndex];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[Index].Active.strFeatureValue = EventCode[mulIndex];
                                    Index++;
                                }
                            }
                        }

                        // Active or Restoral values still null default to the two-character "00"
                        // used in this mode.
                        for (int iIterator = 0; iIterator < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iIterator++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Active.strFeatureValue = "00";

                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Restoral.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIterator].Restoral.strFeatureValue = "00";
                        }
                    }
                }
                else if(byteResponse[12] == (int)(ProtocolCommunicator.CENTRAL_STATION.SECONDARY))            
                {
                    // Secondary station handling follows the primary one, apart from the
                    // differences noted below.
                    iIndex = int.Parse(byteResponse[iBytePosition++].ToString());

                    if (iIndex == (int)EventCodeData.communicationMode._4_2_POINT_ID)
                    {
                        int iEventCount = 0;

                        // One try covers the whole copy, so an index past the end of eventCodes,
                        // or a null array from the helper, stops the copy but still lets the
                        // defaults below run and the method return 0.
                        try
                        {
                            string[] EventCode = GetEventCodesStringArray(byteResponse, 2);

                            foreach (string strTemp in EventCode)
                            {
                                // Stops once as many codes as the second entry of
                                // intEventCodeInputFromProtocol have been stored; with that entry
                                // at 0 nothing is copied.
                                if (iEventCount == intEventCodeInputFromProtocol[1])
                                {
                                    break;
                                }

                                if (strTemp == null)
                                    continue;

                                string strValue = strTemp.PadLeft(4, '0');
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.
                                            eventCodes[iEventCount++].Active.strFeatureValue = strValue;
                            }
                        }
                        catch (Exception) 
                        {
                        }

                        for (int iIterator = 0; iIterator < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iIterator++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Active.strFeatureValue = "0000";
                        }

                    }
                    else
                    {
                        string[] EventCode = GetEventCodesStringArrayNoContact(byteResponse, 2);

                        int Index = 0, mulIndex = 0;
                        int No = 5;

                        // The pair count comes from the primary station's eventCodes length, so
                        // the secondary array must be at least as long as the primary one.
                        for (mulIndex = 0; mulIndex < (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length * 2); mulIndex++)
                        {
                            if (Index == (100 + No) || Index == (101 + No) || Index == (102 + No) || Index == (103 + No) || Index == (104 + No) || Index == (105 + No))
                            {
                                if (mulIndex == 0 || mulIndex % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Index].Active.strFeatureValue = EventCode[mulIndex];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Index].Restoral.strFeatureValue = EventCode[mulIndex];
                                    Index++;
                                }
                            }
                            else
                            {
                                if (mulIndex == 0 || mulIndex % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Index].Restoral.strFeatureValue = EventCode[mulIndex];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Index].Active.strFeatureValue = EventCode[mulIndex];
                                    Index++;
                                }
                            }
                        }

                        for (int iIterator = 0; iIterator < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iIterator++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Active.strFeatureValue = "00";

                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Restoral.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIterator].Restoral.strFeatureValue = "00";
                        }
                    }
                }

                #endregion
            }
            catch (Exception exe)
            {
                // Any exception not absorbed above, including a null helper result in the paired
                // modes, returns -1 and leaves codes stored so far in place.
                return -1;
            }
            return 0;
        }

        /// <summary>This function return Event code as a string if maximum length of string exceed 4
        /// then returns the string array size 150</summary>
        /// <returns>Returns Event codes string</returns>
        public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            // Reads 150 four-byte ASCII codes from byte 14 up to byte 613, so the response must
            // hold at least 614 bytes; otherwise the catch returns null.
            string[] Codes = new string[150];
            int iBytePosition = 0;
            // Both station values start at 14, so intCommunicationCount does not change the
            // offset.
            if (intCommunicationCount == 1)
            {
                iBytePosition = 14;
            }
            else
            {
                iBytePosition = 14;
            }

            try
            {
                int i = 0;
                for (int j = 0; j < 150; j++)
                {

                    byte[] byteTemp = new byte[4];
                    for (int loopCount = 0; loopCount < 4; loopCount++)
                    {
                        byteTemp[loopCount] = EventCode[iBytePosition++];

                    }
                    Codes[i++] = encoding.GetString(byteTemp);
                }
                // Only the first 116 codes are split, each into two two-character halves, giving
                // 232 strings; for example a code "12AB" becomes "12" and "AB".
                int iLength = 232;
                string[] str = new string[iLength];
                int iStrIndex = 0;
                for (int k = 0; k < iLength / 2; k++)
                {
                    str[iStrIndex++] = Codes[k].Substring(0, 2);
                    str[iStrIndex++] = Codes[k].Substring(2, 2);
                }
                return str;

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>This function return Event code as a string array size 150
        /// with length maximum 4</summary>
        /// <returns>Returns Event codes string</returns>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            // Builds 150 codes from four-byte groups starting at byte 14, so it needs at least 614
            // bytes and returns null if any read fails.
            string[] Codes = new string[150];

            int iBytePosition = 0;
            if (intCommunicationCount == 1)
            {
                iBytePosition = 14;
            }
            else
            {
                iBytePosition = 14;
            }


            try
            {
                for (int j = 0; j < 150; j++)
                {

                    byte[] byteTemp = new byte[2];
                    // The first two bytes of each group are passed over and only the last two make
                    // up the code.
                    for (int loopCount = 0; loopCount < 4; loopCount++)
                    {
                        if (loopCount == 0 || loopCount == 1)
                        {
                            iBytePosition++;
                        }
                        else
                            byteTemp[loopCount - 2] = EventCode[iBytePosition++];
                    }

                    string strByte1Temp = "";
                    string strByte2Temp = "";

                    // Each kept byte becomes uppercase hex padded to two digits; for example 0x05
                    // and 0xA3 give "05" and "A3", so the code is "05A3".
                    strByte1Temp = byteTemp[0].ToString("X");
                    if (strByte1Temp.Length != 2)
                        strByte1Temp = strByte1Temp.PadLeft(2, '0');

                    strByte2Temp = byteTemp[1].ToString("X");
                    if (strByte2Temp.Length != 2)
                        strByte2Temp = strByte2Temp.PadLeft(2, '0');

                    Codes[j] = "";
                    Codes[j] = strByte1Temp + strByte2Temp;
                }

                return Codes;

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This function creates the 9200 7.0 system packet
        /// </summary>
        /// <param name="byteRequest">Passed by reference the reqest to this
        /// function</param>
        /// <param name="udtFACP">Config data</param>
        /// <returns>Error code(integer)</returns>
        public static int create9200_7x_SystemPacket(ref byte[] byteRequest,
                    ref FACP udtFACP, int intNACs, bool boolVersion)
        {
            // initial position to 0
            int iBytePosition = 0;
            int iTemp = 0;
            // Reused for the banner lines; each GetBytes call replaces it with a new array of the
            // text's length.
            byte[] byteTemp = new byte[20];

            // Fields are written from index 0 with no header, in the order
            // parseSystemProgrammingData reads them from index 12 through the second banner
            // separator; the two loop protocol bytes are always sent as 0.
            try
            {
                // loop1 protocol is expected to be 0
                byteRequest[iBytePosition++] = Convert.ToByte(0x00);

                // loop2 protocol is expected to be 0
                byteRequest[iBytePosition++] = Convert.ToByte(0x00);

                // setting the ac fail delay time
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // An empty or non-numeric AC loss delay makes int.Parse throw, and any exception
                // in the builder returns -1.
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                // to set all the input relay and backup settings
                // NACs
                for (int i = 0; i < intNACs; i++)
                {
                    // Each NAC takes 14 bytes; Convert.ToByte on a string throws for text outside
                    // 0 to 255, while a null string gives 0.
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue);
                    // An empty zone is sent as 0xFF; a null zone value throws at Length and the
                    // whole packet fails.
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue.Length > 0)
                    {
                        // int.Parse accepts surrounding spaces in the zone text, but a value over
                        // 255 throws in Convert.ToByte.
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                        byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                    }
                    else
                        byteRequest[iBytePosition++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                        byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                    }
                    else
                        byteRequest[iBytePosition++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                        byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                    }
                    else
                        byteRequest[iBytePosition++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                        byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                    }
                    else
                        byteRequest[iBytePosition++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                        byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                    }
                    else
                        byteRequest[iBytePosition++] = 0xFF;
                }

                // relays
                for (int i = 0; i < 3; i++)
                {
                    iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue);

                    // On PANEL_X firmware, ALARM_FAST_RESPONSE is replaced by ALARM for relay 1
                    // and by TROUBLE for relay 3, while relay 2 is sent as set.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)PacketFactory.enumFWVersionType.PANEL_X)
                    {
                        if (i == 0)     //For Relay 1
                        {
                            if (iTemp == (int)EventCodeData.systemProgrammingData.relayType.ALARM_FAST_RESPONSE)
                                iTemp = (int)EventCodeData.systemProgrammingData.relayType.ALARM;
                        }
                        if (i == 2)     //For Relay 3
                        {
                            if (iTemp == (int)EventCodeData.systemProgrammingData.relayType.ALARM_FAST_RESPONSE)
                                iTemp = (int)EventCodeData.systemProgrammingData.relayType.TROUBLE;
                        }
                    }
                    byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                }

                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                byteRequest[iBytePosition++] = Convert.ToByte(0x00);   //ignoring trouble silence
                byteRequest[iBytePosition++] = Convert.ToByte(0x00);   //ignoring alarm silence reset

                // Positive alarm sequence and alarm presignal are parsed as integers and must fit
                // in a byte.
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                // This slot is filled from the AC loss delay, in the position that
                // parseSystemProgrammingData reads and then discards.
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                byteRequest[iBytePosition++] = Convert.ToByte(0x00);    //ignoring change restore limit

                // Text fields such as the trouble reminder go straight to Convert.ToByte, which
                // takes decimal text like "1".
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                // Only PANEL_X and EXPANSION_X firmware send the configured trouble call limit;
                // other firmware sends a fixed 0x0A, which is 10.
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)PacketFactory.enumFWVersionType.PANEL_X || 
                        ProtocolManager.iFirmwareVer_For_Panels == (int)PacketFactory.enumFWVersionType.EXPANSION_X)
                {
                    iTemp = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(iTemp);
                }
                else
                    byteRequest[iBytePosition++] = 0x0A;

                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue);

                byteRequest[iBytePosition++] = Convert.ToByte(0x68);   //ignoring user timer default

                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                byteRequest[iBytePosition++] = Convert.ToByte(0x00);    //ignoring reserved

                // Revision IDs 5 and 6 send the Canadian option, with null or empty text sent as
                // 0; every other revision sends 0 in this slot.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                            byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                        else
                            byteRequest[iBytePosition++] = Convert.ToByte(0x00); // ignoring auxiliary relay device count
                    }
                    else
                        byteRequest[iBytePosition++] = Convert.ToByte(0x00); // ignoring auxiliary relay device count
                }
                else
                    byteRequest[iBytePosition++] = Convert.ToByte(0x00); // ignoring auxiliary relay device count

                // The banner type is written before the lines, and only the text "1" lets custom
                // banner text through below.
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                // ASCIIEncoding.GetBytes throws on a null banner text, which fails the packet with
                // -1.
                byteTemp = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // Text is sent only when the banner type is exactly "1" and the text is non-empty;
                // it is cut at 20 bytes or padded with spaces, so "FIRE" becomes FIRE plus 16
                // spaces. Otherwise 20 spaces are sent.
                if (byteTemp.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[iBytePosition++] = i < byteTemp.Length ? byteTemp[i] : (byte)' ';
                    }
                }
                else
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byteTemp = new byte[1];
                        byteTemp = encoding.GetBytes(" ");
                        byteRequest[iBytePosition++] = byteTemp[0];
                    }
                }

                byteRequest[iBytePosition++] = Convert.ToByte(0x00);    //command 2 character separator

                // The second line follows the same rule as the first, after a zero separator byte.
                byteTemp = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if (byteTemp.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[iBytePosition++] = i < byteTemp.Length ? byteTemp[i] : (byte)' ';
                    }
                }
                else
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byteTemp = new byte[1];
                        byteTemp = encoding.GetBytes(" ");
                        byteRequest[iBytePosition++] = byteTemp[0];
                    }
                }
                byteRequest[iBytePosition++] = Convert.ToByte(0x00);  // command 2 character seperator (should be 0x00)

                // Each station's communication format is parsed and passed through
                // PacketConstruction9600_6X.checkEventCodeInSystemProg before being written, three
                // bytes in total.
                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                iTemp = PacketConstruction9600_6X.checkEventCodeInSystemProg(iTemp);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                iTemp = PacketConstruction9600_6X.checkEventCodeInSystemProg(iTemp);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                iTemp = PacketConstruction9600_6X.checkEventCodeInSystemProg(iTemp);
                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                // The version flag from the protocol document decides whether the trailing block
                // is sent: 50 zero bytes, the two loop styles, node mode enable and node address,
                // 54 bytes in all.
                if (boolVersion)
                {
                    #region 70 specific

                    for (int i = 0; i < 30; i++)
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(0x00);  
                    }

                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(0x00);
                    }
                    
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                    byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);

                    // The node mode bytes come from the configuration unless both the lite and
                    // serial connection flags are true, in which case two zero bytes are sent.
                    if (ProtocolManager.bIsLiteConnect == false || ProtocolManager.bIsSerialConnect == false)
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);
                        if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue != null)
                        {
                            // "255" is sent as 0, the inverse of the mapping in
                            // parseSystemProgrammingData; a null address is also sent as 0.
                            if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == "255")
                                byteRequest[iBytePosition++] = Convert.ToByte(0x00);
                            else
                                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue);
                        }
                        else
                            byteRequest[iBytePosition++] = Convert.ToByte(0x00);
                    }
                    else
                    {
                        byteRequest[iBytePosition++] = 0x00;
                        byteRequest[iBytePosition++] = 0x00;
                    }

                    #endregion
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null or out-of-range field or a request array that is too
                // short, returns -1 and leaves the array partly written.
                return -1;
            }
        }

        /// <summary>
        /// This function creates the annunciator bus packet.
        /// </summary>
        /// <param name="byteRequest">Passed by reference the reqest to this
        /// function</param>
        /// <returns>Error code(integer)</returns>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            // Settings are compared against the text "1" as the enabled value.
            string ACK = "1";

            //initial position to 0
            int iBytePosition = 0;

            try
            {
                int iTemp = 0;
                string strLEDValue = "";

                // Writes from index 0 in the same order parseOptionData reads from index 12: 14
                // single option bytes, the secondary bus enable, the LED option byte, then the
                // per-address blocks.
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // A serial connection always sends 0 for the secondary bus enable; otherwise node
                // mode enabled forces 1 whatever is stored, and with node mode off the stored
                // value is sent.
                if (ProtocolManager.bIsSerialConnect == true)
                    byteRequest[iBytePosition++] = 0x00;
                else
                {
                    if (udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == ACK)
                    {
                        if (udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == ACK)
                        {
                            byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                        }
                        else
                        {
                            byteRequest[iBytePosition++] = Convert.ToByte("1");
                        }
                    }
                    else
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                    }
                }

                //Converting the value which is binary to decimal, logic -> on the bit female(left) bit male(right)
                strLEDValue += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                // The three flags are joined in silence, lamp test, piezo order and converted with
                // base 2, so flags 1, 0 and 1 give the string "101".
                strLEDValue += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strLEDValue += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                iTemp = Utility.BaseToDecimal(strLEDValue, 2);

                byteRequest[iBytePosition++] = Convert.ToByte(iTemp);

                // Every per-address loop covers the first quarter of annAddress, and the secondary
                // loops use annAddress's length too, so secondaryaAnnAddress must be at least that
                // long; null entries are sent as 0.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue);
                }

                // Each relay takes two bytes: a zero high byte, then the status plus the
                // relayConfigurationBaseValue.ZERO offset, which parseOptionData subtracts again.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // The relay count for every address is taken from the first address's annRelay
                    // length.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[iBytePosition++] = 0x00;    // MSB Should be 0x00 in communication
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[iBytePosition++] = 0x00;
                        else
                        {
                            // A status that is not a number, or whose sum with the base falls
                            // outside 0 to 255, is sent as the TROUBLE_SIGNAL_ACK value instead of
                            // failing the packet.
                            try
                            {
                                iTemp = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                iTemp += (int)EventCodeData.annunciatorData.relayConfigurationBaseValue.ZERO;
                                byteRequest[iBytePosition] = Convert.ToByte(iTemp);
                                iBytePosition++;
                            }
                            catch (Exception Exe)
                            {
                                byteRequest[iBytePosition++] = (int)EventCodeData.annunciatorData.relayConfigurationValue.TROUBLE_SIGNAL_ACK;
                            }
                        }
                    }
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[iBytePosition++] = 0x00;    // MSB Should be 0x00 in communication
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[iBytePosition++] = 0x00;
                        else
                        {
                            try
                            {
                                iTemp = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue);
                                iTemp += (int)EventCodeData.annunciatorData.relayConfigurationBaseValue.ZERO;
                                byteRequest[iBytePosition] = Convert.ToByte(iTemp);
                                iBytePosition++;
                            }
                            catch (Exception Exe)
                            {
                                byteRequest[iBytePosition++] = (int)EventCodeData.annunciatorData.relayConfigurationValue.TROUBLE_SIGNAL_ACK;
                            }
                        }
                    }
                }


                // Address types follow, primary first, with null entries sent as 0.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                    }
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // Secondary address 7 with type "8" is sent as 0 when both the lite and serial
                    // connection flags are set.
                    if (i == 7)
                    {
                        if (ProtocolManager.bIsLiteConnect && ProtocolManager.bIsSerialConnect)
                        {
                            if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "8")
                            {
                                byteRequest[iBytePosition++] = 0x00;
                                continue;
                            }
                        }
                    }

                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[iBytePosition++] = 0x00;
                    else
                    {
                        byteRequest[iBytePosition++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Returns -1 on any conversion or index failure not caught inside the relay loops;
                // bytes already written stay in byteRequest.
                return -1;
            }
        }

        /// <summary> Function is used to parse the Option data
        /// Option contains ann.bus , printer
        /// </summary> 
        /// <returns> function return integer value</returns>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // optionACS is a one-shot switch: it is cleared and this response is parsed as the
                // printer and ACS option message instead of annunciator data.
                if (ProtocolManager.optionACS)
                {
                    ProtocolManager.optionACS = false;
                    int iResult = parseOptionMessage(byteResponse);
                    return iResult;
                }

                // Annunciator fields start at index 12, in the same order createAnnBusPacket
                // writes them.
                int iBytePosition = 12;
                string strValue = "";
                byte[] byteValue = new byte[1];

                // Confirm that byteResponse is not null
                if (byteResponse == null)
                    return -2;

                // Ann.Bus
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[iBytePosition++].ToString();
                
                int iTemp = int.Parse(byteResponse[iBytePosition++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = iTemp.ToString();
                
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[iBytePosition++].ToString();

                // The LED option byte goes through a hex string back to an integer and is tested
                // against the ledOptionBits masks, each flag stored as "1" or "0".
                byteValue[0] = byteResponse[iBytePosition++];
                strValue = Utility.GetHexStringFromBytes(byteValue);
                strValue = Utility.HexToDec(strValue);
                iTemp = Convert.ToInt32(strValue);
                if ((iTemp & (int)EventCodeData.annunciatorData.ledOptionBits.PIEZO_ENABLE) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }

                if ((iTemp & (int)EventCodeData.annunciatorData.ledOptionBits.LAMP_TEST_ENABLE) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }

                if ((iTemp & (int)EventCodeData.annunciatorData.ledOptionBits.SILENCE_BUTTON_ENABLE) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }


                // Primary loops use annAddress's length and the secondary IO, LED and type loops
                // use secondaryaAnnAddress's, each over the first quarter of its array.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                // Each relay status takes two bytes; the high byte is passed over and the base
                // offset is subtracted from the low byte before storing it as text.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        iBytePosition++;    //MSB will be 0x00
                        int iTempData = Convert.ToInt32(byteResponse[iBytePosition++].ToString());
                        iTempData -= (int)EventCodeData.annunciatorData.relayConfigurationBaseValue.ZERO;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = iTempData.ToString();
                    }
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // The secondary relay loop counts addresses by annAddress's length but relays
                    // by the first secondary address.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        iBytePosition++;    //MSB will be 0x00
                        int iTempData = Convert.ToInt32(byteResponse[iBytePosition++].ToString());
                        iTempData -= (int)EventCodeData.annunciatorData.relayConfigurationBaseValue.ZERO;
                        udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue = iTempData.ToString();
                    }
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }

                // A response too short for all the loops throws and returns -1, with fields read
                // before it keeping their new values.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary> function is used to form the Event code packet</summary> 
        /// <returns> This function will return byte[] Event code packet</returns>
        public override byte[] FormEventCodePacket()
        {
            // The event-code request has a fixed size of 602 bytes;
            // ProtocolManager.iEventCodeNumber is passed through to the builder, and any non-zero
            // result gives null.
            byte[] byteRequest = new byte[602];
            int iTemp = PacketConstruction9200_70.create9200_70_EventCodePacket(ref byteRequest,
                                                        ref udtFACP, ProtocolManager.iEventCodeNumber);
            if (iTemp == 0)
            {
                return byteRequest;
            }
            return null;
        }

        /// <summary>
        /// This function parses the 9200option data
        /// Reterives printer data and ACS options
        /// </summary>
        /// <param name="byteResponse">The byte array where thedata to be parsed
        /// is present</param>
        /// <returns>error code(integer)</returns>
        public override int parseOptionMessage(byte[] byteResponse)
        {
            try
            {

                // Fields start at index 12: PC or printer installed, printer baud, a skipped
                // printer time byte, then the terminal, ACS and UDACT flags at 15 to 17.
                int iBytePosition = 12;

                // Confirm that byteResponse is not null
                if (byteResponse == null)
                    return -2;

                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[iBytePosition++].ToString();
                iBytePosition++; //ignoring printer time
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[iBytePosition++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[iBytePosition++].ToString();
                // The 32 annunciator flags sit at 18 to 49 and one more byte at 50 is skipped, so
                // the response needs at least 51 bytes and annunciators at least 32 entries, or
                // the catch returns -1.
                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[iBytePosition++].ToString();
                }
                iBytePosition++;    // ignoring last character

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        #endregion
    }
}
