/*
 * Converts between the panel settings held in the inherited udtFACP object and the byte arrays
 * exchanged with the panel. The parse methods read a response at fixed offsets, mostly from 12
 * onward, and store each value as a strFeatureValue string. The create methods write those strings
 * back into request buffers in the same order, so each builder's layout, skipped bytes and value
 * offsets must stay in step with the matching parser. Packet sizes and record lengths come from
 * the protocol XML, either through the XPathDocument in doc, which createCustomDataPacket loads,
 * or through XmlReaderPK. Shared flags choose layouts: optionACS sends one parseOptionData call to
 * the option-message layout, and bADJECTIVE_OR_NOUN picks a noun or adjective pass, with
 * udtTempNouns carrying nouns from the first pass to the second. Most methods return 0 on success
 * and -1 on a caught exception or failed XML read; several return -2 for a null response.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus;
using System.Xml.XPath;


using System.Security.Cryptography;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Overrides the ProtocolManager packet builders and parsers for this panel's byte layouts. All
    /// parsed values land in the shared udtFACP object, and the builders read them back from there.
    /// </summary>
    public class ProtocolManager9200UD_40 : ProtocolManager
    {
        /// <summary>
        /// Category 1 to 4 that parseEventCodeData derives from the communication-format byte and
        /// passes to getEventTypeCodesFromDB. The primary and secondary station branches both write
        /// this same field.
        /// </summary>
        protected int nCommFormatPri = 1;
        protected int nCommFormatSec = 1;
        /// <summary>
        /// Station name handed to getEventTypeCodesFromDB when primary-station codes are loaded;
        /// the next field plays the same role for the secondary station.
        /// </summary>
        protected string strPriCentralStation = "PrimaryCentralStation";
        protected string strSecCentralStation = "SecondaryCentralStation";
        public static int intpacketSequenceEventCode = 0;
        List<int> lstEventCodesToIgnore9200_4x5x = new List<int>() {102, 103};
        private static int intUpper = 0;
        /// <summary>
        /// Holds the custom nouns read by the noun pass of parseCustomAdjectiveNouns so the later
        /// adjective pass can append them again. It is cleared and refilled on each noun pass, so
        /// the noun pass must run first on the same instance.
        /// </summary>
        ArrayList udtTempNouns = new ArrayList();

        /// <summary>
        /// Reads the annunciator-bus block: fixed option bytes first, then per-address IO, LED,
        /// relay and address-type values, all in the order createAnnBusPacket writes them. Returns
        /// 0 on success, -2 for a null response and -1 when any read fails. On -1, fields read
        /// before the failure keep their new values.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // The flag works for one call only: it is cleared before the response is routed to
                // parseOptionMessage, so the next call parses the annunciator layout again.
                if (optionACS)
                {
                    optionACS = false;
                    return parseOptionMessage(byteResponse);
                }

                // Payload fields start at offset 12; the first twelve bytes of the response are
                // not read here.
                int index = 12;
                if (byteResponse == null)
                    return -2;

                int iTemp = 0;

                // Each byte is stored as its decimal text, so a byte of 5 becomes "5".
                // Convert.ToByte in createAnnBusPacket turns the text back into the same byte.
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[index++].ToString();
                // Parsing the byte's text and printing it again gives the same decimal string as
                // the lines around it. The timer therefore has the same 0 to 255 range.
                iTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = iTemp.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[index++].ToString();
                // These two bytes are skipped. They line up with the two zero bytes
                // createAnnBusPacket writes after drillEnable.
                index++;
                index++;

                // Only the first half of the address table gets IO and LED bytes. With 8 address
                // entries, the first 4 are read here and the first 4 in the next loop.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[index++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[index++].ToString();
                }
                // Each relay takes two bytes: the first is skipped and the second holds the status
                // plus 3. For example, a byte of 5 is stored as "2", and createAnnBusPacket adds
                // the 3 back. The relay count comes from entry 0, so every address is assumed to
                // have that many relays.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/2; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        index++;
                        // A byte below 3 gives a negative stored status; a byte of 1, for example,
                        // is stored as "-2".
                        int iRelayStatus = Convert.ToInt32(byteResponse[index++].ToString());
                        iRelayStatus -= 3;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = iRelayStatus.ToString();
                    }
                }
                // Unlike the IO, LED and relay loops, this loop covers the whole address table,
                // one type byte per entry.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[index++].ToString();
                }

                return 0;
            }
            catch (Exception e)
            {
                // Covers any read past the end of a short response and any parse failure. Values
                // assigned before the failure are not rolled back.
                return -1;
            }
        }

        /// <summary>
        /// Writes the annunciator-bus block from offset 0 into a buffer the caller has already
        /// sized. The layout is 16 option bytes, then IO and LED bytes for the first half of the
        /// addresses, then two bytes per relay, then a type byte for every address. With 8
        /// addresses and 4 relays per address that is 16 + 4 + 4 + 32 + 8 = 64 bytes. Returns -1 if
        /// a value is not numeric, does not fit in a byte, or the buffer is too short.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            int index = 0;
            try
            {
                int iTemp = 0;
                // Each option string is converted back to a byte. Text outside 0 to 255 or
                // non-numeric text throws, and the outer catch then returns -1.
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // These two zero bytes fill the positions parseOptionData skips.
                byteRequest[index++] = 0;
                byteRequest[index++] = 0;

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    // A null IO value is sent as 0, so addresses never loaded still produce a
                    // byte.
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        // The first byte of each relay pair is always 0; the status byte follows.
                        byteRequest[index++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[index++] = 0;
                        else
                        {
                            try
                            {
                                // The status is shifted by +3 to reverse the -3 in
                                // parseOptionData, so "2" is sent as 5.
                                int iOffset = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                iOffset += 3;
                                byteRequest[index] = Convert.ToByte(iOffset);
                            }
                            catch (Exception e)
                            {
                                // A status that is not numeric or does not fit in a byte after the
                                // shift falls back to 19 instead of failing the whole packet.
                                byteRequest[index] = Convert.ToByte(19);
                            }
                            // The index moves forward only after the try/catch, so the fallback
                            // byte takes the same position as a converted one.
                            index++;
                        }
                    }
                }

                // Null, "7" and "8" are all sent as 0. Any other type text is converted directly.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "7")
                        byteRequest[index++] = 0;
                    else if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "8")
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                }


                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Gets the packet length and version flag for function code 3030 from the XPathDocument in
        /// doc, then lets the packet-construction helper fill a buffer of that length from udtFACP.
        /// Returns the filled buffer, or null when the helper reports -1 or any step throws. doc
        /// must already be loaded, for example by createCustomDataPacket.
        /// </summary>
        public override byte[] createDACTDataPacket()
        {
            try
            {
                int iVersionLength = 0;
                bool bVersion = false;

                XPathNavigator navigator = doc.CreateNavigator();

                string versionNo = "//CommandID[@FuntionCode='3030']/PackLen";

                XPathExpression expression = navigator.Compile(versionNo);

                XPathNodeIterator iterator = navigator.Select(expression);

                // When several nodes match, each pass overwrites the value, so the last match
                // wins. With no match the length stays 0 and the flag stays false.
                while (iterator.MoveNext())
                {
                    // navigator is replaced by the matched node. The next query still starts at
                    // "//", so it searches the whole document rather than below this node.
                    navigator = iterator.Current.Clone();
                    iVersionLength = Convert.ToInt32(navigator.Value);
                }

                versionNo = "//CommandID[@FuntionCode='3030']/versionFlag2x";

                expression = navigator.Compile(versionNo);

                iterator = navigator.Select(expression);

                while (iterator.MoveNext())
                {
                    navigator = iterator.Current.Clone();
                    // Convert.ToBoolean accepts only "True" or "False" text, ignoring case; any
                    // other text throws and ends in the message box below.
                    bVersion = Convert.ToBoolean(navigator.Value);
                }

                byte[] byteRequest = new byte[iVersionLength];
                int iRetVal = PacketConstruction9200UD_40.create9200_40DACTPacket(ref byteRequest, ref udtFACP, bVersion);
                if (iRetVal == -1)
                    return null;
                else
                    return byteRequest;
            }
            catch (Exception e)
            {
                // Failures are shown to the user in a dialog as well as returned as null.
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Loads the protocol XML into doc, reads the custom-data packet sizes, allocates a buffer
        /// of the fifth size and writes a three-byte header before the construction helper fills it
        /// from udtFACP. Returns null if the size read fails. There is no catch here, so a missing
        /// or malformed file throws to the caller.
        /// </summary>
        public override byte[] createCustomDataPacket()
        {
            // Versions below 30 use the fixed file name. Other versions keep whatever strXMLFILE
            // already holds.
            if (intVERSIONID < 30)
            {
                strXMLFILE = "9200_4.0.xml";
            }

            string strFilePath = ProtocolPath + "\\" + strXMLFILE;
            // This replaces the shared doc that createDACTDataPacket queries later.
            doc = new XPathDocument(strFilePath);

            int[] strPacketLength = new int[5];
            // Fills five lengths; only the entry at index 4 is used, as the size of the request.
            int iRetVal = XmlReaderPK.readXMLForCustomData(ref strPacketLength);

            if (iRetVal == -1)
                return null;

            byte[] byteRequest = new byte[strPacketLength[4]];

            // Header: sub-command 9 and a two-byte length left at zero here. The leading zero in
            // 09 is only decimal 9.
            byteRequest[0] = 09;  //sub command id
            byteRequest[1] = 0x00; //Data Length ( LSB )
            byteRequest[2] = 0x00; // Data Length ( MSB )

            PacketConstruction9200UD_40.createCustomDataPacket(ref byteRequest, ref udtFACP);

            return byteRequest;
        }

        /// <summary>
        /// Reads the communicator block, starting at offset 12, into the three central-station
        /// entries and the shared central-station settings. Fields are taken in a fixed sequence,
        /// and the last byte read is at offset 182, so a response shorter than 183 bytes ends in
        /// -1. Fields assigned before the failure keep their values. A null response returns -2.
        /// </summary>
        public override int parseDCATData(byte[] byteResponse)
        {
            try
            {
                int iIndex = 12;
                int iIndexOfF = 0;

                if (byteResponse == null)
                    return -2; 

                int iTempDigit = 0;
                string strLeftDigit = "";
                string strRightDigit = "";


                #region Parameter Logic

                // Single byte at offset 12, stored as decimal text.
                udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = byteResponse[iIndex++].ToString();

                // reading primary phone number for central station
                byte[] ac = new byte[20];

                // The 20-byte buffer ac is reused for every phone and terminal number that
                // follows. Each fill overwrites all 20 positions.
                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ac);

                // Pad right the primary phone number with position 0 characters to make up for the 20 length string
                try
                {
                    // Everything from the first 'F' onward is rewritten as 'F' up to 20
                    // characters. For example, "1234F" followed by other characters becomes "1234"
                    // plus 16 'F's. With no 'F', the decoded text is kept as it is.
                    iIndexOfF = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");

                    if (iIndexOfF != -1)
                    {
                        strLeftDigit = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.Substring(0, iIndexOfF);
                        strRightDigit = strRightDigit.PadRight((20 - iIndexOfF), 'F');
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = strLeftDigit + strRightDigit;
                    }
                }
                catch (Exception)
                {
                    // If padding throws, the raw decoded 20 bytes are stored instead.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ac);
                }

                finally
                {
                    // The temporaries are reset so the next padding block starts from empty
                    // strings. PadRight pads strRightDigit from its current value, so a leftover
                    // value would change the result.
                    strLeftDigit = "";
                    strRightDigit = "";
                    iIndexOfF = 0;
                }

                // reading primary communication format
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = iTempDigit.ToString();

                // reading reporting style parameter for primary central station
                udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteResponse[iIndex++].ToString();

                // reading account code for primary central station
                byte[] bycalDigitCode = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                // The account code is four bytes decoded as text. The buffer bycalDigitCode is
                // reused for each later four-byte field.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bycalDigitCode);

                // reading periodic test start time for primary central station
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = string.Concat(bycalDigitCode);

                // reading periodic test cycle timer for primary central station
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString()); ;
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = iTempDigit.ToString();

                // reading seconday phone number for central station
                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }
                // The secondary phone number gets the same 20-byte read and 'F' padding as the
                // primary.
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ac);

                // Pad right the secondary phone number with position 0 characters to make up for the 20 length string
                try
                {
                    iIndexOfF = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");

                    if (iIndexOfF != -1)
                    {
                        strLeftDigit = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.Substring(0, iIndexOfF);
                        strRightDigit = strRightDigit.PadRight((20 - iIndexOfF), 'F');
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = strLeftDigit + strRightDigit;
                    }
                }
                catch (Exception)
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ac);
                }
                finally
                {
                    strLeftDigit = "";
                    strRightDigit = "";
                    iIndexOfF = 0;
                }

                // reading seocndary communication format
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = iTempDigit.ToString();

                // Skips the byte that holds the reporting style in the primary block.
                iIndex++;

                // reading account code for seconadry central station
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bycalDigitCode);

                // reading periodic test start time for secondary central station
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = string.Concat(bycalDigitCode);

                // reading periodic test cycle timer for secondary central station
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = iTempDigit.ToString();


                // reading thrid phone number for central station
                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }
                // The third phone number is stored exactly as decoded; no 'F' padding step
                // follows.
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue = encoding.GetString(ac);

                // reading third communication format
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue = iTempDigit.ToString();

                // Skips the same reserved byte as in the secondary block.
                iIndex++;

                // reading account code for third central station
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue = encoding.GetString(bycalDigitCode);

                // reading periodic test start time for third central station
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.strFeatureValue = encoding.GetString(bycalDigitCode);

                // reading periodic test cycle timer for third central station
                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.strFeatureValue = iTempDigit.ToString();

                // reading the beeper number for primary central station

                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }

                // Another 20-byte field read into the reused buffer and stored as decoded.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = encoding.GetString(ac);

                // reading the backup reporting to secondary central station

                udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = byteResponse[iIndex++].ToString();

                // reading the use of phone line1 for primary central station

                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = byteResponse[iIndex++].ToString();

                // reading the use of phone line1 for secondary central station

                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = byteResponse[iIndex++].ToString();

                // reading the panel ID 
                for (int i = 0; i < 4; i++)
                {
                    bycalDigitCode[i] = byteResponse[iIndex++];
                }
                // The four panel-ID bytes are read only to advance the index. The stored ID is
                // always "0000", whatever the response holds.
                udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = "0000";

                // reading the service terminal number 1
                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }
                // Service terminal numbers have NUL characters turned into 'F' first, then get the
                // same 'F' padding as the phone numbers. For example, "5678" followed by 16 NULs
                // becomes "5678" plus 16 'F's.
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(ac);
                try
                {
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception e)
                {
                    // If replacing fails, the number is reset to twenty 'F' characters before the
                    // padding step runs.
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }
                // Pad right the service terminal number1 with position 0 characters to make up for the 20 length string
                try
                {
                    iIndexOfF = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.IndexOf("F");

                    if (iIndexOfF != -1)
                    {
                        strLeftDigit = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Substring(0, iIndexOfF);
                        strRightDigit = strRightDigit.PadRight((20 - iIndexOfF), 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = strLeftDigit + strRightDigit;
                    }
                }
                catch(Exception)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(ac);
                }
                finally
                {
                    strLeftDigit = "";
                    strRightDigit = "";
                    iIndexOfF = 0;
                }

                // reading the ring count for central station
                byte[] bycalDigitRingCount = new byte[2];
                for (int i = 0; i < 2; i++)
                {
                    bycalDigitRingCount[i] = byteResponse[iIndex++];
                }
                // The ring count is two bytes decoded as text; the byte after it is skipped.
                udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = encoding.GetString(bycalDigitRingCount);
                iIndex++;

                // reading the service terminal number 2
                for (int i = 0; i < 20; i++)
                {
                    ac[i] = byteResponse[iIndex++];
                }
                // Same NUL-to-'F' replacement and padding as the first service terminal.
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(ac);

                try
                {
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Replace('\0', 'F');
                }
                catch (Exception e)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }


                // Pad right the service terminal number2 with position 0 characters to make up for the 20 length string
                try
                {
                    iIndexOfF = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.IndexOf("F");

                    if (iIndexOfF != -1)
                    {
                        strLeftDigit = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Substring(0, iIndexOfF);
                        strRightDigit = strRightDigit.PadRight((20 - iIndexOfF), 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = strLeftDigit + strRightDigit;
                    }
                }
                catch (Exception)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(ac);
                }
                finally
                {
                    strLeftDigit = "";
                    strRightDigit = "";
                    iIndexOfF = 0;
                }

                // reading the ring count for central station
                for (int i = 0; i < 2; i++)
                {
                    // These two bytes and the two skipped after them are consumed only to keep the
                    // offset aligned. Nothing from them is stored.
                    bycalDigitRingCount[i] = byteResponse[iIndex++];
                }
                iIndex++;
                iIndex++;

                // reading the troubleCallLimit  parameter for central station

                iTempDigit = Int32.Parse(byteResponse[iIndex++].ToString());
                // The last three single bytes sit at offsets 180 to 182 and are stored as decimal
                // text.
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = iTempDigit.ToString();

                // reading the communicatorParameter parameter for central station

                udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = byteResponse[iIndex++].ToString();

                udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue = byteResponse[iIndex++].ToString();

                #endregion

                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads the option-settings layout from offset 12: printer settings, one skipped byte,
        /// three module flags, then one installed flag for each of 32 annunciators. The flags take
        /// offsets 18 to 49, so the response needs at least 50 bytes and the annunciators array at
        /// least 32 entries. Returns 0, -2 for null, or -1 on failure.
        /// </summary>
        public virtual int parseOptionMessage(byte[] byteResponse)
        {
            try
            {
                int index = 12;
                if (byteResponse == null)
                    return -2; 

                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[index++].ToString();
                // Offset 14 is not stored.
                index++;
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[index++].ToString();

                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[index++].ToString();
                }

                // The index moves past the trailing byte, but nothing further is read after it.
                index++; //Repeater display

                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads detector records of five bytes each, starting at offset 13: a type byte, then
        /// two-byte chamber and sensitivity values, high byte first. Entries in detectorSensitivity
        /// are numbered from 1 and filled in order, up to 99 records. If the response runs out
        /// first, the read past its end throws and -1 is returned, while the records already filled
        /// stay set.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int i = 0;
            try
            {
                int iIndex = 13;

                string strRetVal = "";
                string strRetVal1 = "";

                // The loop steps by 5 over the whole length, but reading starts at offset 13. The
                // cap of 99 and the end of the data are what stop it in practice.
                for (int iByte = 0; iByte < byteResponse.Length; iByte += 5)
                {
                    // At most 99 records are written, so no entry beyond index 98 is touched.
                    if (i >= 99)
                    {
                        // we do not want to exceed the first loop max count, if it is not a mulit-loop communicator
                        // ideally this loop should break after first loop max count, as we create packet from loop data
                        // this is just a precaution

                        break;
                    }

                    strRetVal = "";
                    strRetVal1 = "";

                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber = (i + 1).ToString();
                    int iTemp = Convert.ToInt32(byteResponse[iIndex++].ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType = iTemp.ToString();

                    // Each byte's decimal text goes through DecToHex and is left-padded to two
                    // digits. For example, "A" becomes "0A". The high byte's two digits come
                    // first, so bytes that format as "01" and "2C" produce "012C" before HexToDec.
                    strRetVal = byteResponse[iIndex++].ToString();
                    strRetVal = Utility.DecToHex(strRetVal);

                    strRetVal1 = byteResponse[iIndex++].ToString();
                    strRetVal1 = Utility.DecToHex(strRetVal1);

                    if (strRetVal1.Length != 2)
                        strRetVal1 = strRetVal1.PadLeft(2, '0');

                    if (strRetVal.Length != 2)
                        strRetVal = strRetVal.PadLeft(2, '0');

                    strRetVal = strRetVal + strRetVal1;
                    strRetVal = Utility.HexToDec(strRetVal);

                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading = strRetVal;

                    strRetVal = "";
                    strRetVal1 = "";

                    // The sensitivity value is built from the next two bytes in the same way as
                    // the chamber reading.
                    strRetVal = byteResponse[iIndex++].ToString();
                    strRetVal = Utility.DecToHex(strRetVal);

                    strRetVal1 = byteResponse[iIndex++].ToString();
                    strRetVal1 = Utility.DecToHex(strRetVal1);

                    if (strRetVal1.Length != 2)
                        strRetVal1 = strRetVal1.PadLeft(2, '0');

                    if (strRetVal.Length != 2)
                        strRetVal = strRetVal.PadLeft(2, '0');

                    strRetVal = strRetVal + strRetVal1;
                    strRetVal = Utility.HexToDec(strRetVal);

                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strSensitivity = strRetVal;

                    // assign loop number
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
        /// Writes a pair of values into bytes 1 and 2 of the request based on the packet number.
        /// Packets 1 and 4 get 1 and 33, 2 and 5 get 34 and 66, and 3 and 6 get 67 and 99, giving
        /// three ranges of 33 that together cover 1 to 99. Any other packet number leaves both
        /// bytes unchanged. It returns 0 in every case.
        /// </summary>
        public int setDataLengthFor9200Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {

            if (intPointPacketNumber == 1 || intPointPacketNumber == 4)
            {
                byteRequest[1] = Convert.ToByte(1);
                byteRequest[2] = Convert.ToByte(33);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(34);
                byteRequest[2] = Convert.ToByte(66);
                return 0;
            }
            else if (intPointPacketNumber == 3 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(67);
                byteRequest[2] = Convert.ToByte(99);
                return 0;
            }
             return 0;

        }

        /// <summary>
        /// Sizes the request by point type: 1224 bytes for type 1 and 1158 for type 2. It writes
        /// the type into byte 0 and the range pair for intPacketNumber into bytes 1 and 2, then has
        /// the helper fill the rest for intPacketNumber1. Any other type leaves byteRequest null,
        /// so the next write throws NullReferenceException to the caller.
        /// </summary>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            byte[] byteRequest = null;

            if (PointType == 1)
            {
                byteRequest = new byte[1224];
                
            }
            else if (PointType == 2)
            {
                byteRequest = new byte[1158];
            }
            byteRequest[0] = Convert.ToByte(PointType);
           
            setDataLengthFor9200Protocol(ref byteRequest, intPacketNumber);
            
            PacketConstruction9200UD.create920OPointProgrammingPacketLoop1(ref byteRequest, ref udtFACP, PointType, intPacketNumber1);
            return byteRequest;
        }

        /// <summary>
        /// Copies 99 four-byte status records, starting at offset 17, into deviceStatus. Device 1
        /// fills entries 0 to 98, and device 2 fills 99 to 197; any other value also starts at
        /// entry 0. The last byte read is at offset 412, and there is no catch, so short or null
        /// responses throw to the caller.
        /// </summary>
        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {

            int iTempIndex = 0;
            if (intDeviceNumber == 1)
                iTempIndex = 0;
            else if (intDeviceNumber == 2)
                iTempIndex = 99;

            int index = 17;
            for (int i = 0; i < 99; i++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[iTempIndex].strStatus1 = byteResponse[index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iTempIndex].strStatus2 = byteResponse[index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iTempIndex].strStatus3 = byteResponse[index++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iTempIndex++].strStatus4 = byteResponse[index++].ToString();
            }

            int iRetValue = 0;

            // Only the device-2 call runs the follow-up fill, so both halves must be parsed,
            // device 1 first, before that step sees complete data. A non-zero result from it
            // becomes -1.
            if (intDeviceNumber == 2)
                iRetValue = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (iRetValue != 0)
                return -1;
            else
                return 0;
        }

        /// <summary>
        /// Builds the event-code request in a fixed 602-byte buffer for the event-code number held
        /// in the inherited iEventCodeNumber. Returns null when the helper reports anything other
        /// than 0.
        /// </summary>
        public override byte[] FormEventCodePacket()
        {
            byte[] byteRequest = new byte[602];

            int iRetVal = PacketConstruction9200UD_40.create9200_40_EventCodePacket(ref byteRequest, ref udtFACP, iEventCodeNumber);
            if (iRetVal == 0)
                return byteRequest;
            else
                return null;
        }

        /// <summary>
        /// Reads event codes for one central station into its eventCodes slots. Byte 12 selects the
        /// station, 1 for primary and 2 for secondary, and any other value stores nothing and
        /// returns 0. Byte 13 is the communication format. Format 14 stores one four-hex-digit
        /// Active code per slot; every other format stores two-character Active and Restoral pairs.
        /// Slots left null are filled with "0000" or "00" afterwards. XML failures and uncaught
        /// errors return -1.
        /// </summary>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            try
            {
                // The XML counts must be read before parsing. intEventCodeInputFromProtocol[1]
                // bounds both fill loops below.
                int iRetVal = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);

                if (iRetVal == -1)
                    return -1;

                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

               

                int iTempDigit = 0;
                int index = 13;

                if (byteResponse == null)
                    return -2;

                string[] strString;
                int k;
                string value = "";



                if (byteResponse[12] == 1)
                {
                    iTempDigit = Int32.Parse(byteResponse[index++].ToString());

                    // For the panel type tested here, the format byte is first mapped to a
                    // category before the station's event type codes are loaded: 14 gives 1, a
                    // one-character format 2, a two-character format 3, and anything else 4.
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        if (iTempDigit == 14)
                        {
                            nCommFormatPri = 1;
                        }
                        else if (udtMgr.IsOneCharFormat(iTempDigit))
                        {
                            nCommFormatPri = 2;
                        }
                        else if (udtMgr.IsTwoCharFormat(iTempDigit))
                        {
                            nCommFormatPri = 3;
                        }
                        else
                        {
                            nCommFormatPri = 4;
                        }
                       
                        udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri, strPriCentralStation, ref udtFACP);
                    }

                    if(iTempDigit == 14)
                    {
                        // The array holds 150 entries indexed by event position. Entries 71, 72
                        // and 98 come back null.
                        strString = GetEventCodesStringArray(byteResponse, 1);

                        k = 0;

                        int iEventCodeCounter = 0;


                        foreach (string value1 in strString)
                        {
                            try
                            {
                                // A null entry still uses up a slot, so k and the counter stay
                                // equal up to counter 101.
                                if (value1 == null)
                                {
                                    k++;

                                    iEventCodeCounter++;
                                    continue;
                                }
                                // The loop stops once the counter exceeds the protocol count plus
                                // 2. For example, with a count of 100, counters 0 to 102 are
                                // processed.
                                if (iEventCodeCounter > (intEventCodeInputFromProtocol[1] + 2))
                                {
                                    break;
                                }

                                value = value1.PadLeft(4, '0');

                                switch (iEventCodeCounter)
                                {
                                    //Case 102 to 110 indices values adding bcoz of 2 skip intervals in Protocol
                                    // but present in XML 
                                    // for 9200 panel v40 onwards only 2 events reports removed based on Digital Comm (duplicate active and restoral)
                                    case 102:
                                    // From counter 102 onward k is two ahead of the counter, so
                                    // counter 102 writes slot 104 and 110 writes slot 112. The k++
                                    // below keeps that gap for later counters.
                                    case 103:
                                    case 104:
                                    case 105:
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 109:
                                    case 110:
                                        {
                                            k = iEventCodeCounter + 2;
                                        }
                                        break;
                                }

                                // An index outside eventCodes throws here. The per-item catch
                                // swallows it and the loop moves on to the next entry.
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k++].Active.strFeatureValue = value;

                                iEventCodeCounter++;
                            }
                            catch (Exception e)
                            {
                            }
                        }

                        // Slots never written, including those passed over for null entries, are
                        // given "0000".
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                        }
                    }

                    else
                    {
                        // The array is made of two-character halves of each four-character code.
                        // Items at even positions and the odd item after them make one pair, and
                        // intFillingCounter counts completed pairs.
                        strString = GetEventCodesStringArrayNoContact(byteResponse, 1);
                        int intFillingCounter = 0;
                        k = 0;

                        for (int iTrailVar = 0; iTrailVar < intEventCodeInputFromProtocol[1] * 2; iTrailVar++)
                        {
                            // Slot mapping by completed pairs: pairs 0 to 70 go to slots 0 to 70,
                            // pairs 71 to 95 to slots 73 to 97, pairs 96 to 98 to slots 99 to 101,
                            // and pairs from 99 onward are shifted by 5, so pair 99 lands in slot
                            // 104. Slots 71, 72, 98, 102 and 103 are never written and receive
                            // "00" afterwards.
                            if (intFillingCounter >= 71 && intFillingCounter <= 95)
                            {
                                k = intFillingCounter + 2;
                            }
                            if ((intFillingCounter >= 96 && intFillingCounter <= 98))
                            {
                                k = intFillingCounter + 3;
                            }
                            if (intFillingCounter >= 99)
                            {
                                k = intFillingCounter + 5;
                            }
                            // In slots 105 to 110 the first half of a pair is Active and the
                            // second is Restoral. Everywhere else the order is reversed.
                            if((k >= 105 && k <= 110))
                            {
                                if (iTrailVar == 0 || (iTrailVar % 2 == 0))
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue = strString[iTrailVar];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue = strString[iTrailVar];
                                    k = k + 1;
                                    intFillingCounter++;
                                }
                            }
                            else
                            {
                                if (iTrailVar == 0 || (iTrailVar % 2 == 0))
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue = strString[iTrailVar];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue = strString[iTrailVar];
                                    k = k + 1;
                                    intFillingCounter++;
                                }
                            }
                        }

                        // Two-character formats fill unset halves with "00" rather than the "0000"
                        // used for format 14.
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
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
                    iTempDigit = Int32.Parse(byteResponse[index++].ToString());
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        if (iTempDigit == 14)
                        {
                            nCommFormatPri = 1;
                        }
                        else if (udtMgr.IsOneCharFormat(iTempDigit))
                        {
                            nCommFormatPri = 2;
                        }
                        else if (udtMgr.IsTwoCharFormat(iTempDigit))
                        {
                            nCommFormatPri = 3;
                        }
                        else
                        {
                            nCommFormatPri = 4;
                        }

                        udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri, strSecCentralStation, ref udtFACP);
                    }
                  
                    // The secondary format-14 path matches the primary one, except that the skip
                    // counting is inside a single try. An exception here ends the loop, k is saved
                    // into iRetVal, and the "0000" fill still runs.
                    if(iTempDigit == 14)
                    {
                        k = 0;

                        try
                        {
                            strString = GetEventCodesStringArray(byteResponse, 2);

                            int iEventCodeCounter = 0;

                            foreach (string value1 in strString)
                            {
                                // Here the limit is checked before the null test, unlike the
                                // primary branch. The stopping counter is the same.
                                if (iEventCodeCounter > (intEventCodeInputFromProtocol[1] + 2))
                                {
                                    break;
                                }

                                if (value1 == null)
                                {
                                    k++;
                                    iEventCodeCounter++;
                                    continue;
                                }

                                value = value1.PadLeft(4, '0');

                                switch (iEventCodeCounter)
                                {
                                    //Case 102 to 110 indices values adding bcoz of 2 skip intervals in Protocol
                                    // but present in XML 
                                    // for 9200 panel v40 onwards only 2 events reports removed based on Digital Comm (duplicate active and restoral)
                                    case 102:
                                    case 103:
                                    case 104:
                                    case 105:
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 109:
                                    case 110:
                                        {
                                            k = iEventCodeCounter + 2;
                                        }
                                        break;
                                }
                                
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k++].Active.strFeatureValue = value;
                                    
                                iEventCodeCounter++;
                            }
                        }
                        catch (Exception e)
                        {
                            iRetVal = k;
                        }

                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                        }


                    }

                    else
                    {
                        // The secondary two-character path uses the same pair layout and slot
                        // mapping as the primary path. A null array throws and returns -1 from the
                        // outer catch.
                        strString = GetEventCodesStringArrayNoContact(byteResponse, 2);

                        k = 0;
                        int intFillingCounter = 0;

                        for (int iTrailVar = 0; iTrailVar < intEventCodeInputFromProtocol[1] * 2; iTrailVar++)
                        {
                            if (intFillingCounter >= 71 && intFillingCounter <= 95)
                            {
                                k = intFillingCounter + 2;
                            }
                            if ((intFillingCounter >= 96 && intFillingCounter <= 98))
                            {
                                k = intFillingCounter + 3;
                            }
                            if (intFillingCounter >= 99)
                            {
                                k = intFillingCounter + 5;
                            }
                            if (k >= 105 && k <= 110)
                            {
                                if (iTrailVar == 0 || (iTrailVar % 2 == 0))
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue = strString[iTrailVar];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue = strString[iTrailVar];
                                    k = k + 1;
                                    intFillingCounter++;
                                }
                            }
                            else
                            {
                                if (iTrailVar == 0 || (iTrailVar % 2 == 0))
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue = strString[iTrailVar];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue = strString[iTrailVar];
                                    k = k + 1;
                                    intFillingCounter++;
                                }
                            }
                        }

                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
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
        /// Reads 150 four-byte groups starting at offset 14, skipping groups 71, 72 and 98. It
        /// decodes the others as text into a compacted list, then splits the first 108 into
        /// two-character halves, giving 216 strings. All 150 groups are read even though only 108
        /// are used, so the response needs at least 614 bytes. A shorter one, or a decoded code
        /// shorter than four characters, returns null.
        /// </summary>
        public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            string[] aDummy = new string[150];
            int pos = 0;

            // Both station numbers start at offset 14, so intCommunicationCount does not change
            // the result.
            if (intCommunicationCount == 1)
            {
                pos = 14;
            }
            else
            {
                pos = 14;
            }

            try
            {
                int dummyItr = 0;

                for (int i = 0; i < 150; i++)
                {
                    // Skipped groups still advance the read position by four bytes but add no
                    // entry, so later codes shift down in the compacted list.
                    if (i == 71 || i == 72)
                    {
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        continue;
                    }
                    if (i == 98)
                    {
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        continue;
                    }
                    byte[] bTemp = new byte[4];

                    for (int j = 0; j < 4; j++)
                    {
                        bTemp[j] = EventCode[pos++];
                    }

                    aDummy[dummyItr++] = encoding.GetString(bTemp);
                }

                string[] aEventCode = new string[216];
                int k = 0;
                // Entry i yields items 2i and 2i+1. For example, "1A2B" becomes "1A" then "2B".
                for (int i = 0; i < 108; i++)
                {
                    aEventCode[k++] = aDummy[i].Substring(0, 2);
                    aEventCode[k++] = aDummy[i].Substring(2, 2);
                }

                return aEventCode;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Reads 150 four-byte groups from offset 14 and keeps entries indexed by group position.
        /// Groups 71, 72 and 98 are left null. From each other group, the first two bytes are
        /// skipped and the last two are formatted as uppercase two-digit hex, high byte first.
        /// Needs at least 614 bytes; anything shorter returns null.
        /// </summary>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            string[] aDummy = new string[150];
            int pos = 0;

            if (intCommunicationCount == 1)
            {
                pos = 14;
            }
            else
            {
                pos = 14;
            }

            try
            {
                for (int i = 0; i < 150; i++)
                {
                    if (i == 71 || i == 72)
                    {
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        continue;
                    }
                    if (i == 98)
                    {
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        pos = pos + 1;
                        continue;
                    }
                    byte[] bTemp = new byte[2];
                    // Bytes 0 and 1 of each group are only stepped over. Bytes 2 and 3 land in
                    // bTemp[0] and bTemp[1].
                    for (int j = 0; j < 4; j++)
                    {
                        if (j == 0 || j == 1)
                        {
                            pos = pos + 1;
                        }
                        else
                            bTemp[j - 2] = EventCode[pos++];
                    }

                    string strLeftDigit1 = "";
                    string strRightDigit1 = "";

                    // Each byte becomes two hex digits, so bytes 1 and 42 give "01" and "2A", and
                    // the entry becomes "012A".
                    strLeftDigit1 = bTemp[0].ToString("X");
                    if (strLeftDigit1.Length != 2)
                        strLeftDigit1 = strLeftDigit1.PadLeft(2, '0');
                    strRightDigit1 = bTemp[1].ToString("X");
                    if (strRightDigit1.Length != 2)
                        strRightDigit1 = strRightDigit1.PadLeft(2, '0');

                    aDummy[i] = "";
                    aDummy[i] = strLeftDigit1 + strRightDigit1;
                }
               
                return aDummy;

            }
            catch (Exception e)
            {
                return null;
            }
            
        }

        /// <summary>
        /// Byte 14 gives the number of history records, and records start at offset 15. Each record
        /// has the length read from the XML (iTemp[2]) and is decoded as text. With 3 records of 40
        /// bytes, offsets 15 to 134 are read. Records are appended to the existing list without
        /// clearing it, and there is no catch, so a short response throws to the caller.
        /// </summary>
        public override int parseHistoryRecords(byte[] byteResponse)
        {
            int[] iTemp = new int[3];
            int iRetVal = XmlReaderPK.readXMLForHistoryAndWalkTest(ref iTemp);

            if (iRetVal == -1)
                return -1;

            //for 9200 events are starting from 15th index
            int index = 15;
            int iLength = 0;
            if (byteResponse != null)
                iLength = byteResponse.Length;
            else
                return -1;

            int iRecords = Convert.ToInt32(byteResponse[14].ToString());
            // One buffer is reused for every record. Each GetString call produces a new string, so
            // earlier entries are not changed when the buffer is refilled.
            byte[] byteHistoryRecord = new byte[iTemp[2]];
            for (int i = 0; i < iRecords; i++)
            {
                for (int j = 0; j < iTemp[2]; j++)
                {
                    byteHistoryRecord[j] = byteResponse[index++];
                }

                udtFACP.historyData.historyEvents.Add(encoding.GetString(byteHistoryRecord));
            }

            return 0;
        }

        /// <summary>
        /// Same layout and rules as parseHistoryRecords, except the decoded records are appended to
        /// the walk-test list.
        /// </summary>
        public override int parseWalktestRecords(byte[] byteResponse)
        {
            int[] iTemp = new int[3];
            int iRetVal = XmlReaderPK.readXMLForHistoryAndWalkTest(ref iTemp);

            if (iRetVal == -1)
                return -1;

            //for 9200 events are starting from 15th index
            int index = 15;
            int iLength = 0;
            if (byteResponse != null)
                iLength = byteResponse.Length;
            else
                return -1;

            int iRecords = Convert.ToInt32(byteResponse[14].ToString());

            byte[] byteHistoryRecord = new byte[iTemp[2]];
            for (int i = 0; i < iRecords; i++)
            {
                for (int j = 0; j < iTemp[2]; j++)
                {
                    byteHistoryRecord[j] = byteResponse[index++];
                }
                udtFACP.walktestData.WalktestEvents.Add(encoding.GetString(byteHistoryRecord));
            }

            return 0;
        }

        /// <summary>
        /// Parses one pass of custom names, nouns or adjectives as chosen by bADJECTIVE_OR_NOUN.
        /// Records start at offset 15 and run until a zero byte appears where a record would begin.
        /// Each record is a leading byte followed by 10 name bytes, 11 bytes in all, as
        /// createCustomAdjectiveNoun writes them. A null response returns -1, as does a read past
        /// the end when no terminator is found.
        /// </summary>
        public override int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return -1;

                ArrayList adjectives = new ArrayList();
                ArrayList nouns = new ArrayList();

                int iLastIndexOfTerminater = 0;

                byte[] byteTemp = new byte[10];

                // A response of 22 bytes or fewer is treated as holding no entries for this pass.
                if (byteResponse.Length > 22)
                {
                    if (!bADJECTIVE_OR_NOUN)
                    {
                        for (int index = 15; index < byteResponse.Length; )
                        {
                            if(byteResponse[index] == 0)
                            {
                                index++;
                                break;
                            }

                            bool bFirst = true;
                            // The k loop reads 11 bytes. At k = 0 it skips the leading byte. On
                            // the first k = 1, k is reset to 0, so the next byte goes into
                            // byteTemp[0]. k then counts 1 to 9, filling the rest of the 10-byte
                            // name.
                            for (int k = 0; k < 10; k++)
                            {
                                if (k == 0)
                                {
                                    index++;
                                }
                                else
                                {
                                    if (k == 1 && bFirst)
                                    {
                                        bFirst = false;
                                        k = 0;
                                    }
                                    byteTemp[k] = byteResponse[index++];
                                }
                            }

                            nouns.Add( encoding.GetString(byteTemp));

                            iLastIndexOfTerminater = index;
                        }
                        // getCustomAdjectivesAndNouns runs before the parsed nouns are appended,
                        // so the custom entries end up after whatever that call leaves in the
                        // lists.
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);

                        for (int i = 0; i < nouns.Count; i++)
                            udtFACP.deviceConfigData.nouns.Add(nouns[i]);

                        // The nouns are saved so the adjective pass can append them again.
                        udtTempNouns.Clear();
                        foreach(string s in nouns)
                            udtTempNouns.Add(s);

                    }
                    else
                    {
                        for (int index = 15; index < byteResponse.Length; )
                        {
                            if (byteResponse[index] == 0)
                            {
                                index++;
                                break;
                            }

                            bool bFirst = true;
                            for (int k = 0; k < 10; k++)
                            {
                                if (k == 0)
                                {
                                    index++;
                                }
                                else
                                {
                                    if (k == 1 && bFirst)
                                    {
                                        bFirst = false;
                                        k = 0;
                                    }
                                    byteTemp[k] = byteResponse[index++];
                                }
                            }

                            adjectives.Add(encoding.GetString(byteTemp));
                        }

                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);

                        for (int i = 0; i < adjectives.Count; i++)
                            udtFACP.deviceConfigData.adjectives.Add(adjectives[i]);

                        // The adjective pass needs the nouns saved by an earlier noun pass.
                        // Without one, udtTempNouns is empty and no custom nouns are appended.
                        for (int i = 0; i < udtTempNouns.Count; i++)
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
                    }
                }
                else
                {
                    // With no adjective entries, this pass still refreshes the lists and appends
                    // the saved nouns. The adjectives list is empty here, so no adjectives are
                    // added.
                    if (bADJECTIVE_OR_NOUN)
                    {
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);

                        for (int i = 0; i < adjectives.Count; i++)
                            udtFACP.deviceConfigData.adjectives.Add(adjectives[i]);

                        for (int i = 0; i < udtTempNouns.Count; i++)
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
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
        /// Builds the request holding the custom entries of one list: nouns from index 23 onward,
        /// or adjectives from index 22 onward. Bytes 0 to 2 stay zero, and each entry takes 11
        /// bytes: a 1, then the name padded with spaces to 10 characters. For example, 25 nouns
        /// give 2 entries and a 25-byte request. Each entry written adds 1 to the caller's counter,
        /// which is not reset first.
        /// </summary>
        public override int createCustomAdjectiveNoun(ref byte[] byteRequest, ref int numAdjectives, ref int numNouns)
        {
            try
            {
                int index = 3;

                if (!bADJECTIVE_OR_NOUN)
                {
                    // With fewer than 22 nouns the computed size is negative and the allocation
                    // throws, which returns -1. With exactly 23 nouns only the 3 header bytes are
                    // allocated.
                    byteRequest = new byte[(udtFACP.deviceConfigData.nouns.Count - 23) * 11 + 3];
                    for (int i = 23; i < udtFACP.deviceConfigData.nouns.Count; i++)
                    {
                        string strCustomNoun = udtFACP.deviceConfigData.nouns[i].ToString();
                        strCustomNoun = strCustomNoun.PadRight(10, ' ');
                        
                        // Names are only padded, never cut. A name longer than 10 characters, or
                        // text that encodes to more than one byte per character, writes past the
                        // sized buffer and the method returns -1.
                        byte[] bArr = encoding.GetBytes(strCustomNoun);
                        byteRequest[index++] = 1;
                        for (int j = 0; j < bArr.Length; j++)
                        {
                            byteRequest[index++] = bArr[j];
                        }
                        numNouns = numNouns + 1;
                    }
                }
                // This check runs after the noun block, but the flag has not changed, so only one
                // of the two blocks runs in a call.
                if (bADJECTIVE_OR_NOUN)
                {
                    byteRequest = new byte[(udtFACP.deviceConfigData.adjectives.Count - 22) * 11 + 3];
                    for (int i = 22; i < udtFACP.deviceConfigData.adjectives.Count; i++)
                    {
                        string strCustomAdjective = udtFACP.deviceConfigData.adjectives[i].ToString();
                        strCustomAdjective = strCustomAdjective.PadRight(10, ' ');

                        byte[] bArr = encoding.GetBytes(strCustomAdjective);
                        byteRequest[index++] = 1;
                        for (int j = 0; j < bArr.Length; j++)
                        {
                            byteRequest[index++] = bArr[j];
                        }
                        numAdjectives = numAdjectives + 1;
                    }
                }
                

                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
    }
}
