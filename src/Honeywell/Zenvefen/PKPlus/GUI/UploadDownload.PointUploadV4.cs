/*
 * Provides the point-upload routines used for revision 6 and revision 5 panels, plus flushFACP,
 * which clears device addresses in pack.udtFACP before packets are parsed. uploadPointData_40
 * requests six packets, three per loop byte 1 and 2. uploadPointData_40_9600 makes two passes of
 * eight packets, using loop bytes 1 and 2 and then 3 and 4. Every packet response goes through
 * getCorrectPointData and pack.checkCRC and is re-requested on failure, with
 * CommunicationHelper.intRetries bounding consecutive retries, before pack.parsePointForloops
 * stores it. Both routines then fetch custom data, upload the adjective and noun lists, and save
 * the result as an ASFP configuration.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class UploadDownload:System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns 0 on success, when the user declines to overwrite, or when bIsNFPAComm skips
		/// saving. Returns -10 when a request is denied, and -1 on any other failure or caught
		/// exception.
		/// </summary>
		private int uploadPointData_40()
		{
			try
			{
				bIsOverwritten = true;;
				bool resp;
				int status=0;
				CommunicationHelper.intRetries=0;
				ProtocolManager.udtDetectorConfiguration=new ArrayList();
				ProtocolManager.udtModulesConfiguration=new ArrayList();
				setDisplayOnListBox(strPointDataUploading);
				this.Refresh();
				this.Cursor=Cursors.WaitCursor;

				// Holds the expected response length from setCommFlags or setPacketLength. It is
				// never set on the USB path, so there it stays 0 and the length threshold below
				// becomes -100.
				int INT_SER_WRITE_PCKT_LNGTH=0;
				int[] anIntResponse = new int[9];
				
				int readPacketLength=XmlReaderPK.readPacketLengthForPoints(ref anIntResponse);
				if(readPacketLength==-1)
					return -1;

				// Device addresses already held in pack.udtFACP are cleared before any new packet
				// is parsed.
				flushFACP();

				// Requests packets 1 to 6: packets 1 to 3 use loop byte 1 and packets 4 to 6 use
				// loop byte 2. On USB the packet count to read is 20 for the first group and 19
				// for the second.
				for(int intCount=1;intCount<7;intCount++)
				{
						int loopbyte=0;
						if(intCount == 1 || intCount == 2 || intCount == 3)
						{
							if(Connectionsettings.iFlagForAddressableCommunication==3)
								INT_PACKETS_TO_READ = 20;
							loopbyte=1;
						}
						else if(intCount == 4 || intCount == 5  || intCount == 6 )
						{
							if(Connectionsettings.iFlagForAddressableCommunication==3)
								INT_PACKETS_TO_READ = 19;
							loopbyte=2;
						}
	
						byte[] ByteForMod = new byte[3];
						ByteForMod[0]=System.Convert.ToByte(loopbyte);
						// Byte 0 carries the loop byte, and setDataBytesForPointUpload_40 fills
						// the rest of the payload from the packet number.
						CommunicationHelper.setDataBytesForPointUpload_40(ref ByteForMod,intCount );

						// These routines use POINT_PROGRAMMING_UPLOAD, whereas uploadPointData
						// uses UPLOAD_POINT_DATA.
						strTransCode= UploadProgramCode.POINT_PROGRAMMING_UPLOAD.ToString("X").TrimStart(padchar);
						CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
						
						ByteForMod=pack.createTxPacket("SOH",transactionCode,ByteForMod);
						if(Connectionsettings.iFlagForAddressableCommunication==1)
						{
							// ProtocolManager.iCommMode is recorded for each transport before the
							// exchange.
							ProtocolManager.iCommMode=(int)Mode.COPPER;
							comMgr.InitializeSerialPort();
							status=comMgr.Write(ByteForMod);

							setCommFlags();
							INT_SER_WRITE_PCKT_LNGTH=SerialCommunicationManager.intPacketLength;
							if(SerialCommunicationManager.intPacketLength==-1)
								return -1;
							SerialCommunicationManager.isDynamicPacket=true;
							SerialCommunicationManager.intPacketLength=15;
							System.Threading.Thread.Sleep(400);
							resp=readResponseFromCommPort(ByteForMod);

							byteResponseFromPanel= new byte[SerialCommunicationManager.udtArrayResponse.Count];
							SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
						}
						else if(Connectionsettings.iFlagForAddressableCommunication==2)
						{
							ProtocolManager.iCommMode=(int)Mode.MODEM;
							System.Threading.Thread.Sleep(300);

							setModemFlags();

							INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;
							// The XML length from setModemFlags is checked only for -1 and then
							// replaced by setPacketLength. For example, packet 5 expects 1160
							// bytes.
							if(ModemManagerAddressable.intPacketLength==-1)
								return -1;
							setPacketLength(intCount);

							INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;

							// isPointDataUpload is true only for the duration of this modem
							// exchange.
							isPointDataUpload=true;
							intNumberofPackets=1;
								createPacketForModemAddressable(1,ByteForMod);
								status=modemWriteForSingleMessage(byteForSerialWriteAddR);
							System.Threading.Thread.Sleep(600);
							resp=readResponseFromModem(ByteForMod);
							byteResponseFromPanel= new byte[ModemManagerAddressable.udtArrayResponse.Count];
							ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

							isPointDataUpload=false;
						}
						else
						{
							ProtocolManager.iCommMode=(int)Mode.USB;
							int iCopyStatus=USBProcessing(ref ByteForMod, ref byteResponseFromPanel);
							if(iCopyStatus==-1)
								return -1;
							else if(iCopyStatus==-100)
							{
								setDisplayOnListBox("PointProgramming data upload request denied.");
								return -1;
							}
						}

						// The value 21 is the same 0x15 that uploadPointData tests at offset 12.
						// Here a denial ends the upload with -10.
						if(byteResponseFromPanel!=null && byteResponseFromPanel[12]==21)
						{
							setDisplayOnListBox("PointProgramming data upload request denied.");
							return -10;
						}

						// Only the serial path checks for a null or empty response. On the other
						// paths a null response throws at the length test, which the catch turns
						// into -1.
						if(Connectionsettings.iFlagForAddressableCommunication==1)
						{
							if(byteResponseFromPanel==null)
								return -1;		
							if(byteResponseFromPanel.Length==0)
							{
								return -1;
							}
						}


						// A response is processed only if it is no more than 100 bytes short of
						// the expected length; with 1226 expected, 1126 bytes is the minimum.
						// Shorter responses move on to the next packet without a retry.
						if(byteResponseFromPanel.Length >= INT_SER_WRITE_PCKT_LNGTH-100)
						{
							byte[] byteResponseData=new byte[0];
							int iRet1=0;
							// getCorrectPointData extracts the packet data. A -1 result or a CRC
							// mismatch repeats the same packet by decrementing intCount. The
							// counter goes from 0 to 6 across six retries, and a seventh failure
							// returns -1.
							iRet1=getCorrectPointData(byteResponseFromPanel,ref byteResponseData);
							if(iRet1==-1)
							{
								if(CommunicationHelper.intRetries>5)
									return -1;
								CommunicationHelper.intRetries++;
								intCount--;
								continue;
							}

							resp=pack.checkCRC(byteResponseData);
							if(resp==false)
							{
								if(CommunicationHelper.intRetries>5)
									return -1;
								CommunicationHelper.intRetries++;
								intCount--;
								continue;							
							}
							// A good packet resets the retry counter, so the limit applies to
							// consecutive failures only.
							CommunicationHelper.intRetries=0;
							{
							// A result other than 0 or -1 repeats the packet without counting a
							// retry.
							if(iRet1==0)
							{
								// The loop byte is passed as both the loop and the third argument
								// here, whereas the 9600 variant passes the packet number.
								status=pack.parsePointForloops(byteResponseData,loopbyte,loopbyte);
								if(status==0)
								{
										try
										{
											// After a successful parse, the last line of the
											// active list (NFPA or normal) is removed and replaced
											// with the packet number and progress text, so
											// progress stays on one line. Errors from the removal
											// are ignored.
											int intItemIndex=0;
											if(!SystemInformation.bIsNFPAComm)
											{
												intItemIndex=lstbx_OnUpDown.Items.Count;
												if(lstbx_OnUpDown.Items.Count > 0)
												{
													lstbx_OnUpDown.Items.RemoveAt(intItemIndex-1);
												}
											}
											else
											{
												intItemIndex=lstDisplayNFPA.Items.Count;
												if(lstDisplayNFPA.Items.Count > 0)
												{
													lstDisplayNFPA.Items.RemoveAt(intItemIndex-1);
												}
											}
										}
										catch(Exception)
										{
										}
										setDisplayOnListBox(intCount.ToString() + strPointNumberUploadedLoop1_9200);
								}
							}
							else
							{
								intCount--;
								continue;							
							}
							if(status==-1)
								return -1;
							}
						}
				}

				setDisplayOnListBox(strPointLoop1Uploaded);
				// Only the standard fillFACPWithDeviceInfo is used here; -1 aborts before the
				// custom-data request.
				status = pack.fillFACPWithDeviceInfo();
				if(status==-1)
					return -1;

				SerialCommunicationManager.isDynamicPacket=false;
				ModemManagerAddressable.isDynamicPacket=false;

						byte[] ByteForCustomData = new byte[3];
						// Payload byte 9 requests custom data, as in uploadPointData.
						ByteForCustomData[0]=System.Convert.ToByte(9);

							strTransCode= UploadProgramCode.POINT_PROGRAMMING_UPLOAD.ToString("X").TrimStart(padchar);
							CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
							byteResponseFromPack=pack.createTxPacket("SOH",transactionCode,ByteForCustomData);


						if(Connectionsettings.iFlagForAddressableCommunication==1)
						{
							comMgr.InitializeSerialPort();
							status=comMgr.Write(byteResponseFromPack);
							
							setCommFlags();
							INT_SER_WRITE_PCKT_LNGTH=SerialCommunicationManager.intPacketLength;
							if(SerialCommunicationManager.intPacketLength==-1)
								return -1;
							SerialCommunicationManager.isDynamicPacket=true;
							SerialCommunicationManager.intPacketLength=15;
							System.Threading.Thread.Sleep(300);
							resp=readResponseFromCommPort(byteResponseFromPack);
							SerialCommunicationManager.isDynamicPacket=false;
							byteResponseFromPanel= new byte[SerialCommunicationManager.udtArrayResponse.Count];
							SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
						}
						else if(Connectionsettings.iFlagForAddressableCommunication==2)
						{
							System.Threading.Thread.Sleep(300);

							setModemFlags();

							INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;
							if(ModemManagerAddressable.intPacketLength==-1)
								return -1;

							intNumberofPackets=1;
							createPacketForModemAddressable(1,byteResponseFromPack);
							status=modemWriteForSingleMessage(byteForSerialWriteAddR);
							System.Threading.Thread.Sleep(100);
							ModemManagerAddressable.isDynamicPacket=true;
							ModemManagerAddressable.intPacketLength=15;
					
							resp=readResponseFromModem(byteResponseFromPack);

							byteResponseFromPanel= new byte[ModemManagerAddressable.udtArrayResponse.Count];
							ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
						}
						else
						{
							// The USB custom-data exchange reads 7 packets.
							INT_PACKETS_TO_READ=7;
							int iCopyStatus=USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
							if(iCopyStatus==-1)
								return -1;
							else if(iCopyStatus==-100)
							{
								setDisplayOnListBox("PointProgramming data upload request denied.");
								return -1;
							}
						}
					if(byteResponseFromPanel==null)
						return -1;
					if(byteResponseFromPanel!=null && byteResponseFromPanel[12]==21)
					{
						setDisplayOnListBox("PointProgramming data upload request denied.");
						return -10;
					}
					pack.parseCustomData(byteResponseFromPanel);
					setDisplayOnListBox(strCustomUploadDataSaved);

				this.Cursor=Cursors.Default;

				// uploadCustomAdjectiveNoun runs twice, first with the flag false and then true,
				// and the flag is reset to false afterwards. A -1 from either call returns at once
				// and leaves the flag as it was for that call.
				ProtocolManager.bADJECTIVE_OR_NOUN = false;
				for(int intAdFlag=0;intAdFlag<2;intAdFlag++)
				{
							
					if(intAdFlag == 1)
					{
						ProtocolManager.bADJECTIVE_OR_NOUN = true;
					}
					readPacketLength=uploadCustomAdjectiveNoun();
					if(readPacketLength==-1)
						return -1;
				}
				ProtocolManager.bADJECTIVE_OR_NOUN = false;

				if(boolRequestDenied)
					setDisplayOnListBox(strUploadedDataCantStored);

				// Saved as ASFP. Status 0 marks it saved and 3 asks whether to overwrite; any
				// other status falls through to return 0 with no saved message.
				if(!SystemInformation.bIsNFPAComm)
				{
					pack.udtFACP.intRevisionID=CustomerDetail.objPanelRevision.lngPanelRevisionID;
					pack.udtFACP.systemConfigData.boolUploadedConfig=true;
					try
					{
						udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
						udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
					}
					catch(Exception)
					{}

					int intSaveStatus=udtManager.insertConfigurationData(CustomerDetail.intCustId,strSavedMessage,FACPType.ASFP,"No",ref pack.udtFACP);
					if(intSaveStatus==0)
					{
						setDisplayOnListBox(strUploadDataSavedInDB);
						boolFlagForCheckConfig=true;
					}
					else if(intSaveStatus==3)
					{
						// On Yes, the common fields are filled again and the record is updated,
						// with a nonzero result returning -1. On No, bIsOverwritten is cleared and
						// 0 is returned.
						DialogResult result=MessageBox.Show(strSavedConfigfExits,strSavedData,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if(result==DialogResult.Yes)
						{
							this.Refresh();
							try
							{
								udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
								udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
							}
							catch(Exception)
							{}

							intSaveStatus=udtManager.updateConfigurationData(CustomerDetail.intCustId,strSavedMessage,ref pack.udtFACP);
							if(intSaveStatus!=0)
								return -1;
							setDisplayOnListBox(strUploadDataSavedInDB);
						}
						else
						{
							bIsOverwritten = false;
							return 0;
						}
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
		/// Same flow and return codes as uploadPointData_40, but with two passes of eight packets
		/// each, so sixteen point requests in all.
		/// </summary>
		private int uploadPointData_40_9600()
		{
			try
			{
				bIsOverwritten = true;
				bool resp;
				int status=0;
				CommunicationHelper.intRetries=0;
				ProtocolManager.udtDetectorConfiguration=new ArrayList();
				ProtocolManager.udtModulesConfiguration=new ArrayList();
				setDisplayOnListBox(strPointDataUploading);
				this.Refresh();
				this.Cursor=Cursors.WaitCursor;

				int INT_SER_WRITE_PCKT_LNGTH=0;
				int[] anIntResponse = new int[9];
				
				int readPacketLength=XmlReaderPK.readPacketLengthForPoints(ref anIntResponse);
				if(readPacketLength==-1)
					return -1;

				flushFACP();


				for(int intLoopbytes=1;intLoopbytes<3;intLoopbytes++)
				{
					for(int intCount=1;intCount<9;intCount++)
					{
						int loopbyte=0;
						// Packets 1 to 4 take the first loop byte of the pass and packets 5 to 8
						// the second; for example, pass 2, packet 6 gives loop byte 4. On USB,
						// packets 1 to 3 read 24 packets and packet 4 reads 23. Packets 5 to 7
						// read 23 and packet 8 reads 22, unless bIsMNSSupport makes every packet
						// from 5 to 8 read 23.
						if(intCount == 1 || intCount == 2 ||  intCount == 3 || intCount == 4)
						{
							if(Connectionsettings.iFlagForAddressableCommunication==3)
							{
								if(intCount != 4)
									INT_PACKETS_TO_READ = 24;
								else
									INT_PACKETS_TO_READ = 23;
							}
							if(intLoopbytes==1) 
								loopbyte=1;
							else if(intLoopbytes==2) 
								loopbyte=3;
						}
						else if(intCount == 5 || intCount == 6  || intCount == 7 || intCount == 8 )
						{
							if(Connectionsettings.iFlagForAddressableCommunication==3)
							{
								if(!bIsMNSSupport)
								{
									if(intCount != 8)
										INT_PACKETS_TO_READ = 23;
									else
										INT_PACKETS_TO_READ = 22;
								}
								else
								{
									INT_PACKETS_TO_READ = 23;
								}
							}
							if(intLoopbytes==1) 
								loopbyte=2;
							else if(intLoopbytes==2) 
								loopbyte=4;
						}
	
						byte[] ByteForMod = new byte[3];
						ByteForMod[0]=System.Convert.ToByte(loopbyte);
						// Byte 0 is the loop byte, and setDataBytesForPointUpload_40_9600 fills
						// the rest from the packet number 1 to 8.
						CommunicationHelper.setDataBytesForPointUpload_40_9600(ref ByteForMod,intCount );

						strTransCode= UploadProgramCode.POINT_PROGRAMMING_UPLOAD.ToString("X").TrimStart(padchar);
						CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
						
						ByteForMod=pack.createTxPacket("SOH",transactionCode,ByteForMod);
						if(Connectionsettings.iFlagForAddressableCommunication==1)
						{
							ProtocolManager.iCommMode=(int)Mode.COPPER;

							comMgr.InitializeSerialPort();
							status=comMgr.Write(ByteForMod);

							setCommFlags();
							INT_SER_WRITE_PCKT_LNGTH=SerialCommunicationManager.intPacketLength;
							if(SerialCommunicationManager.intPacketLength==-1)
								return -1;
							SerialCommunicationManager.isDynamicPacket=true;
							SerialCommunicationManager.intPacketLength=15;
								System.Threading.Thread.Sleep(400);
							resp=readResponseFromCommPort(ByteForMod);

							byteResponseFromPanel= new byte[SerialCommunicationManager.udtArrayResponse.Count];
							SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
						}
						else if(Connectionsettings.iFlagForAddressableCommunication==2)
						{
							ProtocolManager.iCommMode=(int)Mode.MODEM;

							System.Threading.Thread.Sleep(300);

							setModemFlags();

							INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;
							if(ModemManagerAddressable.intPacketLength==-1)
								return -1;
							// setPacketLength groups by packet number, not by loop byte. Packets 1
							// to 3 expect 1226 bytes and packets 4 to 8 expect 1160, so packet 4
							// gets the smaller length although it belongs to the first loop byte.
							setPacketLength(intCount);

							INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;

							isPointDataUpload=true;
							intNumberofPackets=1;
							createPacketForModemAddressable(1,ByteForMod);
							status=modemWriteForSingleMessage(byteForSerialWriteAddR);
							System.Threading.Thread.Sleep(600);
							resp=readResponseFromModem(ByteForMod);
							byteResponseFromPanel= new byte[ModemManagerAddressable.udtArrayResponse.Count];
							ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);

							isPointDataUpload=false;
						}
						else
						{
							ProtocolManager.iCommMode=(int)Mode.USB;
							int iCopyStatus=USBProcessing(ref ByteForMod, ref byteResponseFromPanel);
							if(iCopyStatus==-1)
								return -1;
							else if(iCopyStatus==-100)
							{
								setDisplayOnListBox("PointProgramming data upload request denied.");
								return -1;
							}
						}

						if(byteResponseFromPanel!=null && byteResponseFromPanel[12]==21)
						{
							setDisplayOnListBox("PointProgramming data upload request denied.");
							return -10;
						}

						if(Connectionsettings.iFlagForAddressableCommunication==1)
						{
							if(byteResponseFromPanel==null)
								return -1;		
							if(byteResponseFromPanel.Length==0)
							{
								return -1;
							}
						}

						// Same 100-byte threshold as in uploadPointData_40. On USB the threshold
						// is -100, so any length passes.
						if(byteResponseFromPanel.Length >= INT_SER_WRITE_PCKT_LNGTH-100)
						{
							byte[] byteResponseData=new byte[0];
							int iRet1=0;
							// Same extract-then-CRC check, with the shared counter allowing six
							// consecutive retries of the current packet before returning -1.
							iRet1=getCorrectPointData(byteResponseFromPanel,ref byteResponseData);
							if(iRet1==-1)
							{
								if(CommunicationHelper.intRetries>5)
									return -1;
								CommunicationHelper.intRetries++;
								intCount--;
								continue;
							}

							resp=pack.checkCRC(byteResponseData);
							if(resp==false)
							{
								if(CommunicationHelper.intRetries>5)
									return -1;
								CommunicationHelper.intRetries++;
								intCount--;
								continue;							
							}
							CommunicationHelper.intRetries=0;
							{
								if(iRet1==0)
								{
									// The packet number, not the loop byte, is passed as the third
									// argument.
									status=pack.parsePointForloops(byteResponseData,loopbyte,intCount);
									if(status==0)
									{
										try
										{
											int intItemIndex=0;
											if(!SystemInformation.bIsNFPAComm)
											{
												intItemIndex=lstbx_OnUpDown.Items.Count;
												if(lstbx_OnUpDown.Items.Count > 0)
												{
													lstbx_OnUpDown.Items.RemoveAt(intItemIndex-1);
												}
											}
											else
											{
												intItemIndex=lstDisplayNFPA.Items.Count;
												if(lstDisplayNFPA.Items.Count > 0)
												{
													lstDisplayNFPA.Items.RemoveAt(intItemIndex-1);
												}
											}
										}
										catch(Exception)
										{
										}
										// The progress line uses the loop 1 or loop 2 wording
										// depending on the pass.
										if(intLoopbytes==1)
											setDisplayOnListBox(intCount.ToString() + strPointNumberUploadedLoop1_9600);
										else
											setDisplayOnListBox(intCount.ToString() + strPointNumberUploadedLoop2);
									}
								}
								else
								{
									intCount--;
									continue;							
								}
								if(status==-1)
									return -1;
							}
						}
					}
					if(intLoopbytes==1)
						setDisplayOnListBox(strPointLoop1Uploaded);
					else if(intLoopbytes==2)
						setDisplayOnListBox(strPointLoop2Uploaded);
				}
				// Runs once after both passes, and -1 aborts before the custom-data request.
				status = pack.fillFACPWithDeviceInfo();
				if(status==-1)
					return -1;

				SerialCommunicationManager.isDynamicPacket=false;
				ModemManagerAddressable.isDynamicPacket=false;

				byte[] ByteForCustomData = new byte[3];
				ByteForCustomData[0]=System.Convert.ToByte(9);

				strTransCode= UploadProgramCode.POINT_PROGRAMMING_UPLOAD.ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack=pack.createTxPacket("SOH",transactionCode,ByteForCustomData);


				if(Connectionsettings.iFlagForAddressableCommunication==1)
				{
					comMgr.InitializeSerialPort();
					status=comMgr.Write(byteResponseFromPack);
							
					setCommFlags();
					INT_SER_WRITE_PCKT_LNGTH=SerialCommunicationManager.intPacketLength;
					if(SerialCommunicationManager.intPacketLength==-1)
						return -1;
					SerialCommunicationManager.isDynamicPacket=true;
					SerialCommunicationManager.intPacketLength=15;
					System.Threading.Thread.Sleep(300);
					resp=readResponseFromCommPort(byteResponseFromPack);
					SerialCommunicationManager.isDynamicPacket=false;
					byteResponseFromPanel= new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel);
				}
				else if(Connectionsettings.iFlagForAddressableCommunication==2)
				{
					System.Threading.Thread.Sleep(300);

					setModemFlags();

					INT_SER_WRITE_PCKT_LNGTH=ModemManagerAddressable.intPacketLength;
					if(ModemManagerAddressable.intPacketLength==-1)
						return -1;

					intNumberofPackets=1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					status=modemWriteForSingleMessage(byteForSerialWriteAddR);
					System.Threading.Thread.Sleep(100);
					ModemManagerAddressable.isDynamicPacket=true;
					ModemManagerAddressable.intPacketLength=15;
					
					resp=readResponseFromModem(byteResponseFromPack);

					byteResponseFromPanel= new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel);
				}
				else
				{
					// The USB custom-data exchange reads 7 packets.
					INT_PACKETS_TO_READ=7;
					int iCopyStatus=USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if(iCopyStatus==-1)
						return -1;
					else if(iCopyStatus==-100)
					{
						setDisplayOnListBox("PointProgramming data upload request denied.");
						return -1;
					}
				}
				if(byteResponseFromPanel==null)
					return -1;
				if(byteResponseFromPanel!=null && byteResponseFromPanel[12]==21)
				{
					setDisplayOnListBox("PointProgramming data upload request denied.");
					return -10;
				}
				pack.parseCustomData(byteResponseFromPanel);
				setDisplayOnListBox(strCustomUploadDataSaved);

				this.Cursor=Cursors.Default;

				ProtocolManager.bADJECTIVE_OR_NOUN = false;
				// The adjective list is uploaded with the flag false and the noun list with it
				// true, then the flag is reset. A failing call returns -1 at once.
				for(int intAdFlag=0;intAdFlag<2;intAdFlag++)
				{
							
					if(intAdFlag == 1)
					{
						ProtocolManager.bADJECTIVE_OR_NOUN = true;
					}
					readPacketLength=uploadCustomAdjectiveNoun();
					if(readPacketLength==-1)
						return -1;
				}
				ProtocolManager.bADJECTIVE_OR_NOUN = false;

				if(boolRequestDenied)
					setDisplayOnListBox(strUploadedDataCantStored);

				if(!SystemInformation.bIsNFPAComm)
				{
					pack.udtFACP.intRevisionID=CustomerDetail.objPanelRevision.lngPanelRevisionID;
					pack.udtFACP.systemConfigData.boolUploadedConfig=true;
					try
					{
						udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
						udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
					}
					catch(Exception)
					{}

					// Status 0 marks the configuration saved and 3 asks whether to overwrite. Any
					// other status returns 0 without a message.
					int intSaveStatus=udtManager.insertConfigurationData(CustomerDetail.intCustId,strSavedMessage,FACPType.ASFP,"No",ref pack.udtFACP);
					if(intSaveStatus==0)
					{
						setDisplayOnListBox(strUploadDataSavedInDB);
						boolFlagForCheckConfig=true;
					}
					else if(intSaveStatus==3)
					{
						DialogResult result=MessageBox.Show(strSavedConfigfExits,strSavedData,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
						if(result==DialogResult.Yes)
						{
							this.Refresh();
							try
							{
								udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
								udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
							}
							catch(Exception)
							{}

							intSaveStatus=udtManager.updateConfigurationData(CustomerDetail.intCustId,strSavedMessage,ref pack.udtFACP);
							if(intSaveStatus!=0)
								return -1;
							setDisplayOnListBox(strUploadDataSavedInDB);
						}
						else
						{
							bIsOverwritten = false;
							return 0;
						}
					}
				}
				return 0;
			}
			catch(Exception)
			{
				return-1;
			}
		}	

		/// <summary>
		/// Nulls DeviceAddress.strFeatureValue for every entry of the detector and module arrays in
		/// pack.udtFACP and leaves all other fields unchanged. The current array lengths bound both
		/// loops.
		/// </summary>
		void flushFACP()
		{
			for(int intCount=0;intCount<pack.udtFACP.deviceConfigData.detector.Length;intCount++)
			{
				pack.udtFACP.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValue=null;
			}

			for(int intCount=0;intCount<pack.udtFACP.deviceConfigData.module.Length;intCount++)
			{
				pack.udtFACP.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue=null;
			}
		}
	}
}
