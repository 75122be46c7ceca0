/*
 * Builds the byte payloads of request packets for a panel from the device configuration held in a
 * FACP object. One method writes fixed-width ASCII descriptions of user-defined detector and
 * module types. Another writes one programming record per detector or module point for a slice of
 * the point table. Both read layout numbers from XmlReaderPK first, fill the caller's byteRequest
 * from offset 3 onward, and return 0 on success or -1 on failure. Static ProtocolManager fields
 * choose the slice bounds and the type-code translation, and the two helpers at the end hold the
 * translation used when the firmware value is 3.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Holds no instance state; every member is static and shares the one encoding field, so the
    /// class is used only through its static methods.
    /// </summary>
    class PacketConstruction9200UD
    {
        /// <summary>
        /// Shared ASCII encoder; each character becomes one byte, so a string's byte count equals
        /// its length, and characters outside ASCII are replaced by '?'.
        /// </summary>
        static System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Blank label written in place of a custom label when a point has none or is absent; its
        /// byte count sets how many label bytes those records carry.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Returns -1 if the XML read fails or an exception escapes, else 0. intxBuf[0] caps the
        /// detector descriptions, intxBuf[1] caps the module descriptions, and intxBuf[2] is the
        /// fixed byte width of every description. byteRequest must already be large enough, because
        /// the method writes into it by index and never resizes it.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                // Filled by readXMLForCustomData through ref; a return of -1 means the layout
                // could not be read and nothing is written.
                int[] intxBuf = new int[5];
                int intRetVal = XmlReaderPK.readXMLForCustomData(ref intxBuf);
                if (intRetVal == -1)
                    return -1;


                string strXMLTag = string.Empty;
                string strXMLDesc = string.Empty;
                int intCounter = 0;
                // Writing starts at offset 3, so the first three bytes of byteRequest are left as
                // the caller set them.
                int iByteStart = 3;
                // Exceptions in the detector section are swallowed here. iByteStart keeps the
                // position it had reached, so the module descriptions are appended right after
                // whatever detector bytes were already written.
                try
                {
                    for (int intIndex = 0; intIndex < udtFACP.deviceConfigData.udtDetectorTypes.Length; intIndex++)
                    {
                        // Only detector types whose value appears in the panel's user-defined type
                        // table are described; all others are skipped without using a slot.
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[intIndex].strVal, udtFACP))
                        {
                            // The check runs before the increment, so at most intxBuf[0] - 1
                            // descriptions are written. With intxBuf[0] = 5, counters 0 to 3 pass,
                            // and at 4 the test 4 > 3 breaks, giving 4 entries.
                            if (intCounter > intxBuf[0] - 2)
                            {
                                break;
                            }
                            intCounter = intCounter + 1;

                            strXMLTag = udtFACP.deviceConfigData.udtDetectorTypes[intIndex].strDesc;
                            int intSub = strXMLTag.Length;
                            // PadRight pads but never shortens, and GetBytes replaces the
                            // preallocated array. The copy loop then takes exactly intxBuf[2]
                            // bytes, so a short description is space-padded and a long one is cut
                            // to the width. With width 12, "HEAT" becomes 4 letters and 8 spaces.
                            strXMLDesc = strXMLTag.PadRight(intxBuf[2], ' ');
                            byte[] temp = new byte[intxBuf[2]];
                            temp = encoding.GetBytes(strXMLDesc);
                            for (int intLoop = 0; intLoop < intxBuf[2]; intLoop++)
                            {
                                byteRequest[iByteStart++] = temp[intLoop];
                            }
                        }
                    }

                    // For version IDs of 30 and up, two fixed labels follow the user-defined
                    // detector descriptions, each padded to the same width; they are not counted
                    // against intxBuf[0].
                    if (ProtocolManager.intVERSIONID >= 30)
                    {
                        strXMLTag = "";
                        for (int intTempIndex = 0; intTempIndex < 2; intTempIndex++)
                        {
                            if (intTempIndex == 0)
                                strXMLTag = "USER-DEF-8  ";
                            else
                                strXMLTag = "USER-DEF-9  ";

                            int intTempSub = strXMLTag.Length;
                            strXMLDesc = strXMLTag.PadRight(intxBuf[2], ' ');
                            byte[] temp = new byte[intxBuf[2]];
                            temp = encoding.GetBytes(strXMLDesc);
                            for (int intLoop = 0; intLoop < intxBuf[2]; intLoop++)
                            {
                                byteRequest[iByteStart++] = temp[intLoop];
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure in the detector types does not stop the module types.
                }

                // The counter restarts for the module cap, but iByteStart carries on, so module
                // descriptions follow the detector ones with no gap.
                intCounter = 0;
                for (int intIndex = 0; intIndex < udtFACP.deviceConfigData.udtModuleTypes.Length; intIndex++)
                {
                    // Module entries with a null value are skipped before the table lookup.
                    if (udtFACP.deviceConfigData.udtModuleTypes[intIndex].strVal != null)
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[intIndex].strVal, udtFACP))
                        {
                            // Same cap rule as for detectors, using intxBuf[1]; the fixed label
                            // inserted below also advances the counter, so it uses one slot of
                            // this cap.
                            if (intCounter > intxBuf[1] - 2)
                            {
                                break;
                            }
                            intCounter = intCounter + 1;
                            strXMLTag = udtFACP.deviceConfigData.udtModuleTypes[intIndex].strDesc;
                            int intSub = strXMLTag.Length;
                            strXMLDesc = strXMLTag.PadRight(intxBuf[2], ' ');
                            byte[] temp = new byte[intxBuf[2]];
                            temp = encoding.GetBytes(strXMLDesc);
                            for (int intLoop = 0; intLoop < intxBuf[2]; intLoop++)
                            {
                                byteRequest[iByteStart++] = temp[intLoop];
                            }

                            // Right after the third user-defined module description, a fixed label
                            // is inserted and the counter moves to 4. With intxBuf[1] = 6, three
                            // descriptions, the fixed label and one more description are written,
                            // then the test 5 > 4 breaks, giving five slots in all.
                            if (intCounter == 3)
                            {
                                strXMLTag = "USER-DEF-4__";
                                intSub = strXMLTag.Length;
                                strXMLDesc = strXMLTag.PadRight(intxBuf[2], ' ');
                                temp = new byte[intxBuf[2]];
                                temp = encoding.GetBytes(strXMLDesc);
                                for (int intLoop = 0; intLoop < intxBuf[2]; intLoop++)
                                {
                                    byteRequest[iByteStart++] = temp[intLoop];
                                }
                                intCounter = intCounter + 1;
                            }
                        }
                    }
                }

                // This closing fixed label is always appended after the module section, even when
                // no user-defined types were found.
                strXMLTag = "USER-DEF-18__";
                int intSub1 = strXMLTag.Length;
                strXMLDesc = strXMLTag.PadRight(intxBuf[2], ' ');
                byte[] temp1 = new byte[intxBuf[2]];
                temp1 = encoding.GetBytes(strXMLDesc);
                for (int intLoop = 0; intLoop < intxBuf[2]; intLoop++)
                {
                    byteRequest[iByteStart++] = temp1[intLoop];
                }
                return 0;
            }
            catch (Exception ex)
            {


                // Any exception outside the inner catch, such as writing past the end of
                // byteRequest in the module section, gives -1; bytes already written stay in the
                // array.
                return -1;
            }
        }
        /// <summary>
        /// Linear scan of the user-defined type table that skips null entries and uses ordinal
        /// string equality; returns true at the first match and false if none matches or the table
        /// is empty.
        /// </summary>
        private static bool isUserDefinedType(string strValue, PKPlus.Panel.FACP udtFACP)
        {
            string strVal = string.Empty;
            string strDesc = string.Empty;
            for (int intIndex = 0; intIndex < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; intIndex++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[intIndex] != null)
                {
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[intIndex].strVal)
                    {
                        strVal = udtFACP.deviceConfigData.udtUserdefinedTypes[intIndex].strVal;
                        strDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[intIndex].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// intPointType 1 selects the detector array, and any other value selects the module array.
        /// intPacketNumber picks the half-open index range [iMin, iMax) of points encoded into this
        /// packet, starting at offset 3 of byteRequest. Each point yields one record whose length
        /// is the same for present and absent points, given the same label length.
        /// </summary>
        public static int create920OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref Panel.FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intxBuf = new int[9];
                // Fills nine layout values; in this method only the first four are used, as slice
                // bounds.
                int intRetVal = XmlReaderPK.readPacketLengthForPoints(ref intxBuf);
                if (intRetVal == -1)
                    return -1;

                byte[] temp;
                int iByteStart;
                int iTypeCode;
                int iMax;
                int iMin;
                int iMinParser;
                int tempConvert;
                int intTemp;

                if (intPointType == 1)
                {
                    temp = new byte[21];
                    iByteStart = 3;
                    iTypeCode = 0;
                    iMin = 0;
                    iMax = 0;
                    // With firmware value 6, packets 1, 2 and 3 cover fixed 33-point slices: 0–32,
                    // 33–65 and 66–98. Any other packet number leaves iMin = iMax = 0, so no
                    // record is written and 0 is still returned.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (intPacketNumber == 1)
                        {
                            iMin = 0;
                            iMax = 33;
                        }
                        else if (intPacketNumber == 2)
                        {
                            iMin = 33;
                            iMax = 66;
                        }
                        else if (intPacketNumber == 3)
                        {
                            iMin = 66;
                            iMax = 99;
                        }
                    }
                    else
                    {
                        // For other firmware values, the slice bounds come from the XML layout
                        // buffer instead of fixed numbers.
                        if (intPacketNumber == 1)
                        {
                            iMin = intxBuf[0];
                            iMax = intxBuf[1];
                        }
                        else if (intPacketNumber == 2)
                        {
                            iMin = intxBuf[2];
                            iMax = intxBuf[3];
                        }
                        else if (intPacketNumber == 3)
                        {
                            iMin = intxBuf[2];
                            iMax = intxBuf[3];
                        }
                    }
                    iMinParser = iMin;

                    for (; iMin < iMax; iMin++)
                    {
                        // A point counts as present when its address string is non-empty;
                        // otherwise a filler record of fixed default bytes is written so that
                        // later records keep their positions.
                        if (udtFACP.deviceConfigData.detector[iMin].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].DeviceAddress.strFeatureValue.Length > 0)
                        {

                            // Convert.ToByte parses the decimal text; a non-numeric value or one
                            // above 255 throws, and the outer catch turns that into -1.
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Status.strFeatureValue);
                            // The raw type code is translated to match the panel firmware: value 3
                            // uses the local detector table, value 1 uses the 2.x mapping from
                            // PacketConstruction9600_2x, and any other value sends the code
                            // unchanged.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                iTypeCode = version_3_xTypesDetectors(Convert.ToInt32(udtFACP.deviceConfigData.detector[iMin].DeviceTypeDescription.strFeatureValue));
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                iTypeCode = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Detectors(Convert.ToInt32(udtFACP.deviceConfigData.detector[iMin].DeviceTypeDescription.strFeatureValue));
                            }
                            else
                            {
                                iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.detector[iMin].DeviceTypeDescription.strFeatureValue);
                            }
                            // Detector record order: status, type, 0, alarm verification, 0,
                            // pre-signal, PAS, walk test, 1, then two 1 bytes, the label and five
                            // zone bytes.
                            byteRequest[iByteStart++] = Convert.ToByte(iTypeCode);
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].PreSignalEnabled.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].PASEnabled.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].DeviceWalktestable.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(1);

                            // A present label is written as its ASCII bytes, then padded with
                            // spaces up to 21 bytes; "LOBBY" gives 5 letters and 16 spaces. A
                            // label of 21 or more characters is copied whole, so the record length
                            // then depends on the label length.
                            if (udtFACP.deviceConfigData.detector[iMin].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iByteStart++] = 1;
                                byteRequest[iByteStart++] = 1;


                                temp = encoding.GetBytes(udtFACP.deviceConfigData.detector[iMin].CustomLabel.strFeatureValue);
                                int tempByteCount = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                    {
                                        byteRequest[iByteStart++] = temp[intTemp];
                                    }
                                }

                                //This is to send space when the length of custom label is less than 21
                                if (temp.Length < 21)
                                {
                                    for (int index = temp.Length; index < 21; index++)
                                    {
                                        byteRequest[iByteStart++] = 0x20;

                                    }
                                }
                            }
                            else
                            {
                                // With no custom label, the same two 1 bytes come first, followed
                                // by the blank label constant.
                                byteRequest[iByteStart++] = 1;
                                byteRequest[iByteStart++] = 1;

                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                    {
                                        byteRequest[iByteStart++] = temp[intTemp];
                                    }
                                }
                            }

                            // A zone field with no text becomes 255; otherwise its decimal text is
                            // parsed into one byte. The five zone bytes always close the record.
                            if (udtFACP.deviceConfigData.detector[iMin].Zone1.strFeatureValue.Length == 0)
                                byteRequest[iByteStart++] = 255;
                            else
                            {
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Zone1.strFeatureValue);
                            }
                            if (udtFACP.deviceConfigData.detector[iMin].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Zone2.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.detector[iMin].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Zone3.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.detector[iMin].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Zone4.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.detector[iMin].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[iMin].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.detector[iMin].Zone5.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                        }
                        else
                        {
                            // Filler for an absent detector; its eleven leading bytes match the
                            // count of the present-detector header, so the record length stays the
                            // same.
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 4;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = Convert.ToByte(0);
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                {
                                    byteRequest[iByteStart++] = temp[intTemp];
                                }
                            }
                            // Filler zones: the first zone byte is 0 and the other four are 255,
                            // unlike a present point with no zones, where all five are 255.
                            byteRequest[iByteStart++] = Convert.ToByte(0);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);

                        }
                    }

                }
                else
                {
                    // Module branch. With firmware value 6, packet numbers 4, 5 and 6 select the
                    // same three 33-point slices used for detectors; otherwise packets 1 and 2
                    // take their bounds from the XML buffer.
                    temp = new byte[21];
                    iByteStart = 3;
                    iTypeCode = 0;
                    iMin = 0;
                    iMax = 0;
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (intPacketNumber == 4)
                        {
                            iMin = 0;
                            iMax = 33;
                        }
                        else if (intPacketNumber == 5)
                        {
                            iMin = 33;
                            iMax = 66;
                        }
                        else if (intPacketNumber == 6)
                        {
                            iMin = 66;
                            iMax = 99;
                        }
                    }
                    else
                    {
                        if (intPacketNumber == 1)
                        {
                            iMin = intxBuf[0];
                            iMax = intxBuf[1];
                        }
                        else if (intPacketNumber == 2)
                        {
                            iMin = intxBuf[2];
                            iMax = intxBuf[3];
                        }
                    }
                    iMinParser = iMin;
                    for (; iMin < iMax; iMin++)
                    {

                        if (udtFACP.deviceConfigData.module[iMin].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Status.strFeatureValue);
                            iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.module[iMin].DeviceTypeDescription.strFeatureValue);

                            // A raw module type of 63 is sent as 32 directly and skips the
                            // firmware translation; every other code goes through the same
                            // translation choice as detectors.
                            if (iTypeCode == 63)
                            {
                                iTypeCode = 32;
                            }
                            else
                            {
                                if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                                {
                                    iTypeCode = version_3_xTypesModules(Convert.ToInt32(udtFACP.deviceConfigData.module[iMin].DeviceTypeDescription.strFeatureValue));
                                }
                                else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                                {
                                    iTypeCode = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Modules(Convert.ToInt32(udtFACP.deviceConfigData.module[iMin].DeviceTypeDescription.strFeatureValue));
                                }
                                else
                                {
                                    iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.module[iMin].DeviceTypeDescription.strFeatureValue);
                                }
                            }

                            // Module record order: status, type, 0, pre-signal, PAS, silenceable,
                            // walk test, then two 1 bytes, the label and five zone bytes. It is
                            // two bytes shorter than the detector header.
                            byteRequest[iByteStart++] = Convert.ToByte(iTypeCode);
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].PreSignalEnabled.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].PASEnabled.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].DeviceSilenceable.strFeatureValue);
                            byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].DeviceWalktestable.strFeatureValue);


                            // Same label rule as for detectors: ASCII bytes, padded with spaces to
                            // 21 when shorter, and copied whole when longer.
                            if (udtFACP.deviceConfigData.module[iMin].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[iByteStart++] = 1;
                                byteRequest[iByteStart++] = 1;
                                if (udtFACP.deviceConfigData.module[iMin].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[iMin].CustomLabel.strFeatureValue = "                     ";
                                temp = encoding.GetBytes(udtFACP.deviceConfigData.module[iMin].CustomLabel.strFeatureValue);
                                tempConvert = temp.Length;
                                if (temp.Length > 0)
                                {
                                    for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                    {
                                        byteRequest[iByteStart++] = temp[intTemp];
                                    }
                                }

                                //This is to send space when the length of custom label is less than 21
                                if (temp.Length < 21)
                                {
                                    for (int index = temp.Length; index < 21; index++)
                                    {
                                        byteRequest[iByteStart++] = 0x20;

                                    }
                                }
                            }
                            else
                            {
                                byteRequest[iByteStart++] = 1;
                                byteRequest[iByteStart++] = 1;

                                temp = encoding.GetBytes(strCustomLabel);
                                if (temp.Length > 0)
                                {
                                    for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                    {
                                        byteRequest[iByteStart++] = temp[intTemp];
                                    }
                                }
                            }

                            // Same zone encoding as for detectors: empty text gives 255, and
                            // otherwise the text is parsed as a byte.
                            if (udtFACP.deviceConfigData.module[iMin].Zone1.strFeatureValue.Length == 0)
                                byteRequest[iByteStart++] = 255;
                            else
                            {
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Zone1.strFeatureValue);
                            }

                            if (udtFACP.deviceConfigData.module[iMin].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].Zone2.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Zone2.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.module[iMin].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].Zone3.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Zone3.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.module[iMin].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].Zone4.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Zone4.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;
                            if (udtFACP.deviceConfigData.module[iMin].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[iMin].Zone5.strFeatureValue.Length > 0)
                                byteRequest[iByteStart++] = Convert.ToByte(udtFACP.deviceConfigData.module[iMin].Zone5.strFeatureValue);
                            else
                                byteRequest[iByteStart++] = 255;

                        }
                        else
                        {
                            // Filler for an absent module starts with status 0.
                            byteRequest[iByteStart++] = 0;

                            // The filler type is 32 passed through the firmware translation. With
                            // firmware value 3 it becomes version_3_xTypesModules(32) = 22; with
                            // any other value except 1 it stays 32.
                            int index = 0;
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                index = version_3_xTypesModules(32);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                index = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Modules(32);
                            }
                            else
                            {
                                index = 32;
                            }

                            byteRequest[iByteStart++] = Convert.ToByte(index);
                            // The seven bytes after the type keep the filler the same length as a
                            // present-module header.
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 0;
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = 1;
                            byteRequest[iByteStart++] = 1;
                            temp = encoding.GetBytes(strCustomLabel);
                            if (temp.Length > 0)
                            {
                                for (intTemp = 0; intTemp < temp.Length; intTemp++)
                                {
                                    byteRequest[iByteStart++] = temp[intTemp];
                                }
                            }
                            byteRequest[iByteStart++] = Convert.ToByte(0);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);
                            byteRequest[iByteStart++] = Convert.ToByte(255);


                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception gives -1, whether from parsing a field or from an index past the
                // end of the point arrays or of byteRequest. Records written before the failure
                // remain in byteRequest.
                return -1;
            }

            return 0;
        }


        /// <summary>
        /// Maps detector type codes for firmware value 3. Codes 1 to 17 pass unchanged, and every
        /// code from 18 to 31 becomes 4, so 25 returns 4. Zero, negative values and codes of 32 and
        /// above fall through unchanged, so 40 returns 40.
        /// </summary>
        internal static int version_3_xTypesDetectors(int iTypeCode)
        {

            if (iTypeCode > 0 && iTypeCode < 18)
            {
                return iTypeCode;
            }
            else
                if (iTypeCode == 20 || iTypeCode == 18)
                {
                    return 4;
                }
                else if (iTypeCode > 18 && iTypeCode < 32)
                {
                    return 4;
                }

            return iTypeCode;
        }


        /// <summary>
        /// Maps module type codes for firmware value 3. Codes 0 to 3 pass unchanged, and codes 32
        /// to 83 are shifted down by 10, so 32 gives 22 and 83 gives 73. Codes 4 to 31, codes of 84
        /// and above, and negative codes are returned as they are.
        /// </summary>
        internal static int version_3_xTypesModules(int iTypeCode)
        {
            if (iTypeCode >= 0 && iTypeCode < 4)
            {
                return iTypeCode;
            }
            else
            {
                if (iTypeCode >= 32 && iTypeCode < 84)
                {
                    return iTypeCode - 10;
                }
            }

            return iTypeCode;

        }


    }
}
