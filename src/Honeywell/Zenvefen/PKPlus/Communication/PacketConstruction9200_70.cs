/*
 * Builds two request payloads for the 9200 options block and for one central station's event
 * codes, writing into a caller-supplied byte array passed by ref. create9200OptionPacket writes
 * configuration values one after another from index 0. create9200_70_EventCodePacket writes a
 * two-byte station header and then hands off to one of four encoders. Those encoders continue at
 * the shared static cursor intpacketSequenceEventCode and pad the body with zero entries up to
 * 150. When a station's format is below 14, the configuration is switched to format 14 with codes
 * reloaded from the database, and a saved copy is put back over the caller's object when the build
 * ends. Each builder returns 0 on success and -1 on any exception.
 */
using System;
using System.Collections;
using System.Text;
using System.IO.Ports;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    internal class PacketConstruction9200_70
    {
        #region Options
        /// <summary>
        /// Four-character fallback for an event code with no value, and the value written over
        /// secondary Contact ID codes to blank them; the encoders split it into two two-character
        /// halves.
        /// </summary>
        private const string strAllzerosFour = "0000";
        /// <summary>
        /// Blanking value for each of a secondary code's Active and Restoral parts, so that their
        /// concatenation is still the four characters the four-byte encoders read.
        /// </summary>
        private const string strAllZerosTwo = "00";    
        #endregion

        #region Members
        /// <summary>
        /// Set true whenever a station format below 14 is rewritten to 14; nothing in this class
        /// clears it.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Marks that objFACPEventCodes holds a snapshot, which the finally block of
        /// create9200_70_EventCodePacket copies back into the caller's configuration; it is reset
        /// at the start of each call.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// Scratch holders for the four characters of the entry being encoded; they are static, so
        /// their values belong to whichever call touched them last.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        /// <summary>
        /// Byte value derived from a Contact ID code's first two characters; it must be 0–255, or
        /// Convert.ToByte throws and the encoder returns -1.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest, shared by the event-code builder and all four encoders;
        /// after the header it is 2 (0 for an unhandled station number), and each encoder advances
        /// it from there.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Filled by the XML read together with intEventCodeInputFromProtocol; nothing else in this
        /// class reads it.
        /// </summary>
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Element [1] is the number of event codes to encode; the encoders write one four-byte
        /// entry per code and pad with zero entries up to 150.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Converts single characters to their ASCII byte; a non-ASCII character becomes '?'
        /// (0x3F).
        /// </summary>
        private static ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Snapshot of the configuration taken before it is rewritten to format 14; set to null at
        /// the start of each event-code build and again after it is restored.
        /// </summary>
        public static Panel.FACP objFACPEventCodes = null;

        #endregion

        #region User Defined Fuctions
        /// <summary>
        /// Writes the options block from index 0, converting decimal strings to bytes: the
        /// PC/printer setting, printer baud, a zero, terminal mode, ACS mode, UDACT, one byte per
        /// annunciator and the reporting style, which is 7 + intAnnDevices bytes. With
        /// boolversion2X it adds two ASCII '0' bytes and intExtraBytes zeros. For example, 8
        /// annunciators, version 2X and 20 extra bytes give 7+8+2+20 = 37 bytes, and byteRequest
        /// must already be that long. A non-numeric value, a value above 255 or an array that is
        /// too short gives -1.
        /// </summary>
        public static int create9200OptionPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP, int intAnnDevices, bool boolversion2X, int intExtraBytes)
        {
            try
            {
                string strPCorPrinterEnabled = "1";
                string liteConnect2 = "5";
                int intpacketSequence = 0;

                // With node mode enabled over a non-serial connection, the first byte comes out as
                // 5: both branches below write 5, whether or not PCorPrinterInstalled is already
                // "5".
                if (udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == strPCorPrinterEnabled
                    && ProtocolManager.bIsSerialConnect == false)
                {
                    if (udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == liteConnect2)
                    {
                        byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
                    }
                    else
                    {
                        byteRequest[intpacketSequence++] = Convert.ToByte("5");
                    }
                }
                else
                {
                    // In every other case the configured value is parsed as a decimal number, so
                    // "3" is sent as byte 3, not as the character '3'.
                    byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
                }

                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);
                // Fixed zero byte between the printer baud byte and the terminal mode byte.
                byteRequest[intpacketSequence++] = 0;
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue);

                // One installed flag per annunciator; if intAnnDevices exceeds the annunciators
                // array, the index throws and the method returns -1.
                for (int intanndevicecnt = 0; intanndevicecnt < intAnnDevices; intanndevicecnt++)
                {
                    byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.annunciators[intanndevicecnt].installed.strFeatureValue);
                }

                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                if (boolversion2X)
                {                   
                    //2.060 supercede's 2.0X we need to write EST_Test_mode and EST_Service_mode into 9200 options
                    byte[] btanalyzerOplabel = new byte[1];
                    // GetBytes gives the ASCII code 0x30 for "0", unlike the numeric zero bytes
                    // written elsewhere, and that same byte fills both positions.
                    btanalyzerOplabel = encoding.GetBytes("0");
                    byteRequest[intpacketSequence++] = btanalyzerOplabel[0];
                    byteRequest[intpacketSequence++] = btanalyzerOplabel[0];

                    //changes for locallabels in 2.0x
                    for (int inrLocalLabels = 0; inrLocalLabels < intExtraBytes; inrLocalLabels++)
                    {
                        // Writes intExtraBytes zero bytes after the two ASCII bytes; a value of
                        // zero or less writes none.
                        byteRequest[intpacketSequence++] = 0;
                    }
                    //changes end
                }
                // The number of bytes written is not returned, so the caller must size and read
                // the packet from the same inputs.
                return 0;
            }
            catch (Exception exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Builds the packet for central station 1, 2 or 3. It writes the station number and that
        /// station's format, raised to at least 14 (format 9 is sent as 14, format 15 as 15). For
        /// stations 1 and 2 it then picks the body: below 14, the format is rewritten to 14, codes
        /// are reloaded and Contact ID is encoded; at 14, Contact ID is encoded; at 15 or 16,
        /// four-character codes are encoded. Station 3, other station numbers and formats above 16
        /// get no body. Returns 0, or -1 on any failure.
        /// </summary>
        public static int create9200_70_EventCodePacket(ref byte[] byteRequest, ref Panel.FACP udtFACP, int iCentralStationNumber)
        {
			// Reset on each call so that the finally block restores only a snapshot taken during
			// this call.
			bIsCloned4_0 = false;
	        objFACPEventCodes = null;
			Panel.Manager objPK = new Panel.Manager();            
            int intError;
            // The header starts at index 0 of byteRequest, and the encoders continue from wherever
            // this cursor stops.
            intpacketSequenceEventCode = 0;

            try
            {
                int intReportingStyle = 0;
                // Loads the entry count into intEventCodeInputFromProtocol[1]; this must happen
                // before any encoder runs, because each one sizes its loops from that count.
                XmlReaderPK.readXMLForEventCodeUploadDownload70(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                // Header byte pair: the station number, then its format. Int32.Parse throws on a
                // missing or non-numeric format, which is caught and returns -1.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;
                    intReportingStyle = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    // Formats below 14 are sent as 14 because the body built for them below is
                    // Contact ID, after their format is rewritten to 14.
                    if (intReportingStyle < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        // Formats of 14 and above are sent unchanged; a value above 255 throws in
                        // Convert.ToByte.
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intReportingStyle);
                    }
                }
                else
                    if (iCentralStationNumber == 2)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 2;
                        intReportingStyle = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                        if (intReportingStyle < 14)
                        {
                            byteRequest[intpacketSequenceEventCode++] = 14;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intReportingStyle);
                        }
                    }
                    else
                        if (iCentralStationNumber == 3)
                        {
                            // Station 3 gets only these two header bytes; no body branch below
                            // handles it.
                            byteRequest[intpacketSequenceEventCode++] = 3;
                            intReportingStyle = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                            if (intReportingStyle < 14)
                            {
                                byteRequest[intpacketSequenceEventCode++] = 14;
                            }
                            else
                            {
                                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intReportingStyle);
                            }
                        }

                if (iCentralStationNumber == 1)
                {
                    // Reads the same format again, this time to choose which body to build.
                    int intCentralReportingStyle = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

					// The clone keeps the pre-rewrite data, so the finally block can put it back
					// over the caller's object after the format is forced to "14" and the codes
					// are reloaded.
					if (intCentralReportingStyle < 14)
					{
						objFACPEventCodes = (Panel.FACP)(udtFACP.Clone());
						objPK.FillFacpWithDefaults(ref objFACPEventCodes);

                        // The caller's object is reset too, since it is the one rewritten and
                        // encoded below.
                        objPK.FillFacpWithDefaults(ref udtFACP);

						bIsCloned4_0 = true;
						bIsOneCharTwoChar = true;
						udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        // Replaces the primary event codes with those stored for this revision;
                        // createContactIDPacketPrimary then encodes them.
                        objPK.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                        intError = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCentralReportingStyle == 14)
                    {
                        // Format 14 encodes the codes already in the configuration, with no
                        // reload.
                        intError = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                    else if ((intCentralReportingStyle == 15) || (intCentralReportingStyle == 16))
                    {
                        // Formats 15 and 16 use the four-character layout that joins Active and
                        // Restoral.
                        intError = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                }

                if (iCentralStationNumber == 2)
                {
                    int intCentralReportingStyle = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

					// Same switch to format 14 as for station 1; the guard matters only if a
					// snapshot already exists within this call.
					if (intCentralReportingStyle < 14)
					{
						if (bIsCloned4_0 == false)
						{
							objFACPEventCodes = (Panel.FACP)(udtFACP.Clone());
							objPK.FillFacpWithDefaults(ref objFACPEventCodes);
						
							objPK.FillFacpWithDefaults(ref udtFACP);
							
							bIsOneCharTwoChar = true;
							bIsCloned4_0 = true;
						}
						udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        objPK.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                        intError = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intCentralReportingStyle == 14)
                    {
                        // Codes at the indices from getSecondaryEventCodeIndex are set to "0000"
                        // before encoding. No snapshot is taken on this path, so the change stays
                        // in the caller's configuration.
                        ArrayList arrindeces = new ArrayList();
                        objPK.getSecondaryEventCodeIndex(udtFACP, ref arrindeces);
                        for (int intcnt = 0; intcnt < arrindeces.Count; intcnt++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrindeces[intcnt])].Active.strFeatureValue = strAllzerosFour;
                        }
                        
                        intError = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                    else if ((intCentralReportingStyle == 15) || (intCentralReportingStyle == 16))
                    {
                        // Sets Active and Restoral to "00" each, so those entries encode as four
                        // ASCII '0' bytes; as on the format-14 path, this edit stays in the
                        // caller's configuration.
                        ArrayList arrindeces = new ArrayList();
                        objPK.getSecondaryEventCodeIndex(udtFACP, ref arrindeces);
                        for (int intcnt = 0; intcnt < arrindeces.Count; intcnt++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrindeces[intcnt])].Active.strFeatureValue = strAllZerosTwo;                           
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrindeces[intcnt])].Restoral.strFeatureValue = strAllZerosTwo;
                        }
                       
                        intError = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                        if (intError != 0)
                        {
                            return -1;
                        }
                    }
                }            
                return 0;
            }
            catch (Exception excpt)
            {
                // Any failure, from Int32.Parse, the database load or an index out of range,
                // returns -1, and the finally block still runs.
                return -1;
            }
			finally
			{
				// udtFACP is a ref parameter, so the caller gets a fresh clone of the snapshot in
				// place of the rewritten object. This undoes the format "14" and the reloaded
				// codes, and it runs whether the build succeeded or threw.
				if (objFACPEventCodes != null)
				{
					if (bIsCloned4_0 == true)
					{
						udtFACP = (Panel.FACP)(objFACPEventCodes.Clone());
						objPK.FillFacpWithDefaults(ref udtFACP);
						objFACPEventCodes = null;
					}
				}
				objPK = null;
			}
		}

        /// <summary>
        /// Encodes the first intEventCodeInputFromProtocol[1] primary codes as Contact ID entries
        /// of four bytes each, starting at the shared cursor, then adds zero entries up to 150.
        /// Each entry is two zero bytes, then a byte from the first two characters via
        /// Utility.HexToDec, then the first byte that Utility.GetBytesFromHexString returns for the
        /// remaining characters. Returns 0, or -1 on any exception.
        /// </summary>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bt = new byte[1];
                string[] strReportingValue = new string[intEventCodeInputFromProtocol[1]];

                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue == null)
                    {
                        strReportingValue[intCont] = strAllzerosFour;
                    }
                    else if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue.Length > 4)
                    {
                        // A code longer than four characters drops its first character and keeps
                        // the next four: "X12AB" becomes "12AB". Any characters past the fifth are
                        // ignored.
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue.Substring(1, 4);
                    }
                    else
                    {
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue;
                    }
                }
                int intCounter = 0;
                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    // A code shorter than two characters makes Substring throw, so the method
                    // returns -1 with the cursor already partly advanced.
                    Lower = strReportingValue[intCounter].Substring(0, 2);
                    Upper = strReportingValue[intCounter++].Substring(2);

                    string strHexDec=Utility.HexToDec(Lower);
                    // The string HexToDec returns is parsed as a decimal int; a result above 255
                    // throws in Convert.ToByte.
                    intUpper= Int32.Parse(strHexDec);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    
                    // Only the first returned byte is written; any further bytes are ignored.
                    bt = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bt[0];
                }

                intCounter = 0;
                // Pads to a fixed 150 entries. With 120 codes it adds 30 zero entries, so the body
                // is always 600 bytes, or 602 with the header; a count above 150 adds none.
                for (; intCounter < (150 - intEventCodeInputFromProtocol[1]); intCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excpt)
            {                
                return -1;
            }
        }

        /// <summary>
        /// Encodes each primary code as four ASCII bytes taken from Active followed by Restoral,
        /// then adds zero entries up to 150, as the Contact ID encoder does. If either part is
        /// null, the entry is "0000". Only the first four characters of the joined string are read,
        /// and a string shorter than four makes Substring throw, which returns -1.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bt = new byte[1];
                string[] strReportingValue = new string[intEventCodeInputFromProtocol[1]];

                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue == null) 
                        || (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Restoral.strFeatureValue == null))
                    {
                        strReportingValue[intCont] = strAllzerosFour;                        
                    }                    
                    else
                    {
                        // Example: Active "3A" and Restoral "7B" join to "3A7B".
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Active.strFeatureValue +
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCont].Restoral.strFeatureValue;
                    }                    
                }
                
                int intCounter = 0;
                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    First = strReportingValue[intCounter].Substring(0, 1);
                    Second = strReportingValue[intCounter].Substring(1, 1);
                    Third = strReportingValue[intCounter].Substring(2, 1);
                    Fourth = strReportingValue[intCounter++].Substring(3, 1);

                    // Entries 105 through 110 are written in stored order, so "3A7B" gives
                    // '3','A','7','B'. Every other entry puts the last two characters first, so
                    // "3A7B" gives '7','B','3','A'.
                    if (intCont == 105 || intCont == 110 || intCont == 106 ||
                        intCont == 107 || intCont == 108 || intCont == 109)
                    {
                        bt = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];
                    }
                    else
                    {
                        bt = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];
                    }
                }

                intCounter = 0;
                // Same padding as the Contact ID encoder: 150 minus the count entries of four zero
                // bytes.
                for (; intCounter < (150 - intEventCodeInputFromProtocol[1]); intCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excpt)
            {

                return -1;

            }
        }

        /// <summary>
        /// Same Contact ID encoding as createContactIDPacketPrimary, but it reads the secondary
        /// station's codes, including any the event-code builder set to "0000".
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bt = new byte[1];
                string[] strReportingValue = new string[intEventCodeInputFromProtocol[1]];

                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue == null)
                    {
                        strReportingValue[intCont] = strAllzerosFour;
                    }
                    else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue.Length > 4)
                    {
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue.Substring(1, 4);
                    }
                    else
                    {
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue;
                    }
                }
                int intCounter = 0;
                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = strReportingValue[intCounter].Substring(0, 2);
                    Upper = strReportingValue[intCounter++].Substring(2);

                    string strHexDec = Utility.HexToDec(Lower);
                    intUpper = Int32.Parse(strHexDec);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    
                    bt = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bt[0];
                }

                intCounter = 0;
                for (; intCounter < (150 - intEventCodeInputFromProtocol[1]); intCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excpt)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same four-character encoding as createPacketEventCodePrimary for the secondary station;
        /// codes set to "00" plus "00" come out as four ASCII '0' bytes in either byte order.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bt = new byte[1];
                string[] strReportingValue = new string[intEventCodeInputFromProtocol[1]];

                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue == null)
                        || (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Restoral.strFeatureValue == null))
                    {
                        strReportingValue[intCont] = strAllzerosFour;
                    }
                    else
                    {
                        strReportingValue[intCont] =
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Active.strFeatureValue +
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCont].Restoral.strFeatureValue;
                    }
                }

                int intCounter = 0;
                for (int intCont = 0; intCont < intEventCodeInputFromProtocol[1]; intCont++)
                {
                    First = strReportingValue[intCounter].Substring(0, 1);
                    Second = strReportingValue[intCounter].Substring(1, 1);
                    Third = strReportingValue[intCounter].Substring(2, 1);
                    Fourth = strReportingValue[intCounter++].Substring(3, 1);

                    // The same index range 105–110 keeps stored order here; the primary encoder
                    // must use the same range for both stations to share one layout.
                    if (intCont == 105 || intCont == 110 || intCont == 106 ||
                        intCont == 107 || intCont == 108 || intCont == 109)
                    {
                        bt = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];
                    }
                    else
                    {
                        bt = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];

                        bt = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = bt[0];
                    }
                }

                intCounter = 0;
                // Pads with zero entries up to 150, so the secondary body has the same length as
                // the primary body.
                for (; intCounter < (150 - intEventCodeInputFromProtocol[1]); intCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excpt)
            {

                return -1;

            }
        }
        #endregion
    }
}
