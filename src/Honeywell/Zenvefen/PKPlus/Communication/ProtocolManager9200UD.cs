/*
 * Builds outgoing data packets and decodes uploaded replies for one panel family by overriding
 * hooks of the ProtocolManager base class. createCustomDataPacket chooses an XML protocol
 * description from the version and firmware, sizes the packet from it and passes filling to a
 * packet-construction helper. createPointProgrammingDataPacket does the same for the two halves of
 * point programming. The parse and fill methods work the other way: they copy raw response bytes,
 * or the shared static detector and module configuration lists, into the udtFACP panel model. The
 * methods read inherited state, chiefly udtFACP, iFirmwareVer_For_Panels and intVERSIONID, to
 * choose layouts and type-code decoders.
 */
using System;
using System.Text;
using System.Xml.XPath;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
	public class ProtocolManager9200UD : ProtocolManager
	{
		/// <summary>
		/// Return the packet of custom data to pass to PacketConstruction_CustomData routine.
		/// </summary>
		/// <returns></returns>
        public override byte[] createCustomDataPacket()
		{			
			// Versions below 30 switch to the 2.0 description. The firmware check runs after it,
			// so a Ver_2 panel ends on the 2.1 file even when intVERSIONID is below 30. If neither
			// test matches, strXMLFILE keeps whatever value it held before the call.
			if(intVERSIONID < 30)
				strXMLFILE="9200_2.0.xml";

			if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_2)
				strXMLFILE="9200_2.1.xml";

			// XPathDocument loads the whole file in its constructor, so a missing or malformed
			// file throws here, and this method does not catch it.
			string strPath=ProtocolPath+"\\"+strXMLFILE;

			//Read the XML file and get the values to strEncode 
			XPathDocument catalog = new XPathDocument(strPath);

            // The loaded document goes into the shared doc field before the reader call, which is
            // given only the result array.
            doc = catalog;
			//Read the Length from XML File
            int[] intdetailsArray = new int[5];
            // The reader fills a five-slot array, and only slot 4 is used here, as the total
            // packet length. A result of -1 makes this method return null, so callers must handle
            // a null packet.
            int iresult = XmlReaderPK.readXMLForCustomData(ref intdetailsArray);
            if (iresult == -1)
                return null;

			byte[] packet = new byte[intdetailsArray[4]];
			// Bytes 0 to 2 get the fixed header values 9, 0 and 0 before the helper fills the rest
			// of the buffer, which is already sized to the XML length.
			packet[0] = Convert.ToByte(9);
			packet[1] = Convert.ToByte(0);
			packet[2] = Convert.ToByte(0);

			// Ver_3 and Ver_2 firmware use the 9600_2x layout, and any other firmware value uses
			// the 9200UD layout.
			if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_3 || iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_2) //9210
			{
				PacketConstruction9600_2x.createCustomDataPacket(ref packet, ref udtFACP);
			}
            else
            {
                PacketConstruction9200UD.createCustomDataPacket(ref packet, ref udtFACP);
            }

			return packet;
        }
        /// <summary>
        ///overridding base class to create seperate data packets for point programming 
        /// </summary>
        /// <param name="intPacketNumber">packet number</param>
        /// <param name="PointType">easy to read or smart point</param>
        /// <param name="intPacketNumber1">first or second packet in point programing lopp1 or loop2</param>
        /// <returns></returns>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            // PointType and intPacketNumber1 must each be 1 or 2. Any other value leaves this
            // null, and the first write below then fails.
            byte[] pointProgrammingDataPacket = null;
            //Depending on the Smart or Easy Read point the length of the data packet change.
            //creating the data packet for point programming , created 2 byte arrays as the request is splited into 2 packets
            //The packets are created for loop1 and loop2
            if (PointType == 1)
            {
                // Sizes are fixed per point type and half: type 1 uses 2963 then 706 bytes, and
                // type 2 uses 2803 then 668.
                if (intPacketNumber1 == 1)
                {
                    pointProgrammingDataPacket = new byte[2963];
                }
                else if (intPacketNumber1 == 2)
                {
                    pointProgrammingDataPacket = new byte[706];
                }
            }
            else if (PointType == 2)
            {
                if (intPacketNumber1 == 1)
                {
                    pointProgrammingDataPacket = new byte[2803];
                }
                else if (intPacketNumber1 == 2)
                {
                    pointProgrammingDataPacket = new byte[668];
                }
            }

            // Byte 0 carries the packet number. setDataLengthFor9600Protocol is applied to the
            // same buffer before the helper copies point data from udtFACP into it.
            pointProgrammingDataPacket[0] = Convert.ToByte(intPacketNumber);
            setDataLengthFor9600Protocol(ref pointProgrammingDataPacket, intPacketNumber);
            
            //updating the data from UDT to packet
            PacketConstruction9200UD.create920OPointProgrammingPacketLoop1(ref pointProgrammingDataPacket,
              ref udtFACP, PointType, intPacketNumber1);

            return pointProgrammingDataPacket;
        }
		/// <summary>
		/// function to parse the point status data response packet
		/// </summary>
		/// <param name="byteResponse"></param>
		/// <param name="intDeviceNumber"></param>
		/// <returns></returns>
        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            // Device 1 fills status slots 0 to 98 and device 2 fills slots 99 to 197. Any other
            // device number also starts at slot 0.
            int iIndex = 0;
            if (intDeviceNumber == 1)
                iIndex = 0;
            else if (intDeviceNumber == 2)
                iIndex = 99;

            // Status records start at response byte 17 and take four bytes each. So 99 records
            // read bytes 17 through 412, and a response shorter than 413 bytes throws
            // IndexOutOfRangeException out of this method.
            int iloop = 17;
            int iCounter;
            //Loop for 99 times and store the status code values and other related
            //Information for all codes
            for (iCounter = 0; iCounter < 99; iCounter++)
            {
                // Each byte is stored as decimal text; for example, 0x1A is stored as "26".
                udtFACP.deviceStatus.udtDeviceStatus[iIndex].strStatus1 = byteResponse[iloop++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iIndex].strStatus2 = byteResponse[iloop++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iIndex].strStatus3 = byteResponse[iloop++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[iIndex++].strStatus4 = byteResponse[iloop++].ToString();
            }

            // Only once the second half is stored does fillFACPWithPointStatusVersion2x run over
            // the status set. Any nonzero result from it is reported as -1.
            int iResultFor200OReplies = 0;
            if (intDeviceNumber == 2)
                iResultFor200OReplies = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (iResultFor200OReplies != 0)
                return -1;

            return 0;
        }
        /// <summary>
        /// function to parse the detector sensitivity data response packet
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            // iIndex counts detector records, while Index below is the byte position in the
            // response.
            int iIndex = 0;
            try
            { 
                // Records begin at byte 12 and each uses five bytes: a type byte, two chamber
                // bytes and two sensitivity bytes. The counter i also steps by 5 from 0, so it
                // does not follow Index. The loop stops after 99 records or when i reaches the
                // length. An out-of-range read is caught below and returns -1, with the earlier
                // records already stored.
                int Index = 12;
                String strTemp1, strTemp2;
                for (int i = 0; i < byteResponse.Length; i += 5)
                {
                    if (iIndex >= 99)
                        break;
                    strTemp1 = "";
                    strTemp2 = "";
                    // Detector numbers are 1-based, so slot 0 holds detector "1".
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iIndex].strDetectorNumber = (iIndex + 1).ToString();
                    //Get the Detector Type
                    int utcnva= Convert.ToInt32(byteResponse[Index++].ToString());

                    // Ver_2 firmware decodes with the pre-4.0 type-code mapping and Ver_3 with the
                    // pre-3.0 mapping. Other firmware stores the raw code.
                    if(iFirmwareVer_For_Panels ==(int)PanelFirmwareVersionDL.Ver_2)
                    {
                        utcnva = Pre_V4_0_UploadTypeCodes(utcnva);
                    }
                    else if(iFirmwareVer_For_Panels ==(int)PanelFirmwareVersionDL.Ver_3)
                    {
                        utcnva = Pre_V3_0_UploadTypeCodes(utcnva);
                    }
                   udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iIndex].strDetectorType = utcnva.ToString();

                    //Get the Chamber Reading
                    strTemp1 = byteResponse[Index++].ToString();
                    // The two bytes combine high byte first. Each is turned into hex text, padded
                    // to two digits, joined, then converted back to decimal. Example: bytes 1 and
                    // 5 give "01" and "05", then "0105", then 261. Without padding they would give
                    // "15", which is 21.
                    strTemp1 = Utility.DecToHex(strTemp1);
                    strTemp2 = byteResponse[Index++].ToString();
                    strTemp2 = Utility.DecToHex(strTemp2);

                    if (strTemp2.Length != 2)
                        strTemp2 = strTemp2.PadLeft(2, '0');
                    if (strTemp1.Length != 2)
                        strTemp1 = strTemp1.PadLeft(2, '0');

                    strTemp1 += strTemp2;
                    strTemp1 = Utility.HexToDec(strTemp1);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iIndex].strChamberReading = strTemp1;

                    //Sensitivity1 and Sensitivity2					
                    strTemp1 = "";
                    strTemp2 = "";

                    // The sensitivity pair is decoded the same way, high byte first, with the same
                    // padding.
                    strTemp1 = byteResponse[Index++].ToString();
                    strTemp1 = Utility.DecToHex(strTemp1);
                    strTemp2 = byteResponse[Index++].ToString();
                    strTemp2 = Utility.DecToHex(strTemp2);

                    if (strTemp2.Length != 2)
                        strTemp2 = strTemp2.PadLeft(2, '0');
                    if (strTemp1.Length != 2)
                        strTemp1 = strTemp1.PadLeft(2, '0');

                    strTemp1 += strTemp2;
                    strTemp1 = Utility.HexToDec(strTemp1);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iIndex].strSensitivity = strTemp1;

                    // The break at 99 keeps iIndex below 99 here, so every stored record is marked
                    // loop "1".
                    if (iIndex < 99)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[iIndex].strLoopNumber = "1";
                    iIndex++;
                }
                return 0;
            }
            catch (Exception ex1)
            {
                iIndex++;
                return -1;
            }
        }
        /// <summary>
        /// Fill the FACP structure with the uploaded detector and module configuration
        /// </summary>
        /// <returns></returns>
        public override int fillFACPWithDeviceInfo()
        {
            try
            {
                // The detector list is flat, with 37 values per detector. iLength counts whole
                // records, and any remainder is ignored. iIndex walks the flat list, while iLoop
                // is the detector slot.
                int iLength = ProtocolManager.udtDetectorConfiguration.Count / 37;
                int iIndex = 0;
                int strDeviceType = 0;
                byte[] byteCustomLabel =new byte[20];
                for (int iLoop = 0; iLoop < iLength; iLoop++)
                {
                    // A first value of "0" marks an empty address. Only that slot's DeviceAddress
                    // is cleared to null and the whole 37-value record is skipped, so the slot's
                    // other fields keep their earlier values.
                    if (ProtocolManager.udtDetectorConfiguration[iIndex].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValue = null;
                            iIndex = iIndex + 37;
                            continue;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            // If a read or conversion in this block throws, the exception is
                            // swallowed. iIndex then stays wherever the failure left it, and the
                            // reads that follow continue from that position.
                            udtFACP.deviceConfigData.detector[iLoop].Status.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                            udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValue =(iLoop+1).ToString();
                            udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValue;
                            // The pre-3.0 mapping applies only when the panel model is Facp9200.
                            // Ver_3 firmware on any other model stores the raw code.
                            if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_3 && this.udtFACP is Panel.Facp9200)
                            {
                                strDeviceType = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[iIndex++].ToString()));
                            }
                            else if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_2)
                            {
                                strDeviceType = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[iIndex++].ToString()));
                            }
                            else
                                strDeviceType = Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[iIndex++].ToString());
                            udtFACP.deviceConfigData.detector[iLoop].DeviceTypeDescription.strFeatureValue = strDeviceType.ToString();
                        }
                        catch (Exception ex2)
                        {
                        }
                        // The record offsets are: 0 status, 1 type, 2 skipped, 3 alarm
                        // verification, 4 skipped, 5 to 7 pre-signal, PAS and walk test, 8 to 10
                        // skipped, 11 to 30 custom label, 31 skipped, and 32 to 36 zones one to
                        // five. Together these make the 37 values.
                        iIndex++;
                        udtFACP.deviceConfigData.detector[iLoop].AlarmVerificationEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        iIndex++;
                        udtFACP.deviceConfigData.detector[iLoop].PreSignalEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].PASEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].DeviceWalktestable.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        iIndex++;	//Skip Silenceable
                        iIndex++;	//Skip Trouble Alarm Silenceable	
                        iIndex++;	//Skip Supervisory Alarm Silenceable	

                        for(int j=0;j<20;j++)
                        {
                            // Each of the 20 values becomes one byte, and the buffer is decoded
                            // with the inherited encoding. byteCustomLabel is shared by all
                            // records, but all 20 bytes are overwritten each time.
                            byteCustomLabel[j] = Convert.ToByte(ProtocolManager.udtDetectorConfiguration[iIndex++]);
                        }
                        udtFACP.deviceConfigData.detector[iLoop].CustomLabel.strFeatureValue = encoding.GetString(byteCustomLabel);
                        iIndex++;	//Skip First Char of Custom Label					
                        udtFACP.deviceConfigData.detector[iLoop].Zone1.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].Zone2.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].Zone3.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].Zone4.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        udtFACP.deviceConfigData.detector[iLoop].Zone5.strFeatureValue = ProtocolManager.udtDetectorConfiguration[iIndex++].ToString();
                        // Slots 0 to 158 are loop 1, with addresses 1 to 159. From slot 159 on,
                        // the loop is 2 and the address restarts, so slot 159 becomes address 1
                        // (159 − 158).
                        if (iLoop < 159)
                            udtFACP.deviceConfigData.detector[iLoop].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[iLoop].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValue = (iLoop - 158).ToString();
                            udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[iLoop].DeviceAddress.strFeatureValue;
                        }
                    }
                }
                // Modules use 35 values per record. The layout matches the detector one without
                // alarm verification and the skip after it, but it keeps the silenceable value: 0
                // status, 1 type, 2 skipped, 3 to 6 pre-signal, PAS, silenceable and walk test, 7
                // and 8 skipped, 9 to 28 label, 29 skipped, and 30 to 34 zones.
                iLength = ProtocolManager.udtModulesConfiguration.Count / 35;
                iIndex = 0;

                for (int iLoop = 0; iLoop < iLength; iLoop++)
                {
                    // Empty module records are skipped the same way as detectors. There is no
                    // inner try here, so a failure in this part reaches the outer catch.
                    if (ProtocolManager.udtModulesConfiguration[iIndex].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValue = null;
                        iIndex = iIndex + 35;
                        continue;
                    }
                    udtFACP.deviceConfigData.module[iLoop].Status.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValue = (iLoop+1).ToString();
                    udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValue;
                    int strDevice = 0;
                    try
                    {
                        // Unlike detectors, the Ver_3 pre-3.0 mapping here applies whatever the
                        // panel model is.
                        if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_3)
                        {
                            //Decode Uploading Code to Detector Type
                            strDevice = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[iIndex++].ToString()));
                        }

                        else if (iFirmwareVer_For_Panels == (int)PanelFirmwareVersionDL.Ver_2)
                        {
                            //Decode Uploading Code to Detector Type
                            strDevice = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[iIndex++].ToString()));
                        }
                        else
                        {
                            strDevice = Convert.ToInt32(ProtocolManager.udtModulesConfiguration[iIndex++].ToString());
                            // When intVERSIONID is 21, a raw module code of 32 is stored as 18.
                            if (intVERSIONID == 21 && strDevice == 32)
                            {
                                strDevice = 18;
                            }
                        }
                        udtFACP.deviceConfigData.module[iLoop].DeviceTypeDescription.strFeatureValue = strDevice.ToString();
                    }
                    catch (Exception ex)
                    { }

                    iIndex++;
                  
                    udtFACP.deviceConfigData.module[iLoop].PreSignalEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].PASEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].DeviceSilenceable.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].DeviceWalktestable.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    iIndex++;	//Skip Trouble Alarm Silenceable
                    iIndex++;   //Skip Supervisory Alarm Silenceable
                    for (int j = 0; j < 20; j++)
                    {
                        byteCustomLabel[j] = Convert.ToByte(ProtocolManager.udtModulesConfiguration[iIndex++]);
                    }
                    udtFACP.deviceConfigData.module[iLoop].CustomLabel.strFeatureValue = encoding.GetString(byteCustomLabel);
                    iIndex++;	//Skip First Char of Custom Label					
                    udtFACP.deviceConfigData.module[iLoop].Zone1.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].Zone2.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].Zone3.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].Zone4.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    udtFACP.deviceConfigData.module[iLoop].Zone5.strFeatureValue = ProtocolManager.udtModulesConfiguration[iIndex++].ToString();
                    if (iLoop < 159)
                        udtFACP.deviceConfigData.module[iLoop].LoopId.strFeatureValue = "1";
                    else
                    {
                        udtFACP.deviceConfigData.module[iLoop].LoopId.strFeatureValue = "2";
                        udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValue = (iLoop - 158).ToString();
                        udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[iLoop].DeviceAddress.strFeatureValue;
                    }
                }
                return 0;
            }
            catch (Exception ex1)
            {
                // Any exception not caught by the inner blocks, such as a too-short list or a slot
                // beyond the detector or module arrays, stops the fill and returns -1. Slots
                // already filled keep their new values.
                return -1;
            }
        }
	}
}
