/*
 * Extends ProtocolManager9600LS_40 with overrides that build outgoing write packets (system,
 * point, event code, zone and annunciator bus) and parse uploaded responses back into the shared
 * udtFACP panel model. Write paths read packet lengths and counts from the XML configuration in
 * ProtocolManager.doc, allocate a buffer and let PacketConstruction9600_6X fill it. Parse paths
 * walk each response with a running offset, mostly starting at byte 12, and store each byte as a
 * decimal string in a strFeatureValue field. Point data takes two steps: parsePointForloops
 * appends raw bytes from each packet to the shared udtDetectorConfiguration and
 * udtModulesConfiguration lists, and fillFACPWithDeviceInfo later cuts those lists into fixed-size
 * device records. Many methods catch exceptions and report failure as null or a negative status.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Text;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9600UD_6x : ProtocolManager9600LS_40
    {

        /// <summary>
        /// Builds the system programming write packet; null comes back when the constructor reports
        /// a nonzero status or an exception was caught in the builder.
        /// </summary>
        public override byte[] FormSystemProgrammingPacket()
        {
            byte[] bWriteData = createSystemProgrammingDataPacket();
            return bWriteData;
        }
        /// <summary>
        /// Sizes the buffer from the XML configuration and lets PacketConstruction9600_6X fill it
        /// from udtFACP. Three XPath queries run in turn: PackLen under the SystemProg60 command,
        /// then NumberOfNacs and Version2andGreater under command 3010. Each while loop keeps the
        /// value of the last matching node, and when no node matches the default (0 or false)
        /// stays, so a PackLen that is not found yields a zero-length buffer. Any exception, for
        /// example a non-numeric node value, is shown in a message box and null is returned.
        /// </summary>
        private byte[] createSystemProgrammingDataPacket()
        {
            
            int i = 0;
            try
            {
                int         i960OPacketLength           =0;
                int         i960ONumberOfNACs           =0;
                bool        b960OVesrion2AndGreater     =false;
                ArrayList   als9600OUploadFACPSettings; 
                als9600OUploadFACPSettings  = new ArrayList();
                
                // ProtocolManager.doc is the shared XML configuration document; every query below
                // compiles a fresh expression against this one navigator.
                XPathNavigator  nav     = ProtocolManager.doc.CreateNavigator();
                String          strExpr = "//CommandID[@FuntionCode='SystemProg60']/PackLen";
                XPathExpression expr    = nav.Compile(strExpr);

                //Get the command length
                XPathNodeIterator iterator = nav.Select(expr);
                while (iterator.MoveNext())
                {
                    XPathNavigator nav2 = iterator.Current.Clone();
                    i960OPacketLength = Convert.ToInt32(nav2.Value);
                }
                
                //Get the number of nac from configuration
                strExpr     = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
                expr        = nav.Compile(strExpr);
                
                //Get the NumberOfNacs
                iterator    = nav.Select(expr);
                while (iterator.MoveNext())
                {
                    XPathNavigator nav2 = iterator.Current.Clone();
                    i960ONumberOfNACs = Convert.ToInt32(nav2.Value);
                }
                
                //Get the 960OVersion
                strExpr     = "//CommandID[@FuntionCode='3010']/Version2andGreater";
                expr        = nav.Compile(strExpr);
                
                //Get the Version2andGreater flag
                iterator    = nav.Select(expr);
                while (iterator.MoveNext())
                {
                    XPathNavigator nav2 = iterator.Current.Clone();
                    b960OVesrion2AndGreater = Convert.ToBoolean(nav2.Value);
                }
                
                // The buffer length comes only from PackLen; the NAC count and version flag are
                // passed on to the constructor, which fills the buffer in place through ref, and
                // any nonzero status discards it.
                byte[] b960OWritePacket         = new byte[i960OPacketLength];
                if (PacketConstruction9600_6X.create9600OSystemPacket(ref b960OWritePacket, ref udtFACP, i960ONumberOfNACs,b960OVesrion2AndGreater) != 0)
                    return null;
                return b960OWritePacket;
            }
            catch(Exception ex)
            {
                int j = i;
                // The message box is the only report of the failure; callers see just the null
                // return.
                MessageBox.Show(ex.Message);
                return null;
            }			

        }

        /// <summary>
        /// Allocates a point programming packet sized by point type and sub-packet number, stamps
        /// the point type into byte 0, sets the data length field through the inherited
        /// setDataLengthFor9600Protocol using intPacketNumber, then fills the payload from udtFACP.
        /// Types 1 and 3 accept sub-packets 1 to 4; types 2 and 4 accept 5 to 8. Any other
        /// combination leaves the array null, so the write to byte 0 throws, and nothing in this
        /// method catches it.
        /// </summary>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber,int PointType, int intPacketNumber1)
        {
            
            byte[] b960OWritePointPacket = null;
            // Example: PointType 3 with intPacketNumber1 4 gets a 1446-byte buffer; PointType 2
            // with intPacketNumber1 6 gets 1443 bytes.
            if ( PointType == 1 || PointType == 3)
            {
                if(	intPacketNumber1 == 1 || intPacketNumber1 == 2 || intPacketNumber1 == 3 )
                {
                    b960OWritePointPacket = new byte[1483];                    
                }
                else if ( intPacketNumber1 == 4 )
                {
                    b960OWritePointPacket = new byte[1446];
                }
            }
            else if ( PointType == 2 || PointType == 4)
            {
                if(	intPacketNumber1 == 5 || intPacketNumber1 == 6 || intPacketNumber1 == 7 )
                {
                    b960OWritePointPacket = new byte[1443];
                }
                else if ( intPacketNumber1 == 8 )
                {
                    b960OWritePointPacket = new byte[1407];
                }
            }
            b960OWritePointPacket[0]  = System.Convert.ToByte(PointType);
            setDataLengthFor9600Protocol(ref b960OWritePointPacket,intPacketNumber);
            // Types 1 and 2 go to the Loop1 builder and types 3 and 4 to the Loop2 builder; both
            // receive the point type and intPacketNumber1 and write into the buffer through ref.
            if(PointType == 1 || PointType ==2 )
                PacketConstruction9600_6X.create960O_60PointProgrammingPacketLoop1(ref b960OWritePointPacket,ref udtFACP,PointType,intPacketNumber1);
            else
                PacketConstruction9600_6X.create960O_60PointProgrammingPacketLoop2(ref b960OWritePointPacket,ref udtFACP,PointType,intPacketNumber1);
            
            return b960OWritePointPacket;			

        }

        /// <summary>
        /// Builds the event code write packet in a fixed 602-byte buffer, passing the shared
        /// ProtocolManager.iEventCodeNumber to the constructor; a nonzero status returns null
        /// instead of the buffer.
        /// </summary>
        public override byte[] FormEventCodePacket()
        {

            byte[] b960OWriteEventCodePacket = new byte[602];
            int i = PacketConstruction9600_6X.create9600_60_EventCodePacket(ref b960OWriteEventCodePacket, ref udtFACP, ProtocolManager.iEventCodeNumber);
            if( i == 0 )
            {

                return b960OWriteEventCodePacket;
            }
            else
                return null;    

        }

        /// <summary>
        /// Decodes the no-contact event code block of an upload response into two-character
        /// strings. Reading starts at offset 14, just past the comport byte at 12 and the format
        /// byte at 13. It reads 150 groups of 4 bytes (offsets 14 to 613) and decodes each with the
        /// inherited encoding, then splits only the first 114 groups in half, giving 228 strings. A
        /// response shorter than 614 bytes, or a group that decodes to fewer than 4 characters,
        /// throws inside the try and returns null.
        /// </summary>
        public override String[] GetEventCodesStringArrayNoContact(byte[] EventCode,int intCommunicationCount)
        {
            String[] T = new String[150];
            int iDataLength = 0;
            if(intCommunicationCount == 1)
            {
                iDataLength = (int)12 + (int)1 + (int)1;
            }
            else
            {
                iDataLength = (int)12 + (int)1 + (int)1;
            }
            
            try
            {
                int j = 0;
                for(int i=0;i<150;i++)
                {
                    byte[] ec = new byte[4];
                    int x=0;
                    for(x=0;x<4;x++)
                    {
                        ec[x] = EventCode[iDataLength++];
                    }
                    T[j++] = encoding.GetString(ec);
                }
                
                String[] tempEventCode = new String[114*2];
                
                int p = 0;
                for(int i=0;i<114;i++)
                {
                    // Example: a group decoding to "1A2B" puts "1A" at tempEventCode[2i] and "2B"
                    // at tempEventCode[2i+1], so the output keeps group order with the first half
                    // before the second.
                    tempEventCode[p++] = T[i].Substring(0,2);
                    tempEventCode[p++] = T[i].Substring(2,2);
                }

                return tempEventCode;
            }
            catch(Exception)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Turns the raw bytes collected by parsePointForloops into per-device fields on udtFACP.
        /// The detector list is cut into 37-entry records and the module list into 36-entry
        /// records; a record whose first entry is 0 counts as not installed, gets a null address
        /// and is skipped whole. Installed records are read field by field with the shared cursor
        /// i, so every skip below must stay in step with the record layout. Returns 0 on success
        /// and -1 if an exception escapes, leaving devices filled up to that point.
        /// </summary>
        public override int fillFACPWithDeviceInfo()
        {
            int                     i=0;
            int                     intPointCount       = 0;
            byte[]                  bDescription        = new byte[20];
            
            try
            {   
                intPointCount       = 0;
                // Integer division drops a trailing partial record; for example 745 entries give
                // 20 detectors and the last 5 entries are ignored.
                intPointCount       = ProtocolManager.udtDetectorConfiguration.Count/37;
                for(int a=0;a<intPointCount;a++)
                {   
                    if(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 && a == intPointCount)
                        break;
                    // The cursor i sits at the start of record a here, so this tests the record's
                    // first entry, which is also what gets stored as Status when it is nonzero.
                    if(ProtocolManager.udtDetectorConfiguration[i].ToString() == "0")	//if detector is not installed
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValue = null;
                            // Skipping the full record keeps i aligned with the next detector's
                            // first entry.
                            i += 37;
                        }
                        catch(Exception)
                        {
                        }
                    }
                    else						//if detector is installed
                    {
                        udtFACP.deviceConfigData.detector[a].Status.strFeatureValue						  	= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        // Addresses start as a+1; records from index 159 on are renumbered below
                        // for loop 2.
                        udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValue					= (a+1).ToString();
                        udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValueDesc				= udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValue;
                        try
                        {
                            // i++ is evaluated before Convert.ToInt32, so the cursor moves past
                            // the device type entry even when conversion fails and the exception
                            // is swallowed.
                            int Devno = (Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[i++].ToString()));
                            udtFACP.deviceConfigData.detector[a].DeviceTypeDescription.strFeatureValue			= Devno.ToString();
                        }
                        catch(Exception)
                        {}
                        // Panels not of the Facp9050 type carry one extra entry after the device
                        // type, skipped here. With it an installed detector record spends 37
                        // entries: status, type, extra, alarm verification, one skipped,
                        // pre-signal, PAS, walk test, three skipped, 20 label entries, one length
                        // entry and five zones, matching the stride of the not-installed path.
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                            i++;
                        udtFACP.deviceConfigData.detector[a].AlarmVerificationEnabled.strFeatureValue		= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        i++;
                        udtFACP.deviceConfigData.detector[a].PreSignalEnabled.strFeatureValue				= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].PASEnabled.strFeatureValue						= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].DeviceWalktestable.strFeatureValue				= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        i++;//eventID LSB
                        i++;//eventID MSB
                        i++;//BannerType
                        // The 20 label entries are copied into the shared bDescription buffer and
                        // decoded with the inherited encoding; every entry must convert to a byte
                        // or the whole method returns -1.
                        for(int j=0;j<20;j++)
                        {
                            bDescription[j]	= Convert.ToByte(ProtocolManager.udtDetectorConfiguration[i++]);
                        }
                        udtFACP.deviceConfigData.detector[a].CustomLabel.strFeatureValue					= encoding.GetString(bDescription);
                        i++;//Deviceinputlength
                        udtFACP.deviceConfigData.detector[a].Zone1.strFeatureValue							= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].Zone2.strFeatureValue							= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].Zone3.strFeatureValue							= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].Zone4.strFeatureValue							= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.detector[a].Zone5.strFeatureValue							= ProtocolManager.udtDetectorConfiguration[i++].ToString();
                        // Example: a=158 stays on loop 1 with address 159, a=159 moves to loop 2
                        // with address 159-158 = 1, and a=200 gives loop 2 address 42.
                        if(a<159)//Loop 1
                            udtFACP.deviceConfigData.detector[a].LoopId.strFeatureValue					= "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[a].LoopId.strFeatureValue					= "2"; 			//Loop 2
                            udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValue			= (a-158).ToString();
                            udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValueDesc		= udtFACP.deviceConfigData.detector[a].DeviceAddress.strFeatureValue;
                        }
                    }
                }
                
                // The cursor resets so the module list is read from its own first entry, using a
                // 36-entry stride.
                i=0;
                intPointCount		= 0;
                intPointCount		= ProtocolManager.udtModulesConfiguration.Count/36;

                for(int k=0;k<intPointCount;k++)
                {   
                    // Same not-installed test as for detectors; the skip covers the full 36-entry
                    // module record, and here the null assignment is not wrapped in its own try,
                    // so an error reaches the outer catch.
                    if(ProtocolManager.udtModulesConfiguration[i].ToString() == "0")//if Modules is not installed
                    {
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue					= null;
                        i += 36;
                    }
                    else													//if Modules is installed
                    {	
                        udtFACP.deviceConfigData.module[k].Status.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue						= (k+1).ToString();
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc					= udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue;
                        try
                        {
                            int Devno = (Convert.ToInt32(ProtocolManager.udtModulesConfiguration[i++].ToString()));
                            udtFACP.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValue			= Devno.ToString();
                        }
                        catch(Exception)
                        {}
                        // With the extra entry for panels not of the Facp9050 type, an installed
                        // module record spends 36 entries: status, type, extra, five flags, two
                        // event ID entries, 20 label entries, one length entry and five zones.
                        if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                            i++;
                        udtFACP.deviceConfigData.module[k].PreSignalEnabled.strFeatureValue					= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].PASEnabled.strFeatureValue							= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].DeviceSilenceable.strFeatureValue					= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].MNSOverride.strFeatureValue						= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].DeviceWalktestable.strFeatureValue					= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        i++;//eventID LSB
                        i++;//Eventid MSB
                        for(int j=0;j<20;j++)
                        {
                            bDescription[j]	= Convert.ToByte(ProtocolManager.udtModulesConfiguration[i++]);
                        }
                        udtFACP.deviceConfigData.module[k].CustomLabel.strFeatureValue						= encoding.GetString(bDescription);
                        i++;//Deviceinputlength
                        udtFACP.deviceConfigData.module[k].Zone1.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].Zone2.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].Zone3.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].Zone4.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        udtFACP.deviceConfigData.module[k].Zone5.strFeatureValue								= ProtocolManager.udtModulesConfiguration[i++].ToString();
                        // Module addressing mirrors detectors: k=158 is loop 1 address 159, k=159
                        // becomes loop 2 address 1.
                        if(k<159)
                            udtFACP.deviceConfigData.module[k].LoopId.strFeatureValue						= "1";		//Loop 1
                        else
                        {
                            udtFACP.deviceConfigData.module[k].LoopId.strFeatureValue						= "2";      //Loop 2
                            udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue				= (k-158).ToString();	
                            udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc			= udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue;
                        }
                    }

                }
                return 0;  
            }
            catch(Exception)
            {
                intPointCount = i;
                return -1;
            }
        }

        /// <summary>
        /// Appends one uploaded point response to the shared list that fillFACPWithDeviceInfo later
        /// slices: device types 1 and 3 go to udtDetectorConfiguration, 2 and 4 to
        /// udtModulesConfiguration, and any other type adds nothing. The first 15 bytes of each
        /// response are dropped and copying stops at a cutoff index chosen by revision and
        /// communication mode. The lists are only appended to here, so consecutive packets build
        /// one continuous byte stream. Always returns 0.
        /// </summary>
        public override int parsePointForloops(byte[] byteResponse,int intDeviceType,int iPacketNumber)
        {
            int         k=0;
            byte        byteResp;
            if(intDeviceType==1||intDeviceType==3)
            {
                foreach(byte b in byteResponse)
                {
                    byteResp=b;
                    // For revision IDs 5 and 6 the cutoff depends on iCommMode: mode 1 stops 5
                    // bytes before the end, mode 0 stops 2 bytes before the end, and any other
                    // mode uses fixed indexes keyed to the packet number rather than the array
                    // length.
                    if(udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    {
                        if(ProtocolManager.iCommMode == 1)
                        {
                            if(k == (byteResponse.Length-5))
                                break;
                        }
                        else if(ProtocolManager.iCommMode == 0)
                        {
                            if(k == (byteResponse.Length-2))
                                break;
                        }
                        else
                        {
                            // Example: for packet 4 copying stops at index 1458, so indexes 15 to
                            // 1457 are kept, 1443 bytes; other packets stop at 1495 and keep 1480
                            // bytes.
                            if(iPacketNumber == 4)
                            {
                                if(k == 1458)	//packet number 4 or 8 (last packet)
                                    break;      //insted of breaking after packet of lenth 1500
                            }
                            else
                            {
                                if(k == 1495)	//packet number 4 or 8 (last packet)
                                    break;      //insted of breaking after packet of lenth 1500
                            }
                        }
                    }
                    else
                    {
                        if(k == (byteResponse.Length-2))
                            break;
                    }
                    // k counts bytes already examined, so each cutoff check above compares against
                    // the index of the current byte, and that byte is not copied. Example: a
                    // 1500-byte response in mode 0 stops at index 1498 and keeps indexes 15 to
                    // 1497, 1483 bytes.
                    if((k++)<15)
                        continue;
                    // Bytes are boxed into the ArrayList one at a time; fillFACPWithDeviceInfo
                    // reads them back with ToString and Convert.ToByte.
                    ProtocolManager.udtDetectorConfiguration.Add(byteResp);
                }
            }
            else if(intDeviceType==2||intDeviceType==4)
            {
                foreach(byte b in byteResponse)
                {
                    byteResp=b;
                    if(udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    {
                        if(ProtocolManager.iCommMode == 1)
                        {
                            if(k == (byteResponse.Length-5))
                                break;
                        }
                        else if(ProtocolManager.iCommMode == 0)
                        {
                            if(k == (byteResponse.Length-2))
                                break;
                        }
                        else
                        {
                            // Module packets use packet 8 for the shorter cutoff at 1419, keeping
                            // 1404 bytes; other packets stop at 1455 and keep 1440 bytes.
                            if(iPacketNumber == 8)
                            {
                                if(k == 1419 )	//packet number 4 or 8 (last packet)
                                    break;      //insted of breaking after packet of lenth 1500
                            }
                            else
                            {
                                if(k == 1455 )	//packet number 4 or 8 (last packet)
                                    break;      //insted of breaking after packet of lenth 1500
                            }
                        }
                    }
                    else
                    {
                        if(k == (byteResponse.Length-2))
                            break;
                    }
                    if((k++)<15)
                        continue;						
                    ProtocolManager.udtModulesConfiguration.Add(byteResp);
                }
            }
            return 0;
        }

        /// <summary>
        /// Stores uploaded event codes for the primary or secondary central station. It first loads
        /// event-code settings from XML through XmlReaderPK and returns -1 if that read fails; a
        /// null response returns -2 only after both XML reads. Byte 12 selects the station (1
        /// primary, 2 secondary; any other value changes nothing and returns 0), and byte 13
        /// selects the format: 14 means the four-character enhanced form, anything else the
        /// two-character no-contact form. Afterwards slots the upload did not set are filled with
        /// zero strings.
        /// </summary>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            int sts = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if(sts == -1)
                return -1;

            XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
            int i			= 0;
            int iDataLength = (int)12 + (int)1;
            int I = 0;
            if ( byteResponse == null )
                return -2;

            if(byteResponse[12] == 1)		//if comport1
            {
                // The format byte at offset 13 is read as its decimal value; 14 selects the
                // enhanced branch.
                i = int.Parse(byteResponse[iDataLength++].ToString());
                if(i == 14)//Enhanced
                {
                    String[] T = GetEventCodesStringArray(byteResponse,1);
                    I	= 0;
                    #region Enhanced

                    // Each non-null code is left-padded with zeros to four characters and stored
                    // as Active in order; nulls are skipped without using a slot, and a failure on
                    // any one code, such as running past the end of eventCodes, is swallowed so
                    // the loop goes on.
                    foreach(String str in T)
                    {   
                        try
                        {
                            
                            if(str == null)
                            {
                                continue;
                            }

                            String Upload = str.PadLeft(4,'0');

                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[I++].Active.strFeatureValue = Upload;
                        }
                        catch(Exception)
                        {   
                        }
                    }
                    // Slots the upload did not reach keep a null Active, which is replaced by
                    // "0000".
                    for(int x = 0; x<udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;x++)
                    {
                        if(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue = "0000";
                    }

                    #endregion
                }
                else//No contact
                {
                    String[] T = GetEventCodesStringArrayNoContact(byteResponse,1);
                    if(T == null)
                        return -1;
                    int j = 0;
                    #region NoContact
                    // Pairs of strings map to one event code slot, and
                    // intEventCodeInputFromProtocol[1] from the XML sets the number of pairs; j
                    // moves to the next slot after the second string of each pair. For most slots
                    // the first string is Restoral and the second Active; for slots 103 to 108 the
                    // order is reversed. Example: T[0] becomes eventCodes[0].Restoral and T[1]
                    // eventCodes[0].Active; at j=103, T[206] becomes Active and T[207] Restoral.
                    for(int i1 = 0;i1<intEventCodeInputFromProtocol[1]*2;i1++)
                    {   
                        switch(j)
                        {
                            case 103:
                            case 104:
                            case 105:
                            case 106:
                            case 107:
                            case 108:
                                


                                if(i1 == 0 || i1%2 == 0 )//active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue = T[i1];
                                }
                                else
                                {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue = T[i1];
                                j++;
                                }
                                break;
                        
                            default:
                                
                                if(i1 == 0 || i1%2 == 0 )//Restoral
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue = T[i1];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue = T[i1];
                                    j++;
                                }
                                break;
                                        }
                    }
                    // Slots beyond the uploaded pairs get "00" for whichever of Active and
                    // Restoral is still null.
                    for(int x = 0; x<udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;x++)
                    {
                        if(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Active.strFeatureValue = "00";
                        if(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[x].Restoral.strFeatureValue = "00";
                    }
                    #endregion
                }

            }
            else if(byteResponse[12] == 2)		//if comport2
            {
                i = int.Parse(byteResponse[iDataLength++].ToString());
                if(i == 14)//Enahnced
                {
                    I = 0;
                    try
                    {
                        String[] T = GetEventCodesStringArray(byteResponse,2);
                        #region Enhanced

                        foreach(String s in T)
                        {
                            // In the secondary enhanced branch the loop stops once
                            // intEventCodeInputFromProtocol[1] codes have been stored, and the try
                            // wraps the whole loop, so one failure ends it rather than skipping a
                            // single code.
                            if(I == intEventCodeInputFromProtocol[1])
                            {
                                break;
                            }
                            if(s == null)
                            {
                                continue;
                            }

                            String Upload = s.PadLeft(4,'0');

                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[I++].Active.strFeatureValue = Upload;
                        }
                    }
                    catch(Exception)
                    {   
                    }
                    for(int x = 0; x<udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length;x++)
                    {
                        if(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue = "0000";
                    }

                    #endregion
                }
                else//No Contacgt
                {
                    String[] T = GetEventCodesStringArrayNoContact(byteResponse,2);
                    if(T == null)
                        return -1;
                    int j = 0;
                    #region NoContact
                    // Same pair mapping as the primary no-contact branch, applied to
                    // secondaryCentralStation, including the reversed order for slots 103 to 108.
                    for(int i1 = 0;i1<intEventCodeInputFromProtocol[1]*2;i1++)
                    {   
                        switch(j)
                        {
                            case 103:
                            case 104:
                            case 105:
                            case 106:
                            case 107:
                            case 108:
                                


                                if(i1 == 0 || i1%2 == 0 )//active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue = T[i1];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue = T[i1];
                                    j++;
                                }
                                break;
                        
                            default:
                                
                                if(i1 == 0 || i1%2 == 0 )//Restoral
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue = T[i1];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue = T[i1];
                                    j++;
                                }
                                break;
                                        }
                    }
                    for(int x = 0; x<udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length;x++)
                    {
                        if(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Active.strFeatureValue = "00";
                        if(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[x].Restoral.strFeatureValue = "00";
                    }
                    #endregion
                }
            }
            return 0;
        }

        /// <summary>
        /// Maps the system programming upload onto udtFACP using fixed offsets from byte 12: 12-13
        /// loop protocols, 14 AC loss delay, 15-70 four NAC blocks of 14 bytes, 71-73 three relay
        /// types, 74-76 zones 97 to 99, 79-80 positive alarm sequence and presignal, 82 waterflow
        /// retard, 84-87 trouble reminder, trouble call limit, waterflow silenceable and MNS
        /// override, 89-94 clock and daylight saving, 96 Canadian option, 97 banner type, 98-117
        /// and 119-138 banner texts, 190-191 loop styles. A response shorter than 192 bytes throws
        /// and returns -1 with earlier fields already set.
        /// </summary>
        public override int parseSystemProgrammingData(byte[] byteResponse)
        {

            try
            {

                int     iLengthOfByte			= 0;
                int i = 0;
                int iDataLength = (int)12;
                if ( byteResponse == null )
                    return -2;
                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue							= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue							= byteResponse[iDataLength++].ToString();
                // Values read through int.Parse end up as the same decimal text as the direct
                // ToString reads, since both start from the byte's decimal string.
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue								= iLengthOfByte.ToString();
                
                for (i = 0; i < 4; i++ )
                {
                    // Each NAC block is 14 bytes, so NAC i starts at offset 15 + 14*i; NAC 3 runs
                    // from 57 to 70.
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue							= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue						= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue			= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue						= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue								= byteResponse[iDataLength++].ToString();
                    
                    iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue						= iLengthOfByte.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue				= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue						= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue						= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue								= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue								= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue								= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue								= byteResponse[iDataLength++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue								= byteResponse[iDataLength++].ToString();
                }
            
                for (i = 0; i < 3; i++ )
                {
                    iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue				= iLengthOfByte.ToString();
                }
            
                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue										= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue									= byteResponse[iDataLength++].ToString();
                iDataLength++;//Unsued
                iDataLength++;//Unsued

                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue					= iLengthOfByte.ToString();
                
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue							= iLengthOfByte.ToString();
                
                // Offset 81 is consumed without being stored; the value at offset 82 is what
                // reaches waterflowRetard.
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue							= iLengthOfByte.ToString();
                iDataLength++;
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue					= byteResponse[iDataLength++].ToString();
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue			= iLengthOfByte.ToString();
                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue				= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue								= byteResponse[iDataLength++].ToString();
                iDataLength++;
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue						= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue						= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue						= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue							= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue				= byteResponse[iDataLength++].ToString();
                iDataLength++;
                // Revision IDs 5 and 6 store the byte at offset 96 as the Canadian option; other
                // revisions step over it, so the banner fields keep the same offsets either way.
                if ( udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6 )
                {
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue					= byteResponse[iDataLength++].ToString();
                }
                else
                {
                    iDataLength++;
                }

                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue								= byteResponse[iDataLength++].ToString();
                // Both banner texts reuse this 20-byte buffer; the first is decoded before the
                // second overwrites it, and one byte after each text is stepped over.
                byte[] byteBannerText1	= new byte[20];
                for(i = 0;i<20;i++)
                {
                    byteBannerText1[i]	= byteResponse[iDataLength++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue							= encoding.GetString(byteBannerText1);
                iDataLength++;
                
                for(int j = 0;j<20;j++)
                {
                    byteBannerText1[j]	= byteResponse[iDataLength++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue							= encoding.GetString(byteBannerText1);
                iDataLength++;
                iDataLength++;
                // Offsets 141 to 189 are stepped over without reading the response, which leaves
                // the cursor at 190 for the two loop styles.
                for( int k1 = 0;k1<49;k1++)
                {
                    iDataLength++;//unused
                }
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue								= byteResponse[iDataLength++].ToString();
                
                return 0;
            }
            catch(Exception)
            {
                return -1;
            }
        }
        
        /// <summary>
        /// Reads zone status and type bytes for the number of zones given by
        /// XmlReaderPK.readXMLForZoneUpload, where iInputInfo[0] is the starting offset and
        /// iInputInfo[1] the zone count. The response holds all status bytes first, then all type
        /// bytes, and both loops share the iDataLength cursor. Returns -1 if the XML read fails or
        /// an exception escapes, and -2 for a null response.
        /// </summary>
        public override int parseZoneData(byte[] byteResponse)
        {   
            try
            {
                int[] iInputInfo = new int[2];
                int[] iLengthInfo = new int[26];
                string[] strDescriptionInfo = new string[13];
                int j = XmlReaderPK.readXMLForZoneUpload(ref iInputInfo,ref iLengthInfo,ref strDescriptionInfo);
                if(j == -1)
                    return -1;
                int     i			    = 0;
                int     iDataLength     = iInputInfo[0];	//iDataLength <= zone message
                String  sttEnable       = "";

                
                if ( byteResponse == null )
                    return -2;

                string strTemp ="";
                int intTemp =0;
                // If the status loop throws, its exception is swallowed here and the type loop
                // below starts from wherever the cursor stopped.
                try
                {
                    for(int z = 0;z<iInputInfo[1];z++)
                    {
                        string[] strByte = new string[8];
                        string strMessage = "";
                        strMessage = "";
                        strTemp = "";
                        // Each status byte is turned into an 8-character base-2 string; the last
                        // character sets zoneEnabled and the first four form zoneMessage. Example,
                        // with Utility.DecimalToBase writing the most significant digit first: 81
                        // gives "01010001", so the zone is enabled and its message is binary 0101,
                        // that is 5.
                        sttEnable = byteResponse[iDataLength++].ToString();
                        intTemp = Convert.ToInt32(sttEnable);
                        strTemp = Utility.DecimalToBase(intTemp,2);
                        strTemp = strTemp.PadLeft(8,'0');
                        for(int l = 0;l<8;l++)
                        {
                            strByte[l] = strTemp[l].ToString();
                        }
                        if(strByte[7] == "1")//if 1 then Zone Enable
                        {
                            udtFACP.systemConfigData.inputOutput.zone[z].zoneEnabled.strFeatureValue = "1";
                        }
                        else
                        {
                            udtFACP.systemConfigData.inputOutput.zone[z].zoneEnabled.strFeatureValue = "0";
                        }

                        for(int k = 0;k<4;k++)
                        {
                            strMessage += strByte[k];                                
                        }
                        strMessage	 = strMessage.PadLeft(4,'0');
                        intTemp	 = Utility.BaseToDecimal(strMessage,2);
                        udtFACP.systemConfigData.inputOutput.zone[z].zoneMessage.strFeatureValue	 = intTemp.ToString();

                    }
                }
                catch(Exception)
                {
                }
                // Types follow right after the last status byte; with a start offset of 20 and 10
                // zones, status bytes are 20 to 29 and type bytes 30 to 39.
                for(int k = 0;k<iInputInfo[1];k++)
                {
                    i			 = int.Parse(byteResponse[iDataLength++].ToString());
                    // The raw type is translated by Version2_Upload when iFirmwareVer_For_Panels
                    // is 1, by Version3_Upload when it is 3, and stored unchanged otherwise.
                    if(ProtocolManager.iFirmwareVer_For_Panels == 1)
                        udtFACP.systemConfigData.inputOutput.zone[k].zoneType.strFeatureValue	 = Version2_Upload(i).ToString();
                    else if(ProtocolManager.iFirmwareVer_For_Panels == 3)
                        udtFACP.systemConfigData.inputOutput.zone[k].zoneType.strFeatureValue	 = Version3_Upload(i).ToString();
                    else
                        udtFACP.systemConfigData.inputOutput.zone[k].zoneType.strFeatureValue	 = i.ToString();		
                }

                return 0;
            }
            catch(Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds the zone write packet through createZoneProgrammingDataPacket, which returns null
        /// on failure.
        /// </summary>
        public override byte[] FormZoneDataPacket()
        {
            int		i=0;
            if(i == 0 )
            {

                byte[] bWritePacket = createZoneProgrammingDataPacket();
                return bWritePacket;
            }
            else
                return null;	

        }

        /// <summary>
        /// Parses the short option message used when ProtocolManager.optionACS is set: offset 12 PC
        /// or printer installed, 13 printer baud, 14 skipped, 15-17 the terminal mode, ACS mode and
        /// udactCommunicatorEnabled flags, then 32 annunciator installed flags at 18 to 49. Returns
        /// -2 for a null response and -1 if the response ends early.
        /// </summary>
        public int parseOptionMessage(byte[] byteResponse)
        {
            try
			{
                int     intDataLength     			= 12;

                if ( byteResponse == null )
                    return -2;

			    udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue						= byteResponse[intDataLength++].ToString();
    
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue								= byteResponse[intDataLength++].ToString();
                intDataLength++;//unused
    
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue							= byteResponse[intDataLength++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue									= byteResponse[intDataLength++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue						= byteResponse[intDataLength++].ToString();
    
                //for anne25
                for (int i = 0;i < 32;i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue					= byteResponse[intDataLength++].ToString();
                }
    
                intDataLength++;//Unused
                return 0;
            }
            catch(Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Parses the annunciator bus option upload. When ProtocolManager.optionACS is set, the
        /// flag is cleared first and the response goes to parseOptionMessage instead, so the flag
        /// diverts only one call. Otherwise fixed fields run from offset 12 to 26, offset 27 holds
        /// LED option bits, and per-address blocks follow for IO, LED, relays and address type,
        /// primary entries before secondary in each block. Returns -2 for null and -1 on any
        /// exception.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                int     i;
                if(ProtocolManager.optionACS)
                {
                    ProtocolManager.optionACS = false;
                    i = parseOptionMessage(byteResponse);
                    return i;
                }

                int     iDataLength     			= 12;
                if ( byteResponse == null )
                    return -2;

                int     iLengthOfByte  				= 0;
                int     iLedOptionBits              = 0;
                String sStatus = "";

                byte[] byteLEDStatus            = new byte[1];
            
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue											= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue										= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue										= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue										= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue										= byteResponse[iDataLength++].ToString();
            
                iLengthOfByte			 = int.Parse(byteResponse[iDataLength++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue											= iLengthOfByte.ToString();
            
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue							= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue									= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue									= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue									= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue								= byteResponse[iDataLength++].ToString();
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue									= byteResponse[iDataLength++].ToString();
                // The LED option byte is kept in a one-byte array so it can pass through a hex
                // string and back to a decimal integer below.
                byteLEDStatus[0] = byteResponse[iDataLength++];

                //for anne25_90
                sStatus		= Utility.GetHexStringFromBytes(byteLEDStatus);
                sStatus = Utility.HexToDec(sStatus);
                iLedOptionBits = Convert.ToInt32(sStatus);
                // Bit 0 sets piezo, bit 1 lamp test and bit 2 the silence button; for example 5
                // (binary 101) enables piezo and silence button but not lamp test.
                // createAnnBusPacket packs the same three flags into the same bit positions.
                if((iLedOptionBits & 0x1)>0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue	= "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }
                if((iLedOptionBits & 0x2)>0 )
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue				= "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue				= "0";
                }
                if((iLedOptionBits & 0x4) >0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue			= "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue			= "0";
                }
                i=0;
                // Each of these blocks covers a quarter of the annAddress or secondaryaAnnAddress
                // array, one byte per entry.
                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/4;i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue							= byteResponse[iDataLength++].ToString();
                }
                for(i = 0;i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4;i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue							= byteResponse[iDataLength++].ToString();
                }

                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/4;i++)
                {
                        udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue			= byteResponse[iDataLength++].ToString();
                }
                for(i = 0;i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4;i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue						= byteResponse[iDataLength++].ToString();
                }

                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/4;i++)
                {   
                    // Each relay takes two bytes: the first is stepped over and the second is
                    // stored minus 3, so a byte of 5 is stored as "2", and createAnnBusPacket adds
                    // the 3 back. The relay count per address comes from entry 0.
                    for(int j = 0;j <udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length;j++)
                    {
                        iDataLength++;
                        int relayData = Convert.ToInt32(byteResponse[iDataLength++].ToString());
                        relayData = relayData - 3;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue	= relayData.ToString();
                    }
                }
                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/4;i++)
                {   
                    for(int j = 0;j <udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length;j++)
                    {
                        iDataLength++;
                        int relayData = Convert.ToInt32(byteResponse[iDataLength++].ToString());
                        relayData = relayData - 3;
                        udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue	= relayData.ToString();
                    }
                }

                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/4;i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue				= byteResponse[iDataLength++].ToString();
                }
                for(i = 0;i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4;i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue			= byteResponse[iDataLength++].ToString();
                }
                return 0;
            }
            catch(Exception)
            {
                return -1;
            }	
        }

        /// <summary>
        /// Serialises the annunciator bus settings from udtFACP into the caller's byteRequest
        /// starting at index 0; the array must already be large enough, or the write past its end
        /// is caught and -1 returned. The first 14 fields follow the order parseOptionData reads
        /// them from offset 12, then come one zero byte, the LED option byte, and the IO, LED,
        /// relay and address type values for annAddress entries. Null values in the per-address
        /// parts are written as 0; a non-numeric fixed field throws and returns -1.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {

            int     i           = 0;
            try
            {
                int iDataLength = 0;
                int iLedStatus = 0;
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[iDataLength++]													= System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                string strLedOptionBits = "";
                // The flags are concatenated silence button, lamp test, piezo, so piezo lands in
                // bit 0 as parseOptionData expects; "1", "0", "1" gives "101", which is 5.
                strLedOptionBits += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                strLedOptionBits += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strLedOptionBits += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                iLedStatus = Utility.BaseToDecimal(strLedOptionBits,2);
                byteRequest[iDataLength++]													= 0;
                byteRequest[iDataLength++]													= System.Convert.ToByte(iLedStatus);

                // These loops cover half of annAddress, one byte per entry, with a null value
                // written as 0.
                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/2;i++)
                {
                    if(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[iDataLength++]											= 0;
                    else
                        byteRequest[iDataLength++]      										= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/2;i++)
                {
                    if(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[iDataLength++]											= 0;
                    else
                        byteRequest[iDataLength++]      											= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length/2;i++)
                {     
                     // Each relay is written as a zero byte followed by its stored status plus 3;
                     // "2" becomes 5, and a status that does not parse as an integer is written as
                     // 19.
                     for(int j = 0;j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length;j++)
                     {
                        byteRequest[iDataLength++]											= 0;
                        if(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[iDataLength++]      							= 0;
                        else
                        {
                            try
                            {
                                int a = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                a = a+3;
                                // No post-increment here, so the success and catch paths write the
                                // same index; the cursor advances once after either.
                                byteRequest[iDataLength]									= System.Convert.ToByte(a);
                            }
                            catch(Exception)
                            {
                                byteRequest[iDataLength]									= 19;
                            }
                            iDataLength++;
                        }
                    }
                }
                // Address types are written for every annAddress entry, one byte each, null as 0.
                for(i = 0;i < udtFACP.systemConfigData.annBus.annAddress.Length;i++)
                    {
                            if(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                                byteRequest[iDataLength++]							= 0;
                            else
                            {
                                byteRequest[iDataLength++]      							= System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                            }
                    }


                return 0;
            }
            catch(Exception)
            {

                return -1;
            }
	
        }

        /// <summary>
        /// Sizes the zone write buffer from PackLen under command 3080 in the XML document, then
        /// reads NoOfZones under the same command and passes it to
        /// PacketConstruction9600_6X.create9600ZonePacket, which fills the buffer from udtFACP. As
        /// in the other XML queries the last matching node wins and no match leaves 0. Only a
        /// status of -1 discards the buffer; an exception shows its message in a message box and
        /// returns null.
        /// </summary>
        private byte[] createZoneProgrammingDataPacket()
        {

        
            int        		i=0;
            ArrayList 		alsZoneUploadFACPSettings;
            XPathNavigator  nav;
            String          strExpr;
            XPathExpression expr;
            try
            { 
                int i3240PacketLength                               =0;
                alsZoneUploadFACPSettings                           = new ArrayList();
                nav                                                 = ProtocolManager.doc.CreateNavigator();
                strExpr                                             = "//CommandID[@FuntionCode='3080']/PackLen";
                expr                                                = nav.Compile(strExpr);
                
                //Get the command length
                XPathNodeIterator iterator                          = nav.Select(expr);
                //iterate through the nodes
                while (iterator.MoveNext())
                {
                    XPathNavigator nav2                             = iterator.Current.Clone();
                    i3240PacketLength                               = Convert.ToInt32(nav2.Value);
                }
                
                byte[] b3080WritePacket                             = new byte[i3240PacketLength];
                strExpr                                             = "//CommandID[@FuntionCode='3080']/NoOfZones";
                expr                                                = nav.Compile(strExpr);
                
                //Get the NumberOfZones
                iterator                                            = nav.Select(expr);
                //iterate through the nodes
                while (iterator.MoveNext())
                {
                    XPathNavigator nav2                             = iterator.Current.Clone();
                    // The zone count is read into the same variable after the buffer has been
                    // sized, so overwriting it here does not change the buffer length.
                    i3240PacketLength                               = Convert.ToInt32(nav2.Value);
                }
                int i3080NoOfZones=i3240PacketLength;
                int j = PacketConstruction9600_6X.create9600ZonePacket(ref b3080WritePacket,ref udtFACP,i3080NoOfZones);
                if(j == -1)
                    return null;

                return b3080WritePacket;
            }
            catch(Exception ex)
            {
                int j = i;
                MessageBox.Show(ex.Message);
                return null;
            }	
            finally
            {alsZoneUploadFACPSettings = null;}
        }

    }

}
