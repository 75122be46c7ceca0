/*
 * Builds the byte payloads for downloading panel programming: detector and module point records
 * for two loops, the communicator settings block, zone flags and zone types, option bytes, event
 * codes for three central stations, system settings and labels for user-defined device types. Each
 * create method fills a caller-supplied byteRequest in a fixed field order from the string feature
 * values of a FACP object, and returns 0 on success or -1 once a lookup, parse or array write
 * throws. Branches read the static firmware level in ProtocolManager.iFirmwareVer_For_Panels and
 * layout tables read through XmlReaderPK, and the translator methods turn stored type and zone
 * codes into the values each firmware level expects. create9600OEventCodePacket must run before
 * its per-station helpers, because it loads the static event-code tables and resets the shared
 * write cursor they advance.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class PacketConstruction9600_2x
    {
        /// <summary>
        /// Set to true by create9600OEventCodePacket when a primary or secondary central station
        /// format above 14 is forced down to 14. Each call to that method first resets it to false,
        /// so it only describes the most recent event-code build.
        /// </summary>
        public static bool bIsSia = false;

        /// <summary>
        /// Holds the clone of the FACP taken before defaults and database event codes overwrite the
        /// caller's object during an event-code build; the finally block of
        /// create9600OEventCodePacket restores from it and sets it back to null.
        /// create9600OSystemPacket points it at the FACP it is given, which is a shared reference
        /// rather than a clone.
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.FACP objFACPEventCodes;
        /// <summary>
        /// Blank label whose ASCII bytes are written wherever a point has no custom label. Its byte
        /// count replaces the 21-byte padded label, so the length of every point record depends on
        /// it.
        /// </summary>
        private static readonly String strCustomLabel = "                     ";
        /// <summary>
        /// Shared ASCII encoder for labels, phone numbers, account codes and banners; characters
        /// outside ASCII are encoded as '?', so each character still yields exactly one byte.
        /// </summary>
        private static System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

        /// <summary>
        /// Maps a stored detector type to the code written for panels below firmware 3. Codes 1 to
        /// 11 and 13 pass through unchanged and 14 becomes 12; every other value becomes 4,
        /// including 0, negatives, 12, 15 to 31 and anything above 31. The explicit branches for
        /// 12, 16, 18, 20 and the odd codes return the same 4 as the final fallback. Example: 7
        /// gives 7, 14 gives 12, 21 gives 4.
        /// </summary>
        public static int changeTypeCodesFor_2_X_Version_Detectors(int iTypeCode)
        {
            if (iTypeCode > 0 && iTypeCode < 12)        // 1..11
            {
                return iTypeCode;
            }
            else if (iTypeCode == 13)	// 13
            {
                return iTypeCode;			   // 13
            }
            else if (iTypeCode == 14)   // 14
            {
                return iTypeCode - 2;			   // 12
            }
            else if (iTypeCode == 12 || iTypeCode == 16 || iTypeCode == 18 || iTypeCode == 20)       // 12, 16, 18, 20
            {
                return 4;
            }
            else if (iTypeCode == 15 || iTypeCode == 17 || iTypeCode == 19 || iTypeCode == 21 || iTypeCode == 23 ||
                iTypeCode == 25 || iTypeCode == 27 || iTypeCode == 29 || iTypeCode == 31)		  // 15, 17, 19, 21, 23, 25, 27, 29, 31
            {
                return 4;
            }
            return 4;
        }

        /// <summary>
        /// Maps a stored module type to the code written for panels below firmware 3, checking the
        /// branches in order so that the single values are caught before the wider ranges that
        /// contain them. Examples traced through the branches: 2 gives 2, 33 gives 19, 35 gives 32,
        /// 40 gives 26, 54 gives 18, 56 gives 41, 63 gives 18, 67 gives 52, 71 gives 53, 72 gives
        /// 18, 78 gives 60, 82 gives 63, 83 gives 65. Codes 4 to 31, 84 and above, and negatives
        /// all fall through to 4.
        /// </summary>
        public static int changeTypeCodesFor_2_X_Version_Modules(int iTypeCode)
        {

            if (iTypeCode >= 0 && iTypeCode <= 3)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 32 || iTypeCode == 33)
            {
                return iTypeCode - 14;
            }
            else if (iTypeCode == 34 || iTypeCode == 35)
            {
                return 32;
            }
            else if (iTypeCode > 31 && iTypeCode < 54)
            {
                return iTypeCode - 14;
            }
            else if (iTypeCode == 54)
            {
                return 18;
            }
            else if (iTypeCode > 54 && iTypeCode < 63)
            {
                return iTypeCode - 15;
            }
            else if (iTypeCode == 63 || iTypeCode == 64)
            {
                return 18;
            }
            else if (iTypeCode == 71)
            {
                return 53;
            }
            else if (iTypeCode > 64 && iTypeCode <= 69)
            {
                return iTypeCode - 15;
            }
            else if (iTypeCode > 69 && iTypeCode < 76)
            {
                return 18;
            }
            else if (iTypeCode > 75 && iTypeCode < 82)
            {
                return iTypeCode - 18;
            }
            else if (iTypeCode == 82)
            {
                return 63;
            }
            else if (iTypeCode == 83)
            {
                return iTypeCode - 18;
            }
            else
            {
                return 4;
            }
           
        }

        /// <summary>
        /// Writes one request of loop-1 point records, detectors when intPointType is 1 and modules
        /// for any other value, for the point index range chosen by intPacketNumber. Each
        /// configured point produces a record of status, type, flags, label and five zone bytes;
        /// each empty slot produces a placeholder record of the same length, so every point in the
        /// range occupies a fixed slot in the packet.
        /// </summary>
        public static int create9600OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intEntries = new int[9];
                // The XML table supplies the point index ranges for this loop: entries 0 and 1
                // bound the first packet, entries 2 and 3 the second. A -1 from the reader aborts
                // before anything is written.
                int iRetValue = XmlReaderPK.readPacketLengthForPoints(ref intEntries);
                if (iRetValue == -1)
                    return -1;

                // Only a placeholder; every branch replaces it with the array returned by
                // GetBytes.
                byte[] tempByte = new byte[21];               
                // Records start at index 3, leaving the first three bytes of byteRequest for
                // whatever the caller puts in front of the point data.
                int iTemp = 3;
                int iType = 0;
                int iPacketEnd = 0;
                int intPointCounter = 0;

                // Detectors
                if (intPointType == 1)
                {
                	// Packet number 1 uses the first range; any other number, including 0 or 3,
                	// uses the second. The end index is exclusive, so a table entry pair of 0 and
                	// 80 writes points 0 to 79.
                	if (intPacketNumber == 1)
                	{
                        intPointCounter = intEntries[0];
                        iPacketEnd = intEntries[1];
                	}
                	else
                	{
                        intPointCounter = intEntries[2];
                        iPacketEnd = intEntries[3];
                	}
                	for (; intPointCounter < iPacketEnd; intPointCounter++)
                	{
                		// A detector counts as configured only when its DeviceAddress text is
                		// non-null and non-empty; otherwise the else branch writes a placeholder
                		// record so the following records keep their offsets.
                		if (udtFACP.deviceConfigData.detector[intPointCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].DeviceAddress.strFeatureValue.Length>0)
                		{
                			// Convert.ToByte on a string returns 0 for null and throws for
                			// non-numeric text or values above 255; a throw anywhere ends the
                			// whole packet with -1, leaving the bytes written so far in
                			// byteRequest.
                			byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Status.strFeatureValue);
                			iType = Convert.ToInt32(udtFACP.deviceConfigData.detector[intPointCounter].DeviceTypeDescription.strFeatureValue);                         
                            
                            // The type byte depends on the panel class: a Facp9050 gets the stored
                            // type unchanged, while other panels get it translated below.
                            if (!(udtFACP is Facp9050))
                            {
                            	// Stored type 63 is written as 32 before either translator is
                            	// consulted, so neither translator ever sees 63 for a loop-1
                            	// detector.
                            	if(iType == 63)
                            	{
                            		iType = 32;
                            		byteRequest[iTemp++] = Convert.ToByte(iType);
                            	}
                            	else
	                            { 
		                            // Firmware level 3 on a Facp9600 uses the translation table
		                            // from PacketConstruction9200UD; every other non-9050
		                            // combination uses the translation table for panels below
		                            // firmware 3 in this class.
		                            if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9600)
		                            {
		                            		iType = PacketConstruction9200UD.version_3_xTypesDetectors(iType);
		                                	byteRequest[iTemp++] = Convert.ToByte(iType);
		                            }
		                            else
		                            {
		                            	iType = changeTypeCodesFor_2_X_Version_Detectors(iType);
		                                byteRequest[iTemp++] = Convert.ToByte(iType);
		                            }
		                        }
                            }
                            else
                            {
                                byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                            // Non-9050 panels carry one extra zero byte after the type, so their
                            // detector records are one byte longer than those of a Facp9050: 37
                            // bytes against 36 with a 21-byte label.
                            if ( !(udtFACP is Facp9050))
                            	byteRequest[iTemp++] = 0;

                            // Flag bytes in order: alarm verification, a constant 1, pre-signal,
                            // positive alarm sequence and walk-testable. Each is parsed from its
                            // feature string by Convert.ToByte.
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].PreSignalEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].PASEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].DeviceWalktestable.strFeatureValue);
                            // The last flag byte before the label depends only on the panel class:
                            // 0 for a Facp9050, 1 for every other panel.
                            if(udtFACP is Facp9050 )
	                            byteRequest[iTemp++] = Convert.ToByte(0);
	                        else
		                        byteRequest[iTemp++] = Convert.ToByte(1);
                         

                            // Both label branches write the pair 1, 1 ahead of the text. A custom
                            // label is written as ASCII and then padded with spaces up to 21
                            // bytes; only labels of at most 21 characters keep the record at its
                            // fixed length.
                            if (udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;

                                tempByte = encoding.GetBytes(udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue);

                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = tempByte[count];
                                    }
                                }
                                // Padding example: a five-letter label writes 5 text bytes and
                                // then 16 spaces (value 32), filling the 21-byte field.
                                if (tempByte.Length < 21)
                                {
                                    for (int count = tempByte.Length; count < 21; count++)
                                    {
                                        byteRequest[iTemp++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // With no custom label, the blank strCustomLabel bytes fill the
                                // label field instead of padded text.
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;
                                tempByte = encoding.GetBytes(strCustomLabel);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                            }

                            // Zone 1 is tested only for an empty string, so it must be non-null;
                            // an empty value becomes 255, and a null value throws and makes the
                            // method return -1.
                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone1.strFeatureValue.Length == 0)
                            {
                                byteRequest[iTemp++] = 255;
                            }
                            else
                            {
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone1.strFeatureValue);
                            }
                            
                            // Zones 2 to 5 accept null or empty as unassigned and write 255; any
                            // other text must parse to a byte value from 0 to 255.
                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;
                        }
                        else
                        {
                            // Placeholder detector record: status 0, type 4, the extra zero for
                            // non-9050 panels, fixed flags 0,1,0,0,1,0, the label pair 1,1, the
                            // blank label, zone 1 as 0 and zones 2 to 5 as 255. Counting the bytes
                            // gives the same length as a configured record for the same panel
                            // class.
                            byteRequest[iTemp++] = 0;
                        	byteRequest[iTemp++] = 4;
                        	if ( !(udtFACP is Facp9050))
                            	byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = Convert.ToByte(0);
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 1;
                            tempByte = encoding.GetBytes(strCustomLabel);

                            if (tempByte.Length > 0)
                            {
                                for (int count = 0; count < tempByte.Length; count++)
                                {
                                    byteRequest[iTemp++] = (byte)(tempByte[count]);
                                }
                            }
                            // Unlike a configured point whose empty zone 1 becomes 255, the
                            // placeholder writes 0 for zone 1.
                            byteRequest[iTemp++] = (Convert.ToByte(0));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                        }
                	}
                }
                // Modules
                else
                {
                    // The module branch repeats the same initialisation, restarting the write
                    // position at index 3 and using the same table ranges as the detector branch.
                    tempByte = new byte[21];
                    iTemp = 3;
                    iType = 0;
                    iPacketEnd = 0;
                    intPointCounter = 0;
                	if (intPacketNumber == 1)
                	{
                        intPointCounter = intEntries[0];
                        iPacketEnd = intEntries[1];
                	}
                	else
                	{
                        intPointCounter = intEntries[2];
                        iPacketEnd = intEntries[3];
                	}
                	for (; intPointCounter < iPacketEnd; intPointCounter++)
                	{
                		// Modules use the same configured test as detectors: a non-empty
                		// DeviceAddress, otherwise a placeholder record.
                		if (udtFACP.deviceConfigData.module[intPointCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].DeviceAddress.strFeatureValue.Length>0)
                		{
	                		byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Status.strFeatureValue);
	                        iType = Convert.ToInt32(udtFACP.deviceConfigData.module[intPointCounter].DeviceTypeDescription.strFeatureValue);
                            // Modules have no 63 special case; non-9050 panels choose between the
                            // firmware-3 table from PacketConstruction9200UD and the module table
                            // for panels below firmware 3, while a Facp9050 writes the stored
                            // type.
                            if ( !(udtFACP is Facp9050))
                            {
	                            if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9600)
	                            {
	                            		iType = PacketConstruction9200UD.version_3_xTypesModules(iType);
	                                	byteRequest[iTemp++] = Convert.ToByte(iType);
	                            }
	                            else
	                            {
	                            	iType = changeTypeCodesFor_2_X_Version_Modules(iType);
	                                byteRequest[iTemp++] = Convert.ToByte(iType);
	                            }
	                        }
                            else
                            {
                            	byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                            if ( !(udtFACP is Facp9050))
                            	byteRequest[iTemp++] = 0;

                            // Module flags differ from detector flags: no alarm verification or
                            // constant byte, and a silenceable flag comes before walk-testable.
                            // With the extra zero for non-9050 panels, a configured module record
                            // is 9 bytes before the label, 35 in all with a 21-byte label.
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].PreSignalEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].PASEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].DeviceSilenceable.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].DeviceWalktestable.strFeatureValue);
                            // Module labels follow the detector rules: the pair 1, 1, then ASCII
                            // text padded with spaces to 21 bytes.
                            if (udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;
                                
                                if (udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue = "                     ";
                                
                                tempByte = encoding.GetBytes(udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                                if (tempByte.Length < 21)
                                {
                                    for (int count = tempByte.Length; count < 21; count++)
                                    {
                                        byteRequest[iTemp++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;
                                tempByte = encoding.GetBytes(strCustomLabel);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                            }

                            // As for detectors, zone 1 must be non-null and empty means 255, while
                            // zones 2 to 5 also treat null as unassigned.
                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone1.strFeatureValue.Length == 0)
                            {
                                byteRequest[iTemp++] = 255;
                            }
                            else
                            {
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone1.strFeatureValue);
                            }
                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;
                        }
                        else
                        {
                            // Placeholder module record with status 0 and a default type byte
                            // chosen in order: 18 when the firmware level is 1, whatever the panel
                            // class, then 22 for a Facp9050, otherwise 32.
                            byteRequest[iTemp++] = 0;
                            if(ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                            	byteRequest[iTemp++] = 18;
                            }
                            else if(udtFACP is Facp9050)
                            {
	                            byteRequest[iTemp++] = 22;
	                        }
                            else
                            {
	                            byteRequest[iTemp++] = 32;
	                        }
	                        
	                        // The extra zero again depends on the panel class, so the placeholder
	                        // keeps the same length as a configured module record for that panel.
	                        if ( !(udtFACP is Facp9050))
                            	byteRequest[iTemp++] = 0;
                            
                            // Fixed placeholder flags 0,1,0,0 take the places of pre-signal,
                            // positive alarm sequence, silenceable and walk-testable, followed by
                            // the label pair 1,1 and the blank label.
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 1;
                            
                            tempByte = encoding.GetBytes(strCustomLabel);
                            
                            if (tempByte.Length > 0)
                            {
                                for (int count = 0; count < tempByte.Length; count++)
                                {
                                    byteRequest[iTemp++] = (byte)(tempByte[count]);
                                }
                            }                          
                            byteRequest[iTemp++] = (Convert.ToByte(0));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                        }
                	}
                }
            }
            catch (System.Exception)
            {
                // Any exception, such as a bad number, a null Zone 1 or an index beyond
                // byteRequest or the point arrays, turns into -1 with byteRequest partly written.
                return -1;
            }
            return 0;
        }
        
        /// <summary>
        /// Writes loop-2 point records in the same slot pattern as loop 1, but with fixed index
        /// ranges instead of the XML ranges, no Facp9050 branches, and different constant bytes.
        /// The range table is still read, and a failed read still returns -1 before any byte is
        /// written.
        /// </summary>
        public static int create9600OPointProgrammingPacketLoop2(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intEntries = new int[9];
                int iRetValue = XmlReaderPK.readPacketLengthForPoints(ref intEntries);
                if (iRetValue == -1)
                    return -1;

            	// Detectors
            	if(intPointType == 1)
            	{

	                byte[] tempByte = new byte[21];
	                int iTemp = 3;
	                int iType = 0;
	                int iPacketEnd = 0;
	                int intPointCounter = 0;
	                
	                
	                // Packet 1 covers point indexes 159 to 237 (79 records) and any other packet
	                // number covers 238 to 317 (80 records), each starting at byteRequest index 3.
	                if (intPacketNumber == 1)
	                {
	                    intPointCounter = 159;
	                    iPacketEnd = 238;
	                }
	                else
	                {
	                    intPointCounter = 238;
	                    iPacketEnd = 318;
	                }
	
	                for (; intPointCounter < iPacketEnd; intPointCounter++)
	                {
	                    if (udtFACP.deviceConfigData.detector[intPointCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].DeviceAddress.strFeatureValue.Length > 0)
	                    {
	                        byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Status.strFeatureValue);
	                        iType = Convert.ToInt32(udtFACP.deviceConfigData.detector[intPointCounter].DeviceTypeDescription.strFeatureValue);	
                            // Loop-2 detectors have no 63 special case and no Facp9050 case:
                            // firmware 3 on a Facp9600 uses the table from
                            // PacketConstruction9200UD, and everything else uses this class's
                            // detector table.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9600)
                            {
                            		iType = PacketConstruction9200UD.version_3_xTypesDetectors(iType);
                                	byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                            else
                            {
                            	iType = changeTypeCodesFor_2_X_Version_Detectors(iType);
                                byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                            // The zero after the type is unconditional here, and the byte after
                            // alarm verification is 0 where loop 1 writes 1; the last byte before
                            // the label is always 1.
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].AlarmVerificationEnabled.strFeatureValue);
                      	    byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].PreSignalEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].PASEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].DeviceWalktestable.strFeatureValue);
                            byteRequest[iTemp++] = (Convert.ToByte(1));
                         

                            // A custom label is preceded by 1, 1 and padded with spaces to 21
                            // bytes, the same as on loop 1.
                            if (udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;

                                tempByte = encoding.GetBytes(udtFACP.deviceConfigData.detector[intPointCounter].CustomLabel.strFeatureValue);

                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = tempByte[count];
                                    }
                                }
                                if (tempByte.Length < 21)
                                {
                                    for (int count = tempByte.Length; count < 21; count++)
                                    {
                                        byteRequest[iTemp++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // Without a custom label, loop 2 writes the pair 0, 0 before the
                                // blank label, where loop 1 writes 1, 1.
                                byteRequest[iTemp++] = 0;
                                byteRequest[iTemp++] = 0;
                                tempByte = encoding.GetBytes(strCustomLabel);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                            }

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone1.strFeatureValue.Length == 0)
                            {
                                byteRequest[iTemp++] = 255;
                            }
                            else
                            {
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone1.strFeatureValue);
                            }
                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intPointCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;
                        }
                        else
                        {
                            // Loop-2 placeholder detector record: always includes the extra zero
                            // after type 4 and otherwise matches the loop-1 placeholder, including
                            // zone 1 as 0 and zones 2 to 5 as 255.
                            byteRequest[iTemp++] = 0;
                        	byteRequest[iTemp++] = 4;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = (Convert.ToByte(0));
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 1;
                            tempByte = encoding.GetBytes(strCustomLabel);

                            if (tempByte.Length > 0)
                            {
                                for (int count = 0; count < tempByte.Length; count++)
                                {
                                    byteRequest[iTemp++] = (byte)(tempByte[count]);
                                }
                            }
                            byteRequest[iTemp++] = (Convert.ToByte(0));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                        }
	                }
	            }
	            else
	            {
	                byte[] tempByte = new byte[21];
	                int iTemp = 3;
	                int iType = 0;
	                int iPacketEnd = 0;
	                int intPointCounter = 0;
	                
	                
	                // Module records use the same fixed ranges as loop-2 detectors, so byte
	                // offsets line up with the detector packets.
	                if (intPacketNumber == 1)
	                {
	                    intPointCounter = 159;
	                    iPacketEnd = 238;
	                }
	                else
	                {
	                    intPointCounter = 238;
	                    iPacketEnd = 318;
	                }
	                
	                for (; intPointCounter < iPacketEnd; intPointCounter++)
	                {
	                    if (udtFACP.deviceConfigData.module[intPointCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].DeviceAddress.strFeatureValue.Length > 0)
	                    {
	                        byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Status.strFeatureValue);
	                        iType = Convert.ToInt32(udtFACP.deviceConfigData.module[intPointCounter].DeviceTypeDescription.strFeatureValue);
                            // The same two-way type choice as the loop-2 detectors, using the
                            // module tables.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9600)
                            {
                            		iType = PacketConstruction9200UD.version_3_xTypesModules(iType);
                                	byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                            else
                            {
                            	iType = changeTypeCodesFor_2_X_Version_Modules(iType);
                                byteRequest[iTemp++] = Convert.ToByte(iType);
                            }
                  		    // A zero follows the type for every panel class, then pre-signal,
                  		    // positive alarm sequence, silenceable and walk-testable, giving 9
                  		    // bytes before the label.
                  		    byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].PreSignalEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].PASEnabled.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].DeviceSilenceable.strFeatureValue);
                            byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].DeviceWalktestable.strFeatureValue);



                            if (udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iTemp++] = 1;
                                byteRequest[iTemp++] = 1;
                                
                                if (udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue = "                     ";
                                
                                tempByte = encoding.GetBytes(udtFACP.deviceConfigData.module[intPointCounter].CustomLabel.strFeatureValue);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                                if (tempByte.Length < 21)
                                {
                                    for (int count = tempByte.Length; count < 21; count++)
                                    {
                                        byteRequest[iTemp++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // A module without a custom label gets the pair 0, 0 before the
                                // blank label, matching loop-2 detectors.
                                byteRequest[iTemp++] = 0;
                                byteRequest[iTemp++] = 0;
                                tempByte = encoding.GetBytes(strCustomLabel);
                                if (tempByte.Length > 0)
                                {
                                    for (int count = 0; count < tempByte.Length; count++)
                                    {
                                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                                    }
                                }
                            }

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone1.strFeatureValue.Length == 0)
                            {
                                byteRequest[iTemp++] = 255;
                            }
                            else
                            {
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone1.strFeatureValue);
                            }
                            
                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;

                            if (udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iTemp++] = Convert.ToByte(udtFACP.deviceConfigData.module[intPointCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[iTemp++] = 255;
                        }
                        else
                        {
                        	// Loop-2 placeholder module: type 18 when the firmware level is 1 and
                        	// 32 otherwise, with no Facp9050 case.
                        	byteRequest[iTemp++] = 0;
                            if(ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                            	byteRequest[iTemp++] = 18;
                            }
                            else
                            {
	                            byteRequest[iTemp++] = 32;
	                        }
	                        // The placeholder ends its flag area with 0,0,1,0,0 followed by 0,0
	                        // where loop-1 placeholders write 1,1, then the blank label and zone
	                        // bytes 0,255,255,255,255.
	                        byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 1;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            byteRequest[iTemp++] = 0;
                            tempByte = encoding.GetBytes(strCustomLabel);
                            
                            if (tempByte.Length > 0)
                            {
                                for (int count = 0; count < tempByte.Length; count++)
                                {
                                    byteRequest[iTemp++] = (byte)(tempByte[count]);
                                }
                            }                          
                            byteRequest[iTemp++] = (Convert.ToByte(0));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                            byteRequest[iTemp++] = (Convert.ToByte(255));
                        }
                	}
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Writes the communicator block from index 0: the reporting flag, then for each central
        /// station its phone number, format, reporting style, account code and test timing, then
        /// shared line, panel, terminal and ring settings. Text fields are copied at their stored
        /// length with no padding, so every later offset depends on each string already having the
        /// length the panel expects.
        /// </summary>
        public static int create9600DACTPacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, bool boolVersionFlag)
        {
            int iTemp = 0;
            byte[] tempByte = new byte[20];
            byte[] tempByte1 = new byte[4];
            byte[] tempByte2 = new byte[4];
            byte[] tempByte3 = new byte[4];
            byte[] tempByte4 = new byte[2];


            try
            {
                // The first byte is the central-station reporting setting; it and every numeric
                // field below must hold text that Convert.ToByte or int.Parse accepts, or the
                // method returns -1.
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);

                //primary central station
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                // The primary phone number goes in as raw ASCII at whatever length it is stored;
                // an empty string writes nothing and shifts the following fields.
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                // Formats above 14 are written as 14, so a stored format of 17 writes 14 and a
                // stored 9 writes 9. The stored value itself is left unchanged.
                int commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                if (commValue > 14)
                {
                    byteRequest[iTemp++] = 14;
                }
                else
                {
                    byteRequest[iTemp++] = Convert.ToByte(commValue);
                }

                // The same shared reporting style byte is written for each of the three stations.
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }

                string strTestStartTime = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // The test start time is turned into bytes by Utility.ConvertToByteArray rather
                // than by ASCII encoding, so its layout is whatever that helper produces.
                tempByte = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                // The test interval is parsed as an integer and must lie between 0 and 255 for
                // Convert.ToByte to succeed.
                int tempTimeInterval = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(tempTimeInterval);

                //secondary central station
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                // The secondary station repeats the primary layout: phone text, format capped at
                // 14, shared reporting style, ASCII account code, converted test time and interval
                // byte.
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);;
                if (commValue > 14)
                {
                    byteRequest[iTemp++] = 14;
                }
                else
                {
                    byteRequest[iTemp++] = Convert.ToByte(commValue);
                }
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                tempByte = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);                
                if(tempByte.Length > 0)
                {
                    for(int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                tempTimeInterval = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);

                byteRequest[iTemp++] = Convert.ToByte(tempTimeInterval);
                
                //third central station
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue);
                // The third station gets its phone text, then a fixed 0 in the format position and
                // the shared reporting style; its stored format is not read here.
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                byteRequest[iTemp++] = 0;
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                // For the third station the account code goes through Utility.ConvertToByteArray,
                // not ASCII encoding like the other two stations.
                tempByte = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                tempByte = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }
                // A single zero takes the third station's interval position before the beeper
                // number, which comes from the primary station settings.
                byteRequest[iTemp++] = 0;
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte[count];
                    }
                }


                // Backup reporting and the phone line numbers of the primary and secondary
                // stations are single bytes parsed from text.
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);
                // The panel identifier is taken from its description text (strFeatureValueDesc),
                // not its value, and written as ASCII.
                tempByte2 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc);
                if (tempByte2.Length > 0)
                {
                    for (int count = 0; count < tempByte2.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte2[count];
                    }
                }
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                    }
                }

                // The ring count is first written as the ASCII characters it is stored with,
                // before any padding.
                tempByte4 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (tempByte4.Length > 0)
                {
                    for (int count = 0; count < tempByte4.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte4[count];
                    }
                }
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.lineShared.strFeatureValue);
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);
                if (tempByte.Length > 0)
                {
                    for (int count = 0; count < tempByte.Length; count++)
                    {
                        byteRequest[iTemp++] = (byte)(tempByte[count]);
                    }
                }
                // A one-character ring count is padded with a leading zero and saved back into the
                // FACP, so "3" becomes "03" and writes the ASCII bytes 48 and 51; later builds
                // then read the padded value.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                }
                tempByte4 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (tempByte4.Length > 0)
                {
                    for (int count = 0; count < tempByte4.Length; count++)
                    {
                        byteRequest[iTemp++] = tempByte4[count];
                    }
                }
                // Two fixed zero bytes end the common part. Trouble call limit and communicator
                // bytes follow only when boolVersionFlag is set, so the block is two bytes longer
                // in that case.
                byteRequest[iTemp++] = 0;
                byteRequest[iTemp++] = 0;
                if (boolVersionFlag)
                {
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);
                }

                return 0;
            }
            catch (Exception ex)
            {
                String strString = ex.Message;
                return (-1);
            }
        }

        /// <summary>
        /// Writes one flag byte per zone from index 0, followed by one zone-type byte per zone, so
        /// intNoOfZones zones take 2 × intNoOfZones bytes. Any failure in the flag loop returns -1
        /// at once; failures in the type loop reach the outer catch and also return -1.
        /// </summary>
        public static int create9600ZonePacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intNoOfZones)
        {

            try
            {
                int iTemp = 0;

                string[] s;
                int count = 0;
                int iTemp1;
                string str = null;
                int intRevsionId = 0;
                while (count < intNoOfZones)
                {
                    try
                    {
						//' 8 = zone enabled
						//' 3 = zone message
						s = new String[8] { "0", "0", "0", "0", "0", "0", "0", "0" };
						// Only the exact text "1" marks a zone enabled; its flag sits in the last
						// of the eight binary characters.
						if(udtFACP.systemConfigData.inputOutput.zone[iTemp].zoneEnabled.strFeatureValue == "1")
						{
                            s[7] = "1";
                        }
                        else
                        {
                            s[7] = "0";
                        }

                        // Zone message numbers above 5 are written as 0, keeping the value within
                        // the three binary characters reserved for it.
                        iTemp1 = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[iTemp].zoneMessage.strFeatureValue);

                        if (iTemp1 > 5)
                        {
                            iTemp1 = 0;
                        }
						//' note: convert to 2 bits then 3 bits
						//' because of byte length issue
                        str = Utility.DecimalToBase(iTemp1, 2);
                        // The message becomes three binary characters stored at the start of the
                        // eight-character pattern. Example: message 5, enabled: characters
                        // 1,0,1,0,0,0,0,1 join to "10100001", which BaseToDecimal with base 2
                        // reads as 161.
                        str = str.PadLeft(3, '0');

                        for (int i = 0; i < 3; i++)
                        {
                            s[i] = str[i].ToString();
                        }

                        str = "";
                        for (int i = 0; i < s.Length; i++)
                        {
                            str += s[i];
                        }

                        iTemp1 = Utility.BaseToDecimal(str.ToString(), 2);
                        byteRequest[iTemp] = Convert.ToByte(iTemp1);
                        iTemp++;
                    }
                    catch (Exception)
                    {
                        int i = iTemp;
                        return -1;
                    }
                    count++;
                }
                
                // The type bytes follow directly after the flag bytes because iTemp continues from
                // where the first loop stopped.
                int iIndex = 0;

                for (count = 0; count < intNoOfZones; count++)
                {
                    intRevsionId = 0;
                    // The zone type is translated by firmware level: level 1 uses the translation
                    // for panels below firmware 4, level 3 the 9200 variant, levels 5 and 6 send
                    // the stored number unchanged, and any other level writes 0.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        intRevsionId= Version2ZoneDownlaod_PreV4(Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[iIndex++].zoneType.strFeatureValue));
                    }
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                    {
                        intRevsionId= Version2ZoneDownlaod_PreV4_9200(Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[iIndex++].zoneType.strFeatureValue));
                    }
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        intRevsionId= Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[iIndex++].zoneType.strFeatureValue);
                    }
                    
                    byteRequest[iTemp] = Convert.ToByte(intRevsionId);
                    iTemp++;
                }
                return 0;
            }
            catch (Exception ex)
            {
                String strString = ex.Message;
                return -1;
            }
        }

        /* **************************************** Option Packet ********************************************
         * create9600OptionPacket() method constructs the packet to be downloaded to the PK
         *****************************************************************************************************/

        public static int create9600OptionPacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intAnnDevices, bool boolversion2X, int intExtraBytes)
        {
            // Writes the option bytes from index 0; the existing number comments name fields, not
            // positions. With intAnnDevices of 8, bytes 0 to 5 are printer, baud, zero, terminal,
            // SIM and UDAC, 6 to 13 the annunciators, 14 the reporting style, and with
            // boolversion2X set, 15 and 16 hold ASCII '0' and extra zero bytes start at 17.
            try
            {
                int iPacketSequence = 0;

                // 57 printer
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);

                // 58 Baud Rate
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);

                //59
                byteRequest[iPacketSequence++] = 0;
                
                // 61 terminal
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue);

                // 62 SIM
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue);

                // 87 UDAC
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue);


                // 63 Ann.
                for (int count = 0; count < intAnnDevices; count++)
                {
                    // One installed flag per annunciator, so intAnnDevices must not exceed the
                    // length of the annunciators array, or the loop throws and the method returns
                    // -1.
                    byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.annunciators[count].installed.strFeatureValue);
                }

                // 88 style
                byteRequest[iPacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                if (boolversion2X)
                {
                    byte[] tempByte = new byte[1];

                    // The two command bytes are the ASCII code of the character '0' (48), not the
                    // value 0; the intExtraBytes zeros that follow are numeric zeros.
                    tempByte = encoding.GetBytes("0");

                    byteRequest[iPacketSequence++] = tempByte[0];  //avcTypeCode cmd1
                    byteRequest[iPacketSequence++] = tempByte[0];  //avcTypeCode cmd2                    
                    for (int count = 0; count < intExtraBytes; count++)
                    {
                        byteRequest[iPacketSequence++] = 0;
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
        /// Set when a station's event codes were reloaded from the database during a format switch;
        /// reset at the start of each create9600OEventCodePacket call.
        /// </summary>
        public static bool bEventCodeChange = false;
        
        /// <summary>
        /// Static tables shared by the event-code helpers and filled by
        /// readXMLForEventCodeUploadDownload: element 1 of the input array is the number of code
        /// pairs per station, and the sequence array gives 1-based indexes into a station's
        /// eventCodes. Because they are static, concurrent builds would share these tables.
        /// </summary>
        private static int[] intEventCodeSequence = new int[1];
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Write position shared by all six station helpers; each one continues where the previous
        /// left off, so the station blocks must be written in order and the cursor reset before a
        /// new packet.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// intUpper, Upper and Lower are static scratch values reused by every helper for the pair
        /// currently being encoded.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;

        /// <summary>
        /// Builds the event-code packet: three format bytes, then one block per station, primary
        /// first. Each block holds the code pairs for that station and is padded with zero pairs to
        /// 150, giving 300 bytes; with 120 pairs per station the second block begins at index 303
        /// and the third at 603. A station whose format is 14 gets its codes from a Contact ID
        /// helper, and any other format from the event-code helper.
        /// </summary>
        public static int create9600OEventCodePacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            // SIA format
            Boolean bIsChanged = false;
            // The shared state from any earlier build is cleared, and the cursor is set to 0 so
            // the format bytes land at the start of byteRequest.
            objFACPEventCodes = null;
            bIsSia = false;
            intpacketSequenceEventCode = 0;
            int iRetVal;
            Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Panel.Manager();
            bEventCodeChange = false;

            try
            {
                // The code count and sequence tables must be loaded before any helper runs, since
                // the helpers size their arrays and choose their indexes from them. Its return
                // value is not checked.
                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                
                // Primary Central Station

                int commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                // A primary format above 14 is sent as format 14: the FACP is cloned for later
                // restoration, defaults are applied to both copies, the stored format becomes
                // "14", and the station's codes are reloaded from the database.
                if (commValue > 14)
                {
                    objFACPEventCodes = (Honeywell.Zenvefen.PKPlus.Panel.FACP)udtFACP.Clone();

                    // To fill default values
                    objManager.FillFacpWithDefaults(ref objFACPEventCodes);

                    // Defaults are applied to the caller's object as well, so everything written
                    // for the rest of this build comes from default values plus the reloaded
                    // codes.
                    objManager.FillFacpWithDefaults(ref udtFACP);
                    bIsSia = true;
                    bIsChanged = true;
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                    // The matching entry in udtDefault supplies the description for format "14";
                    // if none matches, the description keeps its old text.
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    // Event codes for the primary station are reloaded for this FACP's revision
                    // before being encoded.
                    objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                    bEventCodeChange = true;

                    // To make restoral field blank of the event codes arrry
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        // Restoral texts are blanked, and since the format is now "14", only the
                        // Active codes are encoded for this station.
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "";
                    }
                    // Added for sia format
                    byteRequest[intpacketSequenceEventCode++] = 14;
                }
                else
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(commValue);
                }

                // Secondary Central Station

                commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

                if (commValue > 14)
                {

                    // When the primary station already triggered the clone and defaults, the
                    // secondary station reuses them rather than cloning a second time.
                    if (!bIsChanged)
                    {
                        objFACPEventCodes = (Honeywell.Zenvefen.PKPlus.Panel.FACP)udtFACP.Clone();

                        // To fill default values
                        objManager.FillFacpWithDefaults(ref objFACPEventCodes);

                        objManager.FillFacpWithDefaults(ref udtFACP);
                        bIsSia = true;
                    }

                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strVal)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[i].strDesc;
                            break;
                        }
                    }

                    objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                    bEventCodeChange = true;

                    // To make restoral field blank of the event codes arrry
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "";
                    }
                    // added for sia format
                    byteRequest[intpacketSequenceEventCode++] = 14;
                }
                else
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(commValue);
                }

                // Third Central Station

                commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);

                // The third station's format byte is written as stored, without the cap at 14
                // applied to the other two stations.
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(commValue);


                // contact id

                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {

                    // Formats are compared as text, so only the exact string "14" picks the
                    // Contact ID helper; "014" would go to the event-code helper.
                    iRetVal = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                }

                else if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                   
                    iRetVal = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                }


                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    iRetVal = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }

                }
                else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {                  
                    iRetVal = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                    
                }

                // third central station
                if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // Each helper returns 0 or -1, and a -1 from any station ends the build with
                    // -1 while leaving byteRequest partly filled.
                    iRetVal = createContactIDPacketThird(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                    return 0;
                }
                else if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    iRetVal = createPacketEventCodeThird(ref byteRequest, ref udtFACP);
                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
            finally
            {
                // SIA format
                if (objFACPEventCodes != null)
                {
                    // Runs on success, failure or early return: when the primary station caused
                    // the switch, the caller's FACP is replaced by a copy of the saved clone with
                    // defaults applied again, and the saved clone is released. bIsChanged is set
                    // only by the primary-station branch.
                    if (bIsChanged)
                    {
                        udtFACP = (Honeywell.Zenvefen.PKPlus.Panel.FACP)objFACPEventCodes.Clone();
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the system settings block from index 0: two zeros, the AC loss delay, 12 bytes
        /// per NAC, three relay types, zone options, timing values, clock and daylight settings,
        /// two 20-character banners and the three formats. With intNACs of 2 the relays sit at 27
        /// to 29, the banner type at 52, the formats at 95 to 97, and with boolVersion set, the
        /// loop styles at 148 and 149, giving 150 bytes.
        /// </summary>
        public static int create9600OSystemPacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intNACs, bool boolVersion)
        {
            int iTemp = 0;
            int iValue = 0;
            byte[] tempByte = new byte[20];

            try
            {
                // Also leaves objFACPEventCodes pointing at the passed object, which the
                // event-code build later treats as its saved clone slot.
                objFACPEventCodes = udtFACP;
                byteRequest[iTemp++] = Convert.ToByte(0);
                byteRequest[iTemp++] = Convert.ToByte(0);
                iValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(iValue);

                // NACs
                for (int count = 0; count < intNACs; count++)
                {
                    // Each NAC writes seven single-byte settings followed by five zone bytes;
                    // every NAC zone string must be non-null, and an empty string becomes 255.
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].nACEnabled.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].silenceable.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].autoSilence.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].coding.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].typeCode.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].synchronizationType.strFeatureValue);

                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone1.strFeatureValue.Length > 0)
                    {
                        iValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone1.strFeatureValue);
                        byteRequest[iTemp++] = Convert.ToByte(iValue);
                    }
                    else
                    {
                        byteRequest[iTemp++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone2.strFeatureValue.Length > 0)
                    {
                        iValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone2.strFeatureValue);
                        byteRequest[iTemp++] = Convert.ToByte(iValue);
                    }
                    else
                    {
                        byteRequest[iTemp++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone3.strFeatureValue.Length > 0)
                    {
                        iValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone3.strFeatureValue);
                        byteRequest[iTemp++] = Convert.ToByte(iValue);
                    }
                    else
                    {
                        byteRequest[iTemp++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone4.strFeatureValue.Length > 0)
                    {
                        iValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone4.strFeatureValue);
                        byteRequest[iTemp++] = Convert.ToByte(iValue);
                    }
                    else
                    {
                        byteRequest[iTemp++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone5.strFeatureValue.Length > 0)
                    {
                        iValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone5.strFeatureValue);
                        byteRequest[iTemp++] = Convert.ToByte(iValue);
                    }
                    else
                    {
                        byteRequest[iTemp++] = 255;
                    }
                }

                // Relays
                for (int count = 0; count < 3; count++)
                {
                    // Three relay type bytes are always written. At firmware level 1, type 10
                    // becomes 0 on the first relay and 1 on the third; the second relay and all
                    // other levels are written as stored.
                    iValue = int.Parse(udtFACP.systemConfigData.inputOutput.relays[count].relayType.strFeatureValue);
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && count == 0)
                    {
                        if (iValue == 10)
                            iValue = 0;
                    }
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && count == 2)
                    {
                        if (iValue == 10)
                            iValue = 1;
                    }
                    byteRequest[iTemp++] = Convert.ToByte(iValue);
                }

                // Zone 97, 98 and 99 flags, then two zero bytes, then the alarm sequence,
                // presignal, AC loss delay and waterflow retard values, each parsed as an integer
                // and limited to 0 to 255 by Convert.ToByte.
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(0);
                byteRequest[iTemp++] = Convert.ToByte(0);

                iValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(iValue);
                iValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(iValue);
                iValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(iValue);
                iValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(iValue);
                byteRequest[iTemp++] = Convert.ToByte(0);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                // The trouble call limit is sent only for firmware levels 1 and 3; any other level
                // writes the fixed value 10.
                if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                {
                    iValue = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(iValue);
                }
                else
                {
                    byteRequest[iTemp++] = 10;
                }

                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[iTemp++] = 104;
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                byteRequest[iTemp++] = 0;

                // The Canadian option byte is sent only for revision IDs 5 and 6, and then only
                // when it is non-empty; otherwise 0.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                        byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                    else
                        byteRequest[iTemp++] = 0;
                }
                else
                {
                    byteRequest[iTemp++] = 0;
                }

                // Banner
                byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);
                // Banner text is used only when the banner type is exactly "1" and the text is
                // non-empty. It fills exactly 20 bytes: "LOBBY" becomes 5 text bytes plus 15
                // spaces, and longer text is cut after 20 characters.
                tempByte = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                if (tempByte.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int count = 0; count < 20; count++)
                    {
                        byteRequest[iTemp++] = count < tempByte.Length ? tempByte[count] : (byte)32;
                    }
                }
                else
                {
                    // Any other banner type, or an empty banner, writes 20 space bytes (value 32).
                    for (int count = 0; count < 20; count++)
                    {
                        byte[] tempSpace = new byte[1];
                        tempSpace = encoding.GetBytes(" ");
                        byteRequest[iTemp++] = tempSpace[0];
                    }
                }
                // A zero byte follows each 20-byte banner field.
                byteRequest[iTemp++] = 0;

                tempByte = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if (tempByte.Length > 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int count = 0; count < 20; count++)
                    {
                        byteRequest[iTemp++] = count < tempByte.Length ? tempByte[count] : (byte)32;
                    }
                }
                else
                {
                    for (int count = 0; count < 20; count++)
                    {
                        byte[] tempSpace = new byte[1];
                        tempSpace = encoding.GetBytes(" ");
                        byteRequest[iTemp++] = tempSpace[0];
                    }
                }
                byteRequest[iTemp++] = 0;

                // Communication formats
                int commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // Each stored format is clamped by firmware level before writing; see
                // checkEventCodeInSystemProg.
                commValue = checkEventCodeInSystemProg(commValue);
                byteRequest[iTemp++] = Convert.ToByte(commValue);

                commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                commValue = checkEventCodeInSystemProg(commValue);
                byteRequest[iTemp++] = Convert.ToByte(commValue);

                commValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                commValue = checkEventCodeInSystemProg(commValue);
                byteRequest[iTemp++] = Convert.ToByte(commValue);

                // With boolVersion set, 50 zero bytes are followed by the loop 1 and loop 2 style
                // bytes.
                if (boolVersion)
                {
                    for (int count = 0; count < 30; count++)
                    {
                        byteRequest[iTemp++] = Convert.ToByte(0);
                    }
                    for (int count = 0; count < 20; count++)
                    {
                        byteRequest[iTemp++] = Convert.ToByte(0);
                    }
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                    byteRequest[iTemp++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Clamps a communication format for the system packet. Up to firmware level 4 formats
        /// above 14 become 14, so 17 gives 14 and 9 gives 9; above level 4 formats below 14 become
        /// 14, so 9 gives 14 and 17 gives 17.
        /// </summary>
        internal static int checkEventCodeInSystemProg(int iComFormat)
        {
            try
            {
                if (!(ProtocolManager.iFirmwareVer_For_Panels > 4))
                {
                    if (iComFormat > 14)
                    {
                        return 14;
                    }
                    return iComFormat;
                }
                if (iComFormat < 14)
                {
                    return 14;
                }
                return iComFormat;
            }
            catch (System.Exception)
            {
                return 14;
            }
        }

        /// <summary>
        /// Writes the primary station's Contact ID codes at the shared cursor:
        /// intEventCodeInputFromProtocol[1] pairs built from the Active texts, then zero pairs up
        /// to 150. Each code text must have at least two characters; a null Active becomes "0000".
        /// </summary>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {         

            byte[] tempByte = new byte[1];
            string[] s;
            try
            {
                // One text slot per output pair; every slot must be filled before the encoding
                // loop, or Substring on a null slot throws and the method returns -1.
                s = new string[intEventCodeInputFromProtocol[1]];

                // For a Facp9200 only firmware levels 3 and 1 fill the slots; at any other level
                // the slots stay null and the encoding loop fails.
                if (udtFACP is Facp9200)
                {
                    int i, j;
                    i = 0;
                    j = 0;
                    while (i < intEventCodeInputFromProtocol[1])
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                        {
                            // At firmware level 3, event codes 18 to 27 and 102 to 103 are
                            // skipped: j moves on while the decrement cancels the later i++, so no
                            // slot is used. Example: once slot 17 takes code 17, slot 18 takes
                            // code 28.
                            if ((j >= 18) && (j <= 27) || ((j >= 102) && (j <= 103)))
                            {
                                j++;
                                i -= 1;
                            }
                            else if ((i == 61) || (i == 62) || (i == 88))
                            {
                                // Slots 61, 62 and 88 are written as "0000" but still consume an
                                // event code, so the code that would have gone there is dropped.
                                j++;
                                s[i] = "0000";
                            }
                            else
                            {
                                // At firmware level 3, eventCodes is indexed directly by j rather
                                // than through the sequence table.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                                {
                                    s[i] = "0000";
                                }
                                else
                                {
                                    s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue;
                                }
                                j++;
                            }
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && udtFACP is Facp9200)
                        {
                             // At firmware level 1, slots 56, 57 and 83 are written as "0000"
                             // without consuming a sequence entry, so later slots shift onto the
                             // following codes.
                             if ((i == 56) || (i == 57) || (i == 83))
                            {
                                s[i] = "0000";
                            }
                            else
                            {
                                // The sequence table holds 1-based indexes, hence the minus one; a
                                // 0 in the table would index -1 and throw.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null)
                                {
                                    s[i] = "0000";
                                }
                                else
                                {
                                    s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue;
                                }
                                j++;
                            }
                        }
                        i++;

                    }
                }
                else
                {

                    // Panels other than a Facp9200 take one code per slot, in sequence-table
                    // order, with no skipped or blank slots.
                    for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1]; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null)
                        {
                            s[i] = "0000";
                        }
                        else
                        {
                            s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue;
                        }
                        j++;
                    }
                }

                // Each text becomes two bytes: the first two characters go through
                // Utility.HexToDec and int.Parse, and the remaining characters through
                // Utility.GetBytesFromHexString, of which only the first byte is kept.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = s[i].Substring(0, 2);
                    Upper = s[i].Substring(2);

                    string str = Utility.HexToDec(Lower);
                    intUpper = int.Parse(str);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }

                // Zero pairs fill the block out to 150 pairs, so each station block is 300 bytes
                // whenever the pair count is at most 150.
                for (int i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        

        /// <summary>
        /// Writes the primary station's event codes for formats other than 14, using the same slot
        /// rules as the Contact ID helper, but joining Active and Restoral texts. A null in either
        /// half makes the slot "0000".
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            byte[] tempByte = new byte[1];
            string[] s;
            try
            {
                
                s = new string[intEventCodeInputFromProtocol[1]];
                
                if (udtFACP is Facp9200)
                {                     
                    int i, j;
                    i = 0;
                    j = 0;
                    while (i < intEventCodeInputFromProtocol[1])
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                        {
                            if ((j >= 18) && (j <= 27) || ((j >= 102) && (j <= 103)))
                            {
                                j++;
                                i -= 1;
                            }
                            else if ((i == 61) || (i == 62) || (i == 88))
                            {
                                j++;
                                s[i] = "0000";
                            }
                            else
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null ||
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                                {
                                    s[i] = "0000";
                                }
                                else
                                {
                                    // The two texts are joined, and the split below takes the
                                    // first two characters as Lower and the rest as Upper; with a
                                    // two-character Active text, Lower is the Active code and
                                    // Upper the Restoral code.
                                    s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue +
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                                }
                                j++;
                            }
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && udtFACP is Facp9200)
                        {
                            // At firmware level 1, slots 56, 57 and 83 are blanked without
                            // consuming a sequence entry, as in the Contact ID helper.
                            switch (i)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    s[i] = "0000";
                                    break;
                                default:

                                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null ||
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue == null)
                                    {
                                        s[i] = "0000";
                                    }
                                    else
                                    {
                                        s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue +
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue;
                                    }
                                    j++;
                                    break;
                            }
                        }
                        i++;
                    }                    
                }
                else
                {
                    
                    for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1]; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null ||
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue == null)
                        {
                            s[i] = "0000";
                        }
                        else
                        {
                            s[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue +
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue;
                        }
                        j++;
                    }
                }

                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = s[i].Substring(0, 2);
                    Upper = s[i].Substring(2);
                    // For revision ID 5 or 6 at firmware level 5 or 6, each pair is sent as two
                    // presence flags instead of codes: the restoral part first, then the active
                    // part, with "00" giving 0 and anything else 1. Example: Active "31" and
                    // Restoral "00" write 0 and then 1.
                    if ((udtFACP.intRevisionID == 6 || udtFACP.intRevisionID == 5) && (ProtocolManager.iFirmwareVer_For_Panels == 5||ProtocolManager.iFirmwareVer_For_Panels == 6))
                    {
                        if (Upper == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }
                        if (Lower == "00")
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        else
                            byteRequest[intpacketSequenceEventCode++] = 1;
                    }
                    else
                    {
                        // Otherwise the restoral part comes first through HexToDec and int.Parse,
                        // followed by the first byte of the active part from
                        // GetBytesFromHexString, which is the reverse of the Contact ID order.
                        string str = Utility.HexToDec(Upper);
                        intUpper = int.Parse(str);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        tempByte = Utility.GetBytesFromHexString(Lower);
                        byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                    }
                }

                for (int i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the secondary station's Contact ID codes with the same slot rules, skips and
        /// encoding as the primary helper, continuing from wherever the primary block left the
        /// shared cursor.
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            byte[] tempByte = new byte[1];
            string[] s;
            try
            {
                s = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    int i, j;
                    i = 0;
                    j = 0;
                    while (i < intEventCodeInputFromProtocol[1])
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                        {
                            if ((j >= 18) && (j <= 27) || ((j >= 102) && (j <= 103)))
                            {
                                j++;
                                i -= 1;
                            }
                            else if ((i == 61) || (i == 62) || (i == 88))
                            {
                                j++;
                                s[i] = "0000";
                            }
                            else
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                                {
                                    s[i] = "0000";
                                }
                                else
                                {
                                    s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                                }
                                j++;
                            }
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && udtFACP is Facp9200)
                        {
                            // At firmware level 1, slots 56, 57 and 83 become "0000" without using
                            // a sequence entry, the same as in the primary helper.
                            switch (i)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    s[i] = "0000";
                                    break;
                                default:

                                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null)
                                    {
                                        s[i] = "0000";
                                    }
                                    else
                                    {
                                        s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue;
                                    }
                                    j++;
                                    break;
                            }
                        }
                        i++;
                    }
                }
                else
                {

                    for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1]; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null)
                        {
                            s[i] = "0000";
                        }
                        else
                        {
                            s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue;
                        }
                        j++;
                    }
                }

                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = s[i].Substring(0, 2);
                    Upper = s[i].Substring(2);

                    string str = Utility.HexToDec(Lower);
                    intUpper = int.Parse(str);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }

                for (int i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the secondary station's event codes for formats other than 14, mirroring the
        /// primary event-code helper, including the flag mode for revisions 5 and 6 at firmware
        /// levels 5 and 6.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            byte[] tempByte = new byte[1];
            string[] s;
            try
            {
                s = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    int i, j;
                    i = 0;
                    j = 0;
                    while (i < intEventCodeInputFromProtocol[1])
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                        {
                            if ((j >= 18) && (j <= 27) || ((j >= 102) && (j <= 103)))
                            {
                                j++;
                                i -= 1;
                            }
                            else if ((i == 61) || (i == 62) || (i == 88))
                            {
                                j++;
                                s[i] = "0000";
                            }
                            else
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null ||
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                                {
                                    s[i] = "0000";
                                }
                                else
                                {
                                    s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue +
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                                }
                                j++;
                            }
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && udtFACP is Facp9200)
                        {
                            switch (i)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    s[i] = "0000";
                                    break;
                                default:

                                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null ||
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue == null)
                                    {
                                        s[i] = "0000";
                                    }
                                    else
                                    {
                                        s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue +
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue;
                                    }
                                    j++;
                                    break;
                            }
                        }
                        i++;
                    }
                }
                else
                {

                    for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1]; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null ||
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue == null)
                        {
                            s[i] = "0000";
                        }
                        else
                        {
                            s[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue +
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[j] - 1].Restoral.strFeatureValue;
                        }
                        j++;
                    }
                }

                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = s[i].Substring(0, 2);
                    Upper = s[i].Substring(2);
                    if ((udtFACP.intRevisionID == 6 || udtFACP.intRevisionID == 5) && (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6))
                    {
                        if (Upper == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }
                        if (Lower == "00")
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        else
                            byteRequest[intpacketSequenceEventCode++] = 1;
                    }
                    else
                    {
                        string str = Utility.HexToDec(Upper);
                        intUpper = int.Parse(str);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        tempByte = Utility.GetBytesFromHexString(Lower);
                        byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                    }

                }

                for (int i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        
        /// <summary>
        /// Writes the third station's Contact ID codes. Unlike the other stations it always goes
        /// through the sequence table, and blanked slots never consume a sequence entry, at any
        /// firmware level.
        /// </summary>
        private static int createContactIDPacketThird(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            byte[] tempByte = new byte[1];
            string[] s;
            try
            {
                s = new string[intEventCodeInputFromProtocol[1]];
                
                int i,j;
                i = 0;
                j = 0;
                while (i < intEventCodeInputFromProtocol[1])
                {
                    bool bSkip = false;
                    if (ProtocolManager.iFirmwareVer_For_Panels == 3 && udtFACP is Facp9200)
                    {
                        // At firmware level 3 on a Facp9200, slots 61, 62, 76 and 88 are blanked;
                        // there is no range of skipped codes as in the primary and secondary
                        // helpers.
                        switch (i)
                        {
                            case 61:
                            case 62:
                            case 88:
                            case 76:
                                bSkip = true;
                                break;
                        }
                    }
                    // At firmware level 1 on a Facp9200, the blanked slots are 57, 58 and 84, one
                    // higher than those used by the primary and secondary helpers.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && udtFACP is Facp9200)
                    {
                        switch (i)
                        {
                            case 57:
                            case 58:
                            case 84:
                                bSkip = true;
                                break;
                        }
                    }
                    // A blanked slot leaves j unchanged, so the next filled slot takes the
                    // sequence entry the blanked slot would have used.
                    if (bSkip)
                    {
                        s[i] = "0000";
                    }
                    else
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue == null)
                        {
                            s[i] = "0000";
                        }
                        else
                        {
                            s[i] = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[intEventCodeSequence[j] - 1].Active.strFeatureValue;
                        }
                        j++;
                    }
                    i++;
                }

                for (i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = s[i].Substring(0, 2);
                    Upper = s[i].Substring(2);

                    string str = Utility.HexToDec(Lower);
                    intUpper = int.Parse(str);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }

                for (i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Writes the third station's event codes for formats other than 14, reading eventCodes in
        /// plain index order without the sequence table or any skipped slots.
        /// </summary>
        private static int createPacketEventCodeThird(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            byte[] tempByte = new byte[1];
            try
            {
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    Lower = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Active.strFeatureValue;
                    Upper = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Restoral.strFeatureValue;

                    // The Active text is parsed as a decimal integer, not hex, and must lie
                    // between 0 and 255; the Restoral text goes through GetBytesFromHexString, and
                    // only its first byte is kept. A null Active or Restoral throws, and the
                    // method returns -1.
                    intUpper = int.Parse(Lower);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }

                for (int i = 0; i < (150 - intEventCodeInputFromProtocol[1]); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        // This is changed for V4 compatability....
        private static int Version2ZoneDownlaod(int EntryNumber)
        {
            // Direct Consideration
            // NON V4
            if (EntryNumber >= 0 && EntryNumber <= 11)
            {
                // Maps a stored zone type: 0 to 11 pass through, and the remaining ranges are
                // shifted or collapsed to fixed values. Examples: 13 gives 5, 15 gives 13, 20
                // gives 4, 30 gives 26, 50 gives 45, 58 gives 53, 65 gives 63, 67 gives 59, 73
                // gives 65. 254 is kept, and every other value, including negatives and 74 to 253,
                // becomes 18.
                return EntryNumber;
            }
            // V4
            else if (EntryNumber == 12 || EntryNumber == 13)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber >= 14 && EntryNumber <= 15)
            {
                return EntryNumber - 2;
            }
            else if (EntryNumber == 16 || EntryNumber == 17)
            {
                return EntryNumber - 12;
            }
            else if (EntryNumber >= 18 && EntryNumber <= 21)
            {
                return 4;
            }
            else if (EntryNumber == 22 || EntryNumber == 23)
            {
                return EntryNumber - 4;
            }
            else if (EntryNumber == 24 || EntryNumber == 25)
            {
                return 18;
            }
            else if (EntryNumber >= 26 && EntryNumber <= 43)
            {
                return EntryNumber - 4;
            }

            else if (EntryNumber == 44)
            {
                return 50;
            }
            else if (EntryNumber >= 45 && EntryNumber <= 52)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 53 || EntryNumber == 54)
            {
                return 18;
            }
            else if (EntryNumber >= 55 && EntryNumber <= 59)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 60)
            {
                return 50;
            }
            else if (EntryNumber == 61)
            {
                return 53;
            }
            else if (EntryNumber >= 62 && EntryNumber <= 64)
            {
                return 18;
            }
            else if (EntryNumber == 65)
            {
                return 63;
            }
            else if (EntryNumber >= 66 && EntryNumber <= 71)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber == 72)
            {
                return 50;
            }
            else if (EntryNumber == 73)
            {
                return EntryNumber - 8;
            }
            else if(EntryNumber == 254)
            {
                return EntryNumber;
            }
            else
            {
                return 18;
            }
        }

        /// <summary>
        /// Writes the labels of user-defined detector types, then of user-defined module types,
        /// from index 3, each padded with spaces or cut to a fixed width. The XML table gives the
        /// maximum number of detector labels in entry 0, of module labels in entry 1, and the label
        /// width in entry 2.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            int intBytesToSkip = 0;

            try
            {
                int[] intEntries = new int[5];
                // A -1 from the table reader stops the method before any label is written.
                int iRetValue = XmlReaderPK.readXMLForCustomData(ref intEntries);
                if (iRetValue == -1)
                    return -1;

                string strLabel = "";
                string strRecAddr = "";

                int i = 0;
                // Labels start at index 3 and run on back to back, detector labels first, so the
                // first module label follows the last detector label written.
                int intPacketCounter = 3;

                // Detector type
                try
                {
                    for (i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {
                        // Null entries in the detector type array are skipped. Only types that
                        // also appear among the user-defined types produce a label.
                        if (udtFACP.deviceConfigData.udtDetectorTypes[i] == null)
                            continue;

                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP))
                        {
                            // Firmware levels 1 and 3 allow two labels fewer than the table entry.
                            // Example: with a table entry of 10, level 3 writes at most 8 detector
                            // labels and level 5 writes at most 10.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                if (intBytesToSkip >= intEntries[0] - 2)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                if (intBytesToSkip >= intEntries[0])
                                {
                                    break;
                                }
                            }
                            intBytesToSkip++;
                            strLabel = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            int lenght = strLabel.Length;

                            // PadRight only pads, so a short label gains spaces up to the width,
                            // while a longer label stays long and is cut by the copy loop, which
                            // copies exactly intEntries[2] bytes.
                            strRecAddr = strLabel.PadRight(intEntries[2], ' ');

                            byte[] byteCustomData = new byte[intEntries[2]];

                            byteCustomData = encoding.GetBytes(strRecAddr);

                            for (int count = 0; count < intEntries[2]; count++)
                            {
                                byteRequest[intPacketCounter++] = byteCustomData[count];
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception while writing detector labels ends only that loop; module
                    // labels are still written, from wherever the counter stopped.
                    i = intBytesToSkip;

                }
                // Module type
                
                intBytesToSkip = 0;

                for (i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    // Module entries are skipped when their strVal is null; the entry itself must
                    // be non-null, or the outer catch returns -1.
                    if (udtFACP.deviceConfigData.udtModuleTypes[i].strVal == null)
                        continue;

                    if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP))
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                        {
                            if (intBytesToSkip >= intEntries[1] - 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (intBytesToSkip >= intEntries[1])
                            {
                                break;
                            }
                        }
                        intBytesToSkip++;
                        strLabel = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                        int lenght = strLabel.Length;

                        strRecAddr = strLabel.PadRight(intEntries[2], ' ');

                        byte[] byteCustomData = new byte[intEntries[2]];

                        byteCustomData = encoding.GetBytes(strRecAddr);

                        for (int count = 0; count < intEntries[2]; count++)
                        {
                            byteRequest[intPacketCounter++] = byteCustomData[count];
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns true when strValue matches the strVal of a non-null user-defined type entry. The
        /// comparison is an exact, case-sensitive string equality, and an empty array gives false.
        /// </summary>
        private static bool isUserDefinedType(string strValue, Honeywell.Zenvefen.PKPlus.Panel.FACP  udtFACP)
        {
            string strDesc = "";
            string strLabel = "";

            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        strDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        strLabel = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same zone-type mapping as Version2ZoneDownlaod for 0 to 73, but returns
        /// every other value unchanged: 254 stays 254, and 80 stays 80 instead of becoming 18.
        /// </summary>
        private static int Version3Downlaod(int EntryNumber)
        {
            // Direct Consideration
            // NON V4
            if (EntryNumber >= 0 && EntryNumber <= 11)
            {
                return EntryNumber;
            }
            // V4
            else if (EntryNumber == 12 || EntryNumber == 13)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber >= 14 && EntryNumber <= 15)
            {
                return EntryNumber - 2;
            }
            else if (EntryNumber == 16 || EntryNumber == 17)
            {
                return EntryNumber - 12;
            }
            else if (EntryNumber >= 18 && EntryNumber <= 21)
            {
                return 4;
            }
            else if (EntryNumber == 22 || EntryNumber == 23)
            {
                return EntryNumber - 4;
            }
            else if (EntryNumber == 24 || EntryNumber == 25)
            {
                return 18;
            }
            else if (EntryNumber >= 26 && EntryNumber <= 43)
            {
                return EntryNumber - 4;
            }

            else if (EntryNumber == 44)
            {
                return 50;
            }
            else if (EntryNumber >= 45 && EntryNumber <= 52)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 53 || EntryNumber == 54)
            {
                return 18;
            }
            else if (EntryNumber >= 55 && EntryNumber <= 59)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 60)
            {
                return 50;
            }
            else if (EntryNumber == 61)
            {
                return 53;
            }
            else if (EntryNumber >= 62 && EntryNumber <= 64)
            {
                return 18;
            }
            else if (EntryNumber == 65)
            {
                return 63;
            }
            else if (EntryNumber >= 66 && EntryNumber <= 71)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber == 72)
            {
                return 50;
            }
            else if (EntryNumber == 73)
            {
                return EntryNumber - 8;
            }
            else
            {
                return EntryNumber;
            }
        }
        /// <summary>
        /// Zone-type translation for firmware level 1: 0 to 11 and 254 pass through, 26 to 53 drop
        /// by 14 (30 gives 16), 54 to 60 drop by 15 (55 gives 40), and everything else, including
        /// 12 to 25, becomes 18.
        /// </summary>
        private static int Version2ZoneDownlaod_PreV4(int EntryNumber)
        {
            if (EntryNumber >= 0 && EntryNumber <= 11)      { return EntryNumber; }
            else if (EntryNumber >= 26 && EntryNumber <= 53){ return EntryNumber-14; }
            else if (EntryNumber >= 54 && EntryNumber <= 60){ return EntryNumber-15; }
            else if (EntryNumber == 254) { return EntryNumber; }
            else { return 18; }
        }

        /// <summary>
        /// Zone-type translation for firmware level 3: 22 to 59 drop by 10, so 30 gives 20; every
        /// other value, including 10 to 21, 254 and negatives, is returned unchanged.
        /// </summary>
        private static int Version2ZoneDownlaod_PreV4_9200(int EntryNumber)
        {
            if (EntryNumber >= 0 && EntryNumber < 10) { return EntryNumber; }
            else if (EntryNumber >= 22 && EntryNumber <= 59){ return EntryNumber-10; }
            else if (EntryNumber == 254) { return EntryNumber; }
            else { return EntryNumber; }
        }
    }
}
