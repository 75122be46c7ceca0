/*
 * Flattens the in-memory panel model (FACP) into the byte bodies of the 9050 programming packets:
 * custom type names, zones, communicator settings, communicator event codes, the annunciator bus
 * and the general system settings. Each public builder writes its fields in a fixed order into a
 * caller-supplied byteRequest array, moving a running index forward. It returns 0 on success, or
 * -1 when any parse, conversion or array write throws; bytes already written stay in the array.
 * The event code builder resets the shared static cursor intpacketSequenceEventCode and then hands
 * it to private helpers, which append first the primary and then the secondary central station's
 * block.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    using System;
    using System.Text;
    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>
    /// Class to create packets for sending various data to the panel as per the 9050 panel protocol
    /// </summary>
    public class PacketConstruction9050
    {
        #region Variables
        /// <summary>
        /// One shared ASCII encoder turns the text fields into bytes. Characters outside ASCII come
        /// out as '?', and each character yields exactly one byte, which the fixed-width copy loops
        /// below rely on when they copy exactly width bytes from a padded string.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Fixed names written into the custom data packet at set slots among the user-defined type
        /// names taken from the model. Each one is space-padded to the field width before it is
        /// copied, like the names from the model.
        /// </summary>
        private const string strUSERDEF_8 = "USER-DEF-8  ";
        private const string strUSERDEF_9 = "USER-DEF-9  ";
        private const string strUSERDEF_4 = "USER-DEF-4  ";
        private const string strUSERDEF_10 = "USER-DEF-10  ";
        private const string strUSERDEF_18 = "USER-DEF-18  ";
        /// <summary>
        /// Write cursor into byteRequest for the event code packet. create9050EventCodePacket sets
        /// it to 0 and writes the 3 header bytes. Each event code helper then continues from where
        /// the previous one stopped, so the helpers must run primary first, then secondary, and
        /// only after that reset.
        /// </summary>
        public static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Scratch value for the first byte of each event code pair. It is set and used within a
        /// single loop step of the event code helpers.
        /// </summary>
        static int intUpper = 0;
        static string Upper = null;
        static string Lower = null;
        #endregion

        #region Custom Data

        /// <summary>
        /// <para> Function to create custom data packet for sending to the panel </para>
        /// <para> For Detector Types, module Types and point types if the type class is for user defined we send the custom string in the packet</para>
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Fills byteRequest from index 3 with fixed-width names in this order: the
            // user-defined detector type descriptions, then USER-DEF-8 and USER-DEF-9, then the
            // user-defined module type descriptions with USER-DEF-4 and USER-DEF-10 slotted in
            // among them, then USER-DEF-18. Bytes 0-2 are left as the caller set them. The final
            // write position isn't returned; it equals 3 plus the width times the number of fields
            // written.
            try
            {
                // Filled by XmlReaderPK.readXMLForCustomData. Element 0 caps the number of
                // detector names, element 1 caps the module slots, and element 2 is the width in
                // bytes of every name field. Elements 3 and 4 aren't read here.
                int[] arrayPointMaximum = new int[5];
                int iReturnXMLValue = XmlReaderPK.readXMLForCustomData(ref arrayPointMaximum);
                // A -1 from the reader stops the build before byteRequest is touched.
                if (iReturnXMLValue == -1) return -1;

                string strTempString = "";
                string strPadding = "";
                int intCount = 0;
                // Names start at offset 3, so with a width of 20 the first name fills bytes 3-22
                // and the second fills bytes 23-42.
                int nPktIndex = DataConstants.CONSTANT_3;

                int iLoopIterator;
                try
                {
                    // Null slots in the detector type array are skipped without using up a name
                    // slot.
                    for (iLoopIterator = 0; iLoopIterator < udtFACP.deviceConfigData.udtDetectorTypes.Length; iLoopIterator++)
                    {
                        if (udtFACP.deviceConfigData.udtDetectorTypes[iLoopIterator] == null)
                            continue;
                        // Only types whose value matches an entry of the user-defined type table
                        // are written; factory types add nothing to the packet.
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[iLoopIterator].strVal, udtFACP))
                        {
                            // The cap from element 0 is tested before the counter moves, so at
                            // most that many detector names are written and the remaining detector
                            // types are ignored.
                            if (intCount == arrayPointMaximum[0]) break;
                            intCount++;
                            // A null description makes Length throw, which the inner catch turns
                            // into -1.
                            strTempString = udtFACP.deviceConfigData.udtDetectorTypes[iLoopIterator].strDesc;
                            int len = strTempString.Length;
                            // PadRight only lengthens a string. A 7-character description with a
                            // width of 12 becomes the text plus 5 spaces, while a description
                            // longer than the width stays as it is and only its first width bytes
                            // are copied below.
                            strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                            byte[] byteStringToBeCopied = new byte[arrayPointMaximum[2]];
                            byteStringToBeCopied = encoding.GetBytes(strPadding);
                            // Copies exactly width bytes, so every name field has the same size
                            // whatever the length of its text.
                            for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                            {
                                byteRequest[nPktIndex++] = byteStringToBeCopied[intInneriterator];
                            }
                        }
                    }

                    //Add USER-DEF-8 and USER-DEF-9
                    strTempString = "";
                    // The two fixed names follow the detector block on every successful run, even
                    // when no detector type was user defined.
                    for (iLoopIterator = 0; iLoopIterator < 2; iLoopIterator++)
                    {
                        if (iLoopIterator == 0)
                        {
                            strTempString = strUSERDEF_8;
                        }
                        else
                        {
                            strTempString = strUSERDEF_9;
                        }

                        int len = strTempString.Length;
                        strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                        byte[] byteStringToBeCopied = new byte[arrayPointMaximum[2]];
                        byteStringToBeCopied = encoding.GetBytes(strPadding);
                        for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                        {
                            byteRequest[nPktIndex++] = byteStringToBeCopied[intInneriterator];
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the detector part ends the build with -1; the module part has
                    // only the outer catch, which returns the same value.
                    return -1;
                }

                // The slot counter restarts for modules. It counts the module names and the fixed
                // USER-DEF-4 and USER-DEF-10 fields together, so the cap in element 1 covers both
                // kinds.
                intCount = 0;
                iLoopIterator = 0;

                // A while loop walks the module type array, so each skip path advances
                // iLoopIterator by hand before its continue.
                while (iLoopIterator < udtFACP.deviceConfigData.udtModuleTypes.Length)
                {
                    if (udtFACP.deviceConfigData.udtModuleTypes[iLoopIterator] == null)
                    {
                        iLoopIterator++;
                        continue;
                    }

                    // A module type with no value is skipped before isUserDefinedType is asked
                    // about it.
                    if (udtFACP.deviceConfigData.udtModuleTypes[iLoopIterator].strVal == null)
                    {
                        iLoopIterator++;
                        continue;
                    }

                    if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[iLoopIterator].strVal, udtFACP))
                    {
                        // The cap is tested before each new module name. With a cap of 12: modules
                        // fill slots 1-3, USER-DEF-4 takes slot 4, modules fill slots 5-9,
                        // USER-DEF-10 takes slot 10, modules fill slots 11 and 12, and the next
                        // user-defined module hits the break.
                        if (intCount == arrayPointMaximum[1]) break;
                        intCount++;
                        strTempString = udtFACP.deviceConfigData.udtModuleTypes[iLoopIterator].strDesc;
                        int len = strTempString.Length;
                        strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                        byte[] byteStringToBeCopied = new byte[arrayPointMaximum[2]];
                        byteStringToBeCopied = encoding.GetBytes(strPadding);
                        for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                        {
                            byteRequest[nPktIndex++] = byteStringToBeCopied[intInneriterator];
                        }

                        // Right after the third module name the fixed USER-DEF-4 field is written
                        // and counted, so the next module name lands in slot 5.
                        if (intCount == 3)
                        {
                            strTempString = strUSERDEF_4;
                            len = strTempString.Length;
                            strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                            byteStringToBeCopied = new byte[arrayPointMaximum[2]];
                            byteStringToBeCopied = encoding.GetBytes(strPadding);
                            for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                            {
                                byteRequest[nPktIndex++] = byteStringToBeCopied[intInneriterator];
                            }
                            intCount++;
                        }
                        // When the counter reaches 9, that is five more module names after
                        // USER-DEF-4, the fixed USER-DEF-10 field is written and counted, so the
                        // following module name takes slot 11.
                        if (intCount == 9)
                        {
                            strTempString = strUSERDEF_10;
                            len = strTempString.Length;
                            strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                            byteStringToBeCopied = new byte[arrayPointMaximum[2]];
                            byteStringToBeCopied = encoding.GetBytes(strPadding);
                            for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                            {
                                byteRequest[nPktIndex++] = byteStringToBeCopied[intInneriterator];
                            }
                            intCount++;
                        }

                    }
                    iLoopIterator++;
                }

                // USER-DEF-18 closes the packet after the module names, whether the module loop
                // ran to the end of the array or stopped at its cap.
                strTempString = strUSERDEF_18;
                int lenth = strTempString.Length;
                strPadding = strTempString.PadRight(arrayPointMaximum[2], ' ');
                byte[] bytstrngToBeCopied = new byte[arrayPointMaximum[2]];
                bytstrngToBeCopied = encoding.GetBytes(strPadding);
                for (int intInneriterator = 0; intInneriterator < arrayPointMaximum[2]; intInneriterator++)
                {
                    byteRequest[nPktIndex++] = bytstrngToBeCopied[intInneriterator];
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function to check if the zone type is user defined or factory defined
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static bool isUserDefinedType(string strValue, FACP udtFACP)
        {
            string strStorageVal = "";
            string strStorageDesc = "";
            // Linear scan of the model's user-defined type table that skips null entries. The
            // first entry whose value equals strValue gives true; no match, or an empty table,
            // gives false. A null table throws to the caller, which turns it into -1.
            for (int iLoopIterator = 0; iLoopIterator < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; iLoopIterator++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[iLoopIterator] != null)
                {
                    // String == compares values ordinally and case-sensitively, so a value
                    // differing only in case or trailing spaces counts as factory defined, and a
                    // null strValue matches only an entry whose value is also null.
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[iLoopIterator].strVal)
                    {
                        strStorageVal = udtFACP.deviceConfigData.udtUserdefinedTypes[iLoopIterator].strVal;
                        strStorageDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[iLoopIterator].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Zone Data

        /// <summary>
        /// Function to create zone datapacket for sending to panel
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createZoneDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Writes from index 0 one enable byte per zone, then one type byte per zone, then the
            // zone 97, 98 and 99 settings. With 10 zones, for example, that is 10 + 10 + 3 = 23
            // bytes.
            try
            {
                // Subtracted from zone types inside the 11-252 range before they are sent.
                int offSet = DataConstants.CONSTANT_10;
                int nPktIndex = DataConstants.CONSTANT_0;
                int nUserZoneCnt = udtFACP.systemConfigData.inputOutput.zone.Length;
                for (int nIndex = 0; nIndex < nUserZoneCnt; nIndex++)
                {
                    // Convert.ToInt32 of a null string gives 0, so an unset enable value is sent
                    // as 0; non-numeric text throws and the method returns -1.
                    int nZoneEnabled = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[nIndex].zoneEnabled.strFeatureValue);
                    // Convert.ToByte rejects values outside 0-255 with an overflow, which also
                    // ends in -1.
                    byteRequest[nPktIndex] = Convert.ToByte(nZoneEnabled);
                    nPktIndex++;
                }

                // The type bytes follow straight after all enable bytes, so the type of zone index
                // n sits at byteRequest index zoneCount + n.
                for (int nIndex = 0; nIndex < nUserZoneCnt; nIndex++)
                {
                    int nZoneType = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[nIndex].zoneType.strFeatureValue);
                    // Types 11 through 252 are shifted down by 10: a stored 15 goes out as 5 and
                    // 252 as 242, while 0-10 and 253 and above pass unchanged.
                    if (nZoneType > DataConstants.CONSTANT_10 && nZoneType < DataConstants.CONSTANT_253)
                        nZoneType = nZoneType - offSet;
                    byteRequest[nPktIndex] = Convert.ToByte(nZoneType);
                    nPktIndex++;
                }
                // The three special zones follow the per-zone types, taken from the same fields
                // that the system packet also writes.
                byteRequest[nPktIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[nPktIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[nPktIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                // The catch covers parse failures, overflow and writes past the end of
                // byteRequest; bytes written before the failure stay in the array.
                return DataConstants.CONSTANT_MINUS1;
            }
        }
        #endregion

        #region Communicator Data

        /// <summary>
        /// Function to create the communicator data packet for sending to the panel
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050DACTPacket(ref byte[] byteRequest, ref FACP udtFACP, bool boolVersionFlag)
        {
            // Fields are written back to back from index 0 with no length prefixes, so the
            // position of everything after the primary phone number shifts with the lengths of the
            // stored phone number, account code and test time strings; nothing here pads or cuts
            // them.
            int nPacketIndex = DataConstants.CONSTANT_0;
            byte[] byteTempArray = new byte[20];
            byte[] byteTempArrayWithNull = new byte[4];
            byte[] byteTempArrayWithNullSecondary = new byte[4];
            byte[] byteTempForStartTime = new byte[4];
            byte[] byteTempNoOfRings = new byte[2];
            try
            {
                // First byte: the central station reporting setting.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);
                // Each character of the primary phone number is copied as one ASCII byte. An empty
                // number adds no bytes, and a null one makes GetBytes throw, which returns -1.
                byteTempArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                if (byteTempArray.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArray.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArray[iLoopIterator];
                    }
                }
                // The communication format number is parsed with int.Parse; non-numeric text, or a
                // value above 255 at Convert.ToByte, fails the packet.
                int intTempVar = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(intTempVar);
                // The account code characters follow the format byte with no separator.
                byteTempArrayWithNull = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                if (byteTempArrayWithNull.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArrayWithNull.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArrayWithNull[iLoopIterator];
                    }
                }
                string strTempTime = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // Utility.ConvertToByteArray turns the test start time into bytes, and however
                // many it returns are copied.
                byteTempArrayWithNull = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);
                if (byteTempArrayWithNull.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArrayWithNull.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArrayWithNull[iLoopIterator];
                    }
                }
                // The primary timer interval is one byte. The secondary station's fields then
                // repeat the same five-field order: phone number, format, account code, test time
                // and interval.
                intTempVar = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(intTempVar);
                byteTempArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                if (byteTempArray.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArray.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArray[iLoopIterator];
                    }
                }
                intTempVar = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(intTempVar);
                byteTempArrayWithNullSecondary = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (byteTempArrayWithNullSecondary.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArrayWithNullSecondary.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArrayWithNullSecondary[iLoopIterator];
                    }
                }
                byteTempArrayWithNullSecondary = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                if (byteTempArrayWithNullSecondary.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempArrayWithNullSecondary.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempArrayWithNullSecondary[iLoopIterator];
                    }
                }
                intTempVar = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(intTempVar);
                // Four single-byte settings follow: backup reporting, reporting style, and the
                // primary and secondary phone line choices.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);
                // The ring count is sent as ASCII text. A one-character value is first left-padded
                // with '0' in the model itself, so "3" is stored back as "03" and sent as the two
                // bytes of "03". A longer value is sent with all its characters, and an empty one
                // with none.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(DataConstants.CONSTANT_2, '0');
                }
                byteTempNoOfRings = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (byteTempNoOfRings.Length > 0)
                {
                    for (int iLoopIterator = 0; iLoopIterator < byteTempNoOfRings.Length; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = byteTempNoOfRings[iLoopIterator];
                    }
                }
                // The packet ends with the trouble call limit byte and the communicator byte.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);

                return DataConstants.CONSTANT_0;
            }
            catch (Exception e)
            {
                string str = e.Message;
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        /// <summary>
        /// Function to create Event Code datapacket for sending to the panel
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Resets the shared cursor first, so a second call overwrites from index 0 rather than
            // continuing after the previous packet.
            intpacketSequenceEventCode = 0;
            try
            {
                int nFunctionResult;
                // Header byte 0 is the primary station's format number and byte 1 is the
                // secondary's.
                int nCommFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(nCommFormat);
                nCommFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(nCommFormat);
                // Header byte 2 is a fixed 13; the primary block then starts at index 3.
                byteRequest[intpacketSequenceEventCode++] = (byte)13;

                // The format string must be exactly "14" for the Contact ID layout. Any other
                // text, including one that parses to 14 such as "014", takes the other layout
                // while its header byte still reads 14.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nFunctionResult = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (nFunctionResult != 0)
                    {
                        return DataConstants.CONSTANT_MINUS1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    // For every format other than Contact ID, event codes are packed from the
                    // Active and Restoral strings joined together.
                    nFunctionResult = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                    if (nFunctionResult != 0)
                    {
                        return DataConstants.CONSTANT_MINUS1;
                    }
                }
                // The secondary block starts where the primary helper left the cursor, at index
                // 303 after a full 300-byte primary block, and picks its layout from its own
                // format.
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nFunctionResult = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (nFunctionResult != 0)
                    {
                        return DataConstants.CONSTANT_MINUS1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    nFunctionResult = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                    if (nFunctionResult != 0)
                    {
                        return DataConstants.CONSTANT_MINUS1;
                    }
                }
                // A complete packet holds 3 + 300 + 300 = 603 bytes.
                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        /// <summary>
        /// Function to create the ContactID packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        private static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Writes 150 byte pairs at the shared cursor: 93 pairs built from the configured
            // codes, then 57 pairs of zeros, so the cursor moves by 300.
            try
            {
                byte[] byteTempStorageArray = new byte[DataConstants.CONSTANT_1];
                // Exactly 93 entries: the nine index ranges in FillInConfiguredEventCodes add up
                // to 18 + 43 + 11 + 2 + 2 + 4 + 1 + 2 + 10 = 93.
                string[] arrayForStoringEventCodes = new string[93];

                // A failure inside the fill leaves at least one entry null, and Substring on it
                // throws below, so the builder still returns -1.
                int nEventCodesCount = FillInConfiguredEventCodes(ref arrayForStoringEventCodes, udtFACP, true);

                int nCounter;
                for (nCounter = 0; nCounter < arrayForStoringEventCodes.Length; nCounter++)
                {
                    // Each entry must have at least two characters: "0000" splits into "00" and
                    // "00", while a one-character Active value makes Substring throw and the
                    // packet fails with -1.
                    string strLower = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_0, DataConstants.CONSTANT_2);
                    string strUpper = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_2);

                    // The first two characters go through Utility.HexToDec and int.Parse to form
                    // the first byte of the pair; Convert.ToByte rejects results above 255.
                    string strTempHex1 = Utility.HexToDec(strLower);
                    intUpper = int.Parse(strTempHex1);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    // The remaining characters give the second byte through
                    // Utility.GetBytesFromHexString; only its first byte is used, and an empty
                    // result throws.
                    byteTempStorageArray = Utility.GetBytesFromHexString(strUpper);
                    byteRequest[intpacketSequenceEventCode++] = byteTempStorageArray[DataConstants.CONSTANT_0];
                }
                // 57 zero pairs pad the block out to 150 pairs.
                for (nCounter = 0; nCounter < 57; nCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                }

                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        /// <summary>
        /// Fills in the event codes into the input arry, according to the starting and the ending value
        /// </summary>
        /// <param name="strTempArrayForEventCodes"></param>
        /// <param name="udtFACP"></param>
        private static int FillInConfiguredEventCodes(ref string[] strTempArrayForEventCodes, FACP udtFACP, Boolean bIsPrimary)
        {
            // Copies the station's event codes from nine fixed index ranges of its event code
            // table into consecutive slots of the 93-entry array, leaving out table indices 18-27,
            // 71-72, 84-85, 88-89, 92-93, 98-99, 101 and 104-105. Slot numbers therefore differ
            // from table indices: table index 28 lands in slot 18, and table index 106 in slot 83.
            try
            {
                int nTempStartLength = 0;
                int nTempEndLength = 17;
                int nCountExtractedEventCodes = 0;

                // The running slot count is passed by reference, so each range continues from the
                // slot the previous range reached.
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP,nTempStartLength, nTempEndLength,ref nCountExtractedEventCodes,bIsPrimary);

                nTempStartLength = 28;
                nTempEndLength = 70;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 73;
                nTempEndLength = 83;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 86;
                nTempEndLength = 87;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 90;
                nTempEndLength = 91;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 94;
                nTempEndLength = 97;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 100;
                nTempEndLength = 100;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 102;
                nTempEndLength = 103;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                nTempStartLength = 106;
                nTempEndLength = 115;

                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes,bIsPrimary);
                // Returns 0 even when FillRequiredEventCodes met an error, because that method
                // catches everything itself.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }

        }

        /// <summary>
        /// Fills up the approprite event codes into the array
        /// </summary>
        /// <param name="strTempArrayForEventCodes"></param>
        /// <param name="udtFACP"></param>
        /// <param name="nTempStartLength"></param>
        /// <param name="nTempEndLength"></param>
        /// <param name="nCountExtractedEventCodes"></param>
        private static void FillRequiredEventCodes(string[] strTempArrayForEventCodes, FACP udtFACP, int nTempStartLength, int nTempEndLength, ref int nCountExtractedEventCodes,Boolean IsPrimaryCentralStation)
        {
            // Walks table indices nTempStartLength through nTempEndLength inclusive, writing one
            // string per index into the slot given by nCountExtractedEventCodes and advancing
            // both; a range such as 100-100 fills one slot. Any exception, such as an index beyond
            // the event code table, is swallowed, and slots not yet written stay null for the
            // callers' Substring to trip on.
            try
            {

                // The two branches are identical apart from reading the primary or the secondary
                // central station's format and event codes.
                if(IsPrimaryCentralStation)
                {
                    while (nTempStartLength <= nTempEndLength)
                    {
                        switch (nTempStartLength)
                        {
                            // Table indices 46, 47 and 87 are sent as "0000" whatever the model
                            // holds for them.
                            case DataConstants.CONSTANT_46:
                            case DataConstants.CONSTANT_47:
                            case DataConstants.CONSTANT_87:

                                strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                                break;

                            default:
                                // Contact ID stations send only the Active code; an empty or null
                                // one becomes "0000".
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue))
                                        strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue;
                                    else strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                                }
                                else
                                {
                                    // Other formats send the Active and Restoral codes joined, so
                                    // Active "ab" and Restoral "cd" give "abcd". If either of them
                                    // is empty or null, the whole entry becomes "0000".
                                    if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue)
                                        && !string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue))

                                        strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue +
                                                                                               udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue;
                                    else strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";

                                }
                                break;
                        }

                        // The slot count moves with the index, so every index in the range fills
                        // exactly one slot.
                        nTempStartLength = nTempStartLength + 1;
                        nCountExtractedEventCodes = nCountExtractedEventCodes + 1;
                    }
                }
                else
                {
                    while (nTempStartLength <= nTempEndLength)
                    {
                        switch (nTempStartLength)
                        {
                            case DataConstants.CONSTANT_46:
                            case DataConstants.CONSTANT_47:
                            case DataConstants.CONSTANT_87:

                                strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                                break;

                            default:
                                // Same rules as the primary branch, using the secondary station's
                                // format and codes.
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue))
                                        strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue;
                                    else strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue)
                                        && !string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue))

                                        strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue +
                                                                                               udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue;
                                    else strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";

                                }
                                break;
                        }
                        nTempStartLength = nTempStartLength + 1;
                        nCountExtractedEventCodes = nCountExtractedEventCodes + 1;
                    }
                }
               
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Function to create the ContactID packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        private static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Same layout as createContactIDPacketPrimary, built from the secondary station's
            // codes and appended at the shared cursor after the primary block.
            try
            {
                byte[] byteTempStorageArray = new byte[DataConstants.CONSTANT_1];
                string[] arrayForStoringEventCodes = new string[93];

                int nEventCodesCount = FillInConfiguredEventCodes(ref arrayForStoringEventCodes, udtFACP, false);

                int nCounter;
                for (nCounter = 0; nCounter < arrayForStoringEventCodes.Length; nCounter++)
                {
                    string strLower = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_0, DataConstants.CONSTANT_2);
                    string strUpper = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_2);

                    string strTempHex1 = Utility.HexToDec(strLower);
                    intUpper = int.Parse(strTempHex1);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    byteTempStorageArray = Utility.GetBytesFromHexString(strUpper);
                    byteRequest[intpacketSequenceEventCode++] = byteTempStorageArray[DataConstants.CONSTANT_0];
                }
                for (nCounter = 0; nCounter < 57; nCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                }

                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        /// <summary>
        /// Function to create the Event Code packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Same 93 + 57 pair layout as the Contact ID builders, but the byte order within each
            // pair is reversed: the characters from the third onward form the first byte and the
            // first two characters form the second.
            try
            {
                byte[] byteTempStorageArray = new byte[DataConstants.CONSTANT_1];
                string[] arrayForStoringEventCodes = new string[93];

                int nEventCodesCount = FillInConfiguredEventCodes(ref arrayForStoringEventCodes, udtFACP, true);

                int nCounter;
                for (nCounter = 0; nCounter < arrayForStoringEventCodes.Length; nCounter++)
                {
                    string strLower = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_0, DataConstants.CONSTANT_2);
                    string strUpper = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_2);

                    // For the entry "abcd" (Active "ab", Restoral "cd"), "cd" goes through
                    // HexToDec and int.Parse into the first byte, and "ab" goes through
                    // GetBytesFromHexString into the second.
                    string strTempHex1 = Utility.HexToDec(strUpper);
                    intUpper = int.Parse(strTempHex1);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    byteTempStorageArray = Utility.GetBytesFromHexString(strLower);
                    byteRequest[intpacketSequenceEventCode++] = byteTempStorageArray[DataConstants.CONSTANT_0];

                }
                for (nCounter = 0; nCounter < 57; nCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                }

                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }
        
        /// <summary>
        /// Function to create the Event Code packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Mirror of createPacketEventCodePrimary for the secondary station; its 300 bytes
            // follow the primary block.
            try
            {
                byte[] byteTempStorageArray = new byte[DataConstants.CONSTANT_1];
                string[] arrayForStoringEventCodes = new string[93];

                int nEventCodesCount = FillInConfiguredEventCodes(ref arrayForStoringEventCodes, udtFACP, false);

                int nCounter;
                for (nCounter = 0; nCounter < arrayForStoringEventCodes.Length; nCounter++)
                {
                    string strLower = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_0, DataConstants.CONSTANT_2);
                    string strUpper = arrayForStoringEventCodes[nCounter].Substring(DataConstants.CONSTANT_2);

                    string strTempHex1 = Utility.HexToDec(strUpper);
                    intUpper = int.Parse(strTempHex1);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    byteTempStorageArray = Utility.GetBytesFromHexString(strLower);
                    byteRequest[intpacketSequenceEventCode++] = byteTempStorageArray[DataConstants.CONSTANT_0];
                }
                for (nCounter = 0; nCounter < 57; nCounter++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(DataConstants.CONSTANT_0);
                }
                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        #endregion

        #region ANN Bus

        /// <summary>
        /// Function to create Ann Bus packet for sending to the panel
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Writes from index 0 sixteen single-byte bus settings, then IO bytes, LED bytes and
            // two bytes per relay for the first half of the address table, then one type byte for
            // every address in the table. For 16 addresses with 2 relays each that is 16 + 8 + 8 +
            // 32 + 16 = 80 bytes.
            int nPacketIndex = DataConstants.CONSTANT_0;
            
            try
            {
                int nTrblFlagVal = 0;
                // Convert.ToByte(string) gives 0 for a null setting and throws on non-numeric text
                // or values over 255, which returns -1.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);

                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);	
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);  

                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);   
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue); 
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // A fixed zero byte sits between the drill option and the secondary bus enable.
                byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.CONSTANT_0);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                int iLoopIterator;

                // Only the first half of annAddress is sent for IO, LED and relays: 16 addresses
                // give 8 IO bytes, and an odd count such as 15 gives 7 because the division
                // truncates.
                for (iLoopIterator = 0; iLoopIterator < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); iLoopIterator++)
                {
                    // A null IO value is sent as 0 rather than failing the packet; the LED loop
                    // below does the same.
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annIO.annIO.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annIO.annIO.strFeatureValue);
                }

                for (iLoopIterator = 0; iLoopIterator < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); iLoopIterator++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annLED.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annLED.strFeatureValue);
                }

                for (iLoopIterator = 0; iLoopIterator < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); iLoopIterator++)
                {
                    // The relay count per address is taken from address 0, so an address in the
                    // first half with fewer relays makes the index throw and the method return -1.
                    for (int bIterator = 0; bIterator < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; bIterator++)
                    {
                        // Each relay takes two bytes: a leading 0, then its status.
                        byteRequest[nPacketIndex++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annRelay[bIterator].annStatus.strFeatureValue == null)
                            byteRequest[nPacketIndex++] = 0;
                        else
                        {
                            try
                            {
                                // An empty status is replaced by "28" in the model itself before
                                // conversion, so later reads of the model also see 28.
                                if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annRelay[bIterator].annStatus.strFeatureValue == "")
                                {
                                    udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annRelay[bIterator].annStatus.strFeatureValue = "28";
                                }
                                byteRequest[nPacketIndex] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annRelay[bIterator].annStatus.strFeatureValue);
                            }
                            catch (System.Exception e)
                            {
                                // A status that fails conversion, such as non-numeric text or a
                                // value over 255, is sent as 19 without aborting the packet.
                                byteRequest[nPacketIndex] = Convert.ToByte(19);
                            }
                            // The index moves once, after the try, so the status byte is counted
                            // once whether it came from the setting or from the fallback.
                            nPacketIndex++;
                        }
                    }
                }

                // Address types cover the whole table, not just the first half, so 16 addresses
                // give 16 bytes here.
                for (iLoopIterator = 0; iLoopIterator < (udtFACP.systemConfigData.annBus.annAddress.Length); iLoopIterator++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annAddresstype.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else
                    {
                        // The type "7" is sent as 0, the same as a null type.
                        if (udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annAddresstype.strFeatureValue == "7")
                            byteRequest[nPacketIndex++] = 0;
                        else
                        {
                            byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iLoopIterator].annAddresstype.strFeatureValue);
                        }
                    }
                }


                return DataConstants.CONSTANT_0;
            }
            catch (Exception ex)
            {
                return DataConstants.CONSTANT_MINUS1;
            }
        }

        #endregion

        #region System Settings

        /// <summary>
        /// Function to create the System Datapackect for sending to panel
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050SystemPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Builds the general settings packet from index 0. With R relays it is 86 + R bytes: 1
            // AC loss byte, 24 NAC bytes, R relay bytes, 18 single-byte settings, two 20-byte
            // banner lines each followed by a zero, and the loop style byte; with 2 relays that is
            // 88.
            int nPacketIndex = DataConstants.CONSTANT_0;
            int nWorkValue = DataConstants.CONSTANT_0;
            // Only the first two entries of the NAC array are sent; a shorter array throws and
            // gives -1.
            int nNacCnt = DataConstants.CONSTANT_2;
            byte[] byteTempArray = new byte[DataConstants.CONSTANT_20];
            try
            {
                // int.Parse then Convert.ToByte, so a delay above 255 overflows and fails the
                // packet.
                nWorkValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);

                for (int nValue = DataConstants.CONSTANT_0; nValue < nNacCnt; nValue++)
                {
                    // Seven setting bytes per NAC, followed by five zone bytes, make 12 bytes per
                    // NAC.
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].nACEnabled.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].silenceable.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].autoSilence.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].coding.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].typeCode.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[nValue].synchronizationType.strFeatureValue);
                    // Zone 1 is judged present by its description string, zones 2-5 by their value
                    // strings. An absent zone is sent as 255, so an empty zone2 goes out as 255
                    // and a value "12" as 12. A null string in any of these throws on Length and
                    // returns -1.
                    if (udtFACP.systemConfigData.inputOutput.nacs[nValue].zone1.strFeatureValueDesc.Length > 0)
                    {
                        nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[nValue].zone1.strFeatureValue);
                        byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                    }
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.VALUE_255);
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[nValue].zone2.strFeatureValue.Length > 0)
                    {
                        nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[nValue].zone2.strFeatureValue);
                        byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                    }
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.VALUE_255);
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[nValue].zone3.strFeatureValue.Length > 0)
                    {
                        nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[nValue].zone3.strFeatureValue);
                        byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                    }
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.VALUE_255);
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[nValue].zone4.strFeatureValue.Length > 0)
                    {
                        nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[nValue].zone4.strFeatureValue);
                        byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                    }
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.VALUE_255);
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[nValue].zone5.strFeatureValue.Length > 0)
                    {
                        nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[nValue].zone5.strFeatureValue);
                        byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                    }
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.VALUE_255);
                    }
                }
                // One relay type byte per configured relay, in array order, right after the second
                // NAC's zone bytes.
                for (int nValue = 0; nValue < udtFACP.systemConfigData.inputOutput.relays.Length; nValue++)
                {
                    nWorkValue = int.Parse(udtFACP.systemConfigData.inputOutput.relays[nValue].relayType.strFeatureValue);
                    byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                }
                // The special zone settings repeat here in the same order as at the end of the
                // zone packet, followed by two fixed zero bytes.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.CONSTANT_0);
                byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.CONSTANT_0);
                // Positive alarm sequence, alarm presignal and waterflow retard, one byte each.
                nWorkValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                nWorkValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                nWorkValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(nWorkValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                // Daylight saving rules: start and end month, then start and end week, then the
                // enable flag.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);
                // The text is encoded before bannerType is checked, so a null banner line fails
                // the packet even when the banner text isn't used.
                byteTempArray = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                if (byteTempArray.Length > MessageConstants.VALUE_0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int iLoopIterator = 0; iLoopIterator < MessageConstants.VALUE_20; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = iLoopIterator < byteTempArray.Length ? byteTempArray[iLoopIterator] : (byte)' ';
                    }
                }
                else
                {
                    for (int iLoopIterator = 0; iLoopIterator < MessageConstants.VALUE_20; iLoopIterator++)
                    {
                        // Each padding byte is the ASCII code of a space.
                        byte[] bytenull = new byte[1];
                        bytenull = encoding.GetBytes(" ");
                        byteRequest[nPacketIndex++] = bytenull[0];
                    }
                }
                // A zero byte ends each 20-byte banner line.
                byteRequest[nPacketIndex++] = Convert.ToByte(DataConstants.CONSTANT_0);	
                byteTempArray = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if (byteTempArray.Length > MessageConstants.VALUE_0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int iLoopIterator = 0; iLoopIterator < MessageConstants.VALUE_20; iLoopIterator++)
                    {
                        byteRequest[nPacketIndex++] = iLoopIterator < byteTempArray.Length ? byteTempArray[iLoopIterator] : (byte)' ';
                    }
                }
                else
                {
                    for (int iLoopIterator = 0; iLoopIterator < MessageConstants.VALUE_20; iLoopIterator++)
                    {
                        byte[] bytenull = new byte[1];
                        bytenull = encoding.GetBytes(" ");
                        byteRequest[nPacketIndex++] = bytenull[0];
                    }
                }

                byteRequest[nPacketIndex++] = (byte)DataConstants.CONSTANT_0;

                // The last byte is the loop 1 style setting.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);

                return 0;

            }
            catch (Exception e)
            {
                // Any failure returns -1 with byteRequest partly written.
                return DataConstants.CONSTANT_MINUS1;
            }
        }
        #endregion
    }
}
