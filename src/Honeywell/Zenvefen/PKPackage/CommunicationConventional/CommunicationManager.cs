/*
 * Builds protocol packets for a conventional fire panel and exchanges them over a serial port.
 * Download, both Upload overloads and InitializePanel turn a program code, plus data formed by
 * ProtocolManager, into a packet through createTxPacket. The caller puts a packet in bytRequest
 * and calls Write. That sends it and resets the receive counters. Repeated Read calls then gather
 * the reply into bytResponse and set exitFlag, and WaitForResponse classifies and translates the
 * reply. The selector flags, static receive counters and the facp object are shared state that
 * these calls rely on between invocations.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Collections;
using System.Diagnostics;
using Honeywell.Zenvefen.PKPackage.Panel;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;
using UploadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode;
namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
	/// <summary>
	/// Description: It is used to communicate with the panel.
	/// </summary>

	public class CommunicationManager
	{
		/// <summary>
		/// The port name is set in the constructor; InitializeSerialPort sets the remaining line
		/// settings, and Read and Write toggle RTS around each exchange.
		/// </summary>
		public SerialPort objComm = new SerialPort();
		public static int intTimeOut;
		public bool blnCallConnected = false;
		public bool blnReceivedACK = false;
		public bool blnReceivedNAK = false;
		public bool blnReceivedSOH = false;
		public bool blnGoodPacket = false;
		public bool blnFoundPacket = false;
		public bool blnEndOfTransmission = false;
		/// <summary>
		/// Static, so it is shared by all instances; Download's ALL_PROGRAMMING_DOWNLOAD path
		/// clears it after loading the saved configuration once.
		/// </summary>
		public static bool boolFirstTimeDownload;
		/// <summary>
		/// These five selectors are set by the caller before each call and pick which sub-command a
		/// grouped download or filtered upload produces; a value outside the handled cases selects
		/// nothing.
		/// </summary>
		public int intHistoryGroupFlag;
		public int intWalktestGroupFlag;
		public int intConfigDataFlag;
		public int intSystemStatusDataFlag;
		public int intDownloadConfigDataFlag;
		
		
		/// <summary>
		/// bytRequest must be assigned before Write is called; bytResponse is replaced by Read once
		/// a complete reply has been collected.
		/// </summary>
		public byte[] bytRequest;
		public byte[] bytResponse;
    
		private int intResult;
		private bool boolTestClientPacketFormation= false;
		/// <summary>
		/// Counts the Read calls that actually consumed bytes from the port.
		/// </summary>
		public int intReadCounter=0;
		public int intNoOfBytesToread=0;

		/// <summary>
		/// Accumulates reply bytes across successive Read calls and is cleared only when a reply is
		/// complete.
		/// </summary>
		public ArrayList arrDataBytes = new ArrayList();
		public int intRetryCounts = 0;
		/// <summary>
		/// Every catch block in this class except the one in Upload(UploadFilters) increments this
		/// instead of rethrowing.
		/// </summary>
		private int intExceptionGenreatedCounter=0;
		private ProtocolManager protoMgr = new ProtocolManager();
		public UploadFilters filters = new UploadFilters();
   
		private FACP facp = new FACP();
		private Manager mgr = new Manager();
		private Panel.PanelRevision objPanelRevision = new Panel.PanelRevision();
		public bool exitFlag = false;
		/// <summary>
		/// False until the length field of the current reply has been parsed; while false, Read
		/// strips zero bytes at positions 0 to 2 of each chunk. Write resets it to false.
		/// </summary>
		private bool bDataLenghtRecv = false;
		/// <summary>
		/// These static receive counters are shared by every instance; Write zeroes nRecvPacketLen
		/// before each new reply is gathered.
		/// </summary>
		public static int nExpectedDatalen = 0;
		public static string strByteLength = null;
		public static int nRecvPacketLen = 0;
      
		/// <summary>
		/// Set to true by Upload(UploadFilters) whenever history data is requested, even if no
		/// packet results.
		/// </summary>
		public static bool blnUploadCommand = false;
    

		/// <summary>
		/// Default Constructor
		/// </summary>
		public CommunicationManager()
		{
			try
			{
				GC.KeepAlive(bytRequest);
				string[] strPort = new string[5];
				// Element 4 of the array returned by getSerialPort holds the port name. If it is
				// blank, COM1 is used. Any exception, for example a null element, is swallowed and
				// the port keeps its existing name.
				int i=mgr.getSerialPort(ref strPort);
				if(strPort[4].Trim().Length==0)
				{
					strPort[4]="COM1";
				}

				objComm.PortName = strPort[4];
				
			}
			catch(Exception)
			{
			}
      
		}

        /// <summary>
        /// This is called only for testing purpose to create testclient packet.
        /// </summary>
        /// <param name="boolFlag"></param>
		public void setTestClientFlag(bool boolFlag)
		{
			boolTestClientPacketFormation=boolFlag;
               
		}

    
		/// <summary>
		/// This method shall return the packet to the download function of protocolmanager based on the program code selected.
		/// </summary>
		/// <param name="intCustomerID"></param>
		/// <param name="intDownloadProgramCode"></param>
		/// <returns></returns>
		public byte[] Download(Int32 intCustomerID,DownloadProgramCode intDownloadProgramCode)   
		{
			string strProgramCode = null;
			byte[] bytPacket;
			byte[] bytData = null;
			byte[] bytTransCode = new byte[2];
			// The revision text is fixed, so every download is stamped with the revision ID looked
			// up for that text.
			facp.strPanelRevisionText = "5/10 Zones Conv.";
			objPanelRevision = mgr.getPanelRevision(facp.strPanelRevisionText);
			facp.intRevisionID=objPanelRevision.lngPanelRevisionID;
			
			try
			{          
				switch(intDownloadProgramCode)
				{
						
					case DownloadProgramCode.TIME_DATE_DOWNLOAD:
						// Every program code is written as hex, with leading zeros trimmed, and it
						// must end up exactly four digits long. For example, a value of 0x1234
						// gives "00001234", which trims to "1234" and later splits into the bytes
						// 0x12 and 0x34.
						strProgramCode= Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.TIME_DATE_DOWNLOAD,"X").TrimStart('0');
						bytData = protoMgr.FormTimeDate();
						// This buffer size does not matter, because bytPacket is always replaced
						// by createTxPacket's result further down.
						bytPacket= new byte [bytData.Length + 12];
						break;

					case (DownloadProgramCode.MANUAL_EVACUATE):
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.MANUAL_EVACUATE,"X").TrimStart('0');
						bytData = new byte[0];

						break;

					case (DownloadProgramCode.RESTORE_EVACUATE):
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.RESTORE_EVACUATE,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					case (DownloadProgramCode.CLEAR_HISTORY): 
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.CLEAR_HISTORY,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					case (DownloadProgramCode.CLEAR_WALKTEST):
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.CLEAR_WALKTEST,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					case (DownloadProgramCode.SILENCE_TROUBLE): 
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.SILENCE_TROUBLE,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					case (DownloadProgramCode.ALARM_SILENCE):
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.ALARM_SILENCE,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					case (DownloadProgramCode.RESET_PANEL): 
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.RESET_PANEL,"X").TrimStart('0');
						bytData = new byte[0];
						break;

					
					case (DownloadProgramCode.PASSWORD_UPLOAD):
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.PASSWORD_UPLOAD,"X").TrimStart('0');
						bytData = new byte[0];
						break;
						


					case (DownloadProgramCode.CLEAR_SECRET_CODE): 
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.CLEAR_SECRET_CODE,"X").TrimStart('0');
						// This case sends a fixed eight-byte payload, identical to the one
						// InitializePanel sends for its own clear case.
						bytData = new byte[8];
						byte[] b = {94,111,120,144,26,43,60,77};
						bytData =  b;
						break;
						

					case (DownloadProgramCode.ZONE_DOWNLOAD): 
						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.ZONE_DOWNLOAD,"X").TrimStart('0');
						// The saved configuration for the customer is reloaded into facp on every
						// zone download.
						int int32Result = mgr.getData(intCustomerID,FACPType.CONVENTIONALPANEL,"Saved",ref facp);
				  
						bytData = protoMgr.FormZone(ref facp);
				
						break;

					case (DownloadProgramCode.SECURITY_DOWNLOAD): 
						// Both passwords on facp are overwritten with a fixed literal before the
						// security data is formed, so any stored values are not sent.
						facp.strMaintenancePassword = "00000";
						facp.strProgrammingPassword = "00000";   

						strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.SECURITY_DOWNLOAD,"X").TrimStart('0');
						bytData = protoMgr.FormSecurity(ref facp);						
						break; 
	               
          
					case (DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD):
              
						// The saved configuration is loaded only on the first grouped download;
						// later calls reuse facp as it stands.
						if(boolFirstTimeDownload)
						{
							boolFirstTimeDownload=false;
							int32Result = mgr.getData(intCustomerID,FACPType.CONVENTIONALPANEL,"Saved",ref facp);
						}
						// The numbering here differs from Upload(UploadFilters): in this switch 4
						// means zones and 5 means event codes, while in the upload the order is
						// reversed.
						switch (intDownloadConfigDataFlag)
						{
							case 1:
								//System Programming Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.SYSTEM_PROGRAMMING_DOWNLOAD,"X").TrimStart('0');
								bytData = protoMgr.FormSystemProgrammingDataPacket(ref facp);
								break;

							case 2:
								//DACT Config  Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.DACT_CONFIG_DOWNLOAD,"X").TrimStart('0');
								bytData = protoMgr.FormDACT(ref facp);
								break;

							case 3:
								// Options Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.OPTIONS_DOWNLOAD,"X").TrimStart('0');
								bytData = protoMgr.FormOptions(ref facp);
								break;

							case 5:
								//Event Code Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.EVENT_CODE_DOWNLOAD,"X").TrimStart('0');
								bytData = protoMgr.FormEventCode(ref facp);
								break;

							case 4:
								//Zone Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.ZONE_DOWNLOAD,"X").TrimStart('0');
								bytData = protoMgr.FormZone(ref facp);
								break;

							case 6:
								//Custom Noun Download
								strProgramCode = Enum.Format(typeof(DownloadProgramCode),DownloadProgramCode.CUSTOM_NOUN_ADJ_DOWNLOAD ,"X").TrimStart('0');
								bytData = protoMgr.FormCustomAdjectivesNoun(ref facp);
								break;
						}  
						break;                          
				}              

				// If no case matched, or the trimmed code is not four digits, bytTransCode stays
				// at two zero bytes and bytData may be null. Both are still handed to
				// createTxPacket.
				if(strProgramCode!=null && strProgramCode.Length == 4)
				{         
					bytTransCode[0] =  byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));
					bytTransCode[1] =  byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

           
					// Like the sizing in the time/date case, this allocation is replaced by
					// createTxPacket's return value.
					if (bytData.Length == 0)
						bytPacket= new byte [14];
					else            
						//To create a proper byte array msg based on the size of bytData.
						bytPacket= new byte [bytData.Length +14];

				}

				//Create a packet from Data passed and the Program Code
				bytPacket=protoMgr.createTxPacket("SOH", bytTransCode, bytData);
			}
			catch(Exception)
			{
				// Any failure, including one raised inside ProtocolManager, yields null rather
				// than an exception.
				intExceptionGenreatedCounter++;
				return null;
            
			}
			// The result is the complete framed packet that createTxPacket returned.
			return bytPacket;
		}


		/// <summary>
		/// Forms the upload request packet for the given program code.
		/// </summary>
		/// <param name="intUploadCommands">The program code of the data to upload from the panel.</param>
		/// <returns></returns>
		public byte[] Upload(UploadProgramCode intUploadCommands)
		{
			byte[] bytePacket;
			try
			{
				string strProgramCode=null;
				byte[] bytData = new byte[2];            
				ProtocolManager objProtocolManager = new ProtocolManager();

				byte[] bytTransCode = null;
				byte[] bytData1 = new byte[0];

				// Every case only formats its own code. Upload requests carry the two code bytes
				// as the transaction code and an empty data array.
				switch (intUploadCommands)
				{
					case (UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD,"X").TrimStart('0');
						break;

					case (UploadProgramCode.DACT_CONFIG_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.DACT_CONFIG_UPLOAD,"X").TrimStart('0');
						break;

					case (UploadProgramCode.OPTIONS_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.OPTIONS_UPLOAD,"X").TrimStart('0');
						
						break;

					case (UploadProgramCode.EVENT_CODE_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.EVENT_CODE_UPLOAD,"X").TrimStart('0');
						break;
						
					case (UploadProgramCode.ZONE_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.ZONE_UPLOAD,"X").TrimStart('0');
						break;

					case (UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD,"X").TrimStart('0');
						
						break;

					case (UploadProgramCode.SECURITY_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.SECURITY_UPLOAD,"X").TrimStart('0');
						
						break;

					case (UploadProgramCode.ZONE_STATUS_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.ZONE_STATUS_UPLOAD,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.PANEL_STATUS_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.PANEL_STATUS_UPLOAD,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.HISTORY_UPLOAD1):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD1,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.HISTORY_UPLOAD2):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD2,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.HISTORY_UPLOAD3):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD3,"X").TrimStart('0');
						break;
					case (UploadProgramCode.HISTORY_UPLOAD4):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD4,"X").TrimStart('0');
						break;
					case (UploadProgramCode.WALKTEST_UPLOAD1):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD1,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.WALKTEST_UPLOAD2):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD2,"X").TrimStart('0');
				
						break;

					case (UploadProgramCode.WALKTEST_UPLOAD3):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD3,"X").TrimStart('0');
						break;
					case (UploadProgramCode.WALKTEST_UPLOAD4):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD4,"X").TrimStart('0');
						break;
						
					case (UploadProgramCode.TIME_DATE_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.TIME_DATE_UPLOAD,"X").TrimStart('0');
						break;

					case (UploadProgramCode.PASSWORD_UPLOAD):
						strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.PASSWORD_UPLOAD,"X").TrimStart('0');
						break;

				}

				// A code that is not handled in the switch, or whose hex form is not four digits,
				// leaves bytTransCode null, so the method returns null without counting an
				// exception.
				if(strProgramCode!=null && strProgramCode.Length == 4)
				{   
					bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
					bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

					if (bytData1.Length == 0)
						bytTransCode = new byte[14];
					else
						//To create a proper byte array msg based on the size of bytData.
						bytTransCode = new byte[bytData1.Length +14];         
			
				
					bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
				}
				
				// This is either a packet from createTxPacket or null.
				bytePacket = bytTransCode;
				
			}
			catch(Exception)
			{
				intExceptionGenreatedCounter++;
				return null;
            

			}
			return bytePacket;
		}

		/// <summary>
		/// Forms the upload request packet based on the filters.
		/// </summary>
		/// <param name="upLoadFilters">Structure which contains bool values as a flag for the 
		/// programming code to upload a particular data from panel.</param>
		/// <returns></returns>
		public byte[] Upload(UploadFilters upLoadFilters)
		{
			byte[] bytePacket;
			try
			{
				string strProgramCode=null;
				byte[] bytData = new byte[2];            
				ProtocolManager objProtocolManager = new ProtocolManager();

				byte[] bytTransCode = null;
				byte[] bytData1 = new byte[0];

				// The data groups are checked in a fixed order: configuration, status, history,
				// walk test, then time. Each one that is set rebuilds bytTransCode, so when
				// several filters are true, only the last group's packet is returned.
				if (upLoadFilters.blnConfigData)
				{
					switch (intConfigDataFlag)
					{
						case 1:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD,"X").TrimStart('0');
							break;

						case 2:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.DACT_CONFIG_UPLOAD,"X").TrimStart('0');
							break;

						case 3:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.OPTIONS_UPLOAD,"X").TrimStart('0');
							break;

						case 4:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.EVENT_CODE_UPLOAD,"X").TrimStart('0');
							Trace.Write(" EVENT_CODE_UPLOAD");
							break;
						
						case 5:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.ZONE_UPLOAD,"X").TrimStart('0');
							break;

						case 6:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD,"X").TrimStart('0');
							break;

						case 7:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.SECURITY_UPLOAD,"X").TrimStart('0');
							Trace.Write(" SECURITY_UPLOAD");
							break;
					}   
					if(strProgramCode!=null && strProgramCode.Length == 4)
					{   
						//Inserting the Program code.
						bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
						bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

						if (bytData1.Length == 0)
							bytTransCode = new byte[14];
						else
							//To create a proper byte array msg based on the size of bytData.
							bytTransCode = new byte[bytData1.Length +14];
				
						//Fromation of a packet based on the Programcode.
						bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
					}

				}
				// Voltage data uses the same status selector as system status data.
				if (upLoadFilters.blnSystemStatusData||upLoadFilters.blnVoltageData)
				{
					switch (intSystemStatusDataFlag)
					{   
						case 1:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.ZONE_STATUS_UPLOAD,"X").TrimStart('0');
							break;

						case 2:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.PANEL_STATUS_UPLOAD,"X").TrimStart('0');
							break;
					}   
					if(strProgramCode!=null && strProgramCode.Length == 4)
					{   
						//Inserting the Program code.
						bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
						bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

						if (bytData1.Length == 0)
							bytTransCode = new byte[14];
						else
							//To create a proper byte array msg based on the size of bytData.
							bytTransCode = new byte[bytData1.Length +14];
				
						//Fromation of a packet based on the Programcode.
						bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
					}
	               
				}
				if (upLoadFilters.blnHistoryData)
				{
					// The static flag is raised before the selector is checked, so it stays true
					// even if intHistoryGroupFlag matches no case.
					blnUploadCommand=true;
					switch (intHistoryGroupFlag)
					{   
						case 1:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD1,"X").TrimStart('0');
							break;
						case 2:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD2,"X").TrimStart('0');
							break;
						case 3:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD3,"X").TrimStart('0');
							break;
						case 4:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.HISTORY_UPLOAD4,"X").TrimStart('0');
							break;
					}   
					if(strProgramCode!=null && strProgramCode.Length == 4)
					{   
						//Inserting the Program code.
						bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
						bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

						if (bytData1.Length == 0)
							bytTransCode = new byte[14];
						else
							//To create a proper byte array msg based on the size of bytData.
							bytTransCode = new byte[bytData1.Length +14];
				
						//Fromation of a packet based on the Programcode.
						bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
					}
	               
				}

				if (upLoadFilters.blnWalkTestData)
				{
					switch (intWalktestGroupFlag)
					{   
						case 1:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD1,"X").TrimStart('0');
							break;
						case 2:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD2,"X").TrimStart('0');
							break;
						case 3:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD3,"X").TrimStart('0');
							break;
						case 4:
							strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.WALKTEST_UPLOAD4,"X").TrimStart('0');
							break;
					}   
					if(strProgramCode!=null && strProgramCode.Length == 4)
					{   
						//Inserting the Program code.
						bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
						bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

						if (bytData1.Length == 0)
							bytTransCode = new byte[14];
						else
							//To create a proper byte array msg based on the size of bytData.
							bytTransCode = new byte[bytData1.Length +14];
				
						//Fromation of a packet based on the Programcode.
						bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
					}
				}   
												     
				// Time data has no selector; its code is formatted directly and so is never null
				// here.
				if (upLoadFilters.blnTimeData)
				{
					strProgramCode = Enum.Format(typeof(UploadProgramCode),UploadProgramCode.TIME_DATE_UPLOAD,"X").TrimStart('0');
					if(strProgramCode.Length == 4)
					{   
						//Inserting the Program code.
						bytData[0] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(0,2)));    
						bytData[1] = byte.Parse(Utility.HexToDec(strProgramCode.Substring(2,2)));

						if (bytData1.Length == 0)
							bytTransCode = new byte[14];
						else
							//To create a proper byte array msg based on the size of bytData.
							bytTransCode = new byte[bytData1.Length +14];
				
						//Fromation of a packet based on the Programcode.
						bytTransCode=objProtocolManager.createTxPacket("SOH", bytData, bytData1);
					}
				}			
				// If no filter is set, null is returned.
				bytePacket = bytTransCode;
			}
			catch(Exception)
			{
				return null;
            
			}
			return bytePacket;
		}


		/// <summary>
		/// This method is used for formation of control structure with values based on the received data.
		/// </summary>
		/// <param name="RxPacket"></param>
		/// <returns></returns>
		public int WaitForResponse(byte[] RxPacket)
		{   
			// When no call is connected, nothing is examined and 0 is returned.
			if (blnCallConnected) 
			{
				blnEndOfTransmission = false;
				blnGoodPacket = false;
				WaitForSOH_ACK_NAK(RxPacket);
				blnFoundPacket = false;
				// ProtocolManager.blnACKFound is static and this class sets it but never clears
				// it, so after one ACK every later call treats the reply as a found packet.
				if(ProtocolManager.blnACKFound == true )
				{
					blnFoundPacket =true;
				}
				if(blnReceivedSOH==true  )
				{
					blnFoundPacket =true;
				}
			
				// Replies shorter than 14 bytes are never translated; a found packet that is long
				// enough goes to TranslatePanelPackets.
				if (blnFoundPacket == true && RxPacket.Length>=14) 
				{
					bool boolResult;
					//Translates all the packets received.
					boolResult = protoMgr.TranslatePanelPackets(RxPacket);
					if(!boolResult)
					{
						// -1 means translation failed; 0 covers success, no connection, or nothing
						// to translate.
						return -1;
					}
				}

			}
			return 0;
		}

		/// <summary>
		/// Function to find acknowledgement.
		/// </summary>
		/// <param name="RxPacket"></param>
		public void WaitForSOH_ACK_NAK(byte[] RxPacket) 
		{      
			try
			{
				// Byte 12 of the reply decides its type. Exactly one of the three flags is set.
				switch (RxPacket[12]) 
				{
					case ProtocolManager.ACK:
						ProtocolManager.blnACKFound = true;
						blnReceivedACK = true;
						blnReceivedNAK = false;
						blnReceivedSOH = false;
						break;

					case ProtocolManager.NAK:
						blnReceivedACK = false;
						blnReceivedNAK = true;
						blnReceivedSOH = false;
						break;

					// Any value other than ACK or NAK is treated as the start of a data packet.
					default:
						blnReceivedACK = false;
						blnReceivedNAK = false;
						blnReceivedSOH = true;
						break;
				}
			}
			catch(Exception)
			{
				// A null or too-short packet, with fewer than 13 bytes, lands here and clears all
				// three flags.
				blnReceivedACK = false;
				blnReceivedNAK = false;
				blnReceivedSOH = false;
			}
		}
		/// <summary>
		/// This function creates a packets used to initialize the panel.
		/// </summary>
		/// <param name="initProgramCode"></param>
		/// <param name="strSecreteCode"></param>
		/// <returns></returns>
		public byte[] InitializePanel(InitializeProgramCode initProgramCode, string strSecreteCode)
		{   
			try
			{
				byte[] BytePacket = new byte[20];
				GC.KeepAlive(BytePacket);
				byte[] byteData = new byte[2];
				ProtocolManager ProtoMgr = new ProtocolManager();
				byte[] bytData1;
			
				// The code is formatted as eight hex digits, and characters 4 to 7 become the two
				// code bytes. For example, 0x00001234 gives the bytes 0x12 and 0x34.
				System.Enum intCustomCode = (Enum)initProgramCode ;
				
				byteData[0]=byte.Parse(Utility.HexToDec(intCustomCode.ToString("X").Substring(4,2)));
				byteData[1]=byte.Parse(Utility.HexToDec(intCustomCode.ToString("X").Substring(6,2)));
              
              
				switch (initProgramCode)
				{
					case InitializeProgramCode.VERIFY_SECRET_CODE:
						
						// A null or empty secret code is replaced by a fixed default before being
						// converted.
						if(strSecreteCode != null && strSecreteCode.Length > 0)
						{
							bytData1 = new byte[strSecreteCode.Length];
							//Change the hex string to byte format.
							//Here 4-digit pass word is considered. The pass word is of 4 characters and 
							// Not of length 2, so the length prop of array is made as 4. This may change in the future.
							bytData1=ProtoMgr.FormSecretCode(strSecreteCode); 
						}
						else
						{
							strSecreteCode = "0000" ;
							bytData1 = new byte[strSecreteCode.Length];
							//Change the hex string to byte format.
							//Here 4-digit pass word is considered. The pass word is of 4 characters and 
							// Not of length 2, so the length prop of array is made as 4. This may change in the future.
							bytData1=ProtoMgr.FormSecretCode(strSecreteCode);  
						}
						//Form the packet.
						BytePacket=ProtoMgr.createTxPacket("SOH",byteData, bytData1);
						break;

					// A null code throws at the Length read below, and the catch then returns
					// null. A code that is blank after trimming is sent as a zero-filled array of
					// its original length; for example, three spaces are sent as three zero bytes.
					case InitializeProgramCode.CHANGE_SECRET_CODE:
						//Here 5-digit change pass word is considered. The intial pass word is of 4 characters and 
						// the change password consists of 5 characters. 
						//The length prop of array is made as 5. This may change in the future.
						bytData1 = new byte[strSecreteCode.Length];
						//Change the hex string to byte format.
						if((strSecreteCode.Trim()!=null) && (strSecreteCode.Trim() !=""))
							bytData1=Utility.ConvertToByteArray(strSecreteCode);
						BytePacket=ProtoMgr.createTxPacket("SOH",byteData, bytData1);
						break;

					case InitializeProgramCode.CLEAR_SECRET_CODE:
						// The payload is the same fixed eight bytes that Download sends for
						// CLEAR_SECRET_CODE.
						byte[] b = {94,111,120,144,26,43,60,77};
						bytData1 = b;
						BytePacket=ProtoMgr.createTxPacket("SOH",byteData, bytData1);
						break;
					case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD:
						bytData1 = new byte[0] ;
						BytePacket=ProtoMgr.createTxPacket("SOH",byteData, bytData1);
						break;
				}

				// A program code with no case here returns the initial 20-byte zero buffer, not a
				// formed packet.
				return BytePacket;
			}
			catch(Exception)
			{
				intExceptionGenreatedCounter++;
			}
			// Reached only after an exception.
			return null;
		}

		/// <summary>
		/// This function sets the serial port properties.
		/// </summary>
		public void InitializeSerialPort()
		{
			Manager objManager  = new Manager();
			try
			{
				
				//1.Get the serial port properties from t_system_properties

				string[] arrCommProp = new String[5];
				// The array order is: 0 baud rate, 1 data bits, 2 parity, 3 stop bits, 4 port
				// name. The settings are applied only when getSerialPort returns 0.
				int intCommProp = objManager.getSerialPort(ref arrCommProp);

				// A failed int.Parse jumps to the catch, so the later settings are skipped. Parity
				// or stop-bit strings that match no option, compared case-sensitively, leave the
				// port's current value.
				if(intCommProp==0)
				{
					//2. Set the serial port properties		

					//3. Baud Rate
					objComm.BaudRate = int.Parse(arrCommProp[0]);
					
					//4. Data bits
					objComm.DataBits = int.Parse(arrCommProp[1]);
						
					//5. Parity
					if(arrCommProp[2]== "None")
						objComm.Parity = System.IO.Ports.Parity.None;
					else if(arrCommProp[2]== "Even")
						objComm.Parity = System.IO.Ports.Parity.Even;
					else if(arrCommProp[2]== "Odd")
						objComm.Parity = System.IO.Ports.Parity.Odd;
					else if(arrCommProp[2]== "Mark")
						objComm.Parity = System.IO.Ports.Parity.Mark;
					else if(arrCommProp[2]== "Space")
						objComm.Parity = System.IO.Ports.Parity.Space;
			
					//6. Stop Bits
					if(arrCommProp[3]== "1")
						objComm.StopBits = System.IO.Ports.StopBits.One;
					else if(arrCommProp[3]== "2")
						objComm.StopBits = System.IO.Ports.StopBits.Two;
					else if(arrCommProp[3]== "1.5")
						objComm.StopBits = System.IO.Ports.StopBits.OnePointFive;
					
					//7. Port Name
					if(arrCommProp[4]!=null && arrCommProp[4]!="")
					{
						// The port name is not assigned here. A non-empty name only controls
						// whether RTS is lowered.
						objComm.RtsEnable = false;
					}
					// DTR is lowered whenever the settings are applied.
					objComm.DtrEnable = false;
				}
			}
			catch(Exception)
			{
				intExceptionGenreatedCounter++;
			}
			finally
			{
				// This runs whether or not an exception occurred.
				objManager = null ;
			}
		}

		/// <summary>
		/// This method shall read from the port.
		/// </summary>
		public void Read()
		{
			// Once a reply is complete, Read does nothing until the caller resets exitFlag. Write
			// does not reset it.
			if(exitFlag)
			{
			}
			else
			{

				try
				{        
					// RTS is lowered before reading; Write raises it before sending.
					objComm.RtsEnable = false ;

					System.Threading.Thread.Sleep(10);
					if(objComm.IsOpen)
					{
						// The first chunk waits until more than 12 bytes are buffered, enough to
						// contain the length field. After that, any available bytes are taken.
						if(objComm.BytesToRead > 12 || (bDataLenghtRecv && objComm.BytesToRead > 0))
						{
							byte[] TempBuffer = new byte [objComm.BytesToRead];
							intResult = objComm.Read(TempBuffer, 0, TempBuffer.Length);
							nRecvPacketLen+=intResult;
							intReadCounter++;

							bool bFirst = false;
							bool bSecond = false;
							bool bThird = false;
							int nIndex = 0;
							foreach(byte bytData in TempBuffer)
							{
								int nPos = nIndex++;
								if(bDataLenghtRecv == false)
								{
									// Before the length is known, zero bytes at positions 0, 1 and
									// 2 of the chunk are dropped. nRecvPacketLen still counts
									// them.
									if(nPos == 0 && TempBuffer[0] == 0 && !bFirst)
									{
										bFirst = true;
										continue;
									}
									else if(nPos == 1 && TempBuffer[1] == 0 && !bSecond)
									{
										bSecond = true;
										continue;
									}
									else if(nPos == 2 && TempBuffer[2] == 0 && !bThird)
									{
										bThird = true;
										continue;
									}
								}
								// All other bytes are appended to the reply, including those from
								// later chunks.
								arrDataBytes.Add(bytData);
							}
							if(bDataLenghtRecv == false)
							{
								// The length field is read from raw buffer positions 10 and 11,
								// not from the accumulated list. For example, the bytes 0x01 and
								// 0x2C form "012C", which is 300.
								if(arrDataBytes.Count > 12)
								{
									strByteLength = TempBuffer[10].ToString("X2");  
									strByteLength+= TempBuffer[11].ToString("X2");
									strByteLength = Utility.HexToDec(strByteLength);  // returns decimal value
									nExpectedDatalen = Convert.ToInt32(strByteLength);
									bDataLenghtRecv = true;
								}
								else
								{
									nExpectedDatalen = 0;
								}
							}

							// The reply is complete once the raw bytes read are at least 14 beyond
							// the expected length. For example, a length of 300 needs 314 bytes.
							if(nExpectedDatalen <= (nRecvPacketLen -14))
							{
								bytResponse = new byte[arrDataBytes.Count];
								arrDataBytes.CopyTo(bytResponse);
								// exitFlag tells the polling caller that bytResponse now holds a
								// full reply.
								exitFlag = true;
								arrDataBytes.Clear();
							}
						}
					}
				}
				catch(Exception)
				{
					intExceptionGenreatedCounter++;
				}
			}
		}
		/// <summary>
		/// This method shall write on the serial port.
		/// </summary>
		public void Write()
		{
			try
			{
				// The delays before and after raising RTS and writing space out the line changes.
				System.Threading.Thread.Sleep(100);
				
				objComm.RtsEnable = true;
				System.Threading.Thread.Sleep(10);
				
				if(objComm.IsOpen)
				{
					// A null bytRequest throws here and is only counted. A closed port writes
					// nothing and leaves the receive counters unchanged.
					objComm.Write(bytRequest, 0 , bytRequest.Length);
					System.Threading.Thread.Sleep(10);
					// Resetting these after each write makes the next Read sequence start parsing
					// a fresh reply.
					bDataLenghtRecv = false;
					nRecvPacketLen = 0;
				}
                
			}
			catch(Exception)
			{
				intExceptionGenreatedCounter++;
			}
		}

	}
}
