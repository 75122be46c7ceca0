/*
 * Uploads a panel's point (detector and module) programming over one of three transports and
 * stores the result as an uploaded configuration. uploadPointData first hands revision 6 and
 * revision 5 panels to the dedicated routines, except for the excluded firmware releases.
 * Otherwise it runs a first pass of packet requests, a second pass only for POWERSERIES panels,
 * and then a final custom-data request whose payload byte is 9.
 * Connectionsettings.iFlagForAddressableCommunication selects the transport: 1 uses the serial
 * manager, 2 the addressable modem manager, and any other value USB. Each read depends on the
 * managers' static isDynamicPacket and intPacketLength being set just before it. Parsed data
 * accumulates in pack.udtFACP and is then inserted through udtManager, or updated if the user
 * agrees.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;



using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using System.IO.Ports;
using System.Diagnostics.Contracts;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for Upload_Download.
	/// </summary>
	public partial class UploadDownload : System.Windows.Forms.Form
	{

        /// <summary>
        /// Returns 0 when the upload finishes, when the user declines to overwrite a saved
        /// configuration, or when bIsNFPAComm skips saving. Returns -1 on any failure or caught
        /// exception, and -10 when the final custom-data request is denied. Early returns also run
        /// the finally block below.
        /// </summary>
        private int uploadPointData()
		{
            // Stays true unless the user answers No to replacing an existing saved configuration.
            bIsOverwritten = true;
            bool boolSavedInDataBase = false;
            try
			{
                 int iResultForRevision;
                 // Revision 6 goes to the six-packet routine unless the firmware is V1_3 or V4_2;
                 // those two releases fall through to the generic loop below. A revision 6 panel
                 // on V1_3 firmware therefore uses the code that follows.
                 if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 &&
                     ProtocolManager.iFirmwareVer_For_Panels != (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 &&
                     ProtocolManager.iFirmwareVer_For_Panels != (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V4_2)
                 {
                     iResultForRevision = uploadPointData_40();
                     return iResultForRevision;
                 }
                 // Only V1_3 is excluded here, so a revision 5 panel on V4_2 firmware still goes
                 // to uploadPointData_40_9600.
                 if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 &&
                     ProtocolManager.iFirmwareVer_For_Panels != (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3)
                 {
                     iResultForRevision = uploadPointData_40_9600();
                     return iResultForRevision;
                 }

                 // Fresh detector and module lists replace any left in ProtocolManager from an
                 // earlier upload, and the retry counter restarts at zero.
                 CommunicationHelper.intRetries = 0;
                 ProtocolManager.udtDetectorConfiguration = new ArrayList();
                 ProtocolManager.udtModulesConfiguration = new ArrayList();
			
                
                setDisplayOnListBox(strPointDataUploading);
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                bool bytesRead;
                int iTxByteCount = 0;
                int iRxByteCount = 0;                 

                // readPacketLengthForPoints fills this nine-element array from the XML settings.
                // Element 8 bounds both packet loops below, and a return of -1 means the XML could
                // not be read.
                int[] iFirstPacketReadLength = new int[9];
                int iFirstPointPacketBufferLength = XmlReaderPK.readPacketLengthForPoints ( ref iFirstPacketReadLength );
                if ( iFirstPointPacketBufferLength == -1 ) //If error while reading XML
                    return -1;  



				// Requests packets 1 through iFirstPacketReadLength[8] minus 1. For example, a
				// value of 5 gives four requests (i = 1..4), and a value of 1 or less gives none.
				for(int i = 1; i < iFirstPacketReadLength[8]; i++)
				{
					int iLoopNumber = 0;
                    // For MARCO_PLUS_V3, i = 1 maps to loop 1 and i = 2 to loop 2, while any
                    // higher i leaves the loop number at 0. For all other panels, i = 1 and 2 map
                    // to loop 1 and i = 3 and up map to loop 2.
                    if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int) PanelType.MARCO_PLUS_V3 )
                    {
                        if ( i == 1 )
                            iLoopNumber = 1;
                        else if ( i == 2 )
                            iLoopNumber = 2;
                    }
                    else
                    {
                     	
                        if(i == 1 || i == 2)
                        {
                            iLoopNumber = 1;
                        }
                        else
                        {
                            iLoopNumber = 2;
                        }
                     	
                    }

                    //  iLoopNumber is 1 for loop 1   
					int iEvenOdd;
					// Odd i gives 1 and even i gives 2; for example, i = 3 gives 1 and i = 4 gives
					// 2. The value is handed to setDataBytesForPointUpload with the request
					// payload.
					if(i%2 == 0)
					{
						iEvenOdd = 2;
					}
					else
					{
						iEvenOdd = 1;
					}

                    // The sleeps and blocking reads below run on the UI thread, so the form and
                    // its owner are repainted before each request.
                    this.Refresh();
                    if (Owner != null) Owner.Refresh();   
                    // Byte 0 of the three-byte payload is the packet number. For MARCO_PLUS_V3, i
                    // = 2 sends 3, and i of 3 or more leaves byte 0 at 0.
                    byteResponseFromPack = new byte[3];

                    if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int) PanelType.MARCO_PLUS_V3 )
                    {
                        if( i == 1)
                            byteResponseFromPack[0] = Convert.ToByte(i);
                        else if( i == 2)
                            byteResponseFromPack[0] = Convert.ToByte(i+1);
                          
                    }
                    else
                    {
                        byteResponseFromPack[0] = Convert.ToByte(i);
                    }
                        


                    CommunicationHelper.setDataBytesForPointUpload(ref byteResponseFromPack, iEvenOdd);
                    // The UPLOAD_POINT_DATA code is formatted as hex with padchar trimmed from the
                    // front, then turned into transactionCode.
                    strTransCode = ((ushort)UploadProgramCode.UPLOAD_POINT_DATA).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode); 
                    // byteResponseFromPack is replaced by the complete SOH frame. That same frame
                    // is written and then passed to the read routine.
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
						
                        // setCommFlags loads the expected response length into intPacketLength.
                        // That length is kept in iRxByteCount before intPacketLength is
                        // overwritten with 15 for the dynamic read; -1 means the XML lookup
                        // failed.
                        comMgr.InitializeSerialPort(); 
                        iTxByteCount = comMgr.Write(byteResponseFromPack);
                       
                        setCommFlags();
                        iRxByteCount = SerialCommunicationManager.intPacketLength;    
                        if ( SerialCommunicationManager.intPacketLength == -1) //If error while reading XML
                            return -1;
                        SerialCommunicationManager.isDynamicPacket = true;
                        SerialCommunicationManager.intPacketLength = 15;
                        Thread.Sleep(400);
                        bytesRead = readResponseFromCommPort(byteResponseFromPack);

                        // For revision 4, or when iVersionID_of_connected_Panel is 1, the expected
                        // length becomes the request frame's length. Any response at least that
                        // long then passes the length test before parsing.
                        if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || iVersionID_of_connected_Panel == 1)
                        {
                            iRxByteCount = byteResponseFromPack.Length;
                        }

                        // Copies the manager's accumulated response into a new array. An empty
                        // response gives a zero-length array, and indexing [12] on it throws,
                        // which the outer catch turns into -1.
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
                    }
						
					
                    else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                    {
                        Thread.Sleep(300);
                        setModemFlags();
                        // As on the serial path, the length from setModemFlags is kept before
                        // intPacketLength is reset to 15 for the read.
                        iRxByteCount = ModemManagerAddressable.intPacketLength;
                        if ( ModemManagerAddressable.intPacketLength == -1) //If error while reading XML
                            return -1;

                        int iResult = 0;
                        // A baud-fixed modem on V1_3 firmware, or a non-revision-4 panel on a
                        // modem other than MS_9050, gets the frame wrapped by
                        // createPacketForModemAddressable into byteForSerialWriteAddR. Revision 4
                        // panels and MS_9050 modems instead send the raw frame through
                        // modemWriteForSingleMessage9050.
                        if ( ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3)
                        {
                             intNumberofPackets = 1;
                            createPacketForModemAddressable ( 1, byteResponseFromPack );
                            iResult = modemWriteForSingleMessage( byteForSerialWriteAddR );
                        }
                        else
                        {
                            if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                            {
                                intNumberofPackets = 1;
                                createPacketForModemAddressable ( 1, byteResponseFromPack );
                                iResult = modemWriteForSingleMessage( byteForSerialWriteAddR );
                            }
                            else
                            {  
                                  iResult = modemWriteForSingleMessage9050(byteResponseFromPack);
                            }                              
                        }                       

                        // The flag is set here only on the modem path, for V1_3 on POWERSERIES or
                        // MARCO and for any V4_2 panel. The finally block clears it under the same
                        // conditions.
                        if ( ( ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 && 
                            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int)PanelType.POWERSERIES) ||
                            ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V4_2)
                            bIS_PreV4_0PointDownload = true;

                          if ( ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 && //for oder Panel types - Marco
                             Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int)PanelType.MARCO )
                            bIS_PreV4_0PointDownload = true;

                          // Waits before reading the response: 1000 ms for V1_3 or V4_2 firmware,
                          // 5000 ms for an MS_9050 modem with the one named model, and 300 ms
                          // otherwise.
                          if (ProtocolManager.iFirmwareVer_For_Panels == (int)FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 ||
                              ProtocolManager.iFirmwareVer_For_Panels == (int)FAS_FIRMWARE_VERSION.FAS_RELEASE_V4_2)
                              Thread.Sleep(1000);
                          else
                          {
                              if ((ModemManagerAddressable.bIsMS_9050) && ModemManagerAddressable.modemName == "Radicom Modem (Model Number V92SAC4)")
                                  Thread.Sleep(5000);
                              else
                                  Thread.Sleep(300);
                          }                         

                         ModemManagerAddressable.isDynamicPacket = true;
                         ModemManagerAddressable.intPacketLength = 15;
                         bytesRead = readResponseFromModem(byteResponseFromPack);
                         byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                         ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                         
                    }
                    else
                    {
                        // USBProcessing writes the request and fills byteResponseFromPanel itself.
                        // A return of -1 is a failure and -100 a denial, and both end the upload
                        // with -1.
                        int iResult = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                        if (iResult == -1) 
                            return -1;
                        if(iResult == -100)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            return -1;
                        }
                        
                    } 
					// A lost carrier on the modem path, or a closed port on the serial path, stops
					// the upload after the read.
					if(Connectionsettings.iFlagForAddressableCommunication == 2)
					{
                        if (bNoCarrierFlag)
                        {
                            return -1;
                        }
						
					}
					else if(Connectionsettings.iFlagForAddressableCommunication == 1)
					{
                        if (bComClosed)
                        {
                            return -1;
                        }
					}
					
					// A response byte of 0x15 at offset 12 only shows the denial message here. The
					// loop continues and may still parse that response.
					if ( byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15 )
					{
                        setDisplayOnListBox("PointProgramming data upload request denied.");
					}
                    // A response is parsed if the firmware is V1_3 or V4_2, if it reaches the
                    // expected length, or, for packet 2 only, if it is exactly 100 bytes short.
                    // For example, with 1226 expected, a 1126-byte second packet is parsed.
                    // Responses meeting none of these are skipped without a retry.
                    if(ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3
                        || ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V4_2
                        || byteResponseFromPanel.Length >= iRxByteCount
                        || (i == 2 && byteResponseFromPanel.Length == iRxByteCount - 100))
                    {												
						// iTxByteCount is reused as the parser's status; -1 aborts the whole
						// upload.
						iTxByteCount = pack.parsePointForloops(byteResponseFromPanel, iLoopNumber , 1);
                        if (iTxByteCount == -1)
                            return -1;
					}
				}
                setDisplayOnListBox(strPointLoop1Uploaded);
				// The second pass runs only for POWERSERIES panels and uses the same packet count.
				// Packets 1 and 2 map to loop 1 and the rest to loop 2.
				if( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int) PanelType.POWERSERIES)
				{
					for(int i = 1; i < iFirstPacketReadLength[8]; i++)
					{
						int iLoopNumber = 0;
						if(i == 1 || i == 2)
						{
							iLoopNumber = 1;
						}
						else
						{
							iLoopNumber = 2;
						}
                        this.Refresh();
                        if (Owner != null) 
                        {
                            Owner.Refresh();
                        }   
						int iEvenOdd;
						if(i%2 == 0)
						{
							iEvenOdd = 2;
						}
						else
						{
							iEvenOdd = 1;
						}
                        this.Refresh();
                        if (Owner != null) 
                        {
                            Owner.Refresh();
                        }   
						byte[] bytePointRequest = new byte[3];
                         // Revisions 5 and 6 set byte 0 to i + 4, so i = 1 sends 5; other
                         // revisions leave it 0. The selector passed next becomes 5 or 6 instead
                         // of 1 or 2.
                         if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 ||
                              Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 )
                        {   
                            bytePointRequest[0] = Convert.ToByte(i+4);
                        }

                        CommunicationHelper.setDataBytesForPointUpload(ref bytePointRequest, iEvenOdd + 4);
                        strTransCode = ((ushort)UploadProgramCode.UPLOAD_POINT_DATA).ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode); 
                        bytePointRequest = pack.createTxPacket("SOH", transactionCode, bytePointRequest);

						if(Connectionsettings.iFlagForAddressableCommunication == 1)
						{
							comMgr.InitializeSerialPort();
							iTxByteCount = comMgr.Write(bytePointRequest);
							setCommFlags();
                            iRxByteCount = SerialCommunicationManager.intPacketLength;
                            if (SerialCommunicationManager.intPacketLength == -1) //If error while reading XML
                                return -1;
							SerialCommunicationManager.isDynamicPacket = true;
							SerialCommunicationManager.intPacketLength = 15;
							Thread.Sleep(300);
							bytesRead = readResponseFromCommPort(bytePointRequest);
							byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
							SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
						}
						else if(Connectionsettings.iFlagForAddressableCommunication == 2)
						{
							Thread.Sleep(300);
							setModemFlags();
					         iRxByteCount = ModemManagerAddressable.intPacketLength;
                            if (ModemManagerAddressable.intPacketLength == -1) //If error while reading XML
                                return -1;

                            int iResult = 0;
                            if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                            {
                                intNumberofPackets = 1;
                                createPacketForModemAddressable( 1, bytePointRequest );
                                iResult = modemWriteForSingleMessage( byteForSerialWriteAddR );
                            }
                            else
                            {

                                iResult = modemWriteForSingleMessage9050(bytePointRequest);

                            }
					         if (ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3)
					             Thread.Sleep(1000);
					         else
					             Thread.Sleep(100);

					         ModemManagerAddressable.isDynamicPacket = true;
					         // The modem read in this pass starts from
					         // PkPlusConstants.INITIAL_PACKET_LENGTH rather than 15, and waits
					         // only 100 ms unless the firmware is V1_3.
					         ModemManagerAddressable.intPacketLength = PkPlusConstants.INITIAL_PACKET_LENGTH;
					         bytesRead = readResponseFromModem(bytePointRequest);
					         byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					         ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
                       }

						else
						{
							int iResult = USBProcessing(ref bytePointRequest, ref byteResponseFromPanel);
							if (iResult == -1)
								return -1;
							if (iResult == -100)
							{
								setDisplayOnListBox("PointProgramming data upload request denied.");
								return -1;
							}
						}
                        // Unlike the first pass, a null response ends the upload here.
                        if (byteResponseFromPanel == null)
							return -1;

						if ( byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15 )
						{
                            setDisplayOnListBox("PointProgramming data upload request denied.");
						}
						// The expected length is replaced by the response's own length, so the
						// test that follows holds for every non-null response.
						iRxByteCount = byteResponseFromPanel.Length;
                        if (byteResponseFromPanel.Length >= iRxByteCount || ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 )
                        
                        {                           
                            iTxByteCount = pack.parsePointForloops(byteResponseFromPanel, iLoopNumber , 1);
                            if (iTxByteCount == -1)
                                return -1;
						}
					 }
                       // The loop 2 completion message appears only for POWERSERIES panels. Other
                       // panels report only the loop 1 message above.
                       setDisplayOnListBox(strPointLoop2Uploaded);
				}

                // b9050_4X_Above selects the 4.x device-info fill. Either variant returning -1
                // aborts the upload before the custom-data request.
                if (b9050_4X_Above)
                    iTxByteCount = pack.fillFACPWithDeviceInfo40();
                else
                    iTxByteCount = pack.fillFACPWithDeviceInfo();

                if (iTxByteCount == -1)
                    return -1;

                // Both managers leave dynamic mode before the custom-data exchange. Each transport
                // branch below sets the flag again for its own read.
                SerialCommunicationManager.isDynamicPacket = false;
                ModemManagerAddressable.isDynamicPacket = false;


                byte[] byteSystemCommand = new byte[3];
               
                    // Payload byte 9 requests the custom data, which parseCustomData reads from
                    // the response below.
                    byteSystemCommand[0] = Convert.ToByte(9);
               
                
				
                strTransCode = ((ushort)UploadProgramCode.UPLOAD_POINT_DATA).ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode); 
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteSystemCommand);
				
				if(Connectionsettings.iFlagForAddressableCommunication == 1)
				{
					comMgr.InitializeSerialPort();
					iTxByteCount = comMgr.Write(byteResponseFromPack);
					setCommFlags();
					iRxByteCount = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) //If error while reading XML
                        return -1;
					SerialCommunicationManager.isDynamicPacket = true;
					SerialCommunicationManager.intPacketLength = 15;
					// The serial path waits 2000 ms before reading here, against 300 to 400 ms for
					// the point packets.
					Thread.Sleep(2000);//Modified to 2000 for 4.2
					bytesRead = readResponseFromCommPort(byteResponseFromPack);
					SerialCommunicationManager.isDynamicPacket = false;
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
				}
				else if(Connectionsettings.iFlagForAddressableCommunication == 2)
				{
					Thread.Sleep(300);
					setModemFlags();
					iRxByteCount = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1) //If error while reading XML
                        return -1;

                    int iResult = 0;
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable ( 1, byteResponseFromPack );
                        iResult = modemWriteForSingleMessage( byteForSerialWriteAddR );
                    }
                    else
                    {
                        if ( Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            intNumberofPackets = 1;
                            createPacketForModemAddressable( 1, byteResponseFromPack );
                            iResult = modemWriteForSingleMessage( byteForSerialWriteAddR );
                        }
                        else
                        {

                            iResult = modemWriteForSingleMessage9050(byteResponseFromPack);

                        }

                    }

					Thread.Sleep(100);
					ModemManagerAddressable.isDynamicPacket = true;
					ModemManagerAddressable.intPacketLength = 15;
					bytesRead = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
				}
				else
				{
					// The USB exchange for custom data is told to read 7 packets.
					INT_PACKETS_TO_READ = 7;
                    iTxByteCount = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                     if (iTxByteCount == -1) 
                            return -1;
                     if(iTxByteCount == -100)
                     {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            return -1;
                     }
				}

                if (byteResponseFromPanel == null)
                    return -1;

                // A denial of the custom-data request returns -10, unlike the point packets, where
                // a denial only shows a message.
                if ( byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15 )
                {
                    setDisplayOnListBox("PointProgramming data upload request denied.");
                    return -10;
                }
                pack.parseCustomData(byteResponseFromPanel);   
                setDisplayOnListBox(strCustomUploadDataSaved);
                this.Cursor = Cursors.Default;
                // The adjective/noun upload is skipped only when the flag is exactly 3.
                if (Connectionsettings.iFlagForAddressableCommunication != 3)
                    uploadCustomAdjectiveNoun(); 
                if (boolRequestDenied)
                    setDisplayOnListBox(strUploadedDataCantStored);
                // With bIsNFPAComm set, nothing is saved and the method returns 0.
                if (! SystemInformation.bIsNFPAComm)
                {
                    // Tags the configuration with the panel revision and marks it as uploaded.
                    // Exceptions from the common-field fills are ignored, so the insert still
                    // runs.
                    pack.udtFACP.intRevisionID = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    pack.udtFACP.systemConfigData.boolUploadedConfig = true;
                    try
                    {
                        udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                        udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                    }
                    catch (Exception)
                    {
                    }

                    // The configuration is inserted as FACP_UPLOADED. NO_ERROR marks it saved,
                    // ALREADY_EXISTS asks whether to overwrite, and any other code returns -1.
                    iTxByteCount = udtManager.insertConfigurationData(CustomerDetail.intCustId, strSavedMessage, FACPType.FACP_UPLOADED, "No", ref pack.udtFACP);

                    
                    if(iTxByteCount == (int)ErrorType.NO_ERROR)
                    {
                        setDisplayOnListBox(strUploadDataSavedInDB);
                        boolFlagForCheckConfig = true;
                        boolSavedInDataBase = true;
                    }
                    else
                    {
                        if(iTxByteCount == (int)ErrorType.ALREADY_EXISTS) //if exists update existing
                        {
                            // On Yes, the common fields are filled again and the existing record
                            // is updated, with any non-NO_ERROR result returning -1. On No,
                            // bIsOverwritten is cleared and 0 is returned.
                            if(MessageBox.Show(strSavedConfigfExits, strSavedData, 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                                == DialogResult.Yes)
                            {
                                this.Refresh();
                                try
                                {
                                    udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                                    udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                                }
                                catch (Exception)
                                {
                                }
                                iTxByteCount = udtManager.updateConfigurationData(CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);
                                if (iTxByteCount != (int)ErrorType.NO_ERROR)
                                    return -1;
                                setDisplayOnListBox(strUploadDataSavedInDB);
                                boolSavedInDataBase = true;
                                
                            }
                            else
                            {
                                 bIsOverwritten = false;
                                return 0;
                            }
                        }
                        else
                            return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception, including an out-of-range [12] on a short response, returns -1.
                return -1;
            }
            finally
            {
                // Runs on every exit, including early returns and the hand-off to the revision 5
                // and 6 routines. It restores the cursor and clears bIS_PreV4_0PointDownload for
                // the same firmware and panel combinations that set it.
                this.Cursor = Cursors.Default;
                if ( ( ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3 
                     && Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int)PanelType.POWERSERIES) ||
                     ProtocolManager.iFirmwareVer_For_Panels ==  (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V4_2)
                {
                    bIS_PreV4_0PointDownload = false;
                }

                if ( ProtocolManager.iFirmwareVer_For_Panels == (int) FAS_FIRMWARE_VERSION.FAS_RELEASE_V1_3
                     && Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType == (int)PanelType.MARCO )
                {
                    bIS_PreV4_0PointDownload = false;
                }
            }
		}

		/// <summary>
		/// Sets the expected modem response length from the packet number: packets 1 to 3 expect
		/// 1226 bytes and any other number 1160. For example, 4 gives 1160. Always returns 0, and
		/// callers invoke it after setModemFlags so its value replaces the one from XML.
		/// </summary>
		private int setPacketLength( int iPacketNumber )
		{
            switch (iPacketNumber)
                {
                    case 1: 
                    case 2:
                    case 3:
                        ModemManagerAddressable.intPacketLength = 1226;
                        break;
                    default:
                        ModemManagerAddressable.intPacketLength =1160;
                        break;
                }

		    return 0;
		}
    }
}
