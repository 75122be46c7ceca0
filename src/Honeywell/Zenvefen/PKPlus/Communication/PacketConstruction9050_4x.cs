/*
 * Builds the byte payloads of panel programming requests by copying values from an FACP
 * configuration object into a byte array the caller supplies. Each public builder fills its own
 * layout: custom device type descriptions, central station event codes, system settings, zone
 * settings, and detector or module point records. Each returns 0 on success and -1 when it catches
 * an exception, such as a failed parse, a byte conversion out of range or a write past the end of
 * the buffer. Bytes written before a failure stay in the buffer. No builder allocates or resizes
 * byteRequest, so the caller must pass an array large enough for the layout. The event code
 * builder shares a static write cursor with its four private helpers: it resets the cursor, writes
 * a three-byte header, then has the helpers write the primary block and then the secondary block.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;


namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Holds only static members. The event code cursor and the scratch strings below are shared by
    /// every caller of the event code builder, so two event code builds must not run at the same
    /// time.
    /// </summary>
    class PacketConstruction9050_4x
    {
        /// <summary>
        /// Offset added to a module device type code from 22 up to 65 before it is sent; for
        /// example, code 30 is written as 40.
        /// </summary>
        private const int nDisplacementPointIndexAfterMonitor = 10;
        /// <summary>
        /// Offset added to a module device type code of 66 or more; for example, 66 is written as
        /// 77 and 70 as 81. A result above 255 makes Convert.ToByte throw, and the point builder
        /// then returns -1.
        /// </summary>
        private const int nDisplacementPointIndexAfterBell = 11;
        /// <summary>
        /// Lower bound of the second remapped range of module device type codes; codes at or above
        /// it get the larger offset.
        /// </summary>
        private const int nBellCircuitRefValue = 66;
        /// <summary>
        /// Lower bound of the first remapped range of module device type codes; codes below it are
        /// sent unchanged. The point builder also writes this value as the device type of an
        /// unpopulated module on a Facp9050 panel, unless the firmware flag selects 0x12.
        /// </summary>
        private const int nMonitorReferenceValue = 22;

        /// <summary>
        /// Fixed description labels for the custom data packet; each is padded with spaces to the
        /// description width read from XML before it is encoded.
        /// </summary>
        private const string strUSERDEF_8 = "USER-DEF-8  ";
        private const string strUSERDEF_9 = "USER-DEF-9  ";
        private const string strUSERDEF_4 = "USER-DEF-4  ";
        private const string strUSERDEF_10 = "USER-DEF-10  ";
        private const string strUSERDEF_18 = "USER-DEF-18  ";
        /// <summary>
        /// All-space label written for points that have no custom label and for unpopulated points,
        /// so each of those records has a label field of the same width.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Scratch values used while one event code is turned into two bytes; they are static, so
        /// their contents only matter within a single loop pass of a helper.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Write position in byteRequest shared by create9050EventCodePacket and its four helpers.
        /// The public method resets it to 0, and each helper continues from where the previous one
        /// stopped, so the helpers only produce the right layout when called through that method in
        /// its order.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// ASCII encoder for labels, banner text and account codes; it gives one byte per
        /// character, so a padded string of n characters encodes to exactly n bytes, and characters
        /// outside ASCII become '?'.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();

        /*********************************************************************
        * Function Name: createCustomDataPacket
        * Description: This function creates the packet of custom (user defined)
        *              device type descriptions
        * Parameters: byteRequest, udtFACP
        * Return value: 0 - Success; -1 - Error
        *            
        * *******************************************************************/

        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {

            // An exception in the module section or the closing label lands in the outer catch and
            // returns -1; the detector section has its own catch with the same result.
            try
            {
                // Filled by XmlReaderPK.readXMLForCustomData. This method uses index 0 as the most
                // detector types to send, index 1 as the most module slots, and index 2 as the
                // byte width of every description.
                int[] arrSizes = new int[5];
                int iRetVal = XmlReaderPK.readXMLForCustomData(ref arrSizes);

                // A reader result of -1 stops the build before any byte is written.
                if (iRetVal == -1)
                    return (-1);

                string strCustomData = "";
                string strDescription = "";
                int iCount = 0;
                // Descriptions start at index 3; bytes 0 to 2 are left for the caller.
                int iByteIndex = 3;

                try
                {
                    // Walks every detector type in array order but copies only those that
                    // PacketConstruction9050.isUserDefinedType accepts. Unlike the module loop,
                    // entries are not checked for null here, so a null entry or description throws
                    // and returns -1.
                    for (int iTypeIndex = 0; iTypeIndex < udtFACP.deviceConfigData.udtDetectorTypes.Length; iTypeIndex++)
                    {
                        if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[iTypeIndex].strVal, udtFACP))
                        {
                            // The limit is checked before counting, so at most arrSizes[0]
                            // descriptions are written; with a limit of 0 the loop ends at the
                            // first user-defined type.
                            if (iCount == arrSizes[0])
                            {
                                break;
                            }
                            iCount++;
                            strCustomData = udtFACP.deviceConfigData.udtDetectorTypes[iTypeIndex].strDesc;
                            int iLenStrCustomData = strCustomData.Length;
                            // PadRight only lengthens, so a description longer than the width
                            // keeps its length and the copy below takes only its first arrSizes[2]
                            // bytes. With a width of 12, "SMOKE" becomes 5 letters and 7 spaces.
                            strDescription = strCustomData.PadRight(arrSizes[2], ' ');
                            byte[] bytesCustomData = new byte[arrSizes[2]];
                            bytesCustomData = encoding.GetBytes(strDescription);

                            // Copies exactly the width, so each description takes one fixed-size
                            // slot; a write past the end of byteRequest throws and returns -1.
                            for (int count = 0; count < arrSizes[2]; count++)
                            {
                                byteRequest[iByteIndex++] = bytesCustomData[count];
                            }
                        }
                    }

                    //for 11 in 50 1 the first two pintes user def 8 and 9  
                    strCustomData = "";
                    // After the user-defined detector types, these two fixed labels are appended
                    // in this order, however many detector types were written.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            strCustomData = strUSERDEF_8;
                        }
                        else
                        {
                            strCustomData = strUSERDEF_9;
                        }
                        int iLenStrCustomData = strCustomData.Length;
                        strDescription = strCustomData.PadRight(arrSizes[2], ' ');
                        byte[] bytesCustomData = new byte[arrSizes[2]];
                        bytesCustomData = encoding.GetBytes(strDescription);

                        for (int count = 0; count < arrSizes[2]; count++)
                        {
                            byteRequest[iByteIndex++] = bytesCustomData[count];
                        }
                    }
                }
                catch (Exception)
                {
                    return -1;
                }

                #region Module Types
                //add module types
                iCount = 0;
                // Module slots reuse iCount from zero and have the same width; their bytes follow
                // directly after the two fixed detector labels.
                for (int iModuleIndex = 0; iModuleIndex < udtFACP.deviceConfigData.udtModuleTypes.Length; iModuleIndex++)
                {
                    // Null entries and entries with no value are skipped and not counted.
                    if ((udtFACP.deviceConfigData.udtModuleTypes[iModuleIndex] == null) ||
                        (udtFACP.deviceConfigData.udtModuleTypes[iModuleIndex].strVal == null))
                    {
                        continue;
                    }

                    // Same user-defined test as for detector types.
                    if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[iModuleIndex].strVal, udtFACP))
                    {
                        // Checked before each new module, so the fixed labels inserted below also
                        // count toward the arrSizes[1] limit.
                        if (iCount == arrSizes[1])
                        {
                            break;
                        }
                        iCount++;

                        strCustomData = udtFACP.deviceConfigData.udtModuleTypes[iModuleIndex].strDesc;
                        int iLenStrCustomData = strCustomData.Length;
                        strDescription = strCustomData.PadRight(arrSizes[2], ' ');
                        byte[] bytesCustomData = new byte[arrSizes[2]];
                        bytesCustomData = encoding.GetBytes(strDescription);

                        for (int count = 0; count < arrSizes[2]; count++)
                        {
                            byteRequest[iByteIndex++] = bytesCustomData[count];
                        }

                        // Once three user-defined module descriptions are written, the fixed
                        // USER-DEF-4 label goes into the fourth slot and iCount moves to 4. If
                        // fewer than three modules qualify, this label is never written.
                        if (iCount == 3)
                        {
                            strDescription = "USER-DEF-4  ";

                            iLenStrCustomData = strDescription.Length;
                            strDescription = strDescription.PadRight(arrSizes[2], ' ');
                            bytesCustomData = new byte[arrSizes[2]];
                            bytesCustomData = encoding.GetBytes(strDescription);

                            for (int count = 0; count < arrSizes[2]; count++)
                            {
                                byteRequest[iByteIndex++] = bytesCustomData[count];
                            }
                            iCount++;
                        }
                        // Trace: modules 1 to 3 give iCount 3, the inserted label makes it 4,
                        // modules 4 to 8 bring it to 9, and then USER-DEF-10 fills slot 10 and
                        // iCount becomes 10.
                        if (iCount == 9)
                        {
                            strDescription = "USER-DEF-10  ";

                            iLenStrCustomData = strDescription.Length;
                            strDescription = strDescription.PadRight(arrSizes[2], ' ');
                            bytesCustomData = new byte[arrSizes[2]];
                            bytesCustomData = encoding.GetBytes(strDescription);

                            for (int count = 0; count < arrSizes[2]; count++)
                            {
                                byteRequest[iByteIndex++] = bytesCustomData[count];
                            }
                            iCount++;
                        }

                    }
                }
                #endregion

                // One more fixed label closes the module section, whether or not any module
                // qualified.
                strCustomData = "USER-DEF-18  ";
                int len = strCustomData.Length;
                strDescription = strCustomData.PadRight(arrSizes[2], ' ');
                byte[] bytes = new byte[arrSizes[2]];
                bytes = encoding.GetBytes(strDescription);

                for (int count = 0; count < arrSizes[2]; count++)
                {
                    byteRequest[iByteIndex++] = bytes[count];
                }

                iByteIndex += 8;

                // The number of bytes used is not returned, so the caller has to derive the layout
                // from the same XML sizes.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
         * Function Name: create9050EventCodePacket
         * Description: This function cretes packet of event codes
         * Parameters: byteRequest - packet buffer
         *             udtFACP     - panel configuration
         * Return value: 0 - Success; -1 - Error
         * *******************************************************************/
        public static int create9050EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Holds each helper's result; any nonzero value stops the build with -1 and leaves the
            // buffer partly written.
            int iRetVal = 0;
            // Resets the shared cursor so the header starts at index 0; the helpers called below
            // continue from it.
            intpacketSequenceEventCode = 0;
            try
            {

                // Byte 0 is the primary central station communication format, parsed as an
                // integer. A null or non-numeric value makes int.Parse throw, and a value above
                // 255 fails in Convert.ToByte; either way the method returns -1.
                int iByteBuffer = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(iByteBuffer);

                // Byte 1 is the secondary format, handled the same way.
                iByteBuffer = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(iByteBuffer);

                // Byte 2 is the constant 13, written ahead of both event code blocks.
                byteRequest[intpacketSequenceEventCode++] = 13;

                // A format value of "14" selects the Contact ID layout, which uses only the Active
                // code; any other value uses the layout that joins Active and Restoral. The else
                // branch tests the opposite condition, so exactly one builder runs for each
                // station.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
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
                //Contact ID true
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // The secondary block is built after the primary one and starts where the
                    // primary helper left the cursor: index 303 when the primary station has at
                    // most 150 event codes.
                    iRetVal = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);

                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                }
                //Contact ID false
                else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    iRetVal = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);

                    if (iRetVal != 0)
                    {
                        return -1;
                    }
                }
                // With at most 150 codes per station, the cursor ends at 603 after both blocks.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }



        /*********************************************************************
         * Function Name: createPacketEventCodePrimary
         * Description: This function cretes event code paclket - Primary
         * Parameters: byteRequest, udtFACP
         *             
         * Return value: -1 -Error
         * *******************************************************************/
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byLower = new byte[1];

                // Holds one text per event code. It is built before conversion so that the
                // conversion loop sees no null values.
                string[] strArrEvent = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                for (int iEvntCodeCount = 0; iEvntCodeCount < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvntCodeCount++)
                {
                    // A code with either part missing is replaced by "0000".
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Restoral.strFeatureValue == null)
                    {
                        strArrEvent[iEvntCodeCount] = "0000";
                    }
                    else
                    {
                        // Active and Restoral text are joined with Active first; for example, "12"
                        // and "34" give "1234".
                        strArrEvent[iEvntCodeCount] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Restoral.strFeatureValue;
                    }
                }

                for (int i = 0; i < strArrEvent.Length; i++)
                {
                    // The first two characters go to Lower and the rest to Upper. Text shorter
                    // than two characters makes Substring throw, and the helper returns -1.
                    Lower = strArrEvent[i].Substring(0, 2);// convert in bytes
                    Upper = strArrEvent[i].Substring(2);

                    // Upper is written first: Utility.HexToDec turns it into text that int.Parse
                    // reads and Convert.ToByte stores as one byte. Then Lower goes through
                    // Utility.GetBytesFromHexString and its first byte follows. With "1234", the
                    // byte from "34" comes before the byte from "12".
                    string sUpper = Utility.HexToDec(Upper);
                    intUpper = int.Parse(sUpper);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byLower = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byLower[0];
                }
                // Pads the block with zero pairs up to 150 event codes, so the block is 300 bytes
                // and the next block starts at a fixed offset. With more than 150 codes this loop
                // does not run and the block is longer.
                for (int i = 0; i < (150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
        * Function Name: createPacketEventCodeSecondary
        * Description: This function cretes event code paclket - secondary
        * Parameters: byteRequest, udtFACP
        * Return value: -1 - Error
        * *******************************************************************/
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byLower = new byte[1];

                // Same layout as the primary helper, but read from the secondary central station
                // and written where the primary block ended.
                string[] strArrEvent = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int iEvntCodeCount = 0; iEvntCodeCount < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iEvntCodeCount++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Restoral.strFeatureValue == null)
                    {
                        strArrEvent[iEvntCodeCount] = "0000";
                    }
                    else
                    {
                        strArrEvent[iEvntCodeCount] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Restoral.strFeatureValue;
                    }
                }

                // Same byte order as the primary block: the characters after the first two give
                // the first byte of each pair.
                for (int i = 0; i < strArrEvent.Length; i++)
                {
                    Lower = strArrEvent[i].Substring(0, 2);// convert in bytes
                    Upper = strArrEvent[i].Substring(2);

                    string sUpper = Utility.HexToDec(Upper);
                    intUpper = int.Parse(sUpper);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byLower = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byLower[0];
                }
                // Pads to 150 pairs, as the primary block does.
                for (int i = 0; i < (150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
      * Function Name: createContactIDPacketPrimary
      * Description: This function cretes contact ID paclket - primary
      * Parameters: byteRequest, udtFACP
      * Return value: -1- Error
      * *******************************************************************/
        private static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byLower = new byte[1];

                // Contact ID layout: only the Active code is used, and Restoral is ignored.
                string[] strArrEvent = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                for (int iEvntCodeCount = 0; iEvntCodeCount < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iEvntCodeCount++)
                {
                    // A missing Active code is replaced by "0000".
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue == null)
                    {
                        strArrEvent[iEvntCodeCount] = "0000";
                    }
                    else
                    {
                        strArrEvent[iEvntCodeCount] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue;
                    }
                }

                for (int i = 0; i < strArrEvent.Length; i++)
                {
                    Lower = strArrEvent[i].Substring(0, 2);// convert in bytes
                    Upper = strArrEvent[i].Substring(2);

                    // Unlike the other layout, the bytes keep text order. The first two characters
                    // go through Utility.HexToDec and are written first, and the rest go through
                    // Utility.GetBytesFromHexString and are written second, so here Lower supplies
                    // the first byte. With "1234", the byte from "12" comes first.
                    string sUpper = Utility.HexToDec(Lower);
                    intUpper = int.Parse(sUpper);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byLower = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byLower[0];
                }
                // Pads to 150 pairs, so both layouts give a 300-byte block for up to 150 codes.
                for (int i = 0; i < (150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
       * Function Name: createContactIDPacketSecondary
       * Description: This function cretes contact ID paclket - secondary
       * Parameters: byteRequest, udtFACP
       * Return value: -1 - Error
       * *******************************************************************/
        private static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byLower = new byte[1];

                // Secondary Contact ID block: same conversion as the primary one, continuing from
                // the shared cursor.
                string[] strArrEvent = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];

                for (int iEvntCodeCount = 0; iEvntCodeCount < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iEvntCodeCount++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue == null)
                    {
                        strArrEvent[iEvntCodeCount] = "0000";
                    }
                    else
                    {
                        strArrEvent[iEvntCodeCount] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iEvntCodeCount].Active.strFeatureValue;
                    }
                }

                for (int i = 0; i < strArrEvent.Length; i++)
                {
                    Lower = strArrEvent[i].Substring(0, 2);// convert in bytes
                    Upper = strArrEvent[i].Substring(2);

                    string sUpper = Utility.HexToDec(Lower);
                    intUpper = int.Parse(sUpper);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byLower = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byLower[0];
                }
                // Pads the secondary block to 150 pairs as well.
                for (int i = 0; i < (150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
        * Function Name: create9050SystemPacket
        * Description: This function create panel system packet.
        * Parameters: byteRequest, udtFACP
        * Return value: -1 - On failure
        * *******************************************************************/
        public static int create9050SystemPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Number of NAC records written; the loop reads nacs[0] and nacs[1], so the
            // configuration must hold at least two.
            int nnacsCount   = 2;
            // Width in bytes of each account code copied for a LiteConnect hub node.
            int iMaxLength = 4;
            int iByteIndex = 0;
            int iData = 0;

            byte[] bytesBuffer = new byte[20];
            byte[] bytesBufferAC = new byte[2];
            try
            {
                // Byte 0 is the AC loss delay, parsed as an integer; a parse or byte range failure
                // returns -1.
                iData = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(iData);

                // Each NAC takes 12 bytes: seven settings converted with Convert.ToByte, which
                // parses decimal text and gives 0 for a null string, then five zone bytes. The two
                // NACs fill bytes 1 to 24.
                for (int count = 0; count < nnacsCount; count++)
                {
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].nACEnabled.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].silenceable.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].autoSilence.strFeatureValue);

                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].coding.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].typeCode.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[count].synchronizationType.strFeatureValue);

                    //Zone 1-5
                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone1.strFeatureValue.Length > 0)
                    {
                        // An empty zone value is written as 255; any other value is parsed. A null
                        // value throws on Length, and the method returns -1.
                        iData = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone1.strFeatureValue);
                        byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                    }
                    else
                    {
                        byteRequest[iByteIndex++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone2.strFeatureValue.Length > 0)
                    {
                        iData = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone2.strFeatureValue);
                        byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                    }
                    else
                    {
                        byteRequest[iByteIndex++] = 255;
                    }


                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone3.strFeatureValue.Length > 0)
                    {
                        iData = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone3.strFeatureValue);
                        byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                    }
                    else
                    {
                        byteRequest[iByteIndex++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone4.strFeatureValue.Length > 0)
                    {
                        iData = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone4.strFeatureValue);
                        byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                    }
                    else
                    {
                        byteRequest[iByteIndex++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[count].zone5.strFeatureValue.Length > 0)
                    {
                        iData = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[count].zone5.strFeatureValue);
                        byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                    }
                    else
                    {
                        byteRequest[iByteIndex++] = 255;
                    }

                }

                //Relay type
                for (int iRelayIndex = 0; iRelayIndex < udtFACP.systemConfigData.inputOutput.relays.Length; iRelayIndex++)
                {
                    // One relay type byte per configured relay, so the offset of every later field
                    // depends on the number of relays.
                    iData = int.Parse(udtFACP.systemConfigData.inputOutput.relays[iRelayIndex].relayType.strFeatureValue);
                    byteRequest[iByteIndex++] = System.Convert.ToByte(iData);
                }

                //PAS, Pre-signal & Two-stage
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                // Two zero bytes follow the zone 97 to 99 flags.
                byteRequest[iByteIndex++] = 0;
                byteRequest[iByteIndex++] = 0;

                //pos alarm
                iData = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                // This and the next two timing settings are each parsed with int.Parse and written
                // as one byte; a value over 255 fails.
                byteRequest[iByteIndex++] = System.Convert.ToByte(iData);

                //alarm presignal
                iData = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(iData);

                //waterflow delay
                iData = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(iData);

                //trouble reminder
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                // The remaining general settings, up to the banner type, are single bytes
                // converted directly from their decimal text, in this fixed order.
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);

                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);


                bytesBuffer = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                int iLen = bytesBuffer.Length;

                if ((bytesBuffer.Length > 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    // Text over 20 characters is cut to its first 20, and shorter text is padded
                    // with spaces; "FIRE" becomes 4 letters and 16 spaces.
                    for (int count = 0; count < 20; count++)
                    {
                        byteRequest[iByteIndex++] = count < bytesBuffer.Length ? bytesBuffer[count] : (byte)' ';
                    }
                }
                else
                {
                    // Otherwise the line is 20 spaces, so the field width does not depend on the
                    // banner type.
                    for (int count = 0; count < 20; count++)
                    {
                        byte[] byteBuffer = new byte[1];
                        byteBuffer = encoding.GetBytes(" ");
                        byteRequest[iByteIndex++] = byteBuffer[0];
                    }
                }
                // A zero byte ends each banner line, so each line takes 21 bytes.
                byteRequest[iByteIndex++] = 0; //last byte of Banner Message

                bytesBuffer = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);

                if ((bytesBuffer.Length > 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    for (int count = 0; count < 20; count++)
                    {
                        byteRequest[iByteIndex++] = count < bytesBuffer.Length ? bytesBuffer[count] : (byte)' ';
                    }
                }
                else
                {
                    for (int count = 0; count < 20; count++)
                    {
                        byte[] byteBuffer = new byte[1];
                        byteBuffer = encoding.GetBytes(" ");
                        byteRequest[iByteIndex++] = byteBuffer[0];
                    }
                }

                byteRequest[iByteIndex++] = 0; //last byte of Banner Message

                // Loop1style and three LiteConnect flags follow the two banners.
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);

                //LiteConnect
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.classAEnable.strFeatureValue);

                // Writes one 10-byte record for each hub node entry except the last two in the
                // array; with fewer than two entries nothing is written.
                for (int count = 0; count < udtFACP.systemConfigData.liteConnect.hubNodeAddress.Length - 2; count++)
                {
                    if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[count] != null)
                    {
                        // A node counts as configured only when its panel type differs from the
                        // first default value of that setting.
                        if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].panelType.strFeatureValue != udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].panelType.udtDefault[0].strVal)
                        {
                            // Configured record: the hub mode flag, the panel type, then four
                            // ASCII bytes of each central station account code. A code shorter
                            // than four characters throws and returns -1; of a longer code only
                            // the first four bytes are sent.
                            byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                            byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].panelType.strFeatureValue);

                            // Whether or not the code equals "0000", its first four ASCII bytes
                            // are copied, so "0000" goes out as four '0' characters (0x30).
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode.strFeatureValue == "0000")
                            {
                                bytesBufferAC = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode.strFeatureValue);
                                for (int i = 0; i < iMaxLength; i++)
                                {
                                    byteRequest[iByteIndex++] = bytesBufferAC[i];
                                }
                            }
                            else
                            {
                                bytesBufferAC = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation1AccountCode.strFeatureValue);
                                for (int i = 0; i < iMaxLength; i++)
                                {
                                    byteRequest[iByteIndex++] = bytesBufferAC[i];
                                }
                            }
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode.strFeatureValue == "0000")
                            {
                                bytesBufferAC = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode.strFeatureValue);
                                for (int i = 0; i < iMaxLength; i++)
                                {
                                    byteRequest[iByteIndex++] = bytesBufferAC[i];
                                }
                            }
                            else
                            {
                                bytesBufferAC = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[count].centralStation2AccountCode.strFeatureValue);
                                for (int i = 0; i < iMaxLength; i++)
                                {
                                    byteRequest[iByteIndex++] = bytesBufferAC[i];
                                }
                            }
                        }
                        else
                        {
                            // Default-type record: bytes 0 and 1, then eight zero bytes in place
                            // of the two account codes. Convert.ToByte parses the text, so these
                            // are the numbers 0 and 1, not ASCII digits.
                            byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                            byteRequest[iByteIndex++] = System.Convert.ToByte("1");

                            for (int i = 0; i < iMaxLength; i++)
                            {
                                byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                            }

                            for (int i = 0; i < iMaxLength; i++)
                            {
                                byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                            }

                        }
                    }
                    else
                    {
                        // A null entry gets the same 10-byte default record, so each listed node
                        // keeps its slot.
                        byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                        byteRequest[iByteIndex++] = System.Convert.ToByte("1");

                        for (int i = 0; i < iMaxLength; i++)
                        {
                            byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                        }

                        for (int i = 0; i < iMaxLength; i++)
                        {
                            byteRequest[iByteIndex++] = System.Convert.ToByte("0");
                        }
                    }

                }

                // The node mode flag and node address close the packet. The address text is
                // converted to Int32 first, which gives 0 for null, and a value above 255 then
                // fails in Convert.ToByte and returns -1.
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(System.Convert.ToInt32(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue));


                // The total length is not returned; it varies with the number of relays and hub
                // nodes.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
          * Function Name: createZoneDataPacket
          * Description: This function create panel Zone packet.
          * Parameters: byteRequest, udtFACP
          * Return value: 0 - Success; -1 - Error
          *            
          * *******************************************************************/

        public static int createZoneDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Conversion failures and writes past the buffer end land in the catch and return -1.
            try
            {
                int iIndex = nDisplacementPointIndexAfterMonitor;
                int iData = 0;
                int iByteIndex = 0;
                // All enable bytes come first, one per zone, starting at index 0; Convert.ToInt32
                // gives 0 for a null value.
                for (int count = 0; count < udtFACP.systemConfigData.inputOutput.zone.Length; count++)
                {
                    iData = System.Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[count].zoneEnabled.strFeatureValue);
                    byteRequest[iByteIndex] = System.Convert.ToByte(iData);
                    iByteIndex++;
                }

                // Then all zone type bytes in the same zone order, so the type of zero-based zone
                // n is at index n plus the zone count. With 4 zones, the enables fill 0 to 3 and
                // the types fill 4 to 7.
                for (int count = 0; count < udtFACP.systemConfigData.inputOutput.zone.Length; count++)
                {
                    iData = System.Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[count].zoneType.strFeatureValue);
                    byteRequest[iByteIndex] = System.Convert.ToByte(iData);
                    iByteIndex++;

                }
                // The three special zone flags follow at indexes 2N to 2N+2 for N zones; for 4
                // zones that is 8, 9 and 10.
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[iByteIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*********************************************************************
         * Function Name: create9050PointProgrammingPacket
         * Description: This function create panel point programming request packet.
         * Parameters: byteRequest, udtFACP, intPointType, intPacketNumber
         * Return value: 0 - Success;
         *               -1 - on failure
         *            
         * *******************************************************************/
        public static int create9050PointProgrammingPacket(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            // Any exception, including a point index past the end of the detector or module array
            // or a write past the buffer, returns -1, and bytes already written stay.
            try
            {
                int[] arrData = new int[9];
                // Filled by XmlReaderPK.readPacketLengthForPoints. This method reads indexes 0 and
                // 1 for packet 1, and indexes 2 and 3 for any other packet number.
                int iRetVal = XmlReaderPK.readPacketLengthForPoints(ref arrData);

                if (iRetVal == -1)
                    return (-1);

                // Point type 1 builds detector records; any other value builds module records.
                if (intPointType == 1)
                {
                    byte[] byteCustomLabel = new byte[21];

                    // Records start at index 3, leaving the first three bytes for the caller.
                    int byteIndex = 3;
                    int iDeviceType = 0;
                    int iEnd = 0;
                    int nFirst = 0;
                    // The range end is exclusive: with arrData values 0 and 50, packet 1 sends
                    // points 0 to 49.
                    if (intPacketNumber == 1)
                    {
                        nFirst = arrData[0];
                        iEnd = arrData[1];
                    }
                    else
                    {
                        nFirst = arrData[2];
                        iEnd = arrData[3];
                    }

                    for (int i = nFirst; i < iEnd; i++)
                    {
                        // A point counts as populated only when its address text is non-empty.
                        // Otherwise a default record with the same layout is written, so each
                        // index in the range gets one record.
                        if ((udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null) &&
                            (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            // Populated detector: the status, then the device type code, which
                            // detectors send without remapping.
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);
                            iDeviceType = System.Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);

                            byteRequest[byteIndex++] = System.Convert.ToByte(iDeviceType);
                            // Panels other than Facp9050 get an extra zero byte after the type, so
                            // their records are one byte longer.
                            if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                byteRequest[byteIndex++] = 0;
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            // A constant 1 sits between alarm verification and pre-signal.
                            byteRequest[byteIndex++] = 1;
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);

                            // The byte after walktest is 0 for Facp9050 and 1 for other panels.
                            if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050) byteRequest[byteIndex++] = System.Convert.ToByte(0);
                            else byteRequest[byteIndex++] = 1;

                            // Label field: two bytes of 1, then the label text. A non-empty label
                            // is copied in full and padded with 0x20 up to 21 bytes; a label
                            // longer than 21 bytes is not cut, which lengthens this record and
                            // moves every later one.
                            if ((udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0))
                            {
                                //Length of custom label
                                byteRequest[byteIndex++] = 1;
                                //write custom label
                                byteRequest[byteIndex++] = 1;
                                byteCustomLabel = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                int len = byteCustomLabel.Length;
                                if (byteCustomLabel.Length > 0)
                                {
                                    for (int count = 0; count < byteCustomLabel.Length; count++)
                                    {
                                        byteRequest[byteIndex++] = byteCustomLabel[count];
                                    }
                                }
                                if (byteCustomLabel.Length < 21)
                                {
                                    for (int count = byteCustomLabel.Length; count < 21; count++)
                                    {
                                        byteRequest[byteIndex++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                //Length of custom label
                                byteRequest[byteIndex++] = 1;
                                //write custom label
                                byteRequest[byteIndex++] = 1;
                                // A null or empty label is replaced by the all-space label.
                                byteCustomLabel = encoding.GetBytes(strCustomLabel);
                                if (byteCustomLabel.Length > 0)
                                {
                                    for (int count = 0; count < byteCustomLabel.Length; count++)
                                    {
                                        byteRequest[byteIndex++] = byteCustomLabel[count];
                                    }
                                }
                            }
                            // Zone 1 is only tested for empty, so a null value throws and returns
                            // -1; zones 2 to 5 also treat null as empty. Each empty zone is sent
                            // as 0xFF.
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[byteIndex++] = 0xFF;
                            else
                            {
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }
                            if ((udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;
                        }
                        else//unpopulated detector
                        {
                            // Unpopulated detector: status 0 and device type 4, with defaults in
                            // the same positions as a populated record, so record widths match for
                            // a given panel type.
                            byteRequest[byteIndex++] = 0;
                            byteRequest[byteIndex++] = 4;
                            if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                byteRequest[byteIndex++] = 0;
                            byteRequest[byteIndex++] = 0;
                            byteRequest[byteIndex++] = 1;
                            byteRequest[byteIndex++] = 0;

                            byteRequest[byteIndex++] = 0;
                            // Walktest defaults to enabled; the next byte is 0 for every panel
                            // type, unlike in a populated record.
                            byteRequest[byteIndex++] = 1; //Default walktest enabled
                            byteRequest[byteIndex++] = System.Convert.ToByte(0);
                            //Length of custom label
                            byteRequest[byteIndex++] = 1;
                            //write custom label
                            byteRequest[byteIndex++] = 1;
                            byteCustomLabel = encoding.GetBytes(strCustomLabel);
                            if (byteCustomLabel.Length > 0)
                            {
                                for (int count = 0; count < byteCustomLabel.Length; count++)
                                {
                                    byteRequest[byteIndex++] = byteCustomLabel[count];
                                }
                            }

                            // Zone 1 is written as 0 and zones 2 to 5 as 0xFF.
                            byteRequest[byteIndex++] = System.Convert.ToByte(0);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                        }
                    }
                }
                else
                {
                    //Module
                    byte[] byteCustomLabel = new byte[21];

                    // Module records use the same start index and range selection as detector
                    // records.
                    int byteIndex = 3;
                    int iDeviceType = 0;
                    int iEnd = 0;
                    int nFirst = 0;
                    if (intPacketNumber == 1)
                    {
                        nFirst = arrData[0];
                        iEnd = arrData[1];
                    }
                    else
                    {
                        nFirst = arrData[2];
                        iEnd = arrData[3];
                    }
                    for (int i = nFirst; i < iEnd; i++)
                    {
                        if ((udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null) &&
                            (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            // Populated module: the status, then the device type code remapped by
                            // the offset constants.
                            byteRequest[byteIndex++] =
                                    System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);
                            iDeviceType =
                                System.Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            // Codes 22 to 65 gain 10 and codes of 66 or more gain 11; for example,
                            // 21 stays 21, 22 becomes 32 and 66 becomes 77.
                            if ((iDeviceType >= nMonitorReferenceValue) && (iDeviceType < nBellCircuitRefValue))
                            {
                                iDeviceType = iDeviceType + nDisplacementPointIndexAfterMonitor;
                            }
                            else
                                if (iDeviceType >= nBellCircuitRefValue)
                            {
                                iDeviceType = iDeviceType + nDisplacementPointIndexAfterBell;
                            }


                            byteRequest[byteIndex++] = System.Convert.ToByte(iDeviceType);

                            // Non-Facp9050 panels again get a zero byte after the type.
                            if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                byteRequest[byteIndex++] = 0;

                            // Then pre-signal, PAS, silenceable and walktest, one byte each;
                            // unlike detectors, modules have no alarm verification byte and no
                            // panel-dependent byte after walktest.
                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);

                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);


                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);

                            byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);
                            // Same label rules as for detectors: two bytes of 1, then the label
                            // padded with 0x20 to 21 bytes, or the all-space label when none is
                            // set.
                            if ((udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0))
                            {
                                //Length of custom label
                                byteRequest[byteIndex++] = 1;
                                //write custom label
                                byteRequest[byteIndex++] = 1;
                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";
                                byteCustomLabel = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                int len = byteCustomLabel.Length;
                                if (byteCustomLabel.Length > 0)
                                {
                                    for (int count = 0; count < byteCustomLabel.Length; count++)
                                    {
                                        byteRequest[byteIndex++] = byteCustomLabel[count];
                                    }
                                }
                                if (byteCustomLabel.Length < 21)
                                {
                                    for (int count = byteCustomLabel.Length; count < 21; count++)
                                    {
                                        byteRequest[byteIndex++] = 0x20;
                                    }
                                }

                            }
                            else
                            {
                                //Length of custom label
                                byteRequest[byteIndex++] = 1;
                                //write custom label
                                byteRequest[byteIndex++] = 1;
                                byteCustomLabel = encoding.GetBytes(strCustomLabel);
                                if (byteCustomLabel.Length > 0)
                                {
                                    for (int count = 0; count < byteCustomLabel.Length; count++)
                                    {
                                        byteRequest[byteIndex++] = byteCustomLabel[count];
                                    }
                                }
                            }
                            // Zone bytes follow the detector rules: an empty zone is sent as 0xFF,
                            // and a null zone 1 throws.
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[byteIndex++] = 0xFF;
                            else
                            {
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }
                            if ((udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;

                            if ((udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null) &&
                                (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0))
                                byteRequest[byteIndex++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[byteIndex++] = 0xFF;
                        }
                        else
                        {
                            // Unpopulated module: status 0 and a placeholder device type, chosen
                            // first by the firmware flag and then by panel type.
                            byteRequest[byteIndex++] = 0;

                            // The firmware check comes first, so when
                            // ProtocolManager.iFirmwareVer_For_Panels is 1 the type is 0x12 for
                            // any panel; otherwise Facp9050 uses nMonitorReferenceValue and other
                            // panels use 0x20.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                byteRequest[byteIndex++] = 0x12;//unpopulated
                            }
                            else if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                            {
                                byteRequest[byteIndex++] = nMonitorReferenceValue/*0x16*/;//unpopulated
                            }
                            else
                            {
                                byteRequest[byteIndex++] = 0x20;//unpopulated
                            }

                            if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                byteRequest[byteIndex++] = 0;

                            // Defaults for pre-signal, PAS, silenceable and walktest, matching the
                            // four flag positions of a populated module.
                            byteRequest[byteIndex++] = 0;
                            byteRequest[byteIndex++] = 1;
                            byteRequest[byteIndex++] = 0;

                            byteRequest[byteIndex++] = 0;
                            //Length of custom label
                            byteRequest[byteIndex++] = 1;
                            //write custom label
                            byteRequest[byteIndex++] = 1;
                            byteCustomLabel = encoding.GetBytes(strCustomLabel);
                            if (byteCustomLabel.Length > 0)
                            {
                                for (int count = 0; count < byteCustomLabel.Length; count++)
                                {
                                    byteRequest[byteIndex++] = byteCustomLabel[count];
                                }
                            }
                            // As for detectors, zone 1 is sent as 0 and zones 2 to 5 as 0xFF.
                            byteRequest[byteIndex++] = System.Convert.ToByte(0);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);
                            byteRequest[byteIndex++] = System.Convert.ToByte(0xFF);

                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            // Reached only when every record in the range has been written.
            return 0;
        }
    }
}
