/*
 * Converts between raw panel packets and the string-valued fields of the shared udtFACP model,
 * covering annunciator-bus options, communicator (DACT) settings, detector sensitivity, point
 * programming and status, event codes, history and walk-test records, and custom adjective and
 * noun lists. Parsers walk a byte array from a fixed header offset with a running index and store
 * each byte's decimal text. Builders walk the same layouts in the other direction with
 * Convert.ToByte. Several methods depend on inherited state set elsewhere: optionACS picks the
 * option layout, bADJECTIVE_OR_NOUN picks nouns or adjectives, and doc, loaded by
 * createCustomDataPacket, feeds the XPath lookups in createDACTDataPacket. Most methods return 0
 * on success and -1 after a caught exception, and many parsers return -2 for a null response.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.Collections;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Apart from udtTempNouns, the state these methods read and write is inherited, such as
    /// udtFACP, encoding, doc, optionACS, bADJECTIVE_OR_NOUN and iCommMode, so results depend on
    /// values other code sets before each call.
    /// </summary>
    public  class ProtocolManager9600LS_40 : ProtocolManager
    {
        
        #region Variables

        /// <summary>
        /// Holds the nouns decoded by the last noun pass of parseCustomAdjectiveNouns. That pass
        /// clears and refills it, and the adjective pass appends these entries to
        /// deviceConfigData.nouns again after its own udtMgr.getCustomAdjectivesAndNouns call, so
        /// the noun response must be parsed before the adjective response for those nouns to be
        /// added again.
        /// </summary>
        private ArrayList udtTempNouns = new ArrayList();
        public static int intpacketSequenceEventCode = 0;
        private static int intUpper = 0;

        #endregion


        #region Constructors

        public ProtocolManager9600LS_40()
        {
        }

        #endregion



        #region Public Functions

        /// <summary>
        /// Fills the annunciator-bus settings from a response whose data begins at index 12, in the
        /// order createAnnBusPacket writes them from index 0: fourteen single-byte settings, two
        /// skipped bytes, IO then LED bytes for the first half of annAddress, two bytes per relay
        /// for that half, and one type byte for every address. When optionACS is set, the call goes
        /// to the option-module layout instead.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // The flag is cleared before diverting, so it affects only the next response and
                // must be set again for each option-module response. It is tested before the null
                // check, so a null response with the flag set still reaches parseOptionMessage,
                // which returns -2 itself.
                if (optionACS)
                {
                    optionACS = false;
                    return parseOptionMessage(byteResponse);
                }
                //Data will start from the 13th index in the array
                int j = 12;
                // A null response returns -2 before anything in udtFACP is touched.
                if (byteResponse == null)
                    return -2;
                int z = 0;
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[j++].ToString();               
                // Parsing the byte's text and writing it back leaves the value unchanged, so a
                // byte of 30 is stored as "30" like its neighbours.
                z = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = z.ToString();                
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[j++].ToString();
                // These two positions are skipped; createAnnBusPacket fills the matching slots
                // with zeros.
                j++;
                j++;
                int k = 0;
                // Only the first half of annAddress carries IO and LED bytes. With 10 addresses,
                // entries 0 to 4 get one byte each and entries 5 to 9 keep whatever they held.
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[k].annIO.annIO.strFeatureValue = byteResponse[j++].ToString();
                }
                k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[k].annLED.strFeatureValue = byteResponse[j++].ToString();
                }
                k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    // Each relay takes two bytes: the first is skipped and the second holds the
                    // status offset by 3, so a byte of 5 is stored as "2", and createAnnBusPacket
                    // adds the 3 back. The relay count comes from annAddress[0] and is used for
                    // every address, so all addresses are expected to have relay arrays of that
                    // length.
                    for (int l = 0; l < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; l++)
                    {
                        j++;
                        int relayOption = Convert.ToInt32(byteResponse[j++].ToString());
                        relayOption -= 3;
                        udtFACP.systemConfigData.annBus.annAddress[k].annRelay[l].annStatus.strFeatureValue = relayOption.ToString();
                    }
                }

                k = 0;
                // Unlike the sections above, the type byte is read for the full length of
                // annAddress, so this block follows the relay block of the first half.
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length; k++) 
                {
                    udtFACP.systemConfigData.annBus.annAddress[k].annAddresstype.strFeatureValue = byteResponse[j++].ToString();
                }

                return 0;
            }
            catch (Exception i)
            {
                // Any exception, such as an index past the end of a short response, returns -1,
                // and fields written before the failure keep their new values.
                return -1;
            }
        }


        /// <summary>
        /// Serializes the annunciator-bus settings into the caller's array from index 0 in the
        /// layout parseOptionData reads, with i as the write position. The array is not allocated
        /// or resized here. It must already hold 16 bytes, plus one IO and one LED byte and two
        /// bytes per relay for each address in the first half of annAddress, plus one type byte per
        /// address.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            int i = 0;

            try
            {
                int z = 0;
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Two zero filler bytes occupy the positions parseOptionData skips.
                byteRequest[i++] = 0;
                byteRequest[i++] = 0;
                int k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    // A field that was never set is sent as 0 rather than passed to
                    // Convert.ToByte.
                    if(udtFACP.systemConfigData.annBus.annAddress[k].annIO.annIO.strFeatureValue == null)
                        byteRequest[i++] = 0;
                    else
                        byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[k].annIO.annIO.strFeatureValue);
                }
                k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[k].annLED.strFeatureValue == null)
                        byteRequest[i++] = 0;
                    else
                        byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[k].annLED.strFeatureValue);
                }
                k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length / 2; k++)
                {
                    for (int l = 0; l < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; l++)
                    {
                        // Leading byte of each two-byte relay entry, always zero, matching the
                        // byte parseOptionData skips.
                        byteRequest[i++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[k].annRelay[l].annStatus.strFeatureValue == null)
                            byteRequest[i++] = 0;
                        else
                        {
                            try
                            {
                                // The stored status is shifted up by 3 for the wire, so "2"
                                // becomes 5. The increment of i happens only in the assignment
                                // after both conversions. When the text is not numeric, or the sum
                                // exceeds 255 (a stored "253" gives 256), the catch writes 0x13
                                // into the same slot, so each relay still takes exactly two bytes.
                                int annStatus = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[k].annRelay[l].annStatus.strFeatureValue);
                                annStatus += 3;
                                byte annByte = Convert.ToByte(annStatus);
                                byteRequest[i++] = annByte;
                            }
                            catch (Exception ex)
                            {
                                byteRequest[i++] = 0x13;
                            }
                        }
                    }
                }

                k = 0;
                for (k = 0; k < udtFACP.systemConfigData.annBus.annAddress.Length; k++)
                {
                    // A null type and the value "7" are both sent as 0. Any other value is
                    // converted directly, so it must be numeric text from 0 to 255.
                    if (udtFACP.systemConfigData.annBus.annAddress[k].annAddresstype.strFeatureValue == null)
                        byteRequest[i++] = 0;
                    else if (udtFACP.systemConfigData.annBus.annAddress[k].annAddresstype.strFeatureValue == "7")
                        byteRequest[i++] = 0;
                    else
                    {
                        byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[k].annAddresstype.strFeatureValue);

                    }
                }

                return 0;
            }
            catch (Exception e)
            {
                // A failed unguarded conversion, or an array too short for the layout, returns -1
                // with the bytes before the failure already written.
                return -1;
            }
        }

        /// <summary>
        /// Builds the DACT packet. It reads the packet length and the versionFlag2x setting for
        /// function code 3030 from doc, allocates a zero-filled array of that length and lets
        /// PacketConstruction9200UD_40 fill it from udtFACP. It returns null when that builder
        /// reports -1, or when anything throws, in which case it first shows the exception message
        /// in a dialog.
        /// </summary>
        public override Byte[] createDACTDataPacket()
        {
            try
            {
                int iPacketLen = 0;
                bool bVersionFlag2x = false;
                // doc must already be loaded, as createCustomDataPacket does. If no PackLen node
                // matches, the length stays 0 and a zero-length array is handed to the builder.
                XPathNavigator xn = doc.CreateNavigator();
                string xPath = "//CommandID[@FuntionCode='3030']/PackLen";
                XPathExpression expr;
                XPathNodeIterator it;
                expr = xn.Compile(xPath);
                it = xn.Select(expr);
                // If several nodes match, each pass overwrites iPacketLen, so the last match in
                // document order wins.
                while (it.MoveNext())
                {
                    xn = it.Current.Clone();
                    iPacketLen = Convert.ToInt32(xn.Value);
                }

                xPath = "//CommandID[@FuntionCode='3030']/versionFlag2x";
                // xn now points at the matched node, but the path starts with //, so the search
                // still covers the whole document.
                expr = xn.Compile(xPath);
                it = xn.Select(expr);
                while (it.MoveNext())
                {
                    xn = it.Current.Clone();
                    // Convert.ToBoolean accepts only the text true or false, ignoring case and
                    // surrounding white space. Other text throws and lands in the catch below. If
                    // the node is missing, the flag stays false.
                    bVersionFlag2x = Convert.ToBoolean(xn.Value);
                }
                Byte[] bytePacket = new Byte[iPacketLen];
                int succFlag = PacketConstruction9200UD_40.create9200_40DACTPacket(ref bytePacket, ref udtFACP, bVersionFlag2x);
                if (succFlag == -1)
                    return null;
                return bytePacket;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Loads the protocol XML into doc, passes a five-element array to
        /// XmlReaderPK.readXMLForCustomData and uses element 4 as the request length. The first
        /// three bytes are set to 9, 0 and 0 before PacketConstruction9600LS_40 fills the rest from
        /// udtFACP. It returns null when that read reports -1. Errors while loading the file are
        /// not caught here and reach the caller.
        /// </summary>
        public override Byte[] createCustomDataPacket()
        {
            // Version IDs below 30 switch strXMLFILE to the fixed 9200_4.0.xml name; from 30
            // upward the name already in strXMLFILE is used. The assignment stays in the inherited
            // field for later calls.
            if (intVERSIONID < 30)
            {
                strXMLFILE = "9200_4.0.xml";
            }

            string strPacketPath = ProtocolPath + "\\" + strXMLFILE;
            // Replacing doc here changes the source of every later XPath lookup, including those
            // in createDACTDataPacket.
            doc = new XPathDocument(strPacketPath);
            int[] intArrCustomOptions = new int[5];
            int succFlag = XmlReaderPK.readXMLForCustomData(ref intArrCustomOptions);
            if (succFlag == -1)
                return null;
            else
            {
                Byte[] byteRequest = new Byte[intArrCustomOptions[4]];
                byteRequest[0] = 9;
                byteRequest[1] = 0;
                byteRequest[2] = 0;
                PacketConstruction9600LS_40.createCustomDataPacket(ref byteRequest, ref udtFACP);
                return byteRequest;
            }
        }

        /// <summary>
        /// Reads the communicator settings from index 12 in a fixed sequence: the reporting flag,
        /// then for the primary, secondary and third stations a 20-byte phone number, a format
        /// byte, a four-byte account code, four test-start bytes and an interval byte. These are
        /// followed by a beeper number, backup and phone-line bytes, two 20-byte service terminal
        /// numbers with ring bytes, and three trailing settings. The station blocks differ
        /// slightly, so the running index j must move exactly as written.
        /// </summary>
        public override int parseDCATData(byte[] byteResponse)
        {
            try
            {
                //Data will start from the 13th index in the array
                int j = 12;
                if (byteResponse == null)
                    return -2;
                int value = 0;
                int index = 0;
                String strOutputStart = "";
                String strOutputEnd = "";
                udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = byteResponse[j++].ToString();
                Byte[] byteTemp = new Byte[20];
                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }

                // The 20 bytes are decoded with the inherited encoding and stored before the
                // F-padding step below, so this decoded value stays if that step throws.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(byteTemp); 
                
                try
                {
                    // Everything from the first F on becomes F characters up to 20 in total. A
                    // decoded "5551234F" followed by twelve other characters becomes "5551234"
                    // plus thirteen F. Text with no F is left exactly as decoded.
                    index = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (index != -1)
                    {
                        strOutputStart = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.Substring(0, index);
                        // strOutputEnd is empty here, so PadRight yields exactly 20 - index F
                        // characters. The finally block resets it so the next number starts from
                        // an empty string again.
                        strOutputEnd = strOutputEnd.PadRight(20 - index, 'F');
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = strOutputStart + strOutputEnd;
                    }
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(byteTemp);
                }
                finally
                {
                    strOutputStart = "";
                    strOutputEnd = "";
                    index = 0;
                }
                // Parsing and re-formatting the byte text leaves it unchanged, so the format is
                // stored as the byte's decimal value.
                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = value.ToString();
                // Only the primary block carries this reporting-style byte. The secondary and
                // third blocks skip one byte at the same point.
                udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteResponse[j++].ToString();
                // byteAccount is reused for every four-byte field below, and each read overwrites
                // all four bytes before they are decoded.
                Byte[] byteAccount = new Byte[4];
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = encoding.GetString(byteAccount);
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = string.Concat(byteAccount);
                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = value.ToString();
                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(byteTemp);
                try
                {
                    index = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (index != -1)
                    {
                        strOutputStart = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.Substring(0, index);
                        strOutputEnd = strOutputEnd.PadRight(20 - index, 'F');
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = strOutputStart + strOutputEnd;
                    }
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(byteTemp);
                }
                finally
                {
                    strOutputStart = "";
                    strOutputEnd = "";
                    index = 0;
                }
                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = value.ToString();
                // Single byte skipped at the position where the primary block holds the reporting
                // style.
                j++;
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = encoding.GetString(byteAccount);
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = string.Concat(byteAccount);

                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = value.ToString();
                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }
                // The third phone number is stored as decoded, without the F-padding step used for
                // the first two.
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue = encoding.GetString(byteTemp);

                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue = value.ToString();
                j++;

                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue = encoding.GetString(byteAccount);
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.strFeatureValue = encoding.GetString(byteAccount);

                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.strFeatureValue = value.ToString();

                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }
                // The beeper number is stored as decoded, without F-padding.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = encoding.GetString(byteTemp);
                udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = byteResponse[j++].ToString();
                // These four bytes only advance the index; panelId is then set to the fixed text
                // "0000" whatever they held.
                for (int k = 0; k < 4; k++)
                {
                    byteAccount[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = "0000";
                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(byteTemp);
                
                try
                {
                    // Null characters in the decoded number are turned into F first, so a number
                    // followed by nulls ends in F and the padding step below gives it a full 20
                    // characters. If this step throws, the field becomes twenty F characters.
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }

                try
                {
                    index = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.IndexOf("F");
                    if (index != -1)
                    {
                        strOutputStart = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Substring(0, index);
                        strOutputEnd = strOutputEnd.PadRight(20 - index, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = strOutputStart + strOutputEnd;
                    }
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(byteTemp);
                }
                finally
                {
                    strOutputStart = "";
                    strOutputEnd = "";
                    index = 0;
                }  

                // The two ring bytes are decoded as text with the inherited encoding, not stored
                // as a byte value like most fields here.
                Byte[] byteRings = new Byte[2];
                for (int k = 0; k < 2; k++)
                {
                    byteRings[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = encoding.GetString(byteRings);
                // One byte is skipped between the ring bytes and the second service terminal
                // number.
                j++;
                for (int k = 0; k < 20; k++)
                {
                    byteTemp[k] = byteResponse[j++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(byteTemp);
                
                try
                {
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }

                try
                {
                    index = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.IndexOf("F");
                    if (index != -1)
                    {
                        strOutputStart = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Substring(0, index);
                        strOutputEnd = strOutputEnd.PadRight(20 - index, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = strOutputStart + strOutputEnd;
                    }
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(byteTemp);
                }
                finally
                {
                    strOutputStart = "";
                    strOutputEnd = "";
                    index = 0;
                }

                // This second pair of ring bytes only advances the index, and noOfRings keeps the
                // text from the first pair. The two increments after it skip two more bytes.
                for (int k = 0; k < 2; k++)
                {
                    byteRings[k] = byteResponse[j++];
                }

                j++;
                j++;
                // The last three settings, the trouble call limit, the communicator flag and the
                // secondary phone supervision, take one byte each.
                value = int.Parse(byteResponse[j++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = value.ToString();
                udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue = byteResponse[j++].ToString();

                return 0;
            }
            catch (Exception e)
            {
                // Any exception, including running past the end of a short response, returns -1,
                // and fields filled before the failure stay changed.
                return -1;
            }
        }


        /// <summary>
        /// Reads the option-module layout and is reached through parseOptionData while optionACS is
        /// set. From index 12 it takes the PC-or-printer and printer baud bytes, skips one, reads
        /// three module enable bytes, then one installed byte for each of the first 32
        /// annunciators, so annunciators must have at least 32 entries.
        /// </summary>
        private int parseOptionMessage(byte[] byteResponse)//new routine for executing option message
        {
            try
            {
                //Data will start from the 13th index in the array
                int j = 12;
                if (byteResponse == null)
                    return -2;
                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[j++].ToString();
                j++;

                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[j++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[j++].ToString();
                for (int ierator = 0; ierator < 32; ierator++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[ierator].installed.strFeatureValue = byteResponse[j++].ToString();
                }
                j++;

                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }


        /// <summary>
        /// Fills detector sensitivity records from index 13, five bytes per detector: a type byte,
        /// a two-byte chamber reading and a two-byte sensitivity value. Loop 2 starts at member 159
        /// and loop 1 at member 0, and any other loop number also starts at 0. The loop ends after
        /// 159 records or after one pass per five bytes of the array, whichever comes first. A
        /// response too short for the records throws, which returns -1 with the earlier records
        /// kept.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int i = 0;
            int z = 0;
            if (iLoopNumber == 1)
            {
                z = 0;
                i = 0;
            }
            else if (iLoopNumber == 2)
            {
                z = 159;
                i = 159;
            }

            try
            {
                int j = 13;
                string strHighChamberReading, strLowChamberReading;
                // k only counts passes in steps of five; j does the reading, starting 13 bytes
                // ahead.
                for (int k = 0; k < byteResponse.Length; k += 5)
                {
                    // Stops after 159 records for either loop: at member 158 for loop 1 and at
                    // member 317 for loop 2.
                    if (i >= 159 + z)
                    {
                        break;
                    }

                    strHighChamberReading = "";
                    strLowChamberReading = "";
                    // Detector numbers are one-based member indexes, so loop 2 members are
                    // numbered 160 to 318.
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber = (i + 1).ToString();
                    int value = Convert.ToInt32(byteResponse[j++].ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType = value.ToString();
                    strHighChamberReading = byteResponse[j++].ToString();
                    strHighChamberReading = Utility.DecToHex(strHighChamberReading);
                    strLowChamberReading = byteResponse[j++].ToString();
                    strLowChamberReading = Utility.DecToHex(strLowChamberReading);
                    // Each byte's hex text is padded to two digits, so a low byte of 5 contributes
                    // "05". The joined pair keeps the high byte's digits first, and
                    // Utility.HexToDec turns the four-digit text back into a decimal string.
                    if (strLowChamberReading.Length != 2) strLowChamberReading = strLowChamberReading.PadLeft(2, '0');
                    if (strHighChamberReading.Length != 2) strHighChamberReading = strHighChamberReading.PadLeft(2, '0');
                    strHighChamberReading += strLowChamberReading;
                    strHighChamberReading = Utility.HexToDec(strHighChamberReading);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading = strHighChamberReading;
                    strHighChamberReading = "";
                    strLowChamberReading = "";
                    strHighChamberReading = byteResponse[j++].ToString();
                    strHighChamberReading = Utility.DecToHex(strHighChamberReading);
                    strLowChamberReading = byteResponse[j++].ToString();
                    strLowChamberReading = Utility.DecToHex(strLowChamberReading);
                    if (strLowChamberReading.Length != 2) strLowChamberReading = strLowChamberReading.PadLeft(2, '0');
                    if (strHighChamberReading.Length != 2) strHighChamberReading = strHighChamberReading.PadLeft(2, '0');
                    strHighChamberReading += strLowChamberReading;
                    strHighChamberReading = Utility.HexToDec(strHighChamberReading);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strSensitivity = strHighChamberReading;
                    // The loop number comes from the member index rather than from iLoopNumber:
                    // indexes 0 to 158 are marked "1" and higher ones "2".
                    if (i < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strLoopNumber = "2";
                    i++;
                }
                return 0;
            }
            catch (Exception e)
            {
                i++;
                return -1;
            }
        }

        /// <summary>
        /// Allocates a point-programming request whose size depends on PointType and
        /// intPacketNumber1. Types 1 and 3 take packets 1 to 3 at 1483 bytes and packet 4 at 1446.
        /// Types 2 and 4 take packets 5 to 7 at 1403 bytes and packet 8 at 1368. Any other
        /// combination leaves byteRequest null, so the first write below throws to the caller.
        /// </summary>
        public override Byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            Byte[] byteRequest = null;
            if (PointType == 1 || PointType == 3)
            {
                if (intPacketNumber1 == 1 || intPacketNumber1 == 2 || intPacketNumber1 == 3)
                {
                    byteRequest = new Byte[1483];
                }
                else if (intPacketNumber1 == 4)
                {
                    byteRequest = new Byte[1446];
                }
            }
            else if (PointType == 2 || PointType == 4)
            {
                if (intPacketNumber1 == 5 || intPacketNumber1 == 6 || intPacketNumber1 == 7)
                {
                    byteRequest = new Byte[1403];
                }
                else if (intPacketNumber1 == 8)
                {
                    byteRequest = new Byte[1368];
                }
            }

            // Byte 0 carries the point type, and bytes 1 and 2 carry the range from
            // setDataLengthFor9600Protocol, chosen by intPacketNumber rather than
            // intPacketNumber1. Types 1 and 2 go to the Loop1 builder and types 3 and 4 to the
            // Loop2 builder.
            byteRequest[0] = Convert.ToByte(PointType);

            setDataLengthFor9600Protocol(ref byteRequest, intPacketNumber);

            if (PointType == 1 || PointType == 2)
                PacketConstruction9600LS_40.create960O_40PointProgrammingPacketLoop1(ref byteRequest, ref udtFACP, PointType, intPacketNumber1);
            else
                PacketConstruction9600LS_40.create960O_40PointProgrammingPacketLoop2(ref byteRequest, ref udtFACP, PointType, intPacketNumber1);
            return byteRequest;
        }

        /// <summary>
        /// Writes a pair of bounds into bytes 1 and 2, chosen by packet number: 1 or 5 gives 1 and
        /// 40, 2 or 6 gives 41 and 80, 3 or 7 gives 81 and 120, and 4 or 8 gives 121 and 159. Four
        /// packets therefore cover 159 entries. Any other number leaves the bytes unchanged, and
        /// every path returns 0.
        /// </summary>
        public override int setDataLengthFor9600Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {
            if (intPointPacketNumber == 1 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(1);
                byteRequest[2] = Convert.ToByte(40);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(41);
                byteRequest[2] = Convert.ToByte(80);
                return 0;
            }
            else if (intPointPacketNumber == 3 || intPointPacketNumber == 7)
            {
                byteRequest[1] = Convert.ToByte(81);
                byteRequest[2] = Convert.ToByte(120);
                return 0;
            }
            else if (intPointPacketNumber == 4 || intPointPacketNumber == 8)
            {
                byteRequest[1] = Convert.ToByte(121);
                byteRequest[2] = Convert.ToByte(159);
                return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Returns a new 2963-byte array with every byte zero.
        /// </summary>
        public override Byte[] createPointProgrammingDataPacketLoop2(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            Byte[] byteRequest = new Byte[2963];
            return byteRequest;
        }

        /// <summary>
        /// Copies four status bytes for each of 159 devices from index 17 into deviceStatus,
        /// starting at member 0, 159, 318 or 477 for device numbers 1 to 4; any other number also
        /// starts at 0. The response needs at least 653 bytes (17 + 159 × 4). Nothing here catches
        /// an index error, so a shorter response throws to the caller.
        /// </summary>
        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            int i = 0;
            if (intDeviceNumber == 1)
                i = 0;
            else if (intDeviceNumber == 2)
                i = 159;
            else if (intDeviceNumber == 3)
                i = 318;
            else if (intDeviceNumber == 4)
                i = 477;

            int j = 17;

            for (int k = 0; k < 159; k++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[i].strStatus1 = byteResponse[j++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[i].strStatus2 = byteResponse[j++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[i].strStatus3 = byteResponse[j++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[i++].strStatus4 = byteResponse[j++].ToString();

            }
            int value = 0;

			// Only after the fourth block, which fills members 477 to 635, does
			// fillFACPWithPointStatusVersion2x run on deviceStatus. A nonzero result from it
			// becomes -1, while the first three blocks always return 0.
			if (intDeviceNumber == 4)
                value = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (value != 0)
                return -1;
            else
            return 0;
        }

        /// <summary>
        /// Builds the event-code request in a 602-byte buffer for the inherited iEventCodeNumber.
        /// The buffer is returned only when PacketConstruction9600LS_40 reports 0, otherwise null.
        /// </summary>
        public override Byte[] FormEventCodePacket()
        {
            Byte[] byteRequest = new Byte[602];

            int flag=PacketConstruction9600LS_40.create9600_40_EventCodePacket(ref byteRequest, ref udtFACP, iEventCodeNumber);
            if (flag == 0)
            {
                return byteRequest;
            }
            else
                return null;

        }

        /// <summary>
        /// Reads event-code settings from XML into inherited arrays, then stores event codes for
        /// the station chosen by byte 12: 1 for primary, 2 for secondary. Any other value changes
        /// nothing and still returns 0. Byte 13 picks the format: 14 means four-digit codes stored
        /// in Active only, and any other value means two-character Active and Restoral pairs. In
        /// either format, codes the response leaves unset get "0000" or "00".
        /// </summary>
        public override int parseEventCodeData(Byte[] byteResponse)
        {
            // A failed looper read returns -1 before the null check, so a null response yields -2
            // only after the settings are read. Element 1 of intEventCodeInputFromProtocol, filled
            // by the second read, sets how many codes the pair format and the secondary four-digit
            // format store.
            int succFlag = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (succFlag == -1)
                return -1;

            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
            int value = 0;
            int index = 13;
            if (byteResponse == null)
                return -2;
            if (byteResponse[12] == 1)
            {
                value = int.Parse(byteResponse[index++].ToString());
                if (value == 14)
                {
                    // Each non-null string fills the next Active slot in order. An entry that
                    // throws, such as one indexed past the end of eventCodes, is skipped and the
                    // loop moves on.
                    String[] strOutPut = GetEventCodesStringArray(byteResponse, 1);
                    int i = 0;
                    foreach (String str in strOutPut)
                    {
                        try
                        {
                            if (str == null)
                                continue;
                            String temp = str.PadLeft(4, '0');
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i++].Active.strFeatureValue = temp;
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                    }
                    // Slots the response did not fill get "0000"; the four-digit format never
                    // writes Restoral.
                    for (int j = 0; j < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    String[] strOutPut = GetEventCodesStringArrayNoContact(byteResponse, 1);

                    int i = 0; 
                    // Two strings are read per event code, so intEventCodeInputFromProtocol[1]
                    // codes use twice that many strings, and i moves to the next code after each
                    // odd j. For codes 103 to 108 the even string is Active and the odd one
                    // Restoral. For every other code the order is reversed, so j = 0 and 1 set
                    // eventCodes[0].Restoral and then eventCodes[0].Active.
                    for (int j = 0; j < (intEventCodeInputFromProtocol[1] * 2); j++)
                    {
                        if (i >= 103 && i <= 108)
                        {
                            if (j == 0 || j%2==0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = strOutPut[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = strOutPut[j];
                               
                                i++;
                            }
                           
                        }
                        else
                        {
                            if (j == 0 || (j % 2 == 0))
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = strOutPut[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = strOutPut[j];
                                i++;
                            }
                        }
                    }
                    // Any Active or Restoral value left unset is filled with "00".
                    for (int j = 0; j < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue = "00";
                    }
                }
            }
            else if (byteResponse[12] == 2)
            {
                value = int.Parse(byteResponse[index++].ToString());
                if (value == 14)
                {
                    // Unlike the primary branch, the whole loop sits inside one try and stops
                    // after intEventCodeInputFromProtocol[1] codes. An exception ends the loop and
                    // leaves later slots to the defaulting pass below.
                    int i = 0;
                    
                    try
                    {
                        String[] strOutPut = GetEventCodesStringArray(byteResponse, 2);
                       
                        foreach (String str in strOutPut)
                        {
                            if (i == intEventCodeInputFromProtocol[1])
                                break;
                            if (str == null)
                                continue;
                            String temp = str.PadLeft(4, '0');
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i++].Active.strFeatureValue = temp;
                        }
                    }
                    catch (Exception e)
                    {
                        int k = i;
                    }
                    for (int j = 0; j < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    String[] strOutPut = GetEventCodesStringArrayNoContact(byteResponse, 2);
                    int i = 0;

                    // Same pairing rule as the primary branch: codes 103 to 108 take Active first,
                    // all others Restoral first.
                    for (int j = 0; j < (intEventCodeInputFromProtocol[1] * 2); j++)
                    {
                        if (i >= 103 && i <= 108)
                        {
                            if (j == 0 || j % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = strOutPut[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = strOutPut[j];

                                i++;
                            }

                        }
                        else
                        {
                            if (j == 0 || (j % 2 == 0))
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = strOutPut[j];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = strOutPut[j];
                                i++;
                            }
                        }
                    }
                    for (int j = 0; j < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue = "00";
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads 150 four-byte groups from index 14 and decodes each with the inherited encoding.
        /// It then splits only the first 111 into their first and last two characters, giving 222
        /// strings in code order. Both branches of the station check set 14, so the station number
        /// does not change the offset. It returns null if the response holds fewer than 614 bytes
        /// (14 + 150 × 4) or a decoded group has fewer than four characters.
        /// </summary>
        public override String[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            String[] temp = new String[150];
            int j = 0;
            {
                if (intCommunicationCount == 1)
                {
                    j = 14;
                }
                else
                {
                    j = 14;
                }
            }
            try
            {
                int i = 0;
                for (int index = 0; index < 150; index++)
                {
                    byte[] enteredBytes = new Byte[4];
                    for (int k = 0; k < 4; k++)
                    {
                        enteredBytes[k] = EventCode[j++];
                    }
                    temp[i++] = encoding.GetString(enteredBytes);
                }
                
                String[] temp1 = new String[222];
                int o = 0;
               
                for (int k = 0; k < 111; k++)
                {
                   
                    temp1[o++] = temp[k].Substring(0, 2);
                    temp1[o++] = temp[k].Substring(2, 2);
                }
               
                return temp1;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads 150 four-byte groups from index 14. It drops the first two bytes of each and turns
        /// the last two into two uppercase hex digits apiece, so a group 00 00 12 AB becomes "12AB"
        /// and a byte of 5 becomes "05". The station number does not change the offset. It returns
        /// null when the response holds fewer than 614 bytes.
        /// </summary>
        public override String[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            String[] temp = new String[150];
            int j = 0;
            {
                if (intCommunicationCount == 1)
                {
                    j = 14;
                }
                else
                {
                    j = 14;
                }
            }
            try
            {
            for (int i = 0; i < 150; i++)
            {
                byte[] enteredBytes = new Byte[2];
                // The loop counts all four bytes: k = 0 and 1 only advance j, and k = 2 and 3 fill
                // enteredBytes[0] and enteredBytes[1].
                for (int k = 0; k < 4; k++)
                {
                    if (k == 0 || k == 1)
                    {
                        j++;
                    }
                    else
                        enteredBytes[k - 2] = EventCode[j++];
                }
                string temp1 = "";
                string temp2 = "";
                temp1 = enteredBytes[0].ToString("X");
                if (temp1.Length != 2) temp1 = temp1.PadLeft(2, '0');
                temp2 = enteredBytes[1].ToString("X");
                if (temp2.Length != 2) temp2 = temp2.PadLeft(2, '0');
                temp[i] = "";
                temp[i] = (temp1 + temp2);
            }
            return temp;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends history entries. Byte 14 gives the record count, element 2 of the XML settings
        /// gives the record length, and records lie back to back from index 15, so three 40-byte
        /// records occupy bytes 15 to 134. Each record is decoded with the inherited encoding and
        /// added to historyEvents without clearing earlier entries. A null response returns -1, and
        /// a short one throws to the caller.
        /// </summary>
        public override int parseHistoryRecords(byte[] byteResponse)
        {
            int[] intArrOfHistoryValues = new int[3];
            int succFlag = XmlReaderPK.readXMLForHistoryAndWalkTest(ref intArrOfHistoryValues);
            int j = 15;
            int k = 0;
            if (byteResponse != null)
                k = byteResponse.Length;
            else
                return -1;
            int numHistories = Convert.ToInt32(byteResponse[14].ToString());
            // One buffer is reused for every record; each GetString call builds a new string, so
            // entries already added are not affected.
            Byte[] enteredBytes = new Byte[intArrOfHistoryValues[2]];
            for (int i = 0; i < numHistories; i++)
            {
                for (int icCtr = 0; icCtr < intArrOfHistoryValues[2]; icCtr++)
                {
                    enteredBytes[icCtr] = byteResponse[j++];
                }
                udtFACP.historyData.historyEvents.Add(encoding.GetString(enteredBytes));
            }
            return 0;
        }

        /// <summary>
        /// Same record layout as parseHistoryRecords, stored in WalktestEvents. Here a failed XML
        /// read returns -1 before the response is touched.
        /// </summary>
        public override int parseWalktestRecords(byte[] byteResponse)
        {
            int[] intArrOfWalkValues = new int[3];
            int succFlag = XmlReaderPK.readXMLForHistoryAndWalkTest(ref intArrOfWalkValues);
            if (succFlag == -1)
                return -1;
            int j = 15;
            int k = 0;
            if (byteResponse != null)
                k = byteResponse.Length;
            else
                return -1;
            int numHistories = Convert.ToInt32(byteResponse[14].ToString());
            Byte[] enteredBytes = new Byte[intArrOfWalkValues[2]];
            for (int i = 0; i < numHistories; i++)
            {
                for (int icCtr = 0; icCtr < intArrOfWalkValues[2]; icCtr++)
                {
                    enteredBytes[icCtr] = byteResponse[j++];
                }
                udtFACP.walktestData.WalktestEvents.Add(encoding.GetString(enteredBytes));
            }
            return 0;
        }

        /// <summary>
        /// Collects point configuration bytes into udtDetectorConfiguration for device types 1 and
        /// 3, or into udtModulesConfiguration for types 2 and 4. It skips the first 15 bytes and
        /// stops at a cut-off. Other device types add nothing. Every path returns 0, and earlier
        /// contents are kept, so repeated packets accumulate.
        /// </summary>
        public override int parsePointForloops(byte[] byteResponse, int intDeviceType, int iPacketNumber)
        {
            int i = 0;
            if (intDeviceType == 1 || intDeviceType == 3)
            { 
                foreach (byte tempByte in byteResponse)
                {
                    // For revision IDs 5 and 6 the cut-off depends on iCommMode: mode 1 drops the
                    // last 5 bytes, mode 0 drops the last 2, and other modes stop at a fixed
                    // position, 1458 for packet 4 and 1495 for other packets. Other revisions
                    // always drop the last 2 bytes.
                    if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    {
                        if (iCommMode == 1)
                        {
                            if (i == byteResponse.Length - 5)
                            {
                                break;
                            }
                        }
                        else if (iCommMode == 0)
                        {
                            if (i == byteResponse.Length - 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (iPacketNumber == 4)
                            {
                                if (i == 1458)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (i == 1495)
                                {
                                    break;
                                }
                            }

                        }
                    }
                    else
                    {
                        if (i == byteResponse.Length - 2)
                        {
                            break;
                        }
                    }
                    // i is compared before it is incremented, so bytes 0 to 14 are skipped. With a
                    // 100-byte response and a two-byte cut-off, bytes 15 to 97 are copied, 83 in
                    // all.
                    if (i++ < 15)
                        continue;
                    udtDetectorConfiguration.Add(tempByte);
                }
            }
            else if (intDeviceType == 2 || intDeviceType == 4)
            {
                foreach (byte tempByte in byteResponse)
                {
                    if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    {
                        if (iCommMode == 1)
                        {
                            if (i == byteResponse.Length - 5)
                            {
                                break;
                            }
                        }
                        else if (iCommMode == 0)
                        {
                            if (i == byteResponse.Length - 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // The module branch uses the same cut-off rules with fixed positions
                            // of 1380 for packet 8 and 1415 for other packets. A response shorter
                            // than the fixed position is copied to its end.
                            if (iPacketNumber == 8)
                            {
                                if (i == 1380)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (i == 1415)
                                {
                                    break;
                                }
                            }

                        }

                    }
                    else
                    {
                        if (i == byteResponse.Length - 2)
                        {
                            break;
                        }
                    }
                    if (i++ < 15)
                        continue;
                    udtModulesConfiguration.Add(tempByte);
                }      
            }
            return 0;
        }

        /// <summary>
        /// Decodes custom words from index 15; each entry is one marker byte followed by 10 text
        /// bytes. A zero marker or the end of the array ends the list, and responses of 22 bytes or
        /// fewer carry no entries. bADJECTIVE_OR_NOUN false means nouns and true means adjectives.
        /// Each branch calls udtMgr.getCustomAdjectivesAndNouns before appending its decoded words
        /// to deviceConfigData.
        /// </summary>
        public override int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return -1;

                ArrayList arListAdjectives = new ArrayList();
                ArrayList arListNouns = new ArrayList();
                int i = 0;
                Byte[] byteTempTemp = new Byte[10];
                if (byteResponse.Length > 22)
                {
                    if (bADJECTIVE_OR_NOUN == false)
                    {
                        for (int k = 15; k < byteResponse.Length; )
                        {
                            if (byteResponse[k] == 0)
                            {
                                k++;
                                break;
                            }
                            bool b = true;
                            // On j = 0 the marker is skipped. On the first j = 1 the flag b resets
                            // j to 0, so the ten text bytes land in byteTempTemp[0] to [9], and
                            // each entry takes 11 bytes, matching what createCustomAdjectiveNoun
                            // writes.
                            for (int j = 0; j < 10; j++)
                            {
                                if (j == 0)
                                {
                                    k++;
                                    continue;
                                }
                                if (j == 1)
                                {
                                    if (b)
                                    {
                                        b = false;
                                        j = 0;
                                    }
                                }
                                // An entry cut off by the end of the array throws, and the method
                                // returns -1 before any word is added to udtFACP.
                                byteTempTemp[j] = byteResponse[k++];
                            }
                            // byteTempTemp is reused for every entry; GetString builds a new
                            // string each time.
                            arListNouns.Add(encoding.GetString(byteTempTemp));
                            i = k;
                        }
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int ierator = 0; ierator < arListNouns.Count; ierator++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(arListNouns[ierator]);
                        }
                        // The nouns are saved so the adjective pass can add them to
                        // deviceConfigData.nouns again after its own udtMgr call.
                        udtTempNouns.Clear();
                        foreach (String strNoun in arListNouns)
                        {
                            udtTempNouns.Add(strNoun);
                        }
                    }
                    else
                    {
                        for (int k = 15; k < byteResponse.Length; )
                        {
                            if (byteResponse[k] == 0)
                            {
                                k++;
                                break;
                            }
                            bool b = true;
                            for (int j = 0; j < 10; j++)
                            {
                                if (j == 0)
                                {
                                    k++;
                                    continue;
                                }
                                if (j == 1)
                                {
                                    if (b)
                                    {
                                        b = false;
                                        j = 0;
                                    }
                                }
                                byteTempTemp[j] = byteResponse[k++];
                            }
                            arListAdjectives.Add(encoding.GetString(byteTempTemp));
                        }
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int ierator = 0; ierator < arListAdjectives.Count; ierator++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(arListAdjectives[ierator]);
                        }
                        // Nouns kept from the last noun pass are appended after the adjectives. If
                        // no noun pass has run on this instance, the list is empty and nothing is
                        // added.
                        for (int ierator = 0; ierator < udtTempNouns.Count; ierator++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[ierator]);
                        }
                    }
                }
                else
                {
                    // A short response in adjective mode still runs
                    // udtMgr.getCustomAdjectivesAndNouns and re-adds the saved nouns;
                    // arListAdjectives is empty here, so no adjectives are added. In noun mode a
                    // short response changes nothing.
                    if (bADJECTIVE_OR_NOUN)
                    {
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int ierator = 0; ierator < arListAdjectives.Count; ierator++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(arListAdjectives[ierator]);
                        }
                        for (int ierator = 0; ierator < udtTempNouns.Count; ierator++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[ierator]);
                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds a new request holding the custom words, either the nouns from index 23 on or the
        /// adjectives from index 22 on, and assigns it to byteRequest, replacing the caller's
        /// array. After three leading bytes left at zero, each word becomes a marker byte 1 plus 10
        /// text bytes padded with spaces. The matching counter goes up once per word and is not
        /// reset, so callers start it from the value they want.
        /// </summary>
        public override int createCustomAdjectiveNoun(ref byte[] byteRequest, ref int numAdjectives, ref int numNouns)
        {
            try
            {
                int k = 3;
                if (bADJECTIVE_OR_NOUN == false)
                {
                    // With 25 nouns, two custom nouns give (25 - 23) × 11 + 3 = 25 bytes. Fewer
                    // than 23 nouns makes the size negative, so the allocation throws, the method
                    // returns -1 and byteRequest is left unchanged.
                    byteRequest = new Byte[(udtFACP.deviceConfigData.nouns.Count - 23) * 11 + 3];
                    for (int ierator = 23; ierator < udtFACP.deviceConfigData.nouns.Count; ierator++)
                    {

                        string temp = udtFACP.deviceConfigData.nouns[ierator].ToString();
                        temp = temp.PadRight(10, ' ');
                        // A word that encodes to more than 10 bytes is not cut. Its extra bytes
                        // push later entries along until the final writes run past the array,
                        // which returns -1.
                        Byte[] byteTemp = encoding.GetBytes(temp);
                        byteRequest[k++] = 1;
                        for (int icCtr = 0; icCtr < byteTemp.Length; )
                        {
                            byteRequest[k++] = byteTemp[icCtr++];
                        }
                        numNouns += 1;
                    }
                }
                else
                {
                    // Adjectives use the same layout starting from index 22, so the array holds
                    // (count - 22) × 11 + 3 bytes.
                    byteRequest = new Byte[(udtFACP.deviceConfigData.adjectives.Count - 22) * 11 + 3];
                    for (int ierator = 22; ierator < udtFACP.deviceConfigData.adjectives.Count; ierator++)
                    {
                        string temp = udtFACP.deviceConfigData.adjectives[ierator].ToString();
                        temp = temp.PadRight(10, ' ');
                        Byte[] byteTemp = encoding.GetBytes(temp);
                        byteRequest[k++] = 1;
                        for (int icCtr = 0; icCtr < byteTemp.Length; )
                        {
                            byteRequest[k++] = byteTemp[icCtr++];
                        }
                        numAdjectives += 1;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                // Any failure returns -1, and counters already raised for earlier words stay
                // raised.
                return -1;
            }
        }

        #endregion
    }
}
