/*
 * Builds outgoing programming packets for 4.x panel firmware and parses the panel's replies into
 * the shared udtFACP model. It overrides the 3.x protocol manager for system, event-code, ANN-bus,
 * point, zone and panel-status data. Builders allocate a buffer, either a fixed size or a PackLen
 * read from the XML document held in doc, and hand it to PacketConstruction9050_4x or to the
 * static createAnnBusPacket, returning null when construction fails. Parsers walk the response
 * with a moving offset, usually starting at 12 or at an offset read from XML, and store each byte
 * as a decimal string in a strFeatureValue field. They return 0 on success, -1 on failure and -2
 * for a null response. Event-code parsing depends on the inherited tables intEventCodeLoopers,
 * intEventCodeInputFromProtocol and intEventCodeSequence, which parseEventCodeData loads from XML
 * before GetEventCodesStringArray reads them.
 */
using System;
using System.Configuration;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// This class manages the data conversion of current protocol.
    /// Retrieves the data from data structure and forms the Current Protocol data packet and 
    /// vice versa i.e., parse the current protocol data packet to the data structure. This 
    /// class inherits from ProtocolManager9050_3x.cs.
    /// </summary>
    public class ProtocolManager9050_4x : ProtocolManager9050_3x
    {
        #region *** V4.x Methods ***

        /// <summary>
        /// Overridden public method to create System programming data packet.
        /// </summary>
        /// <returns>System programming data packet to be sent to panel.</returns>
        public override byte[] FormSystemProgrammingPacket()
        {
            // Thin wrapper: the private builder returns null if reading the length configuration
            // or filling the packet throws, and that null is passed straight back to the caller.
            byte[] byteSystemProgramming_V4x = createSystemProgrammingDataPacket();
            return byteSystemProgramming_V4x;
        }//end of function FormSystemProgrammingDataPacket

        /// <summary>
        /// Overridden public method to create the Event Code data packet.
        /// </summary>
        /// <returns>The Event Code Programming data packet.</returns>
        public override byte[] FormEventCodePacket()
        {
            // Delegates to the private builder, which returns null whenever
            // PacketConstruction9050_4x reports a non-zero result.
            byte[] byteEventCode_V4x = createEventCodeDataPacket();
            return byteEventCode_V4x;
        }//end of method FormEventCodePacket

        /// <summary>
        /// This method Prepares the event code data for communicating with panel.
        /// </summary>
        /// <returns>event code data formed.</returns>
        private byte[] createEventCodeDataPacket()
        {
            // Fixed 603-byte buffer for the 4.x event-code packet. Any byte the construction
            // routine does not write stays zero.
            byte[] byteEventCode = new byte[603];
            // Both arguments are passed by ref, so the routine may replace the buffer or the
            // model. Only a return value of exactly 0 is treated as success.
            int intRet = PacketConstruction9050_4x.create9050EventCodePacket(ref byteEventCode, ref udtFACP);
            if (intRet == 0)
                return byteEventCode;
            return null;
        }//end of createEventCodeDataPacket

        /// <summary>
        /// creates System programming data packet.
        /// </summary>
        /// <returns>system programming packet.</returns>
        private byte[] createSystemProgrammingDataPacket()
        {
            try
            {
                // Stays 0 if the XPath query below matches nothing.
                int intSystemProgilength = 0;
                XPathNavigator xNav;
                // Looks up the PackLen child of the CommandID node whose FuntionCode attribute is
                // 3010 in the loaded XML configuration held in doc.
                string strSystemProgilength = "//CommandID[@FuntionCode='3010']/PackLen";
                XPathExpression xExp;
                XPathNodeIterator xIter;
                xNav = doc.CreateNavigator();
                xExp = xNav.Compile(strSystemProgilength);
                xIter = xNav.Select(xExp);
                XPathNavigator xNav2;
                // When several nodes match, each one overwrites the length, so the last match is
                // the one kept. Convert.ToInt32 throws on non-numeric text, and the catch below
                // turns that into a null packet.
                while (xIter.MoveNext())
                {
                    xNav2 = xIter.Current.Clone();
                    intSystemProgilength = Convert.ToInt32(xNav2.Value);
                }
                // Allocation uses a fixed 267 bytes. The value read above is replaced before use,
                // though a malformed PackLen still throws and yields null.
                intSystemProgilength = 267;
                byte[] bytePacket = new byte[intSystemProgilength];
                // The model is passed by ref so the construction routine reads the current udtFACP
                // values into the 267-byte buffer.
                PacketConstruction9050_4x.create9050SystemPacket(ref bytePacket, ref udtFACP);
                return bytePacket;
            }
            catch (Exception)
            {
                // Any exception while reading the configuration or building the packet gives null
                // instead of a partial packet.
                return null;
            }
        }//end of function createSystemProgrammingDataPAcket
       
        /// <summary>
        /// Overridden public method that parse system configuration data received from panel and 
        /// fills the structure.
        /// </summary>
        /// <param name="byteResponse">system configuration data from panel.</param>
        /// <returns>0 for success, -1 for failure.</returns>
        public override int parseSystemProgrammingData(byte[] byteResponse)
        {
            try
            {
                // intMarker is a scratch value. int.Parse of a byte's ToString gives back the same
                // number, so the stored strings are simply decimal byte values.
                int intMarker = 0;
                // Configuration data in the response starts at byte 12. Every read below advances
                // this cursor, so the order of the assignments is the wire layout and must not be
                // rearranged.
                int intOffset = 12;
                // A null response returns -2, distinct from the -1 returned when parsing throws.
                if (byteResponse == null)
                    return -2;
                // Byte 12 holds the AC loss delay; for example 0x1E is stored as "30".
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = intMarker.ToString();
                int iCounter = 0;
                // Two NAC blocks of 12 bytes each: NAC 0 occupies bytes 13 to 24 and NAC 1 bytes
                // 25 to 36. A nacs array with fewer than two entries throws, and the method
                // returns -1.
                for (; iCounter < 2; iCounter++)
                {
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].nACEnabled.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].silenceable.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].oneminuteSilenceInhibit.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].autoSilence.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].coding.strFeatureValue = byteResponse[intOffset++].ToString();
                    intMarker = int.Parse(byteResponse[intOffset++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].typeCode.strFeatureValue = intMarker.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].synchronizationType.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].zone1.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].zone2.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].zone3.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].zone4.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[iCounter].zone5.strFeatureValue = byteResponse[intOffset++].ToString();

                }
                iCounter = 0;
                // Three relay type bytes follow the NAC blocks, at offsets 37, 38 and 39.
                for (; iCounter < 3; iCounter++)
                {
                    intMarker = int.Parse(byteResponse[intOffset++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[iCounter].relayType.strFeatureValue = intMarker.ToString();
                }
                // Zones 97, 98 and 99 take bytes 40, 41 and 42.
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[intOffset++].ToString();
                // Bytes 43 and 44 are stepped over without being stored, so the general settings
                // that follow start at byte 45.
                intOffset++;
                intOffset++;

                // The general settings run from byte 45 (positive alarm sequence) through byte 57
                // (banner type), one byte per field.
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = intMarker.ToString();
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = intMarker.ToString();
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = intMarker.ToString();
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[intOffset++].ToString();
                // One 20-byte buffer is reused for both banner lines. Each line is decoded in full
                // with the inherited encoding, so every one of the 20 bytes ends up in the string.
                byte[] bytereceive = new byte[20];
                int iLoop = 0;
                for (; iLoop < 20; iLoop++)
                {
                    bytereceive[iLoop] = byteResponse[intOffset++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(bytereceive);
                // One byte after the first banner text (offset 78) is skipped, which puts the
                // second banner text at bytes 79 to 98.
                intOffset++;

                // The loop counter is reset so the same 20-byte buffer is overwritten for the
                // second banner line.
                iLoop = 0;
                for (; iLoop < 20; iLoop++)
                {
                    bytereceive[iLoop] = byteResponse[intOffset++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(bytereceive);
                // One byte after the second banner text (offset 99) is skipped.
                intOffset++;

                // Bytes 100 to 103 hold loop 1 style, LiteConnect enable, hub mode and class A
                // enable, in that order.
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.liteConnect.classAEnable.strFeatureValue = byteResponse[intOffset++].ToString();


                // Fills every hub node entry except the last two. Each node takes 10 bytes
                // (enable, panel type, two 4-byte account codes), so node i starts at byte 104 +
                // 10*i; node 2, for example, begins at 124.
                for (int i = 0; i < udtFACP.systemConfigData.liteConnect.hubNodeAddress.Length -2; i++)
                {
                    // Missing entries are created on demand so that the field assignments below
                    // have an object to write into.
                    if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i] == null)
                        udtFACP.systemConfigData.liteConnect.hubNodeAddress[i] = new HubMode();

                    udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].HubModeAddressEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                    udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValue = byteResponse[intOffset++].ToString();

                    // A fresh 4-byte buffer per node, reused for both account codes of that node.
                    byte[] centralStatByteCode = new byte[4];
                    int iLoop1 = 0;
                    for (; iLoop1 < 4; iLoop1++)
                    {
                        centralStatByteCode[iLoop1] = byteResponse[intOffset++];
                    }
                    udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue = encoding.GetString(centralStatByteCode);
                    // Four zero bytes decoding to four NUL characters are stored as "0000"
                    // instead. Any other value is kept as decoded.
                    if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue == "\0\0\0\0")
                    {
                        udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue = "0000";
                    }

                    iLoop1 = 0;
                    for (; iLoop1 < 4; iLoop1++)
                    {
                        centralStatByteCode[iLoop1] = byteResponse[intOffset++];
                    }
                    // The second account code occupies the next four bytes and gets the same
                    // all-NUL replacement.
                    udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue = encoding.GetString(centralStatByteCode);
                    if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue ==  "\0\0\0\0")
                    {
                        udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue = "0000";
                    }
                }
              
                // Node mode enable is read from the byte right after the last hub node entry.
                udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                // The address byte is inspected without advancing the cursor. A value of 0 is
                // stored as "255", and any other value is stored as read; nothing is parsed after
                // it.
                if (byteResponse[intOffset].ToString() == "0")
                {
                    udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = "255";
                }
                else
                {
                    udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                 // Reaching here means every fixed-offset read stayed inside the response array.
                 return 0;
            }// end of try block
            catch (Exception)
            {
                // Any exception, including a response shorter than the layout above, yields -1.
                // Fields already assigned before the failure keep their new values.
                return -1;
            }// end of catch block
        }//end of parseSystemProgrammingData
       
        /// <summary>
        /// Overridden public method to parse the Event Code packet and fills the corresponding structure
        /// </summary>
        /// <param name="byteResponse">Event Code data from Panel.</param>
        /// <returns>0 if success, -1 if failure.</returns>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            // Loads intEventCodeLoopers. Elements 0 and 1 bound the interface 1 byte range and
            // elements 2 and 3 the interface 2 range, which GetEventCodesStringArray uses. A -1
            // result stops parsing before the response is touched.
            int ret = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (ret == -1)
                return -1;
            // Fills intEventCodeInputFromProtocol and intEventCodeSequence. Element 1 of the first
            // is the code count, and the second maps each parsed code, in order, to a 1-based
            // position in the eventCodes arrays.
            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
            // Byte 12 selects the format of the primary station's codes and byte 13 the format of
            // the secondary's. Both are read through intOffset.
            int intMarker = 0, intOffset = 12, intByteCount = 0;
            if (byteResponse == null)
                return -2;
            else
            {
                // Number of code pairs expected in the non-Contact-ID layout: 96 for V1_0, 101 for
                // V3_0, and the XML-supplied count for V4_0. Any other firmware leaves it 0, so
                // the pair loops below do not run.
                int intEventCodeCounter = 0;
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0)
                    intEventCodeCounter = 96;
                else if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0)
                    intEventCodeCounter = 101;
                else if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V4_0)
                    intEventCodeCounter = intEventCodeInputFromProtocol[1];
                // A value of 14 selects the four-hex-digit layout read by
                // GetEventCodesStringArray. Any other value selects the restoral/active pair
                // layout.
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                if (intMarker == 14)
                {
                    // Each element combines two response bytes into one hex string. Elements past
                    // the end of the byte range stay null.
                    string[] strEventCodeArray = GetEventCodesStringArray(byteResponse, (int)Constants.Communication.Intf_1);
                    int iLoop = 0;
                    int DuplicateCounter = 0;
                    // iLoop advances only when a code is stored, so it tracks the next
                    // intEventCodeSequence slot. DuplicateCounter counts every non-null element,
                    // including the skipped ones.
                    foreach (string strArray in strEventCodeArray)
                    {
                        // The per-element try swallows exceptions, so a bad index skips that
                        // element without advancing iLoop or DuplicateCounter, and the loop
                        // carries on.
                        try
                        {
                            if (strArray == null)
                                continue;

                            // Sequence numbers are 1-based. Once one exceeds the array size (for
                            // example 121 against 120 event codes), the remaining codes are
                            // dropped.
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V4_0 && intEventCodeSequence[iLoop]-1 > udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - 1)
                                break;

                            // On V3_0 the elements at counts 61, 62 and 88 are skipped without
                            // consuming a sequence slot, so the following element takes the slot
                            // they would have used.
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0 && (DuplicateCounter == 61 || DuplicateCounter == 62 || DuplicateCounter == 88))
                            {
                                DuplicateCounter++;
                                continue;
                            }
                            // The same kind of skip for V1_0 on a Facp9200, at counts 56, 57 and
                            // 83.
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 && udtFACP is Facp9200 && (DuplicateCounter == 56 || DuplicateCounter == 57 || DuplicateCounter == 83))
                            {
                                DuplicateCounter++;
                                continue;
                            }
                            // Pads to four digits; for example "13A" becomes "013A".
                            string strTmp = strArray.PadLeft((int)4,'0'); 

                                // Writes the code into the primary station entry named by the next
                                // sequence number, minus one to make it zero-based.
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iLoop]-1].Active.strFeatureValue = strTmp;
                            iLoop++;
                            DuplicateCounter++;
                        }
                        catch (Exception)
                        {

                        }
                    }//end of foreach

                    // For V1_0 and V3_0, event codes listed in XML as having no code are forced to
                    // "0000" after parsing. The list holds 1-based positions.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 || ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0)
                    {
                        int[] NoEventCodeValue = new int[0];
                        ret = XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref NoEventCodeValue);
                        for (int Count = 0; Count < NoEventCodeValue.Length; Count++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Active.strFeatureValue = "0000";
                        }
                    }

                    // Any primary entry still unset after parsing is defaulted to "0000", so no
                    // Active value is left null.
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // The pair layout: even indices hold restoral codes and odd indices hold
                    // active codes.
                    string[] strEventCodeArray = GetEventCodesStringArrayNoContact(byteResponse, (int)Constants.Communication.Intf_1);
                    int iLoop = 0;
                    // Twice the pair count because each event code takes two strings; V3_0, for
                    // example, reads up to 202 strings.
                    for (int IndexForValidEventCodes = 0; IndexForValidEventCodes < intEventCodeCounter * 2; IndexForValidEventCodes++)
                    {
                        // Stops once the next sequence number lies beyond the primary eventCodes
                        // array.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V4_0 && intEventCodeSequence[iLoop] -1 > udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - 1)
                            break;

                        // For V3_0 on a Facp9200, indices 122 to 125 and 176 to 177 (three pairs)
                        // are skipped. iLoop does not advance, so the next pair lands on the
                        // sequence slot they would have used.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0 && udtFACP is Facp9200
                         && (IndexForValidEventCodes == 122 || IndexForValidEventCodes == 123
                         || IndexForValidEventCodes == 124 || IndexForValidEventCodes == 125 || IndexForValidEventCodes == 176
                         || IndexForValidEventCodes == 177))
                        {
                            continue;
                        }

                        // The V1_0 counterpart skips indices 112 to 115 and 166 to 167.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 && udtFACP is Facp9200
                         && (IndexForValidEventCodes == 112 || IndexForValidEventCodes == 113
                         || IndexForValidEventCodes == 114 || IndexForValidEventCodes == 115 || IndexForValidEventCodes == 166
                         || IndexForValidEventCodes == 167))
                        {
                            continue;
                        }

                        // Even index: restoral code. The odd index that follows writes the active
                        // code to the same entry and then advances iLoop, so indices 4 and 5, for
                        // example, both target eventCodes[intEventCodeSequence[2] - 1].
                        if (IndexForValidEventCodes == 0 || IndexForValidEventCodes % 2 == 0)
                        {

                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iLoop] - 1].Restoral.strFeatureValue = strEventCodeArray[IndexForValidEventCodes];
                            
                        }
                        else 
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[iLoop] - 1].Active.strFeatureValue = strEventCodeArray[IndexForValidEventCodes];
                            iLoop++;
                        }
                    }//end of for loop
                    // In this layout the XML-listed positions with no code get "00" for both
                    // active and restoral.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 || ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0)
                    {
                        int[] NoEventCodeValue = new int[0];
                        ret = XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref NoEventCodeValue);
                        for (int Count = 0; Count < NoEventCodeValue.Length; Count++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Active.strFeatureValue = "00";
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Restoral.strFeatureValue = "00";
                        }
                    }
                    // Remaining null primary entries default to "00" for both fields, keeping the
                    // pair layout's two-digit form.
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                    }
                }
                // Byte 13 selects the secondary station's layout independently of the primary's.
                intMarker = int.Parse(byteResponse[intOffset++].ToString());
                if (intMarker == 14)
                {

                    // nEventCodeIndex plays the role iLoop has for the primary station; it indexes
                    // intEventCodeSequence and counts stored codes.
                    int DuplicateCounter = 0, nEventCodeIndex = 0, nCount = 0;
                    // A single try surrounds the whole loop, so an exception ends secondary
                    // parsing early. The defaulting steps below still run.
                    try
                    {
                        string[] strEventCodeArray1 = GetEventCodesStringArray(byteResponse, (int)Constants.Communication.Intf_2);

                        foreach (string strArray1 in strEventCodeArray1)
                        {
                            if (strArray1 == null)
                                continue;
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V4_0 && intEventCodeSequence[nEventCodeIndex]-1 > udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - 1)
                                break;

                            // The secondary skip at counts 61, 62 and 88 applies only to V3_0 on a
                            // Facp9200.
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0 && udtFACP is Facp9200)
                            {
                                if (DuplicateCounter == 61 || DuplicateCounter == 62 || DuplicateCounter == 88)
                                {
                                    DuplicateCounter++;
                                    continue;
                                }
                            }
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 && udtFACP is Facp9200)
                            {
                                if (DuplicateCounter == 56 || DuplicateCounter == 57 || DuplicateCounter == 83)
                                {
                                    DuplicateCounter++;
                                    continue;
                                }
                            }

                            // Parsing stops once the XML-supplied code count has been stored.
                            if (nEventCodeIndex == intEventCodeInputFromProtocol[1])
                                break;

                            if (strArray1 == null)
                                continue;
                            string strTmp = strArray1.PadLeft((int)4, '0');
                  
                                // Codes are padded to four digits and placed by sequence number,
                                // as for the primary station.
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[nEventCodeIndex]-1].Active.strFeatureValue = strTmp;
                            nEventCodeIndex++;
                            DuplicateCounter++;
                        }
                    }

                    catch (Exception)
                    {
                        nCount = nEventCodeIndex;
                    }

                    // XML-listed positions without a code are forced to "0000" for the secondary
                    // station on V1_0 and V3_0.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 || ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0)
                    {
                        int[] NoEventCodeValue = new int[0];
                        ret = XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref NoEventCodeValue);
                        for (int Count = 0; Count < NoEventCodeValue.Length; Count++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Active.strFeatureValue = "0000";
                        }
                    }

                    // Remaining null secondary Active values default to "0000".
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // Pair layout for the secondary station: even indices are restoral codes and
                    // odd indices are active codes.
                    string[] strEventCodeArray1 = GetEventCodesStringArrayNoContact(byteResponse, (int)Constants.Communication.Intf_2);

                    int iOffVal = 0;

                    // Same skip indices and pairing as the primary pair loop, with iOffVal as the
                    // sequence cursor.
                    for (int IndexForValidEventCodes1 = 0; IndexForValidEventCodes1 < intEventCodeCounter * 2; IndexForValidEventCodes1++)
                    {
                        // The bound compares against the primary station's eventCodes length.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V4_0 && intEventCodeSequence[iOffVal]-1 > udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - 1)
                            break;

                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0 && udtFACP is Facp9200
                         && (IndexForValidEventCodes1 == 122 || IndexForValidEventCodes1 == 123
                         || IndexForValidEventCodes1 == 124 || IndexForValidEventCodes1 == 125 || IndexForValidEventCodes1 == 176
                         || IndexForValidEventCodes1 == 177))
                        {
                            continue;
                        }
                        
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 && udtFACP is Facp9200
                         && (IndexForValidEventCodes1 == 112 || IndexForValidEventCodes1 == 113
                         || IndexForValidEventCodes1 == 114 || IndexForValidEventCodes1 == 115 || IndexForValidEventCodes1 == 166
                         || IndexForValidEventCodes1 == 167))
                        {
                            continue;
                        }
                        // Even index writes the restoral code. The following odd index writes the
                        // active code to the same entry and advances iOffVal.
                        if (IndexForValidEventCodes1 == 0 || IndexForValidEventCodes1 % 2 == 0)
                        {

                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[iOffVal] - 1].Restoral.strFeatureValue = strEventCodeArray1[IndexForValidEventCodes1];
                            
                        }
                        else 
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[iOffVal] - 1].Active.strFeatureValue = strEventCodeArray1[IndexForValidEventCodes1];
                            iOffVal++;
                        }

                        
                    }

                    // XML-listed positions with no code get "00" for both fields on V1_0 and V3_0.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V1_0 || ProtocolManager.iFirmwareVer_For_Panels == (int)PanelType.V3_0)
                    {
                        int[] NoEventCodeValue = new int[0];
                        ret = XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref NoEventCodeValue);
                        for (int Count = 0; Count < NoEventCodeValue.Length; Count++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Active.strFeatureValue = "00";
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[NoEventCodeValue[Count] - 1].Restoral.strFeatureValue = "00";
                        }
                    }
                    // Any secondary entry still null gets "00" for active and restoral.
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                    }
                }
                // Reached whenever the response is non-null and the XML loads succeeded.
                // Per-element failures are absorbed above, so partial parses also return 0.
                return 0;
            }//end of else
        }//end of parseEventCodeData
        
        /// <summary>
        /// Function for getting every 2 item from the Eventcodestring into an array
        /// </summary>
        /// <returns>Eventcode array</returns>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            bool flag = false;
            int intCounter = 0;
            // The output length comes from the XML code count, and the loop below stops as soon as
            // that many codes are built.
            intCounter = intEventCodeInputFromProtocol[1];
            string[] strEventCodeData = new string[intCounter];
            string strVal = null, strTemp = null;
            int intStart = 0, intEndLimit = 0, nDupCounter = 0;
            // Interface 1 reads the byte range from intEventCodeLoopers[0] up to [1]; any other
            // interface value reads the range from [2] up to [3].
            if (intCommunicationCount == (int)Constants.Communication.Intf_1)
            {
                intStart = intEventCodeLoopers[0];
                intEndLimit = intEventCodeLoopers[1];
            }
            else
            {
                intStart = intEventCodeLoopers[2];
                intEndLimit = intEventCodeLoopers[3];
            }
            try
            {
                // The loop alternates lead and trail bytes, starting with a lead byte at the range
                // start.
                for (int iCounter = intStart; iCounter < intEndLimit; iCounter++)
                {
                    // The flag is forced to lead at either range start, so each range begins on a
                    // byte boundary.
                    if (iCounter == intEventCodeLoopers[0] || iCounter == intEventCodeLoopers[2])
                    {
                        flag = true;
                    }

                    if (flag == true)
                    {
                        strVal = "";
                        // The lead byte is formatted as uppercase hex without padding, for example
                        // 0x1 becomes "1".
                        strVal += EventCode[iCounter].ToString("X");
                        flag = false;
                    }
                    else
                    {
                        strTemp = "";
                        // The trail byte is padded to two hex digits, so 0x5 becomes "05", 0x3A
                        // stays "3A", and the pair 0x1, 0x3A gives "13A".
                        strTemp += EventCode[iCounter].ToString("X");
                        if (strTemp.Length != 2)
                            strTemp = strTemp.PadLeft(2, '0');
                        // Each completed pair fills the next output slot and resets the flag for
                        // another lead byte.
                        strEventCodeData[nDupCounter] = strVal + strTemp;
                        nDupCounter++;
                        flag = true;
                    }
                    // Ends early once the expected number of codes is built, even if bytes remain
                    // in the range.
                    if (nDupCounter == intCounter)
                    {
                        break;
                    }
                }
            
                return strEventCodeData;
            }
            catch (Exception)
            {
                // An exception, such as a range past the end of the response, returns null instead
                // of a partly filled array.
                return null;
            }
        }// end of GetEventCodesStr

        /// <summary>
        /// Overridden public method to create the ANN Bus data Packet.
        /// </summary>
        /// <returns>The ANN Bus data packet.</returns>
        public override byte[] createANNBusDataPacket()
        {
            // 400-byte buffer; bytes after the last one createAnnBusPacket writes remain zero.
            byte[] byteAnnBus = new byte[400];
            int intRet = createAnnBusPacket(ref byteAnnBus, ref udtFACP);
            if (intRet == 0)
                return byteAnnBus;
            return null;
        }//end of method createANNBusDataPacket

        /// <summary>
        /// Overridden method to create Point Programming packet.
        /// </summary>
        /// <param name="intPacketNumber">Packet number.</param>
        /// <param name="PointType">Point Type.</param>
        /// <param name="intPacketNumber1">Second Packet number.</param>
        /// <returns>Packet to be sent to panel.</returns>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            // Point packets are 1803 bytes, or 1703 bytes for the annunciator status panel point
            // type.
            byte[] bytePointProgrammingData = new byte[1803];
            if (PointType == (int)POINTTYPE.ANNUNCIATORSTATUSPANEL)
                bytePointProgrammingData = new byte[1703];           
            // Packet 1 is sent as 1, and every other number is sent one higher, so 2 becomes 3. A
            // value above 255 makes Convert.ToByte throw.
            if (intPacketNumber == 1)
                bytePointProgrammingData[0] = Convert.ToByte(intPacketNumber);
            else
                bytePointProgrammingData[0] = Convert.ToByte(intPacketNumber + 1);
            // Called after byte 0 is set and before the payload is built, with the original packet
            // number.
            setDataLengthFor9600Protocol(ref bytePointProgrammingData, intPacketNumber);
            // Fills the point data for the given type and second packet number. Its return value
            // does not affect what this method returns.
            PacketConstruction9050_4x.create9050PointProgrammingPacket(ref bytePointProgrammingData, ref udtFACP, PointType, intPacketNumber1);
            return bytePointProgrammingData; 
              
        }//end of function createPointProgrammingDataPacket

        /// <summary>
        /// Creates ANN-Bus data packet to be sent to the panel.
        /// </summary>
        /// <param name="byteRequest">I/O byte array in which data to be filled.</param>
        /// <param name="udtFACP">instance of FACP class that contains the data.</param>
        /// <returns>0 for success, -1 for failure.</returns>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Write cursor into byteRequest. Every field below advances it by one, so the write
            // order is the packet layout.
            int intLength = 0;
            
            string strsetledOption;
           
            try
            {
                // Eight-character bit string for the LED option byte, starting with every bit
                // clear.
                strsetledOption = "00000000";
                int intIndex = 0;
                // Bytes 0 to 14 are copied from the model one field per byte. A non-numeric value
                // or one above 255 throws, which ends construction with -1.
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                // Position 7 of the string is the least significant bit when it is converted in
                // base 2, so piezo is bit value 1, lamp test 2 and silence button 4.
                if (udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    strsetledOption = strsetledOption.Remove(7, 1);
                    strsetledOption = strsetledOption.Insert(7, "1");
                }
                if (udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    strsetledOption = strsetledOption.Remove(6, 1);
                    strsetledOption = strsetledOption.Insert(6, "1");
                }
                if (udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    strsetledOption = strsetledOption.Remove(5, 1);
                    strsetledOption = strsetledOption.Insert(5, "1");
                }

                // For example, with piezo and silence button enabled the string is "00000101" and
                // byte 15 becomes 5.
                byteRequest[intLength++] = Convert.ToByte(strsetledOption, 2);

                // The I/O bytes cover only the first half of annAddress; a null value is written
                // as 0.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoop].annIO.annIO.strFeatureValue == null)
                        byteRequest[intLength++] = 0;
                    else
                        byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoop].annIO.annIO.strFeatureValue);
                }
                // LED bytes follow, again for the first half of annAddress only.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoop].annLED.strFeatureValue == null)
                        byteRequest[intLength++] = 0;
                    else
                        byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoop].annLED.strFeatureValue);
                }
                // For each address in the first half and each relay (the count is taken from
                // annAddress[0]), two bytes are written: a zero, then the status.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; iCount++)
                    {
                        byteRequest[intLength++] = 0;
                        // A null status writes a second zero, so every relay always takes exactly
                        // two bytes.
                        if (udtFACP.systemConfigData.annBus.annAddress[iLoop].annRelay[iCount].annStatus.strFeatureValue == null)
                            byteRequest[intLength++] = 0;
                        else
                        {
                            try
                            {
                                // An empty status is replaced in the model itself with "28" before
                                // conversion.
                                if (udtFACP.systemConfigData.annBus.annAddress[iLoop].annRelay[iCount].annStatus.strFeatureValue == "")
                                {
                                    //then it is the first time, make it to the default value.
                                    udtFACP.systemConfigData.annBus.annAddress[iLoop].annRelay[iCount].annStatus.strFeatureValue = "28";
                                }
                                byteRequest[intLength] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoop].annRelay[iCount].annStatus.strFeatureValue);
                            }
                            catch (Exception)
                            {
                                // A status that cannot convert to a byte is written as 19 instead
                                // of failing the whole packet.
                                byteRequest[intLength] = 19;
                            }
                            intLength++;
                        }
                    }
                }
                // Address types cover every annAddress entry, not just the first half. For
                // example, with 8 addresses and 10 relays each, I/O occupies bytes 16 to 19, LEDs
                // 20 to 23, relay pairs 24 to 103 and types 104 to 111.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length; iLoop++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoop].annAddresstype.strFeatureValue == null)
                        byteRequest[intLength++] = 0;
                    else
                    {
                        byteRequest[intLength++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoop].annAddresstype.strFeatureValue);
                    }
                }

                // Success only says every field converted; the caller's 400-byte buffer limits how
                // many addresses and relays fit.
                return 0;
            }// end of try block
            catch (Exception)
            {
                // Any conversion failure or a write past the buffer end returns -1, leaving the
                // buffer partly filled.
                return -1;
            }// end of catch block
        }//end of createANNDataPacket

        /// <summary>
        /// Calls the function to create ANN-Bus data packet to be sent to the panel
        /// </summary>
        /// <returns>ANN Data packet</returns>
        public override byte[] FormOptionPacket()
        {            
            // ANN-bus data is built as the 4.x option packet.
            byte[] byteAnnBus_V4x = createANNBusDataPacket();
            return byteAnnBus_V4x;
        }//end of function FormOptionPacket

        /// <summary>
        /// Parse the ANNBus data received and fills the data in the structure
        /// </summary>
        /// <param name="byteResponse">Data received</param>
        /// <returns>0 on success, -1 on failure</returns>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // The ANN-bus reply starts at byte 12. Bytes 12 to 25 hold the fourteen settings
                // in the same order createAnnBusPacket writes them.
                int intOffset = 12;
                if (byteResponse == null)
                    return -2;
                int intTmpVal = 0;
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[intOffset++].ToString();
                // The SPG timer is parsed to int and back, which stores the byte's decimal value.
                intTmpVal = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intTmpVal.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                // Byte 26 of the reply is skipped, so SecondaryAnnBusEnable is read from byte 27
                // and the LED option byte from byte 28. In the outgoing packet these two fields
                // follow drillEnable directly.
                intOffset++;
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[intOffset++].ToString();

                // The LED option byte is converted to a binary string.
                string sTmpVal = byteResponse[intOffset++].ToString();
                int intVal = Convert.ToInt32(sTmpVal);
                string strTmpVal = Utility.DecimalToBase(intVal, 2);
                // Padding to eight characters makes the index checks below line up with the
                // positions createAnnBusPacket sets for piezo, lamp test and silence button.
                strTmpVal = strTmpVal.PadLeft(8, '0');

                if (strTmpVal[7] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }

                if (strTmpVal[6] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }
                if (strTmpVal[5] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }
                // The address blocks mirror the outgoing order: I/O and LED bytes for the first
                // half of annAddress, then relay pairs, then types for every address.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iLoop].annIO.annIO.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iLoop].annLED.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iLoop++)
                {
                    for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; iCount++)
                    {
                        // Each relay entry is two bytes. The first byte is skipped, matching the
                        // zero byte the builder writes before each status.
                        intOffset++;
                        udtFACP.systemConfigData.annBus.annAddress[iLoop].annRelay[iCount].annStatus.strFeatureValue = byteResponse[intOffset++].ToString();
                    }
                }
                // Address types are read for every annAddress entry.
                for (int iLoop = 0; iLoop < udtFACP.systemConfigData.annBus.annAddress.Length; iLoop++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iLoop].annAddresstype.strFeatureValue = byteResponse[intOffset++].ToString();
                }

                // Any read past the end of the reply is caught below and returns -1 with the
                // fields read so far kept.
                return 0;
            }// end of try block
            catch (Exception)
            {
                return -1;
            }// end of catch block

        }//end of parseOptionData

        /// <summary>
        /// Calls the function that creates the Zone packet
        /// </summary>
        /// <returns>Zone Packet</returns>
        public override byte[] FormZoneDataPacket()
        {
            byte[] byteZoneData = createZoneProgrammingDataPacket();
            return byteZoneData;
        }//end of functzion FormZoneDataPacket


        /// <summary>
        /// This function parses and fills the data received from the PanelStatus packet V4_4x
        /// structure - panelStatus
        /// </summary>
        /// <param name="byteResponse">Panel Status information from the panel.</param>
        /// <returns>0 for success, -1 for failure.</returns>
        public override int parsePanelStatusData(byte[] byteResponse)
        {
            // Marker is filled from XML: [0] is the start offset, [1] the NAC count, [2] the panel
            // fault count, and [3], [4], [5] and [7] are the LED bit masks. A -1 result is
            // returned before the response is read.
            int[] Marker = new int[10];
            int intRetVal = XmlReaderPK.readXMLForPanelData(ref Marker);
            if (intRetVal == -1)
                return intRetVal;
            // There is no null check and no catch, so a null or short response throws to the
            // caller instead of returning a code.
            int intMarker = Marker[(int)Constants.NumberArrays.ZERO];
            // One status byte per NAC, starting at the XML start offset.
            for (int iCounter = 0; iCounter < Marker[(int)Constants.NumberArrays.ONE]; iCounter++)
            {
                udtFACP.systemStatusData.panelStatus.nacStatus[iCounter].strFeatureValue = byteResponse[intMarker++].ToString();
            }
            // The piezo byte sits before the two-byte LED status word.
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[intMarker++].ToString();
            //piezo piezostatus is added in front of ledstatus.
            byte[] b1 = new byte[2];
            b1[0] = byteResponse[intMarker++];
            b1[1] = byteResponse[intMarker++];
            // The two LED bytes are joined as a hex string and converted to one decimal integer,
            // which is then tested against the masks.
            string strVal = Utility.GetHexStringFromBytes(b1);
            strVal = Utility.HexToDec(strVal);
            int intVal = Convert.ToInt32(strVal);
            // Each LED flag is "1" when its mask shares a set bit with the LED word.
            if ((intVal & Marker[(int)Constants.ThreeIndices.THREE]) > (int)Constants.Symbols.ZERO)
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";

            // Subtraction binds tighter than &, so the supervisory test uses Marker[4] minus one
            // as its mask.
            if ((intVal & Marker[(int)Constants.NumberArrays.FOUR] - 1) > (int)Constants.Symbols.ZERO)
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";

            if ((intVal & Marker[(int)Constants.NumberArrays.FIVE]) > (int)Constants.Symbols.ZERO)
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";

            if ((intVal & Marker[(int)Constants.NumberArrays.SEVEN]) > (int)Constants.Symbols.ZERO)
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";

            // Four bytes after the LED word are stepped over. With start offset S and n NACs,
            // piezo is at S+n, the LED word at S+n+1 and S+n+2, and fault records begin at S+n+7.
            intMarker++;
            intMarker++;
            intMarker++;
            intMarker++;
          
            // Each panel fault record is three bytes: alarm type, a flags byte, and disable.
            for (int iCounter = 0; iCounter < Marker[(int)Constants.NumberArrays.TWO]; iCounter++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[iCounter].strTypeAlarm = byteResponse[intMarker++].ToString();

                string strType = byteResponse[intMarker++].ToString();
                int intType = Convert.ToInt32(strType);
                // The fault flag is "1" when the flags byte shares a bit with the eightuconvinthex
                // constant; the raw byte itself is not stored.
                if ((intType & (int)Constants.ValueFormat.eightuconvinthex) > (int)Constants.Symbols.ZERO)
                    udtFACP.systemStatusData.panelStatus.panelFault[iCounter].strTypeFault = "1";
                else
                    udtFACP.systemStatusData.panelStatus.panelFault[iCounter].strTypeFault = "0";
                
                udtFACP.systemStatusData.panelStatus.panelFault[iCounter].strTypeDisable = byteResponse[intMarker++].ToString();
            }

            return 0;
        }//end of v4x function for parsePanelStatusData
        
        /// <summary>
        /// This method Prepares the Zone programming data packet.
        /// </summary>
        /// <returns>Data Packet created.</returns>
        private byte[] createZoneProgrammingDataPacket()
        {

            try
            {
                // Stays 0 if no PackLen node matches, in which case a zero-length buffer is passed
                // to the builder.
                int intZoneProgilength = 0;
                XPathNavigator xNav;
                // Reads PackLen for the zone programming command, function code 3080, from the XML
                // document.
                string strZoneProgilength = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression xExp;
                XPathNodeIterator xIter;
                xNav = doc.CreateNavigator();
                xExp = xNav.Compile(strZoneProgilength);
                xIter = xNav.Select(xExp);
                // The last matching node's value wins. A non-numeric value throws and the method
                // returns null.
                while (xIter.MoveNext())
                {
                    xNav = xIter.Current.Clone();
                    intZoneProgilength = Convert.ToInt32(xNav.Value);

                }
                // The buffer size comes entirely from configuration here.
                byte[] bytePacket = new byte[intZoneProgilength];
                int intRet = PacketConstruction9050_4x.createZoneDataPacket(ref bytePacket, ref udtFACP);
                // A -1 from the zone builder gives null; any other result returns the buffer.
                if (intRet == -1)
                    return null;
                return bytePacket;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
            }
        }//end of createZoneProgrammingDataPacket
        
        /// <summary>
        /// Overridden public method to parse parse Zone data received from panel and 
        /// fills the structure.
        /// </summary>
        /// <param name="byteResponse">Zone Configuration data from panel.</param>
        /// <returns>0 for success, -1 for failure.</returns>
        public override int parseZoneData(byte[] byteResponse)
        {           
            // Marker receives the start offset and zone count. BitCount and sMask are filled by
            // the same XML call.
            int[] Marker = new int[2];
            int[] BitCount = new int[26];
            string[] sMask = new string[13];
            // Configuration is read before the null check, so a missing configuration returns -1
            // even for a null response.
            int intRet = XmlReaderPK.readXMLForZoneUpload(ref Marker, ref BitCount, ref sMask);
            if (intRet == -1)
                return -1;
            // Cursor into the response, starting at the configured offset.
            int intResponseLength = Marker[(int)Constants.NumberArrays.ZERO];
           
            if (byteResponse == null)
                return -2;
            else
            {
                // With n zones starting at offset s, the enable bytes occupy s to s+n-1 and the
                // zone types s+n to s+2n-1. Zones 97 to 99 follow at s+2n to s+2n+2.
                for (int iCounter = 0; iCounter < Marker[(int)Constants.NumberArrays.ONE]; iCounter++)
                {
                    udtFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue = byteResponse[intResponseLength++].ToString();
                    // An enable byte equal to the disable code is rewritten as the True flag
                    // value; every other byte is stored as received.
                    if (udtFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue == ((int)Constants.DisableCode.DisableCode).ToString())
                        udtFACP.systemConfigData.inputOutput.zone[iCounter].zoneEnabled.strFeatureValue = ((int)Constants.BooleanFlags.True).ToString();                    
                }

                // Zone types come in a second block after all enable bytes, not interleaved with
                // them.
                for (int iCounter = 0; iCounter < Marker[(int)Constants.NumberArrays.ONE]; iCounter++)
                {                  
                    udtFACP.systemConfigData.inputOutput.zone[iCounter].zoneType.strFeatureValue = byteResponse[intResponseLength++].ToString();
                }
                // No catch surrounds these reads, so a short response throws to the caller instead
                // of returning -1.
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[intResponseLength++].ToString();

                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[intResponseLength++].ToString();

                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[intResponseLength++].ToString();

                return 0;
            }
        }//end of parseZoneData

        #endregion
    }
}
