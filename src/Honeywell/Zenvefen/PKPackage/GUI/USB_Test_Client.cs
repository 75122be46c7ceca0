/*
 DESCRIPTION              :   This form is used to view the packets sent/received to/from panel.
********************************************************************************
*/
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;
using UploadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode;
using System.Text;
using System.Threading;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Test form to create packets, send them to the panel and view the response.
	/// </summary>
	public class USB_Test_Client : System.Windows.Forms.Form
	{
		#region MemberData
		// Declaring variables.

		//Required designer variable.
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the request frames for the panel message the technician picks, shows them as hex,
        /// sends them over USB reports or the modem link, and appends the panel's replies as hex.
        /// btnCreatePacket_Click gets the raw packet from CommunicationManager or ProtocolManager,
        /// wraps it into one or more fixed-size frames and stores them in the byteForSerialWrite
        /// fields. btnWrite_Click later sends those stored frames through writeForUSB or
        /// writeForModem, chosen by intCommModemFlag. The number of frames sent is not passed
        /// along; it is read back from shared state: commMgr.intDownloadConfigDataFlag,
        /// intTestPacketForCustomData and the packet selector radios. So Create Packet must run
        /// before Write Data, and in modem mode Init Modem must connect a call first, because the
        /// message groups stay disabled until then.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxRequestToPanel;
        private System.Windows.Forms.GroupBox gbxResponseFromPanel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDetectUSB;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblOldSecretCode;
        private System.Windows.Forms.Label lblSecretCpde;
        private System.Windows.Forms.GroupBox gbxSelectCommands;
        private System.Windows.Forms.RadioButton radPacket2;
        private System.Windows.Forms.RadioButton radPacket3;
        private System.Windows.Forms.RadioButton radPacket1;
        private System.Windows.Forms.RadioButton radPacket4;
        private System.Windows.Forms.Label lblCommMode;
        public System.Windows.Forms.RadioButton radVerifySecretCode;
        public System.Windows.Forms.RadioButton radSecurityUpload;
        public System.Windows.Forms.RadioButton radOtionUpload;
        public System.Windows.Forms.RadioButton radPanelStatusUplaod;
        public System.Windows.Forms.RadioButton radEventCodeUpload;
        public System.Windows.Forms.RadioButton radDactUplaod;
        public System.Windows.Forms.RadioButton radTimeDateUpload;
        public System.Windows.Forms.RadioButton radRequestForProductID;
        public System.Windows.Forms.RadioButton radTroubleshootUpload;
        public System.Windows.Forms.RadioButton radChangeSecretCode;
        public System.Windows.Forms.RadioButton radSysProgUplaod;
        public System.Windows.Forms.RadioButton radWalkTestUplaod;
        public System.Windows.Forms.RadioButton radHistoryUplaod;
        public System.Windows.Forms.RadioButton radClearSecretCode;
        public System.Windows.Forms.RadioButton radSilenceTrouble;
        public System.Windows.Forms.RadioButton radRestoreEvac;
        public System.Windows.Forms.RadioButton radManualEvac;
        public System.Windows.Forms.RadioButton radClearWalkTest;
        public System.Windows.Forms.RadioButton radClearHistory;
        public System.Windows.Forms.RadioButton radTimeDateDownload;
        public System.Windows.Forms.RadioButton radEventCodeDownlaod;
        public System.Windows.Forms.RadioButton radSecurityDownlaod;
        public System.Windows.Forms.RadioButton radOptionDownload;
        public System.Windows.Forms.RadioButton radDACTDownlaod;
        public System.Windows.Forms.RadioButton radZoneDownlaod;
        public System.Windows.Forms.RadioButton radSystemProgDownlaod;
        public System.Windows.Forms.Button btnWrite;
        public System.Windows.Forms.Button btnCreatePacket;
        public System.Windows.Forms.RadioButton radZoneDataUpload;
        public System.Windows.Forms.RadioButton radEvacRestore;
        public System.Windows.Forms.RadioButton radCustomDataUpload;
        public System.Windows.Forms.RadioButton radPanelReset;
        public System.Windows.Forms.RadioButton radAlarmSilence;
        public System.Windows.Forms.ComboBox cbxCommMode;
        public System.Windows.Forms.RichTextBox txtDownloadPacket;
        public System.Windows.Forms.RichTextBox txtUplaodPacket;
        public System.Windows.Forms.Button btnInitModem;
        public System.Windows.Forms.Label lblInformation;
        public System.Windows.Forms.GroupBox gbxUploadMessages;
        public System.Windows.Forms.GroupBox gbxDownloadMessages;
        public System.Windows.Forms.TextBox tbxUSBDevice;
        public System.Windows.Forms.TextBox tbxOldSecretCode;
        public System.Windows.Forms.TextBox tbxSecretCode;

        /// <summary>
        /// Number of frames, 1 to 4, that the last custom data download was split into. It is set
        /// while that packet is built and read by usbWriteForCustom and by the intTemp == 6 branch
        /// of modemWriteForSingleMessage to decide how many frames go out. It is static, so every
        /// instance of the form shares it, and no other build resets it.
        /// </summary>
        static public int intTestPacketForCustomData;

		//Serial port variables.
		// Byte arrays used to take in input and convert to byte in .cs
		private byte[] byteForSerialWrite = new byte[65];
        /// <summary>
        /// byteForSerialWrite1 to byteForSerialWrite5 hold the further frames of a multi-frame
        /// message in send order, after byteForSerialWrite. For the configuration downloads each
        /// starts as a 65-byte USB frame whose index 0 is 0, and in modem mode it is replaced by
        /// the 64-byte copy without that leading byte. History and walktest uploads keep their four
        /// group requests in slots 1 to 4. The packet selector radios point byteForSerialWrite at
        /// one of those slots.
        /// </summary>
        private byte[] byteForSerialWrite1 = new byte[65];
        private byte[] byteForSerialWrite2 = new byte[65];
        private byte[] byteForSerialWrite3 = new byte[65];
        private byte[] byteForSerialWrite4 = new byte[65];
        private byte[] byteForSerialWrite5 = new byte[65];
        /// <summary>
        /// A single '0' passed to TrimStart, so the hex text of a program code loses its leading
        /// zeros before FormTransactionCode splits it into two byte pairs. It is set again at the
        /// start of every Create Packet.
        /// </summary>
        public char[] padchar = new char[1];
        /// <summary>
        /// Each branch of btnCreatePacket_Click stores its own number here: for example 2 for
        /// verify code and product ID, 3 and 4 for the secret code changes, 5 to 10 for the early
        /// uploads, and 24 to 29 for the configuration downloads. Zone upload reuses 10, the same
        /// as time/date upload. Restore evac, panel reset, alarm silence, custom data download,
        /// history and walktest leave the previous value in place.
        /// </summary>
        public int intCommunicationCount; //attribute used to verify the task selected and take the corresponding action
        /// <summary>
        /// Static copy of commMgr.intDownloadConfigDataFlag, taken by writeForModem just before
        /// sending. modemWriteForSingleMessage reads it to choose the frames: 1 to 3 send two
        /// frames, 4 sends five, 5 sends six, 6 sends up to four custom frames, and any other value
        /// sends only the frame passed in.
        /// </summary>
        private static int intTemp; //attribute used to verify the task selected and take the corresponding action

        // for checking if its USB or serial or MODEM, putting intial value always modem as default.
        private int intCommModemFlag = 100;

        /// <summary>
        /// This field and the next two hold the program codes of the last download, upload and
        /// initialize request. Each is set by the matching branch of btnCreatePacket_Click before
        /// its packet is built, and commMgr.Download receives intDownloadProgCode as its second
        /// argument.
        /// </summary>
        DownloadProgramCode intDownloadProgCode = new DownloadProgramCode();
        UploadProgramCode intUploadProgCode = new UploadProgramCode();
        InitializeProgramCode intProgCode = new InitializeProgramCode();
        /// <summary>
        /// Filter object passed to commMgr.Upload. The history and walktest branches switch one of
        /// its flags on for their four requests and off again afterwards. The error handler in
        /// btnCreatePacket_Click clears all four flags, so a failed build does not leave a
        /// selection active for the next Upload.
        /// </summary>
        UploadFilters filters = new UploadFilters();
        /// <summary>
        /// Builds download packets through Download and group upload requests through Upload. Its
        /// intDownloadConfigDataFlag, 0 to 6, is set by the configuration-download branches before
        /// Download and read again at send time to decide how many frames to write. The Enter
        /// handlers of both message groups reset it to 0.
        /// </summary>
        CommunicationManager commMgr = new CommunicationManager();
        /// <summary>
        /// Lists attached USB devices and matches their IDs for findUsb and the Detect USB button.
        /// </summary>
        USBAccess udtAccess = new USBAccess();
        /// <summary>
        /// Opens, writes, reads and closes the device handles on USBAccess.devicepathName for
        /// writeForUSB and the usbWrite helpers. The helpers receive the write handle from
        /// writeForUSB and never open one themselves.
        /// </summary>
        USBManager usbManager = new USBManager();
        /// <summary>
        /// The modem serial link. Init Modem opens it at ModemManager.intBaudrateModem,
        /// modemWriteForSingleMessage writes it frame by frame, and it is closed when the form
        /// closes in modem mode with a call connected.
        /// </summary>
        public ModemManager udtModemManager = new ModemManager();
        /// <summary>
        /// Dialog object whose modem routines setModemFlags, readResponseFromModem and hangingUp
        /// this form calls. It must refer to a live instance before any modem write and before the
        /// form closes in modem mode with the download group enabled, because both paths call it
        /// without a null check.
        /// </summary>
        public Upload_Download_Conventional udtUploadDownload;
        //Declaring a flag to distinguish the operation.
        //In this file, this flag is set to specify that only restore  operation is done 
        //and not the uploading part.
        private bool boolUploadedRequest = false;
        /// <summary>
        /// Protocol builder called directly for every request built with createTxPacket and an empty
        /// data array. The configuration downloads and the secret code packets go through commMgr.
        /// </summary>
        private ProtocolManager pack = new ProtocolManager();
		#endregion

		#region Constructor and 'Dispose'
		/// <summary>
		/// Only lays out the controls. USB detection and the default communication mode are applied
		/// later, in the Load handler, once the controls exist.
		/// </summary>
		public USB_Test_Client()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on the Dispose() path, not when the finalizer
			// calls with disposing false.
			if( disposing )
			{
				// components may be null, so it is checked before being released.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form then releases its child controls and window handle.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and places every control and wires the events the form depends on. The Enter
		/// events of the two message groups clear the other group's choice, TextChanged of the
		/// request box enables Clear and Write, TextChanged of the mode box switches the link, and
		/// the secret code, history, walktest and packet radios show inputs or swap the frame to
		/// send. Several captions differ from the field names: radRestoreEvac reads Custom data
		/// download, radEvacRestore reads Restore Evac, radTroubleshootUpload reads Zone Status
		/// Uplaod, and radCustomDataUpload sits in the download group. Write and Clear start
		/// disabled, and the packet selector starts hidden with Packet 1 checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbxUploadMessages = new System.Windows.Forms.GroupBox();
			this.radZoneDataUpload = new System.Windows.Forms.RadioButton();
			this.radVerifySecretCode = new System.Windows.Forms.RadioButton();
			this.radSecurityUpload = new System.Windows.Forms.RadioButton();
			this.radOtionUpload = new System.Windows.Forms.RadioButton();
			this.radPanelStatusUplaod = new System.Windows.Forms.RadioButton();
			this.radEventCodeUpload = new System.Windows.Forms.RadioButton();
			this.radDactUplaod = new System.Windows.Forms.RadioButton();
			this.radTimeDateUpload = new System.Windows.Forms.RadioButton();
			this.radRequestForProductID = new System.Windows.Forms.RadioButton();
			this.radTroubleshootUpload = new System.Windows.Forms.RadioButton();
			this.radChangeSecretCode = new System.Windows.Forms.RadioButton();
			this.radSysProgUplaod = new System.Windows.Forms.RadioButton();
			this.radWalkTestUplaod = new System.Windows.Forms.RadioButton();
			this.radHistoryUplaod = new System.Windows.Forms.RadioButton();
			this.radClearSecretCode = new System.Windows.Forms.RadioButton();
			this.gbxDownloadMessages = new System.Windows.Forms.GroupBox();
			this.radAlarmSilence = new System.Windows.Forms.RadioButton();
			this.radPanelReset = new System.Windows.Forms.RadioButton();
			this.radCustomDataUpload = new System.Windows.Forms.RadioButton();
			this.radEvacRestore = new System.Windows.Forms.RadioButton();
			this.radSilenceTrouble = new System.Windows.Forms.RadioButton();
			this.radRestoreEvac = new System.Windows.Forms.RadioButton();
			this.radManualEvac = new System.Windows.Forms.RadioButton();
			this.radClearWalkTest = new System.Windows.Forms.RadioButton();
			this.radClearHistory = new System.Windows.Forms.RadioButton();
			this.radTimeDateDownload = new System.Windows.Forms.RadioButton();
			this.radEventCodeDownlaod = new System.Windows.Forms.RadioButton();
			this.radSecurityDownlaod = new System.Windows.Forms.RadioButton();
			this.radOptionDownload = new System.Windows.Forms.RadioButton();
			this.radDACTDownlaod = new System.Windows.Forms.RadioButton();
			this.radZoneDownlaod = new System.Windows.Forms.RadioButton();
			this.radSystemProgDownlaod = new System.Windows.Forms.RadioButton();
			this.gbxRequestToPanel = new System.Windows.Forms.GroupBox();
			this.txtDownloadPacket = new System.Windows.Forms.RichTextBox();
			this.gbxResponseFromPanel = new System.Windows.Forms.GroupBox();
			this.txtUplaodPacket = new System.Windows.Forms.RichTextBox();
			this.btnWrite = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnCreatePacket = new System.Windows.Forms.Button();
			this.btnDetectUSB = new System.Windows.Forms.Button();
			this.tbxUSBDevice = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.tbxOldSecretCode = new System.Windows.Forms.TextBox();
			this.lblOldSecretCode = new System.Windows.Forms.Label();
			this.lblSecretCpde = new System.Windows.Forms.Label();
			this.tbxSecretCode = new System.Windows.Forms.TextBox();
			this.lblInformation = new System.Windows.Forms.Label();
			this.gbxSelectCommands = new System.Windows.Forms.GroupBox();
			this.radPacket4 = new System.Windows.Forms.RadioButton();
			this.radPacket2 = new System.Windows.Forms.RadioButton();
			this.radPacket3 = new System.Windows.Forms.RadioButton();
			this.radPacket1 = new System.Windows.Forms.RadioButton();
			this.lblCommMode = new System.Windows.Forms.Label();
			this.cbxCommMode = new System.Windows.Forms.ComboBox();
			this.btnInitModem = new System.Windows.Forms.Button();
			this.gbxUploadMessages.SuspendLayout();
			this.gbxDownloadMessages.SuspendLayout();
			this.gbxRequestToPanel.SuspendLayout();
			this.gbxResponseFromPanel.SuspendLayout();
			this.gbxSelectCommands.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxUploadMessages
			// 
			this.gbxUploadMessages.Controls.Add(this.radZoneDataUpload);
			this.gbxUploadMessages.Controls.Add(this.radVerifySecretCode);
			this.gbxUploadMessages.Controls.Add(this.radSecurityUpload);
			this.gbxUploadMessages.Controls.Add(this.radOtionUpload);
			this.gbxUploadMessages.Controls.Add(this.radPanelStatusUplaod);
			this.gbxUploadMessages.Controls.Add(this.radEventCodeUpload);
			this.gbxUploadMessages.Controls.Add(this.radDactUplaod);
			this.gbxUploadMessages.Controls.Add(this.radTimeDateUpload);
			this.gbxUploadMessages.Controls.Add(this.radRequestForProductID);
			this.gbxUploadMessages.Controls.Add(this.radTroubleshootUpload);
			this.gbxUploadMessages.Controls.Add(this.radChangeSecretCode);
			this.gbxUploadMessages.Controls.Add(this.radSysProgUplaod);
			this.gbxUploadMessages.Controls.Add(this.radWalkTestUplaod);
			this.gbxUploadMessages.Controls.Add(this.radHistoryUplaod);
			this.gbxUploadMessages.Controls.Add(this.radClearSecretCode);
			this.gbxUploadMessages.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxUploadMessages.Location = new System.Drawing.Point(12, 48);
			this.gbxUploadMessages.Name = "gbxUploadMessages";
			this.gbxUploadMessages.Size = new System.Drawing.Size(810, 115);
			this.gbxUploadMessages.TabIndex = 23;
			this.gbxUploadMessages.TabStop = false;
			this.gbxUploadMessages.Text = "Upload messages and handshake";
			this.gbxUploadMessages.Enter += new System.EventHandler(this.gbxUploadMessages_Enter);
			// 
			// radZoneDataUpload
			// 
			this.radZoneDataUpload.AutoSize = true;
			this.radZoneDataUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radZoneDataUpload.Location = new System.Drawing.Point(665, 85);
			this.radZoneDataUpload.Name = "radZoneDataUpload";
			this.radZoneDataUpload.Size = new System.Drawing.Size(113, 17);
			this.radZoneDataUpload.TabIndex = 18;
			this.radZoneDataUpload.TabStop = true;
			this.radZoneDataUpload.Text = "Zone Data Upload";
			this.radZoneDataUpload.UseVisualStyleBackColor = true;
			// 
			// radVerifySecretCode
			// 
			this.radVerifySecretCode.AutoSize = true;
			this.radVerifySecretCode.ForeColor = System.Drawing.Color.Maroon;
			this.radVerifySecretCode.Location = new System.Drawing.Point(21, 19);
			this.radVerifySecretCode.Name = "radVerifySecretCode";
			this.radVerifySecretCode.Size = new System.Drawing.Size(113, 17);
			this.radVerifySecretCode.TabIndex = 0;
			this.radVerifySecretCode.TabStop = true;
			this.radVerifySecretCode.Text = "Verify Secret Code";
			this.radVerifySecretCode.UseVisualStyleBackColor = true;
			// 
			// radSecurityUpload
			// 
			this.radSecurityUpload.AutoSize = true;
			this.radSecurityUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radSecurityUpload.Location = new System.Drawing.Point(186, 85);
			this.radSecurityUpload.Name = "radSecurityUpload";
			this.radSecurityUpload.Size = new System.Drawing.Size(100, 17);
			this.radSecurityUpload.TabIndex = 10;
			this.radSecurityUpload.TabStop = true;
			this.radSecurityUpload.Text = "Security Upload";
			this.radSecurityUpload.UseVisualStyleBackColor = true;
			// 
			// radOtionUpload
			// 
			this.radOtionUpload.AutoSize = true;
			this.radOtionUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radOtionUpload.Location = new System.Drawing.Point(352, 51);
			this.radOtionUpload.Name = "radOtionUpload";
			this.radOtionUpload.Size = new System.Drawing.Size(93, 17);
			this.radOtionUpload.TabIndex = 9;
			this.radOtionUpload.TabStop = true;
			this.radOtionUpload.Text = "Option Upload";
			this.radOtionUpload.UseVisualStyleBackColor = true;
			// 
			// radPanelStatusUplaod
			// 
			this.radPanelStatusUplaod.AutoSize = true;
			this.radPanelStatusUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radPanelStatusUplaod.Location = new System.Drawing.Point(665, 17);
			this.radPanelStatusUplaod.Name = "radPanelStatusUplaod";
			this.radPanelStatusUplaod.Size = new System.Drawing.Size(122, 17);
			this.radPanelStatusUplaod.TabIndex = 17;
			this.radPanelStatusUplaod.TabStop = true;
			this.radPanelStatusUplaod.Text = "Panel Status Upload";
			this.radPanelStatusUplaod.UseVisualStyleBackColor = true;
			// 
			// radEventCodeUpload
			// 
			this.radEventCodeUpload.AutoSize = true;
			this.radEventCodeUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radEventCodeUpload.Location = new System.Drawing.Point(492, 17);
			this.radEventCodeUpload.Name = "radEventCodeUpload";
			this.radEventCodeUpload.Size = new System.Drawing.Size(118, 17);
			this.radEventCodeUpload.TabIndex = 11;
			this.radEventCodeUpload.TabStop = true;
			this.radEventCodeUpload.Text = "Event Code Upload";
			this.radEventCodeUpload.UseVisualStyleBackColor = true;
			// 
			// radDactUplaod
			// 
			this.radDactUplaod.AutoSize = true;
			this.radDactUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radDactUplaod.Location = new System.Drawing.Point(352, 17);
			this.radDactUplaod.Name = "radDactUplaod";
			this.radDactUplaod.Size = new System.Drawing.Size(85, 17);
			this.radDactUplaod.TabIndex = 8;
			this.radDactUplaod.TabStop = true;
			this.radDactUplaod.Text = "Dact Upload";
			this.radDactUplaod.UseVisualStyleBackColor = true;
			// 
			// radTimeDateUpload
			// 
			this.radTimeDateUpload.AutoSize = true;
			this.radTimeDateUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radTimeDateUpload.Location = new System.Drawing.Point(352, 85);
			this.radTimeDateUpload.Name = "radTimeDateUpload";
			this.radTimeDateUpload.Size = new System.Drawing.Size(109, 17);
			this.radTimeDateUpload.TabIndex = 12;
			this.radTimeDateUpload.TabStop = true;
			this.radTimeDateUpload.Text = "Time date Upload";
			this.radTimeDateUpload.UseVisualStyleBackColor = true;
			// 
			// radRequestForProductID
			// 
			this.radRequestForProductID.AutoSize = true;
			this.radRequestForProductID.ForeColor = System.Drawing.Color.Maroon;
			this.radRequestForProductID.Location = new System.Drawing.Point(18, 51);
			this.radRequestForProductID.Name = "radRequestForProductID";
			this.radRequestForProductID.Size = new System.Drawing.Size(137, 17);
			this.radRequestForProductID.TabIndex = 1;
			this.radRequestForProductID.TabStop = true;
			this.radRequestForProductID.Text = "Request For Product ID";
			this.radRequestForProductID.UseVisualStyleBackColor = true;
			// 
			// radTroubleshootUpload
			// 
			this.radTroubleshootUpload.AutoSize = true;
			this.radTroubleshootUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radTroubleshootUpload.Location = new System.Drawing.Point(665, 51);
			this.radTroubleshootUpload.Name = "radTroubleshootUpload";
			this.radTroubleshootUpload.Size = new System.Drawing.Size(120, 17);
			this.radTroubleshootUpload.TabIndex = 16;
			this.radTroubleshootUpload.TabStop = true;
			this.radTroubleshootUpload.Text = "Zone Status Uplaod";
			this.radTroubleshootUpload.UseVisualStyleBackColor = true;
			// 
			// radChangeSecretCode
			// 
			this.radChangeSecretCode.AutoSize = true;
			this.radChangeSecretCode.ForeColor = System.Drawing.Color.Maroon;
			this.radChangeSecretCode.Location = new System.Drawing.Point(18, 85);
			this.radChangeSecretCode.Name = "radChangeSecretCode";
			this.radChangeSecretCode.Size = new System.Drawing.Size(124, 17);
			this.radChangeSecretCode.TabIndex = 2;
			this.radChangeSecretCode.TabStop = true;
			this.radChangeSecretCode.Text = "Change Secret Code";
			this.radChangeSecretCode.UseVisualStyleBackColor = true;
			this.radChangeSecretCode.CheckedChanged += new System.EventHandler(this.radChangeSecretCode_CheckedChanged);
			// 
			// radSysProgUplaod
			// 
			this.radSysProgUplaod.AutoSize = true;
			this.radSysProgUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSysProgUplaod.Location = new System.Drawing.Point(186, 51);
			this.radSysProgUplaod.Name = "radSysProgUplaod";
			this.radSysProgUplaod.Size = new System.Drawing.Size(152, 17);
			this.radSysProgUplaod.TabIndex = 6;
			this.radSysProgUplaod.TabStop = true;
			this.radSysProgUplaod.Text = "System Programing Uplaod";
			this.radSysProgUplaod.UseVisualStyleBackColor = true;
			// 
			// radWalkTestUplaod
			// 
			this.radWalkTestUplaod.AutoSize = true;
			this.radWalkTestUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radWalkTestUplaod.Location = new System.Drawing.Point(492, 85);
			this.radWalkTestUplaod.Name = "radWalkTestUplaod";
			this.radWalkTestUplaod.Size = new System.Drawing.Size(104, 17);
			this.radWalkTestUplaod.TabIndex = 15;
			this.radWalkTestUplaod.TabStop = true;
			this.radWalkTestUplaod.Text = "Walktest Upload";
			this.radWalkTestUplaod.UseVisualStyleBackColor = true;
			this.radWalkTestUplaod.CheckedChanged += new System.EventHandler(this.radWalkTestUplaod_CheckedChanged_1);
			// 
			// radHistoryUplaod
			// 
			this.radHistoryUplaod.AutoSize = true;
			this.radHistoryUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radHistoryUplaod.Location = new System.Drawing.Point(492, 51);
			this.radHistoryUplaod.Name = "radHistoryUplaod";
			this.radHistoryUplaod.Size = new System.Drawing.Size(94, 17);
			this.radHistoryUplaod.TabIndex = 14;
			this.radHistoryUplaod.TabStop = true;
			this.radHistoryUplaod.Text = "History Upload";
			this.radHistoryUplaod.UseVisualStyleBackColor = true;
			this.radHistoryUplaod.CheckedChanged += new System.EventHandler(this.radHistoryUplaod_CheckedChanged_1);
			// 
			// radClearSecretCode
			// 
			this.radClearSecretCode.AutoSize = true;
			this.radClearSecretCode.ForeColor = System.Drawing.Color.Red;
			this.radClearSecretCode.Location = new System.Drawing.Point(186, 19);
			this.radClearSecretCode.Name = "radClearSecretCode";
			this.radClearSecretCode.Size = new System.Drawing.Size(111, 17);
			this.radClearSecretCode.TabIndex = 3;
			this.radClearSecretCode.TabStop = true;
			this.radClearSecretCode.Text = "Clear Secret Code";
			this.radClearSecretCode.UseVisualStyleBackColor = true;
			// 
			// gbxDownloadMessages
			// 
			this.gbxDownloadMessages.Controls.Add(this.radAlarmSilence);
			this.gbxDownloadMessages.Controls.Add(this.radPanelReset);
			this.gbxDownloadMessages.Controls.Add(this.radCustomDataUpload);
			this.gbxDownloadMessages.Controls.Add(this.radEvacRestore);
			this.gbxDownloadMessages.Controls.Add(this.radSilenceTrouble);
			this.gbxDownloadMessages.Controls.Add(this.radRestoreEvac);
			this.gbxDownloadMessages.Controls.Add(this.radManualEvac);
			this.gbxDownloadMessages.Controls.Add(this.radClearWalkTest);
			this.gbxDownloadMessages.Controls.Add(this.radClearHistory);
			this.gbxDownloadMessages.Controls.Add(this.radTimeDateDownload);
			this.gbxDownloadMessages.Controls.Add(this.radEventCodeDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radSecurityDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radOptionDownload);
			this.gbxDownloadMessages.Controls.Add(this.radDACTDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radZoneDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radSystemProgDownlaod);
			this.gbxDownloadMessages.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxDownloadMessages.Location = new System.Drawing.Point(12, 168);
			this.gbxDownloadMessages.Name = "gbxDownloadMessages";
			this.gbxDownloadMessages.Size = new System.Drawing.Size(810, 132);
			this.gbxDownloadMessages.TabIndex = 24;
			this.gbxDownloadMessages.TabStop = false;
			this.gbxDownloadMessages.Text = "Download messages";
			this.gbxDownloadMessages.Enter += new System.EventHandler(this.gbxDownloadMessages_Enter);
			// 
			// radAlarmSilence
			// 
			this.radAlarmSilence.AutoSize = true;
			this.radAlarmSilence.ForeColor = System.Drawing.Color.Maroon;
			this.radAlarmSilence.Location = new System.Drawing.Point(18, 108);
			this.radAlarmSilence.Name = "radAlarmSilence";
			this.radAlarmSilence.Size = new System.Drawing.Size(89, 17);
			this.radAlarmSilence.TabIndex = 42;
			this.radAlarmSilence.TabStop = true;
			this.radAlarmSilence.Text = "Alarm Silence";
			this.radAlarmSilence.UseVisualStyleBackColor = true;
			// 
			// radPanelReset
			// 
			this.radPanelReset.AutoSize = true;
			this.radPanelReset.ForeColor = System.Drawing.Color.Maroon;
			this.radPanelReset.Location = new System.Drawing.Point(667, 85);
			this.radPanelReset.Name = "radPanelReset";
			this.radPanelReset.Size = new System.Drawing.Size(83, 17);
			this.radPanelReset.TabIndex = 41;
			this.radPanelReset.TabStop = true;
			this.radPanelReset.Text = "Panel Reset";
			this.radPanelReset.UseVisualStyleBackColor = true;
			// 
			// radCustomDataUpload
			// 
			this.radCustomDataUpload.AutoSize = true;
			this.radCustomDataUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radCustomDataUpload.Location = new System.Drawing.Point(667, 51);
			this.radCustomDataUpload.Name = "radCustomDataUpload";
			this.radCustomDataUpload.Size = new System.Drawing.Size(121, 17);
			this.radCustomDataUpload.TabIndex = 40;
			this.radCustomDataUpload.TabStop = true;
			this.radCustomDataUpload.Text = "Custom data Upload";
			this.radCustomDataUpload.UseVisualStyleBackColor = true;
			// 
			// radEvacRestore
			// 
			this.radEvacRestore.AutoSize = true;
			this.radEvacRestore.ForeColor = System.Drawing.Color.Maroon;
			this.radEvacRestore.Location = new System.Drawing.Point(667, 19);
			this.radEvacRestore.Name = "radEvacRestore";
			this.radEvacRestore.Size = new System.Drawing.Size(90, 17);
			this.radEvacRestore.TabIndex = 17;
			this.radEvacRestore.TabStop = true;
			this.radEvacRestore.Text = "Restore Evac";
			this.radEvacRestore.UseVisualStyleBackColor = true;
			// 
			// radSilenceTrouble
			// 
			this.radSilenceTrouble.AutoSize = true;
			this.radSilenceTrouble.ForeColor = System.Drawing.Color.Maroon;
			this.radSilenceTrouble.Location = new System.Drawing.Point(492, 19);
			this.radSilenceTrouble.Name = "radSilenceTrouble";
			this.radSilenceTrouble.Size = new System.Drawing.Size(99, 17);
			this.radSilenceTrouble.TabIndex = 16;
			this.radSilenceTrouble.TabStop = true;
			this.radSilenceTrouble.Text = "Silence Trouble";
			this.radSilenceTrouble.UseVisualStyleBackColor = true;
			// 
			// radRestoreEvac
			// 
			this.radRestoreEvac.AutoSize = true;
			this.radRestoreEvac.ForeColor = System.Drawing.Color.Maroon;
			this.radRestoreEvac.Location = new System.Drawing.Point(492, 85);
			this.radRestoreEvac.Name = "radRestoreEvac";
			this.radRestoreEvac.Size = new System.Drawing.Size(133, 17);
			this.radRestoreEvac.TabIndex = 15;
			this.radRestoreEvac.TabStop = true;
			this.radRestoreEvac.Text = "Custom data download";
			this.radRestoreEvac.UseVisualStyleBackColor = true;
			// 
			// radManualEvac
			// 
			this.radManualEvac.AutoSize = true;
			this.radManualEvac.ForeColor = System.Drawing.Color.Maroon;
			this.radManualEvac.Location = new System.Drawing.Point(492, 51);
			this.radManualEvac.Name = "radManualEvac";
			this.radManualEvac.Size = new System.Drawing.Size(109, 17);
			this.radManualEvac.TabIndex = 13;
			this.radManualEvac.TabStop = true;
			this.radManualEvac.Text = "Manual Evacuate";
			this.radManualEvac.UseVisualStyleBackColor = true;
			// 
			// radClearWalkTest
			// 
			this.radClearWalkTest.AutoSize = true;
			this.radClearWalkTest.ForeColor = System.Drawing.Color.Maroon;
			this.radClearWalkTest.Location = new System.Drawing.Point(352, 85);
			this.radClearWalkTest.Name = "radClearWalkTest";
			this.radClearWalkTest.Size = new System.Drawing.Size(98, 17);
			this.radClearWalkTest.TabIndex = 14;
			this.radClearWalkTest.TabStop = true;
			this.radClearWalkTest.Text = "Clear WalkTest";
			this.radClearWalkTest.UseVisualStyleBackColor = true;
			// 
			// radClearHistory
			// 
			this.radClearHistory.AutoSize = true;
			this.radClearHistory.ForeColor = System.Drawing.Color.Maroon;
			this.radClearHistory.Location = new System.Drawing.Point(352, 51);
			this.radClearHistory.Name = "radClearHistory";
			this.radClearHistory.Size = new System.Drawing.Size(84, 17);
			this.radClearHistory.TabIndex = 12;
			this.radClearHistory.TabStop = true;
			this.radClearHistory.Text = "Clear History";
			this.radClearHistory.UseVisualStyleBackColor = true;
			// 
			// radTimeDateDownload
			// 
			this.radTimeDateDownload.AutoSize = true;
			this.radTimeDateDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radTimeDateDownload.Location = new System.Drawing.Point(352, 19);
			this.radTimeDateDownload.Name = "radTimeDateDownload";
			this.radTimeDateDownload.Size = new System.Drawing.Size(125, 17);
			this.radTimeDateDownload.TabIndex = 10;
			this.radTimeDateDownload.TabStop = true;
			this.radTimeDateDownload.Text = "Time Date Downlaod";
			this.radTimeDateDownload.UseVisualStyleBackColor = true;
			// 
			// radEventCodeDownlaod
			// 
			this.radEventCodeDownlaod.AutoSize = true;
			this.radEventCodeDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radEventCodeDownlaod.Location = new System.Drawing.Point(186, 19);
			this.radEventCodeDownlaod.Name = "radEventCodeDownlaod";
			this.radEventCodeDownlaod.Size = new System.Drawing.Size(129, 17);
			this.radEventCodeDownlaod.TabIndex = 11;
			this.radEventCodeDownlaod.TabStop = true;
			this.radEventCodeDownlaod.Text = "EventCode Download";
			this.radEventCodeDownlaod.UseVisualStyleBackColor = true;
			// 
			// radSecurityDownlaod
			// 
			this.radSecurityDownlaod.AutoSize = true;
			this.radSecurityDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSecurityDownlaod.Location = new System.Drawing.Point(186, 85);
			this.radSecurityDownlaod.Name = "radSecurityDownlaod";
			this.radSecurityDownlaod.Size = new System.Drawing.Size(114, 17);
			this.radSecurityDownlaod.TabIndex = 9;
			this.radSecurityDownlaod.TabStop = true;
			this.radSecurityDownlaod.Text = "Security Downlaod";
			this.radSecurityDownlaod.UseVisualStyleBackColor = true;
			// 
			// radOptionDownload
			// 
			this.radOptionDownload.AutoSize = true;
			this.radOptionDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radOptionDownload.Location = new System.Drawing.Point(187, 51);
			this.radOptionDownload.Name = "radOptionDownload";
			this.radOptionDownload.Size = new System.Drawing.Size(112, 17);
			this.radOptionDownload.TabIndex = 7;
			this.radOptionDownload.TabStop = true;
			this.radOptionDownload.Text = "Options Downlaod";
			this.radOptionDownload.UseVisualStyleBackColor = true;
			// 
			// radDACTDownlaod
			// 
			this.radDACTDownlaod.AutoSize = true;
			this.radDACTDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radDACTDownlaod.Location = new System.Drawing.Point(18, 51);
			this.radDACTDownlaod.Name = "radDACTDownlaod";
			this.radDACTDownlaod.Size = new System.Drawing.Size(105, 17);
			this.radDACTDownlaod.TabIndex = 8;
			this.radDACTDownlaod.TabStop = true;
			this.radDACTDownlaod.Text = "DACT Downlaod";
			this.radDACTDownlaod.UseVisualStyleBackColor = true;
			// 
			// radZoneDownlaod
			// 
			this.radZoneDownlaod.AutoSize = true;
			this.radZoneDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radZoneDownlaod.Location = new System.Drawing.Point(18, 85);
			this.radZoneDownlaod.Name = "radZoneDownlaod";
			this.radZoneDownlaod.Size = new System.Drawing.Size(98, 17);
			this.radZoneDownlaod.TabIndex = 4;
			this.radZoneDownlaod.TabStop = true;
			this.radZoneDownlaod.Text = "ZoneDownlaod";
			this.radZoneDownlaod.UseVisualStyleBackColor = true;
			// 
			// radSystemProgDownlaod
			// 
			this.radSystemProgDownlaod.AutoSize = true;
			this.radSystemProgDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSystemProgDownlaod.Location = new System.Drawing.Point(18, 19);
			this.radSystemProgDownlaod.Name = "radSystemProgDownlaod";
			this.radSystemProgDownlaod.Size = new System.Drawing.Size(135, 17);
			this.radSystemProgDownlaod.TabIndex = 5;
			this.radSystemProgDownlaod.TabStop = true;
			this.radSystemProgDownlaod.Text = "System Prog Downlaod";
			this.radSystemProgDownlaod.UseVisualStyleBackColor = true;
			// 
			// gbxRequestToPanel
			// 
			this.gbxRequestToPanel.Controls.Add(this.txtDownloadPacket);
			this.gbxRequestToPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxRequestToPanel.ForeColor = System.Drawing.Color.Black;
			this.gbxRequestToPanel.Location = new System.Drawing.Point(9, 382);
			this.gbxRequestToPanel.Name = "gbxRequestToPanel";
			this.gbxRequestToPanel.Size = new System.Drawing.Size(819, 138);
			this.gbxRequestToPanel.TabIndex = 25;
			this.gbxRequestToPanel.TabStop = false;
			this.gbxRequestToPanel.Text = "Request To Panel";
			// 
			// txtDownloadPacket
			// 
			this.txtDownloadPacket.BackColor = System.Drawing.Color.White;
			this.txtDownloadPacket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDownloadPacket.Location = new System.Drawing.Point(12, 20);
			this.txtDownloadPacket.Name = "txtDownloadPacket";
			this.txtDownloadPacket.ReadOnly = true;
			this.txtDownloadPacket.Size = new System.Drawing.Size(792, 106);
			this.txtDownloadPacket.TabIndex = 1;
			this.txtDownloadPacket.Text = "";
			this.txtDownloadPacket.TextChanged += new System.EventHandler(this.txtDownloadPacket_TextChanged);
			// 
			// gbxResponseFromPanel
			// 
			this.gbxResponseFromPanel.Controls.Add(this.txtUplaodPacket);
			this.gbxResponseFromPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxResponseFromPanel.ForeColor = System.Drawing.Color.Black;
			this.gbxResponseFromPanel.Location = new System.Drawing.Point(12, 522);
			this.gbxResponseFromPanel.Name = "gbxResponseFromPanel";
			this.gbxResponseFromPanel.Size = new System.Drawing.Size(819, 138);
			this.gbxResponseFromPanel.TabIndex = 26;
			this.gbxResponseFromPanel.TabStop = false;
			this.gbxResponseFromPanel.Text = "Communication Status";
			// 
			// txtUplaodPacket
			// 
			this.txtUplaodPacket.BackColor = System.Drawing.Color.White;
			this.txtUplaodPacket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUplaodPacket.Location = new System.Drawing.Point(9, 19);
			this.txtUplaodPacket.Name = "txtUplaodPacket";
			this.txtUplaodPacket.ReadOnly = true;
			this.txtUplaodPacket.Size = new System.Drawing.Size(792, 106);
			this.txtUplaodPacket.TabIndex = 3;
			this.txtUplaodPacket.Text = "";
			// 
			// btnWrite
			// 
			this.btnWrite.Enabled = false;
			this.btnWrite.Location = new System.Drawing.Point(331, 335);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(131, 36);
			this.btnWrite.TabIndex = 29;
			this.btnWrite.Text = "Write Data";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// btnClear
			// 
			this.btnClear.Enabled = false;
			this.btnClear.Location = new System.Drawing.Point(189, 335);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(122, 36);
			this.btnClear.TabIndex = 28;
			this.btnClear.Text = "Clear Display";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnCreatePacket
			// 
			this.btnCreatePacket.Location = new System.Drawing.Point(30, 335);
			this.btnCreatePacket.Name = "btnCreatePacket";
			this.btnCreatePacket.Size = new System.Drawing.Size(137, 36);
			this.btnCreatePacket.TabIndex = 27;
			this.btnCreatePacket.Text = "Create Packet";
			this.btnCreatePacket.UseVisualStyleBackColor = true;
			this.btnCreatePacket.Click += new System.EventHandler(this.btnCreatePacket_Click);
			// 
			// btnDetectUSB
			// 
			this.btnDetectUSB.Location = new System.Drawing.Point(373, 12);
			this.btnDetectUSB.Name = "btnDetectUSB";
			this.btnDetectUSB.Size = new System.Drawing.Size(78, 30);
			this.btnDetectUSB.TabIndex = 31;
			this.btnDetectUSB.Text = "Detect USB ";
			this.btnDetectUSB.UseVisualStyleBackColor = true;
			this.btnDetectUSB.Visible = false;
			this.btnDetectUSB.Click += new System.EventHandler(this.btnDetectUSB_Click);
			// 
			// tbxUSBDevice
			// 
			this.tbxUSBDevice.BackColor = System.Drawing.Color.White;
			this.tbxUSBDevice.Location = new System.Drawing.Point(457, 18);
			this.tbxUSBDevice.Name = "tbxUSBDevice";
			this.tbxUSBDevice.ReadOnly = true;
			this.tbxUSBDevice.Size = new System.Drawing.Size(55, 20);
			this.tbxUSBDevice.TabIndex = 32;
			this.tbxUSBDevice.Visible = false;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(735, 665);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(78, 24);
			this.btnClose.TabIndex = 33;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// tbxOldSecretCode
			// 
			this.tbxOldSecretCode.Location = new System.Drawing.Point(616, 20);
			this.tbxOldSecretCode.MaxLength = 4;
			this.tbxOldSecretCode.Name = "tbxOldSecretCode";
			this.tbxOldSecretCode.Size = new System.Drawing.Size(39, 20);
			this.tbxOldSecretCode.TabIndex = 36;
			this.tbxOldSecretCode.Visible = false;
			// 
			// lblOldSecretCode
			// 
			this.lblOldSecretCode.AutoSize = true;
			this.lblOldSecretCode.Location = new System.Drawing.Point(528, 23);
			this.lblOldSecretCode.Name = "lblOldSecretCode";
			this.lblOldSecretCode.Size = new System.Drawing.Size(85, 13);
			this.lblOldSecretCode.TabIndex = 35;
			this.lblOldSecretCode.Text = "Old Secret Code";
			this.lblOldSecretCode.Visible = false;
			// 
			// lblSecretCpde
			// 
			this.lblSecretCpde.AutoSize = true;
			this.lblSecretCpde.Location = new System.Drawing.Point(680, 23);
			this.lblSecretCpde.Name = "lblSecretCpde";
			this.lblSecretCpde.Size = new System.Drawing.Size(94, 13);
			this.lblSecretCpde.TabIndex = 34;
			this.lblSecretCpde.Text = "Enter Secret Code";
			this.lblSecretCpde.Visible = false;
			// 
			// tbxSecretCode
			// 
			this.tbxSecretCode.Location = new System.Drawing.Point(780, 20);
			this.tbxSecretCode.MaxLength = 4;
			this.tbxSecretCode.Name = "tbxSecretCode";
			this.tbxSecretCode.Size = new System.Drawing.Size(39, 20);
			this.tbxSecretCode.TabIndex = 37;
			this.tbxSecretCode.Visible = false;
			// 
			// lblInformation
			// 
			this.lblInformation.AutoSize = true;
			this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInformation.Location = new System.Drawing.Point(27, 667);
			this.lblInformation.Name = "lblInformation";
			this.lblInformation.Size = new System.Drawing.Size(0, 13);
			this.lblInformation.TabIndex = 38;
			// 
			// gbxSelectCommands
			// 
			this.gbxSelectCommands.Controls.Add(this.radPacket4);
			this.gbxSelectCommands.Controls.Add(this.radPacket2);
			this.gbxSelectCommands.Controls.Add(this.radPacket3);
			this.gbxSelectCommands.Controls.Add(this.radPacket1);
			this.gbxSelectCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxSelectCommands.ForeColor = System.Drawing.Color.Black;
			this.gbxSelectCommands.Location = new System.Drawing.Point(568, 306);
			this.gbxSelectCommands.Name = "gbxSelectCommands";
			this.gbxSelectCommands.Size = new System.Drawing.Size(222, 81);
			this.gbxSelectCommands.TabIndex = 39;
			this.gbxSelectCommands.TabStop = false;
			this.gbxSelectCommands.Text = "Select Packet To Send";
			this.gbxSelectCommands.Visible = false;
			// 
			// radPacket4
			// 
			this.radPacket4.AutoSize = true;
			this.radPacket4.Location = new System.Drawing.Point(117, 58);
			this.radPacket4.Name = "radPacket4";
			this.radPacket4.Size = new System.Drawing.Size(68, 17);
			this.radPacket4.TabIndex = 3;
			this.radPacket4.TabStop = true;
			this.radPacket4.Text = "Packet 4";
			this.radPacket4.UseVisualStyleBackColor = true;
			this.radPacket4.CheckedChanged += new System.EventHandler(this.radPacket4_CheckedChanged);
			// 
			// radPacket2
			// 
			this.radPacket2.AutoSize = true;
			this.radPacket2.Location = new System.Drawing.Point(15, 58);
			this.radPacket2.Name = "radPacket2";
			this.radPacket2.Size = new System.Drawing.Size(68, 17);
			this.radPacket2.TabIndex = 2;
			this.radPacket2.TabStop = true;
			this.radPacket2.Text = "Packet 2";
			this.radPacket2.UseVisualStyleBackColor = true;
			this.radPacket2.CheckedChanged += new System.EventHandler(this.radPacket2_CheckedChanged);
			this.radPacket2.ClientSizeChanged += new System.EventHandler(this.radPacket2_ClientSizeChanged);
			// 
			// radPacket3
			// 
			this.radPacket3.AutoSize = true;
			this.radPacket3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radPacket3.Location = new System.Drawing.Point(117, 19);
			this.radPacket3.Name = "radPacket3";
			this.radPacket3.Size = new System.Drawing.Size(68, 17);
			this.radPacket3.TabIndex = 1;
			this.radPacket3.TabStop = true;
			this.radPacket3.Text = "Packet 3";
			this.radPacket3.UseVisualStyleBackColor = true;
			this.radPacket3.CheckedChanged += new System.EventHandler(this.radPacket3_CheckedChanged);
			// 
			// radPacket1
			// 
			this.radPacket1.AutoSize = true;
			this.radPacket1.Checked = true;
			this.radPacket1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radPacket1.Location = new System.Drawing.Point(15, 19);
			this.radPacket1.Name = "radPacket1";
			this.radPacket1.Size = new System.Drawing.Size(68, 17);
			this.radPacket1.TabIndex = 0;
			this.radPacket1.TabStop = true;
			this.radPacket1.Text = "Packet 1";
			this.radPacket1.UseVisualStyleBackColor = true;
			this.radPacket1.CheckedChanged += new System.EventHandler(this.radPacket1_CheckedChanged);
			// 
			// lblCommMode
			// 
			this.lblCommMode.AutoSize = true;
			this.lblCommMode.Location = new System.Drawing.Point(30, 20);
			this.lblCommMode.Name = "lblCommMode";
			this.lblCommMode.Size = new System.Drawing.Size(109, 13);
			this.lblCommMode.TabIndex = 45;
			this.lblCommMode.Text = "Communication Mode";
			// 
			// cbxCommMode
			// 
			this.cbxCommMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCommMode.FormattingEnabled = true;
			this.cbxCommMode.Items.AddRange(new object[] {
            "Modem",
            "USB"});
			this.cbxCommMode.Location = new System.Drawing.Point(152, 15);
			this.cbxCommMode.Name = "cbxCommMode";
			this.cbxCommMode.Size = new System.Drawing.Size(102, 21);
			this.cbxCommMode.TabIndex = 44;
			this.cbxCommMode.TextChanged += new System.EventHandler(this.cbxCommMode_TextChanged);
			// 
			// btnInitModem
			// 
			this.btnInitModem.Location = new System.Drawing.Point(272, 12);
			this.btnInitModem.Name = "btnInitModem";
			this.btnInitModem.Size = new System.Drawing.Size(93, 30);
			this.btnInitModem.TabIndex = 46;
			this.btnInitModem.Text = "Init Modem";
			this.btnInitModem.UseVisualStyleBackColor = true;
			this.btnInitModem.Click += new System.EventHandler(this.btnInitModem_Click);
			// 
			// USB_Test_Client
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(838, 692);
			this.Controls.Add(this.btnInitModem);
			this.Controls.Add(this.lblCommMode);
			this.Controls.Add(this.cbxCommMode);
			this.Controls.Add(this.gbxSelectCommands);
			this.Controls.Add(this.lblInformation);
			this.Controls.Add(this.tbxOldSecretCode);
			this.Controls.Add(this.lblOldSecretCode);
			this.Controls.Add(this.lblSecretCpde);
			this.Controls.Add(this.tbxSecretCode);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.tbxUSBDevice);
			this.Controls.Add(this.btnDetectUSB);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnCreatePacket);
			this.Controls.Add(this.gbxResponseFromPanel);
			this.Controls.Add(this.gbxRequestToPanel);
			this.Controls.Add(this.gbxDownloadMessages);
			this.Controls.Add(this.gbxUploadMessages);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "USB_Test_Client";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "USB Test Client";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.USB_Test_Client_FormClosing);
			this.Load += new System.EventHandler(this.USB_Test_Client_Load);
			this.gbxUploadMessages.ResumeLayout(false);
			this.gbxUploadMessages.PerformLayout();
			this.gbxDownloadMessages.ResumeLayout(false);
			this.gbxDownloadMessages.PerformLayout();
			this.gbxRequestToPanel.ResumeLayout(false);
			this.gbxResponseFromPanel.ResumeLayout(false);
			this.gbxSelectCommands.ResumeLayout(false);
			this.gbxSelectCommands.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Methods to form events on controls
		
		/// <summary>
		/// Reports at start whether a matching USB device is attached, then selects index 0, which
		/// is Modem. That change raises cbxCommMode_TextChanged, which sets intCommModemFlag to 100
		/// and disables both message groups until Init Modem connects a call.
		/// </summary>
		private void USB_Test_Client_Load(object sender, System.EventArgs e)
		{			
			findUsb();
            cbxCommMode.SelectedIndex = 0;
		}

		// This method tells the user if the USB is connected or not
		private void btnDetectUSB_Click(object sender, System.EventArgs e)
		{
			// Walks every device returned by establishUSBConnection. findDeviceID returns 0 for a
			// matching device, and because this loop has no break, every entry is checked and a
			// later match writes the same text again. The button and its text box start hidden,
			// and the mode switch keeps them hidden.
			ArrayList listOfDevice = new ArrayList();
			udtAccess.establishUSBConnection(ref listOfDevice);
			int intCounter = 0;
			string strVendorID = "";
			string strProductID = "";
			string strDeviceName = "";
			int intRet = -1;
			foreach(object strDevice in listOfDevice)
			{					
				// intCounter is the entry's position in the list and grows by one per device. The
				// vendor and product IDs come back through the two ref strings.
				intRet = udtAccess.findDeviceID(strDevice.ToString(), intCounter, ref strVendorID, ref strProductID);
				strDeviceName = "Device Vendor ID " + strVendorID + " Product ID " + strProductID;
                strDeviceName = "";
				intCounter++;			
				// A return of 0 marks a match. The box then shows a fixed panel caption instead of
				// the IDs just read.
				if(intRet == 0)		
				{	
					tbxUSBDevice.Text = "MS5/10 Panel";					
				}
			}
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, where a connected modem call is hung up and the port is
			// closed.
			Close();
		}
		#endregion

		#region Forming packets-2      

        /*
         This method is responsible to formats input transaction code to array to be passed in protocol manager
         param 1 : input string 
         @param 2 : output byte array

         returns 0 if successful conversion or -1 if some exception occured.
       */
        public int FormTransactionCode(string strTransCode, ref Byte[] TransactionCode)
        {
            // Turns hex text such as "ABCD" into two bytes: characters 0 and 1 give
            // TransactionCode[0], and characters 2 and 3 give TransactionCode[1]. Each pair goes
            // through Utility.HexToDec, and the resulting string is parsed with Byte.Parse.
            // Characters after the fourth are ignored. The array is filled in place, so the
            // caller's two-byte buffer carries the result.
            try
            {
                // A null code leaves the array untouched and still returns 0.
                if (strTransCode != null)
                {                    
                    // Substring throws when the text has fewer than four characters, for example
                    // "ABC" after the leading zeros are trimmed. The catch then returns -1, and
                    // any byte already written stays. None of the callers in this form checks the
                    // result, so a failed conversion sends the zeros TransactionCode was allocated
                    // with.
                    TransactionCode[0] = Byte.Parse(Utility.HexToDec(strTransCode.Substring(0, 2)));
                    TransactionCode[1] = Byte.Parse(Utility.HexToDec(strTransCode.Substring(2, 2)));                    
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /*  This method creates the request packet for the selected message
         and displays it in hex.
       */
        public virtual void btnCreatePacket_Click(object sender, System.EventArgs e)
        {
            // Every branch follows the same pattern: get the raw packet, wrap it into USB or modem
            // frames in the byteForSerialWrite fields, and print the frames as hex in
            // txtDownloadPacket, whose TextChanged then enables Write Data. Only the first checked
            // radio in the chain below is handled. The whole method runs inside one try block, so
            // any failure, including a null packet reaching CopyTo, ends at the Packet
            // Construction Error message.
            try
            {
                // Clearing the response box keeps the reply to this packet apart from earlier
                // replies.
                txtUplaodPacket.Text = "";
                // Two-byte transaction code filled by FormTransactionCode for the createTxPacket
                // branches. It is created for each click, so a failed conversion leaves 0, 0
                // rather than an older code.
                byte[] TransactionCode = new byte[2];
                padchar[0] = '0';
                // Reset on every build. Only the custom data upload, history and walktest branches
                // switch it back on.
                ModemManager.isDynamicPacket = false;

                // Zone download cuts the zone block into five frames. USB frame 0 starts with
                // header bytes 0, 1 and 18 and carries packet bytes 0 to 61. Frames 1 to 4 start
                // with a 0 report byte and carry 64 packet bytes each, beginning at 62, 126, 190
                // and 254.
                if (radZoneDownlaod.Checked)
                {
                    CommunicationManager.boolFirstTimeDownload = true;
                    byte[] byteDownlaodPacket = null;
                    txtDownloadPacket.Text = "";                   
                    // Zone, event code, system programming, option, DACT and custom data download
                    // all pass DOWNLOAD_ZONE to Download. The configuration flag set next is the
                    // only input that differs between them.
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    // Flag 4 selects the zone block here. At send time the same value makes
                    // usbWriteForSinglePacket call usbWriteForZones and makes the modem path send
                    // five frames.
                    commMgr.intDownloadConfigDataFlag = 4;
                    intCommunicationCount = 24;
                    txtDownloadPacket.Clear();
                    // A null result ends the build with a message and leaves the previous frames
                    // in the fields.
                    byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
                    StringBuilder stringBuildHexDownloadPacket = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        // Each frame is a new array rather than a cleared one, so a shorter build
                        // never keeps bytes from an earlier packet.
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 1;
                        byteForSerialWrite[2] = 18; //Data bytes according to Upload_Download functionality
                        int j = 0;
                        //Data bytes
                        for (int k = 3; k < 65; j++, k++)
                        {
                            // k runs from 3 to 64 while j runs from 0 to 61, so frame 0 holds the
                            // first 62 packet bytes. The packet needs at least 62 bytes, or this
                            // loop throws.
                            byteForSerialWrite[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite1[0] = 0;
                        // j starts where frame 0 stopped, and each later start is 64 further on:
                        // 62 + 64 = 126, 126 + 64 = 190, 190 + 64 = 254. Frames 1 to 3 must be
                        // filled completely, so the packet needs at least 254 bytes to reach the
                        // last frame.
                        j = 62;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite1[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite2 = new byte[65];
                        byteForSerialWrite2[0] = 0;
                        j = 126;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite2[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite3 = new byte[65];
                        byteForSerialWrite3[0] = 0;
                        j = 190;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite3[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite4 = new byte[65];
                        byteForSerialWrite4[0] = 0;
                        j = 254;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            // The last frame stops at the end of the packet and puts a carriage
                            // return (13) directly after it. With a 300-byte packet, j = 254 to
                            // 299 fill k = 1 to 46, the 13 lands at k = 47, and k = 48 to 64 stay
                            // 0.
                            if (j == byteDownlaodPacket.Length)
                            {
                                byteForSerialWrite4[k] = 13;
                                break;
                            }                            
                            byteForSerialWrite4[k] = byteDownlaodPacket[j];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    // In modem mode each 65-byte frame drops its index 0 and becomes 64 bytes,
                    // because tempByte[j] takes frame[j + 1]. Modem frame 0 therefore starts 1,
                    // 18, followed by packet bytes 0 to 61.
                    if (cbxCommMode.Text == "Modem")
                    {
                        byte[] tempByte = new byte[64];
                        byte[] tempByte1 = new byte[64];
                        byte[] tempByte2 = new byte[64];
                        byte[] tempByte3 = new byte[64];
                        byte[] tempByte4 = new byte[64];
                        int j = 0;
                        while (j < 64)
                        {
                            tempByte[j] = byteForSerialWrite[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte1[j] = byteForSerialWrite1[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte2[j] = byteForSerialWrite2[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte3[j] = byteForSerialWrite3[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte4[j] = byteForSerialWrite4[j + 1];
                            j++;
                        }
                        // The shifted content is already in the tempByte arrays, so the fields get
                        // new 64-byte arrays and are filled from them.
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        byteForSerialWrite2 = new byte[64];
                        byteForSerialWrite3 = new byte[64];
                        byteForSerialWrite4 = new byte[64];
                        tempByte.CopyTo(byteForSerialWrite, 0);
                        tempByte1.CopyTo(byteForSerialWrite1, 0);
                        tempByte2.CopyTo(byteForSerialWrite2, 0);
                        tempByte3.CopyTo(byteForSerialWrite3, 0);
                        tempByte4.CopyTo(byteForSerialWrite4, 0);
                    }
                    // Prints the five frames, each under a Packet n heading and followed by a
                    // separator line. The builder is replaced after each frame so its text does
                    // not run into the next.
                    for (int i = 0; i < 5; i++)
                    {
                        if (i == 0)
                        {
                            byteDownlaodPacket = byteForSerialWrite;
                        }
                        else if (i == 1)
                        {
                            byteDownlaodPacket = byteForSerialWrite1;
                        }
                        else if (i == 2)
                        {
                            byteDownlaodPacket = byteForSerialWrite2;
                        }
                        else if (i == 3)
                        {
                            byteDownlaodPacket = byteForSerialWrite3;
                        }
                        else
                        {
                            byteDownlaodPacket = byteForSerialWrite4;
                        }
                        int j = 0;
                        // The twelve-byte loop and the foreach that skips twelve bytes together
                        // print every byte exactly once, in order. The split does not change the
                        // text shown.
                        for (; j < 12; j++)
                        {
                            stringBuildHexDownloadPacket.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                            stringBuildHexDownloadPacket.Append("  ");
                        }
                        int count = 0;
                        foreach (byte bPacket in byteDownlaodPacket)
                        {
                            if (count++ < 12) continue;
                            stringBuildHexDownloadPacket.Append(Utility.DecToHex(bPacket.ToString()));
                            stringBuildHexDownloadPacket.Append("  ");
                        }
                        txtDownloadPacket.Text += "Packet " + (i + 1);
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += stringBuildHexDownloadPacket.ToString();
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        stringBuildHexDownloadPacket = new StringBuilder();                        
                    }
                }
                else if (radEventCodeDownlaod.Checked)
                {
                    // Event code download uses the zone scheme with configuration flag 5, header
                    // byte 64 and six frames. The fifth frame is filled completely from byte 254,
                    // and the sixth starts at 318 (254 + 64), so the packet needs at least 318
                    // bytes.
                    CommunicationManager.boolFirstTimeDownload = true;
                    byte[] byteDownlaodPacket = null;
                    txtDownloadPacket.Text = "";                    
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    // Flag 5 later routes the send to usbWriteForEvents, or to the six-frame modem
                    // branch.
                    commMgr.intDownloadConfigDataFlag = 5;
                    intCommunicationCount = 24;
                    txtDownloadPacket.Clear();
                    byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 1;
                        byteForSerialWrite[2] = 64; //Data bytes according to Upload_Download functionality
                        int j = 0;
                        //Data bytes
                        for (int k = 3; k < 65; j++, k++)
                        {
                            byteForSerialWrite[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite1[0] = 0;
                        j = 62;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite1[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite2 = new byte[65];
                        byteForSerialWrite2[0] = 0;
                        j = 126;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite2[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite3 = new byte[65];
                        byteForSerialWrite3[0] = 0;
                        j = 190;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite3[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite4 = new byte[65];
                        byteForSerialWrite4[0] = 0;
                        j = 254;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            byteForSerialWrite4[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite5 = new byte[65];
                        byteForSerialWrite5[0] = 0;
                        // The sixth frame ends with the carriage return right after the data. With
                        // a 350-byte packet, j = 318 to 349 fill k = 1 to 32, and the 13 goes to k
                        // = 33.
                        j = 318;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            if (j == byteDownlaodPacket.Length)
                            {
                                byteForSerialWrite5[k] = 13;
                                break;
                            }
                            byteForSerialWrite5[k] = byteDownlaodPacket[j];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    // The modem conversion drops the leading 0 from all six frames, as in the zone
                    // branch.
                    if (cbxCommMode.Text == "Modem")
                    {
                        byte[] tempByte = new byte[64];
                        byte[] tempByte1 = new byte[64];
                        byte[] tempByte2 = new byte[64];
                        byte[] tempByte3 = new byte[64];
                        byte[] tempByte4 = new byte[64];
                        byte[] tempByte5 = new byte[64];
                        int j = 0;
                        while (j < 64)
                        {
                            tempByte[j] = byteForSerialWrite[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte1[j] = byteForSerialWrite1[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte2[j] = byteForSerialWrite2[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte3[j] = byteForSerialWrite3[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte4[j] = byteForSerialWrite4[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte5[j] = byteForSerialWrite5[j + 1];
                            j++;
                        }
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        byteForSerialWrite2 = new byte[64];
                        byteForSerialWrite3 = new byte[64];
                        byteForSerialWrite4 = new byte[64];
                        byteForSerialWrite5 = new byte[64];
                        tempByte.CopyTo(byteForSerialWrite, 0);
                        tempByte1.CopyTo(byteForSerialWrite1, 0);
                        tempByte2.CopyTo(byteForSerialWrite2, 0);
                        tempByte3.CopyTo(byteForSerialWrite3, 0);
                        tempByte4.CopyTo(byteForSerialWrite4, 0);
                        tempByte5.CopyTo(byteForSerialWrite5, 0);
                    }
                    // Six frames are printed, matching the six that usbWriteForEvents and the
                    // intTemp == 5 modem branch send.
                    for (int i = 0; i < 6; i++)
                    {
                        if (i == 0)
                        {
                            byteDownlaodPacket = byteForSerialWrite;
                        }
                        else if (i == 1)
                        {
                            byteDownlaodPacket = byteForSerialWrite1;
                        }
                        else if (i == 2)
                        {
                            byteDownlaodPacket = byteForSerialWrite2;
                        }
                        else if (i == 3)
                        {
                            byteDownlaodPacket = byteForSerialWrite3;
                        }
                        else if (i == 4)
                        {
                            byteDownlaodPacket = byteForSerialWrite4;
                        }
                        else
                        {
                            byteDownlaodPacket = byteForSerialWrite5;
                        }
                        int j = 0;
                        for (; j < 12; j++)
                        {
                            sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                            sb.Append("  ");
                        }
                        int count = 0;
                        foreach (byte bPacket in byteDownlaodPacket)
                        {
                            if (count++ < 12) continue;
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += "Packet " + (i + 1);
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();                        
                    }
                }
                else if (radSystemProgDownlaod.Checked)
                {
                    // System programming download (configuration flag 1) uses two frames. USB
                    // frame 0 starts with header bytes 0, 0 and 95 and carries packet bytes 0 to
                    // 61. The second frame continues from byte 62 and ends where the packet ends.
                    CommunicationManager.boolFirstTimeDownload = true;
                    txtDownloadPacket.Text = "";
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    commMgr.intDownloadConfigDataFlag = 1;
                    intCommunicationCount = 25; //Packet Sequence Number
                    byte[] byteDownlaodPacket;

                    byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);

                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 95; //Data bytes according to Upload_Download functionality
                        int j = 0;
                        //Data bytes
                        for (int k = 3; k < 65; j++, k++)
                        {
                            byteForSerialWrite[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite1[0] = 0;
                        j = 62;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            // A 110-byte packet puts bytes 62 to 109 at k = 1 to 48 and the 13 at
                            // k = 49. When the packet is 126 bytes or longer, the loop fills all
                            // 64 places and writes no 13.
                            if (j == byteDownlaodPacket.Length)
                            {
                                byteForSerialWrite1[k] = 13; //Carrage return included packet
                                break;
                            }
                            byteForSerialWrite1[k] = byteDownlaodPacket[j];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    // For the modem, both frames lose their leading 0 and become 64 bytes.
                    if (cbxCommMode.Text == "Modem")
                    {
                        byte[] tempByte = new byte[64];
                        byte[] tempByte1 = new byte[64];
                        int j = 0;
                        while (j < 64)
                        {
                            tempByte[j] = byteForSerialWrite[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte1[j] = byteForSerialWrite1[j + 1];
                            j++;
                        }
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        tempByte.CopyTo(byteForSerialWrite, 0);
                        tempByte1.CopyTo(byteForSerialWrite1, 0);
                    }
                    // Two frames are printed, matching usbWriteForOptions and the intTemp 1 to 3
                    // modem branch.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            byteDownlaodPacket = byteForSerialWrite;
                        }
                        else if (i == 1)
                        {
                            byteDownlaodPacket = byteForSerialWrite1;
                        }
                        int j = 0;
                        for (; j < 12; j++)
                        {
                            sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                            sb.Append("  ");
                        }
                        int count = 0;
                        foreach (byte bPacket in byteDownlaodPacket)
                        {
                            if (count++ < 12) continue;
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += "Packet " + (i + 1);
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                    }
                }
                else if (radTimeDateDownload.Checked)
                {
                    // Time/date download first asks the technician for a moment in DateTimeForm.
                    // When the dialog reports cancel, nothing is built, and both the frames and
                    // the display keep the previous packet.
                    DateTimeForm udtDateTime = new DateTimeForm();
                    udtDateTime.ShowDialog();
                    udtDateTime.Dispose();
                    if (DateTimeForm.boolCancel)
                    {
                        return;
                    }

                    // The chosen moment is handed to ProtocolManager through a static setter
                    // before Download is called for DOWNLOAD_TIME_DATE. This branch and the
                    // security branch do not set intDownloadConfigDataFlag; it is 0 only after one
                    // of the group Enter handlers has reset it.
                    ProtocolManager.setDateTime(DateTimeForm.dateTimeForDownlaod);
                    intDownloadProgCode = DownloadProgramCode.TIME_DATE_DOWNLOAD;
                    intCommunicationCount = 27; //Packet sequence number.
                    byte[] byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        // USB frame: 0, 0, 20, then the packet from index 3. The 13 at index 23
                        // sits directly after a 20-byte packet, because 3 + 20 = 23.
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 20; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[23] = 13;
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteDownlaodPacket.CopyTo(byteForSerialWrite, 3);
                        byteDownlaodPacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                    }
                    else
                    {
                        // Modem frame: 0, 14, then the packet from index 2, with 13 at index 22 (2
                        // + 20).
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[22] = 13;
                        byteDownlaodPacket.CopyTo(byteForSerialWrite, 2);
                        byteDownlaodPacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                    }
                    byteDownlaodPacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteDownlaodPacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                else if (radSecurityDownlaod.Checked)
                {
                    // Security download needs no configuration block: Download builds the
                    // DOWNLOAD_SECURITY_CODE packet directly. USB frame: 0, 0, 24, the packet from
                    // index 3, and 13 at index 27 (3 + 24).
                    intDownloadProgCode = DownloadProgramCode.SECURITY_DOWNLOAD;
                    intCommunicationCount = 28; //Packet sequence number.
                    byte[] byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 24; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[27] = 13;
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteDownlaodPacket.CopyTo(byteForSerialWrite, 3);
                        byteDownlaodPacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                    }
                    else
                    {
                        // Modem frame: 0, 14, the packet from index 2, and 13 at index 26 (2 +
                        // 24).
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[26] = 13;
                        byteDownlaodPacket.CopyTo(byteForSerialWrite, 2);
                        byteDownlaodPacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                    }
                    byteDownlaodPacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteDownlaodPacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                else if (radOptionDownload.Checked)
                {
                    // Option download (configuration flag 3) uses two frames with USB header bytes
                    // 0, 0 and 72. Frame 0 takes packet bytes 0 to 61, as in the other
                    // configuration downloads.
                    CommunicationManager.boolFirstTimeDownload = true;
                    txtDownloadPacket.Text = "";
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    commMgr.intDownloadConfigDataFlag = 3;
                    intCommunicationCount = 26; //Packet sequence number.
                    byte[] byteDownlaodPacket;
                    byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);

                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 72; //Data bytes according to Upload_Download functionality
                        int j = 0;
                        //Data bytes
                        for (int k = 3; k < 65; j++, k++)
                        {
                            byteForSerialWrite[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite1[0] = 0;
                        j = 62;
                        // This loop is bounded by the packet length plus one rather than by k, so
                        // it ends right after writing the 13. A 100-byte packet gives bytes 62 to
                        // 99 at k = 1 to 38 and the 13 at k = 39. The bound also lets k pass 64
                        // when the packet is longer than 126 bytes.
                        for (int k = 1; j < byteDownlaodPacket.Length + 1; j++, k++)
                        {
                            if (j == byteDownlaodPacket.Length)
                            {
                                byteForSerialWrite1[k] = 13;//Carrage return included packet
                                break;
                            }
                            byteForSerialWrite1[k] = byteDownlaodPacket[j];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    // For the modem, both frames lose their leading 0 and become 64 bytes.
                    if (cbxCommMode.Text == "Modem")
                    {
                        byte[] tempByte = new byte[64];
                        byte[] tempByte1 = new byte[64];
                        int j = 0;
                        while (j < 64)
                        {
                            tempByte[j] = byteForSerialWrite[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte1[j] = byteForSerialWrite1[j + 1];
                            j++;
                        }
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        tempByte.CopyTo(byteForSerialWrite, 0);
                        tempByte1.CopyTo(byteForSerialWrite1, 0);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            byteDownlaodPacket = byteForSerialWrite;
                        }
                        else
                        {
                            byteDownlaodPacket = byteForSerialWrite1;
                        }
                        int j = 0;
                        for (; j < 12; j++)
                        {
                            sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                            sb.Append("  ");
                        }
                        int count = 0;
                        foreach (byte bPacket in byteDownlaodPacket)
                        {
                            if (count++ < 12) continue;
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += "Packet " + (i + 1);
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                    }
                }
                //DACT Packet
                else if (radDACTDownlaod.Checked)
                {
                    // DACT download (configuration flag 2) uses two frames with USB header bytes
                    // 0, 0 and 0. Flag 2 routes the send through usbWriteForOptions, or through
                    // the two-frame modem branch.
                    CommunicationManager.boolFirstTimeDownload = true;
                    txtDownloadPacket.Text = "";
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    intCommunicationCount = 29; //Packet sequence number.
                    commMgr.intDownloadConfigDataFlag = 2;
                    byte[] byteDownlaodPacket;
                    byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);

                    StringBuilder sb = new StringBuilder();
                    if (byteDownlaodPacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 0; //Data bytes according to Upload_Download functionality
                        int j = 0;
                        //Data bytes
                        for (int k = 3; k < 65; j++, k++)
                        {
                            byteForSerialWrite[k] = byteDownlaodPacket[j];
                        }
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite1[0] = 0;
                        j = 62;
                        for (int k = 1; k < 65; j++, k++)
                        {
                            // The second frame is cut at a fixed place rather than at the packet
                            // end. k = 1 to 62 take packet bytes 62 to 123, the 13 is always
                            // written at k = 63, and k = 64 stays 0, so the packet needs at least
                            // 124 bytes.
                            if (k == 63)
                            {
                                byteForSerialWrite1[k] = 13;//Carrage return included packet
                                break;
                            }
                            byteForSerialWrite1[k] = byteDownlaodPacket[j];
                        }
                    }
                    else
                    {
                        MessageBox.Show("Packet Not Formed Correctly");
                        return;
                    }
                    // For the modem, both frames drop index 0, so the fixed 13 moves to index 62
                    // of the second 64-byte frame.
                    if (cbxCommMode.Text == "Modem")
                    {
                        byte[] tempByte = new byte[64];
                        byte[] tempByte1 = new byte[64];
                        int j = 0;
                        while (j < 64)
                        {
                            tempByte[j] = byteForSerialWrite[j + 1];
                            j++;
                        }
                        j = 0;
                        while (j < 64)
                        {
                            tempByte1[j] = byteForSerialWrite1[j + 1];
                            j++;
                        }
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        tempByte.CopyTo(byteForSerialWrite, 0);
                        tempByte1.CopyTo(byteForSerialWrite1, 0);
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            byteDownlaodPacket = byteForSerialWrite;
                        }
                        else if (i == 1)
                        {
                            byteDownlaodPacket = byteForSerialWrite1;
                        }
                        int j = 0;
                        for (; j < 12; j++)
                        {
                            sb.Append(Utility.DecToHex(byteDownlaodPacket[j].ToString()));
                            sb.Append("  ");
                        }
                        int count = 0;
                        foreach (byte bPacket in byteDownlaodPacket)
                        {
                            if (count++ < 12) continue;
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += "Packet " + (i + 1);
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "\n\n";
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                    }
                }

                #region Verify Secret Code task
                //Task number 1
                else if (radVerifySecretCode.Checked)
                {
                    // Verify secret code stores 300 in ModemManager.intPacketLength and builds the
                    // request with commMgr.InitializePanel. USB frame: 0, 0, 14, the packet from
                    // index 3, and 13 at 17 (3 + 14). Modem frame: 0, 14, the packet from index 2,
                    // and 13 at 16 (2 + 14).
                    ModemManager.intPacketLength = 300;
                    intCommunicationCount = 2;
                    byteForSerialWrite = null;
                    intProgCode = InitializeProgramCode.VERIFY_SECRET_CODE;
                    byte[] byteToCreatePacket = commMgr.InitializePanel(intProgCode, "0000");
                    // If InitializePanel returns null, byteForSerialWrite stays null and the
                    // CopyTo below throws, which the outer catch reports as a construction error.
                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    StringBuilder sb = new StringBuilder();
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }

                #endregion

                #region Request For Product ID task

                else if (radRequestForProductID.Checked)
                {
                    // Product ID request: built the same way as verify secret code, with the same
                    // 300 length setting and frame layout, from INITIALIZE_PRODUCT_ID.
                    ModemManager.intPacketLength = 300;
                    intCommunicationCount = 2;
                    byteForSerialWrite = null;
                    intProgCode = InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD;
                    byte[] byteToCreatePacket = commMgr.InitializePanel(intProgCode, "0000");
                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    StringBuilder sb = new StringBuilder();
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }

                #endregion

                #region Clear Secret Code Task 3
                else if (radClearSecretCode.Checked)
                {
                    // Clear secret code is built by CommunicationManager.InitializePanel. The USB
                    // length byte comes from the packet's real length through Convert.ToByte,
                    // which throws above 255, and 13 is placed at index 25.
                    ModemManager.intPacketLength = 14;
                    intCommunicationCount = 3;
                    byte[] byteToCreatePacket = commMgr.InitializePanel(InitializeProgramCode.CLEAR_SECRET_CODE, "00000");
                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = Convert.ToByte(byteToCreatePacket.Length); //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[25] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        // The modem frame uses the fixed layout 0, 14, the packet from index 2,
                        // and 13 at 16.
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    StringBuilder sb = new StringBuilder();
                    int j = 0;
                    // Unlike the other single-frame displays, this one prints all bytes in one
                    // loop bounded by the array length. The text is the same.
                    for (; j < byteToCreatePacket.Length; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                #endregion

                #region Change Secret Code Task 4
                else if (radChangeSecretCode.Checked)
                {
                    // Change secret code stores 14 in ModemManager.intPacketLength and needs both
                    // codes typed before it builds anything.
                    ModemManager.intPacketLength = 14;
                    intCommunicationCount = 4;
                    byteForSerialWrite = null;
                    intProgCode = InitializeProgramCode.CHANGE_SECRET_CODE;

                    StringBuilder sb = new StringBuilder();
                    // Both codes must be exactly four characters; the text boxes also limit input
                    // to four. A missing old code moves the focus to its box, and nothing is
                    // built.
                    if (tbxOldSecretCode.Text != null && tbxOldSecretCode.Text.Length == 4)
                    {
                        sb.Append(tbxOldSecretCode.Text.Trim());
                    }
                    else
                    {
                        MessageBox.Show("Please Provide Old Secret Code");
                        tbxOldSecretCode.Select();
                        return;
                    }

                    // A missing new code shows a message and returns without building, leaving the
                    // previous frames and display unchanged.
                    if (tbxSecretCode.Text != null && tbxSecretCode.Text.Length == 4)
                    {
                        sb.Append(tbxSecretCode.Text.Trim());
                    }
                    else
                    {
                        MessageBox.Show("Please Provide New Secret Code");
                        return;
                    }

                    // The old code followed by the new code forms one eight-character string for
                    // InitializePanel.
                    byte[] byteToCreatePacket = commMgr.InitializePanel(InitializeProgramCode.CHANGE_SECRET_CODE, sb.ToString());
                    if (byteToCreatePacket != null)
                    {
                        // USB frame: 0, 0, 22, the packet from index 3, and 13 at 25 (3 + 22).
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 22; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[25] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        // Modem frame: 0, 22, the packet from index 2, and 13 at 24 (2 + 22).
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 22;
                        byteForSerialWrite[24] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    sb = new StringBuilder();
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();

                }
                #endregion

                #region Request System Programming Upload
                else if (radSysProgUplaod.Checked)
                {
                    // Upload requests carry no data. createTxPacket gets the SOH start, the
                    // two-byte transaction code and an empty array, and the frames match verify
                    // secret code: USB 0, 0, 14 with 13 at 17, and modem 0, 14 with 13 at 16.
                    intCommunicationCount = 5;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();

                    // The code value is turned into hex text and its leading '0' characters are
                    // trimmed. For example, "0000ABCD" becomes "ABCD", which FormTransactionCode
                    // splits into "AB" and "CD". Text shorter than four digits leaves the
                    // transaction code at 0, 0.
                    string up1 = UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data); 
                
                    if (byteToCreatePacket != null)
                    {                        
                            byteForSerialWrite = new byte[65];
                            byteForSerialWrite[0] = 0;
                            byteForSerialWrite[1] = 0;
                            byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite[17] = 13;                       
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);                    
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    // ModemManager.intPacketLength is set after the request is built, with a
                    // different value for each upload: 91 here, 120 for DACT, 72 for option, 26
                    // for security, 320 for event code, 20 for time/date, 292 for zone, 35 for
                    // zone status and 139 for panel status.
                    ModemManager.intPacketLength = 91;
                    txtDownloadPacket.Text = sb.ToString();
                  
                }
                #endregion

                //Custom Panel Programming Upload
                else if (radCustomDataUpload.Checked)
                {
                    // Custom data upload is marked dynamic, like history and walktest. Apart from
                    // that it is the plain empty-data request, and it leaves
                    // ModemManager.intPacketLength at whatever the last build set.
                    ModemManager.isDynamicPacket = true;
                    intCommunicationCount = 5;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();                   
                    string up1 = UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }                    
                    txtDownloadPacket.Text = sb.ToString();                   
                }
                //DACT Uplaod
                else if (radDactUplaod.Checked)
                {
                    // DACT upload: the empty-data UPLOAD_DACT request in the standard single
                    // frame, with intCommunicationCount 6 and a packet length setting of 120.
                    intCommunicationCount = 6;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.DACT_CONFIG_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.DACT_CONFIG_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 120;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Option Upload
                else if (radOtionUpload.Checked)
                {
                    // Option upload: the empty-data UPLOAD_OPTION request, with
                    // intCommunicationCount 7 and a packet length setting of 72.
                    intCommunicationCount = 7;

                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.OPTIONS_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.OPTIONS_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 72;
                    txtDownloadPacket.Text = sb.ToString();
                }

                //Security Upload
                else if (radSecurityUpload.Checked)
                {
                    // Security upload: the empty-data UPLOAD_SECURITY_CODE request, with
                    // intCommunicationCount 8 and a packet length setting of 26.
                    intCommunicationCount = 8;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.SECURITY_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.SECURITY_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 26;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Eventcode upload
                else if (radEventCodeUpload.Checked)
                {
                    // Event code upload: the empty-data UPLOAD_EVENTCODE request, with
                    // intCommunicationCount 9 and a packet length setting of 320.
                    intCommunicationCount = 9;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.EVENT_CODE_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.EVENT_CODE_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 320;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Time date upload
                else if (radTimeDateUpload.Checked)
                {
                    // Time/date upload: the empty-data UPLOAD_TIMEDATE request, with
                    // intCommunicationCount 10 and a packet length setting of 20.
                    intCommunicationCount = 10;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.TIME_DATE_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.TIME_DATE_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 20;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Zones upload
                else if (radZoneDataUpload.Checked)
                {
                    // Zone data upload: the empty-data UPLOAD_ZONE request. It reuses
                    // intCommunicationCount 10 and sets a packet length of 292.
                    intCommunicationCount = 10;
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.ZONE_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.ZONE_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; 
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 292;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //History upload
                else if (radHistoryUplaod.Checked)
                {
                    // History upload builds four group requests. commMgr.intHistoryGroupFlag 1 to
                    // 4 picks the group, and filters.blnHistoryData makes Upload build a history
                    // request. Each request is wrapped, printed through addHistoryDataIntoControl
                    // and kept in byteForSerialWrite1 to byteForSerialWrite4, and the packet
                    // selector then chooses which one Write Data sends.
                    byte[] ByteCurrentPacketUSB1;
                    byte[] ByteCurrentPacketUSB2;
                    byte[] ByteCurrentPacketUSB3;
                    byte[] ByteCurrentPacketUSB4;                    
                    ModemManager.isDynamicPacket = true;
                    CommunicationManager.blnUploadCommand = true;
                    filters.blnHistoryData = true;
                    commMgr.intHistoryGroupFlag = 1;
                    ByteCurrentPacketUSB1 = commMgr.Upload(filters);
                    // Serial (200) and USB (300) use the 65-byte layout: 0, 0, 14, the request
                    // from index 3, and 13 at 17. The modem (100) uses the 64-byte layout: 0, 14,
                    // the request from index 2, and 13 at 16.
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB1 != null)
                        {
                            byteForSerialWrite1 = new byte[65];
                            byteForSerialWrite1[0] = 0;
                            byteForSerialWrite1[1] = 0;
                            byteForSerialWrite1[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite1[17] = 13;
                        }
                        ByteCurrentPacketUSB1.CopyTo(byteForSerialWrite1, 3);
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB1 != null)
                        {
                            byteForSerialWrite1 = new byte[64];
                            byteForSerialWrite1[0] = 0;
                            byteForSerialWrite1[1] = 14;
                            byteForSerialWrite1[16] = 13;
                        }
                        ByteCurrentPacketUSB1.CopyTo(byteForSerialWrite1, 2);
                    }
                    // Each request is printed before the next is built, so the display lists the
                    // groups in order 1 to 4.
                    addHistoryDataIntoControl(byteForSerialWrite1, 1, "History");
                    
                    commMgr.intHistoryGroupFlag = 2;
                    ByteCurrentPacketUSB2 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB2 != null)
                        {
                            byteForSerialWrite2 = new byte[65];
                            byteForSerialWrite2[0] = 0;
                            byteForSerialWrite2[1] = 0;
                            byteForSerialWrite2[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite2[17] = 13;
                            ByteCurrentPacketUSB2.CopyTo(byteForSerialWrite2, 3);
                        }                    
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB2 != null)
                        {                           
                            byteForSerialWrite2 = new byte[64];
                            byteForSerialWrite2[0] = 0;
                            byteForSerialWrite2[1] = 14;
                            byteForSerialWrite2[16] = 13;
                            ByteCurrentPacketUSB2.CopyTo(byteForSerialWrite2, 2);
                        }                       
                    }
                    addHistoryDataIntoControl(byteForSerialWrite2, 2, "History");
                    
                    commMgr.intHistoryGroupFlag = 3;
                    ByteCurrentPacketUSB3 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB3 != null)
                        {
                            byteForSerialWrite3 = new byte[65];
                            byteForSerialWrite3[0] = 0;
                            byteForSerialWrite3[1] = 0;
                            byteForSerialWrite3[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite3[17] = 13;
                            ByteCurrentPacketUSB3.CopyTo(byteForSerialWrite3, 3);
                        }                        
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB3 != null)
                        {                           
                            byteForSerialWrite3 = new byte[64];
                            byteForSerialWrite3[0] = 0;
                            byteForSerialWrite3[1] = 14;
                            byteForSerialWrite3[16] = 13;
                            ByteCurrentPacketUSB3.CopyTo(byteForSerialWrite3, 2);
                        }                       
                    }
                    addHistoryDataIntoControl(byteForSerialWrite3, 3, "History");
                    commMgr.intHistoryGroupFlag = 4;
                    ByteCurrentPacketUSB4 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB4 != null)
                        {
                            byteForSerialWrite4 = new byte[65];
                            byteForSerialWrite4[0] = 0;
                            byteForSerialWrite4[1] = 0;
                            byteForSerialWrite4[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite4[17] = 13;
                            ByteCurrentPacketUSB4.CopyTo(byteForSerialWrite4, 3);
                        }                       
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB4 != null)
                        {                          
                            byteForSerialWrite4 = new byte[64];
                            byteForSerialWrite4[0] = 0;
                            byteForSerialWrite4[1] = 14;
                            byteForSerialWrite4[16] = 13;
                            ByteCurrentPacketUSB4.CopyTo(byteForSerialWrite4, 2);
                        }                        
                    }
                    addHistoryDataIntoControl(byteForSerialWrite4, 4, "History");
                    // Packet 1 is the default target: its radio is checked, and the frame is also
                    // assigned here, because an already checked radPacket1 raises no CheckedChanged.
                    radPacket1.Checked = true;
                    byteForSerialWrite = byteForSerialWrite1;
                    gbxSelectCommands.Visible = true;
                    // The filter flag is cleared so later uploads through the same filters object
                    // are not built as history.
                    filters.blnHistoryData = false;
                }
                //Walktest upload
                else if (radWalkTestUplaod.Checked)
                {
                    // Walktest upload follows the history scheme, with
                    // commMgr.intWalktestGroupFlag 1 to 4 and filters.blnWalkTestData set. The
                    // four wrapped requests go to byteForSerialWrite1 to byteForSerialWrite4 and
                    // are printed under the Walktest heading.
                    byte[] ByteCurrentPacketUSB1;
                    byte[] ByteCurrentPacketUSB2;
                    byte[] ByteCurrentPacketUSB3;
                    byte[] ByteCurrentPacketUSB4;                  
                    ModemManager.isDynamicPacket = true;
                    CommunicationManager.blnUploadCommand = true;
                    filters.blnWalkTestData = true;
                    commMgr.intWalktestGroupFlag = 1;
                    ByteCurrentPacketUSB1 = commMgr.Upload(filters);
                    // As in history, Serial (200) and USB (300) get the 65-byte layout; the modem
                    // gets 0, 14, the request from index 2, and 13 at 16.
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB1 != null)
                        {
                            byteForSerialWrite1 = new byte[65];
                            byteForSerialWrite1[0] = 0;
                            byteForSerialWrite1[1] = 0;
                            byteForSerialWrite1[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite1[17] = 13;
                            ByteCurrentPacketUSB1.CopyTo(byteForSerialWrite1, 3);
                        }                       
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB1 != null)
                        {                           
                            byteForSerialWrite1 = new byte[64];
                            byteForSerialWrite1[0] = 0;
                            byteForSerialWrite1[1] = 14;
                            byteForSerialWrite1[16] = 13;
                            ByteCurrentPacketUSB1.CopyTo(byteForSerialWrite1, 2);
                        }                        
                    }
                    addHistoryDataIntoControl(byteForSerialWrite1, 1, "Walktest");
                   
                    commMgr.intWalktestGroupFlag = 2;
                    ByteCurrentPacketUSB2 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB2 != null)
                        {                            
                            byteForSerialWrite2 = new byte[65];
                            byteForSerialWrite2[0] = 0;
                            byteForSerialWrite2[1] = 0;
                            byteForSerialWrite2[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite2[17] = 13;
                            ByteCurrentPacketUSB2.CopyTo(byteForSerialWrite2, 3);
                        }                      
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB2 != null)
                        {                            
                            byteForSerialWrite2 = new byte[64];
                            byteForSerialWrite2[0] = 0;
                            byteForSerialWrite2[1] = 14;
                            byteForSerialWrite2[16] = 13;
                            ByteCurrentPacketUSB2.CopyTo(byteForSerialWrite2, 2);
                        }                      
                    }
                    addHistoryDataIntoControl(byteForSerialWrite2, 2, "Walktest");
                   
                    commMgr.intWalktestGroupFlag = 3;
                    ByteCurrentPacketUSB3 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB3 != null)
                        {                            
                            byteForSerialWrite3 = new byte[65];
                            byteForSerialWrite3[0] = 0;
                            byteForSerialWrite3[1] = 0;
                            byteForSerialWrite3[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite3[17] = 13;
                            ByteCurrentPacketUSB3.CopyTo(byteForSerialWrite3, 3);
                        }                       
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB3 != null)
                        {                           
                            byteForSerialWrite3 = new byte[64];
                            byteForSerialWrite3[0] = 0;
                            byteForSerialWrite3[1] = 14;
                            byteForSerialWrite3[16] = 13;
                            ByteCurrentPacketUSB3.CopyTo(byteForSerialWrite3, 2);
                        }                       
                    }
                    addHistoryDataIntoControl(byteForSerialWrite3, 3, "Walktest");
                   
                    commMgr.intWalktestGroupFlag = 4;
                    ByteCurrentPacketUSB4 = commMgr.Upload(filters);
                    if (intCommModemFlag != 100)
                    {
                        if (ByteCurrentPacketUSB4 != null)
                        {                            
                            byteForSerialWrite4 = new byte[65];
                            byteForSerialWrite4[0] = 0;
                            byteForSerialWrite4[1] = 0;
                            byteForSerialWrite4[2] = 14; //Data bytes according to Upload_Download functionality
                            byteForSerialWrite4[17] = 13;
                            ByteCurrentPacketUSB4.CopyTo(byteForSerialWrite4, 3);
                        }                       
                    }
                    else
                    {
                        if (ByteCurrentPacketUSB4 != null)
                        {                           
                            byteForSerialWrite4 = new byte[64];
                            byteForSerialWrite4[0] = 0;
                            byteForSerialWrite4[1] = 14;
                            byteForSerialWrite4[16] = 13;
                            ByteCurrentPacketUSB4.CopyTo(byteForSerialWrite4, 2);
                        }                        
                    }
                    addHistoryDataIntoControl(byteForSerialWrite4, 4, "Walktest");
                    // Request 1 is made the frame to send, with its radio checked, for the same
                    // reason as in the history branch.
                    radPacket1.Checked = true;
                    byteForSerialWrite = byteForSerialWrite1;
                    gbxSelectCommands.Visible = true;
                    // Clearing the walktest flag keeps it from affecting later Upload calls.
                    filters.blnWalkTestData = false;
                }
                //Troubleshoot upload
                else if (radTroubleshootUpload.Checked)
                {
                    // radTroubleshootUpload, captioned Zone Status Uplaod, sends the empty-data
                    // UPLOAD_TROUBLESHOOT request with intCommunicationCount 15 and a packet
                    // length setting of 35.
                    intCommunicationCount = 15;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.TROUBLE_SHOOT_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.TROUBLE_SHOOT_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 35;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Panel status upload
                else if (radPanelStatusUplaod.Checked)
                {
                    // Panel status upload: the empty-data UPLOAD_PANEL_STATUS request, with
                    // intCommunicationCount 16 and a packet length setting of 139.
                    intCommunicationCount = 16;
                    //Setting flag to differentiate upload and restore operation.
                    boolUploadedRequest = true;
                    intUploadProgCode = UploadProgramCode.PANEL_STATUS_UPLOAD;
                    byteForSerialWrite = null;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = UploadProgramCode.PANEL_STATUS_UPLOAD.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 139;
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Clear History
                else if (radClearHistory.Checked)
                {
                    // Clear history uses a download program code but the same empty-data request
                    // and single-frame layout as the uploads. Its packet length setting of 14 is
                    // stored before the request is built.
                    ModemManager.intPacketLength = 14;
                    intCommunicationCount = 19;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.CLEAR_HISTORY;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.CLEAR_HISTORY.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Clear walktest
                else if (radClearWalkTest.Checked)
                {
                    // Clear walktest: the empty-data DOWNLOAD_CLEAR_WALKTEST request in the
                    // standard frame, with intCommunicationCount 20 and a packet length setting of
                    // 14.
                    ModemManager.intPacketLength = 14;
                    intCommunicationCount = 20;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.CLEAR_WALKTEST;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.CLEAR_WALKTEST.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Manual Evac
                else if (radManualEvac.Checked)
                {
                    // Manual evacuate: the empty-data DOWNLOAD_MANUAL_EVAC request in the standard
                    // frame, with intCommunicationCount 21 and a packet length setting of 14.
                    ModemManager.intPacketLength = 14;
                    intCommunicationCount = 21;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.MANUAL_EVACUATE;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.MANUAL_EVACUATE.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Restore Evac
                else if (radEvacRestore.Checked)
                {
                    // radEvacRestore, captioned Restore Evac, sends the empty-data
                    // DOWNLOAD_RESTORE_EVAC request in the standard frame. It leaves
                    // intCommunicationCount unchanged.
                    ModemManager.intPacketLength = 14;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.RESTORE_EVACUATE;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.RESTORE_EVACUATE.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Panel reset
                else if (radPanelReset.Checked)
                {
                    // Panel reset: the empty-data DOWNLOAD_PANEL_RESET request in the standard
                    // frame, with a packet length setting of 14. It leaves intCommunicationCount
                    // unchanged.
                    ModemManager.intPacketLength = 14;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.PANEL_RESET;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.PANEL_RESET.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Alarm Silence
                else if (radAlarmSilence.Checked)
                {
                    // Alarm silence: the empty-data DOWNLOAD_ALARM_SILENCE request in the standard
                    // frame, with a packet length setting of 14. It leaves intCommunicationCount
                    // unchanged.
                    ModemManager.intPacketLength = 14;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.ALARM_SILENCE;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.ALARM_SILENCE.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    txtDownloadPacket.Text = sb.ToString();
                }
                //Custom data download
                else if (radRestoreEvac.Checked)
                {
                    // radRestoreEvac, captioned Custom data download, takes the block built with
                    // configuration flag 6 and appends a carriage return. The total size then
                    // decides between one and four frames, and the count is stored in
                    // intTestPacketForCustomData for the USB and modem writers.
                    CommunicationManager.boolFirstTimeDownload = true;
                    StringBuilder sb = new StringBuilder();
                    txtDownloadPacket.Text = "";                   
                    intDownloadProgCode = DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD;
                    commMgr.intDownloadConfigDataFlag = 6;
                    txtDownloadPacket.Clear();
                    byte[] byteDownlaodPacket = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);                    
                    // actualLength is the packet length without the added 13, and it is the value
                    // written into the length byte. A null packet from Download throws here and
                    // ends at the construction error message.
                    int actualLength = byteDownlaodPacket.Length;
                    byte[] byteDownloadPacketTemp = new byte[byteDownlaodPacket.Length + 1];
                    int count1 = 0;
                    for (; count1 < byteDownloadPacketTemp.Length - 1; count1++)
                    {
                        byteDownloadPacketTemp[count1] = byteDownlaodPacket[count1];
                    }
                    // The 13 goes in the extra last place of the copy, right after the packet
                    // bytes.
                    byteDownloadPacketTemp[byteDownlaodPacket.Length] = (byte)13;
                    // ascii value of 13 is carriage return
                    #region Communication packets
                    if (byteDownloadPacketTemp.Length < 63)
                    {
                        // Up to 62 bytes, including the 13, fit one frame. USB: 0, 0, the length,
                        // then the data from index 3. For example, 40 packet bytes plus the 13
                        // fill indexes 3 to 43, and 44 to 64 stay 0.
                        if (cbxCommMode.Text == "USB")
                        {                            
                            intTestPacketForCustomData = 1;
                            byteForSerialWrite = new byte[65];
                            byteForSerialWrite[0] = 0;
                            byteForSerialWrite[1] = 0;
                            byteForSerialWrite[2] = Convert.ToByte(actualLength);
                            byteDownloadPacketTemp.CopyTo(byteForSerialWrite, 3);
                            for (int counter = byteDownloadPacketTemp.Length + 3; counter < 65; counter++)
                            {
                                byteForSerialWrite[counter] = 0;
                            }
                            foreach (byte bPacket in byteForSerialWrite)
                            {
                                sb.Append(Utility.DecToHex(bPacket.ToString()));
                                sb.Append("  ");
                            }
                            byteDownlaodPacket = new byte[65];
                            byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                            txtDownloadPacket.Text = sb.ToString();
                        }
                        else
                        {
                            // Modem single frame: 0, the length, then the data from index 2, and
                            // the rest zero up to index 63.
                            intTestPacketForCustomData = 1;
                            byteForSerialWrite = new byte[64];
                            byteForSerialWrite[0] = 0;
                            byteForSerialWrite[1] = Convert.ToByte(actualLength);
                            byteDownloadPacketTemp.CopyTo(byteForSerialWrite, 2);
                            for (int counter = byteDownloadPacketTemp.Length + 2; counter < 64; counter++)
                            {
                                byteForSerialWrite[counter] = 0;
                            }
                            foreach (byte bPacket in byteForSerialWrite)
                            {
                                sb.Append(Utility.DecToHex(bPacket.ToString()));
                                sb.Append("  ");
                            }
                            byteDownlaodPacket = new byte[64];
                            byteForSerialWrite.CopyTo(byteDownlaodPacket, 0);
                            txtDownloadPacket.Text = sb.ToString();
                        }
                    }
                    else if (byteDownloadPacketTemp.Length < 128)
                    {
                        // 63 to 127 bytes: a 130-byte staging array gets the length byte at 0 and
                        // the data from index 1, and is cut into 64-byte chunks at offsets 0 and
                        // 64, each placed after the 0 report byte. For example, 100 packet bytes
                        // plus the 13 occupy staging 1 to 101 with 100 at index 0, so frame 0
                        // carries staging 0 to 63 and frame 1 carries staging 64 to 127.
                        intTestPacketForCustomData = 2;
                        byte[] byteForSerialWriteTemp = new byte[130];
                        byteForSerialWriteTemp[0] = Convert.ToByte(actualLength);
                        byteDownloadPacketTemp.CopyTo(byteForSerialWriteTemp, 1);
                        for (int counter1 = byteDownloadPacketTemp.Length + 2; counter1 < 130; counter1++)
                        {
                            byteForSerialWriteTemp[counter1] = 0;
                        }
                        byteDownloadPacketTemp = new byte[65];
                        byteDownloadPacketTemp[0] = 0;
                        byte[] byteDownloadPacketTemp1 = new byte[65];
                        byteDownloadPacketTemp1[0] = 0;
                        int count = 1, counter = 0;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp[count] = byteForSerialWriteTemp[counter];
                        }
                        count = 1;
                        counter = 64;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp1[count] = byteForSerialWriteTemp[counter];
                        }
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite1 = new byte[65];
                        byteDownloadPacketTemp.CopyTo(byteForSerialWrite, 0);
                        byteDownloadPacketTemp1.CopyTo(byteForSerialWrite1, 0);
                        // For the modem, both frames drop their leading 0, so each carries exactly
                        // one 64-byte chunk of the staging array.
                        if (cbxCommMode.Text == "Modem")
                        {
                            byte[] tempByte = new byte[64];
                            byte[] tempByte1 = new byte[64];
                            int j = 0;
                            while (j < 64)
                            {
                                tempByte[j] = byteForSerialWrite[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte1[j] = byteForSerialWrite1[j + 1];
                                j++;
                            }
                            byteForSerialWrite = new byte[64];
                            byteForSerialWrite1 = new byte[64];
                            tempByte.CopyTo(byteForSerialWrite, 0);
                            tempByte1.CopyTo(byteForSerialWrite1, 0);
                        }
                        // Multi-frame custom packets are printed whole, with a separator line
                        // between frames and no Packet n headings.
                        foreach (byte bPacket in byteForSerialWrite)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text = sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite1)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                    }
                    else if (byteDownloadPacketTemp.Length < 192)
                    {
                        // 128 to 191 bytes: three chunks at offsets 0, 64 and 128 of a 195-byte
                        // staging array, laid out the same way as the two-frame case.
                        intTestPacketForCustomData = 3;
                        byte[] byteForSerialWriteTemp = new byte[195];
                        byteForSerialWriteTemp[0] = Convert.ToByte(actualLength);
                        byteDownloadPacketTemp.CopyTo(byteForSerialWriteTemp, 1);
                        for (int counter1 = byteDownloadPacketTemp.Length + 2; counter1 < 195; counter1++)
                        {
                            byteForSerialWriteTemp[counter1] = 0;
                        }

                        byteDownloadPacketTemp = new byte[65];
                        byteDownloadPacketTemp[0] = 0;

                        byte[] byteDownloadPacketTemp1 = new byte[65];
                        byteDownloadPacketTemp1[0] = 0;

                        byte[] byteDownloadPacketTemp2 = new byte[65];
                        byteDownloadPacketTemp2[0] = 0;

                        int count = 1, counter = 0;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp[count] = byteForSerialWriteTemp[counter];
                        }

                        count = 1;
                        counter = 64;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp1[count] = byteForSerialWriteTemp[counter];
                        }

                        count = 1;
                        counter = 128;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp2[count] = byteForSerialWriteTemp[counter];
                        }

                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite2 = new byte[65];
                        byteDownloadPacketTemp.CopyTo(byteForSerialWrite, 0);
                        byteDownloadPacketTemp1.CopyTo(byteForSerialWrite1, 0);
                        byteDownloadPacketTemp2.CopyTo(byteForSerialWrite2, 0);
                        // For the modem, all three frames drop their leading 0.
                        if (cbxCommMode.Text == "Modem")
                        {
                            byte[] tempByte = new byte[64];
                            byte[] tempByte1 = new byte[64];
                            byte[] tempByte2 = new byte[64];
                            int j = 0;
                            while (j < 64)
                            {
                                tempByte[j] = byteForSerialWrite[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte1[j] = byteForSerialWrite1[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte2[j] = byteForSerialWrite2[j + 1];
                                j++;
                            }
                            byteForSerialWrite = new byte[64];
                            byteForSerialWrite1 = new byte[64];
                            byteForSerialWrite2 = new byte[64];
                            tempByte.CopyTo(byteForSerialWrite, 0);
                            tempByte1.CopyTo(byteForSerialWrite1, 0);
                            tempByte2.CopyTo(byteForSerialWrite2, 0);
                        }
                        foreach (byte bPacket in byteForSerialWrite)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text = sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite1)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite2)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                    }
                    else if (byteDownloadPacketTemp.Length < 256)
                    {
                        // 192 to 255 bytes: four chunks at offsets 0, 64, 128 and 192 of a
                        // 260-byte staging array. Longer packets match no range, so no frame is
                        // built, the display stays empty and intTestPacketForCustomData keeps its
                        // old value.
                        intTestPacketForCustomData = 4;
                        byte[] byteForSerialWriteTemp = new byte[260];
                        byteForSerialWriteTemp[0] = Convert.ToByte(actualLength);
                        byteDownloadPacketTemp.CopyTo(byteForSerialWriteTemp, 1);
                        for (int counter1 = byteDownloadPacketTemp.Length + 2; counter1 < 260; counter1++)
                        {
                            byteForSerialWriteTemp[counter1] = (byte)0; 
                        }
                        byteDownloadPacketTemp = new byte[65];
                        byteDownloadPacketTemp[0] = 0;
                        byte[] byteDownloadPacketTemp1 = new byte[65];
                        byteDownloadPacketTemp1[0] = 0;
                        byte[] byteDownloadPacketTemp2 = new byte[65];
                        byteDownloadPacketTemp2[0] = 0;
                        byte[] byteDownloadPacketTemp3 = new byte[65];
                        byteDownloadPacketTemp3[0] = 0;
                        int count = 1, counter = 0;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp[count] = byteForSerialWriteTemp[counter];
                        }
                        count = 1;
                        counter = 64;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp1[count] = byteForSerialWriteTemp[counter];
                        }
                        count = 1;
                        counter = 128;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp2[count] = byteForSerialWriteTemp[counter];
                        }
                        count = 1;
                        counter = 192;
                        for (; count < 65; count++, counter++)
                        {
                            byteDownloadPacketTemp3[count] = byteForSerialWriteTemp[counter];
                        }
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite1 = new byte[65];
                        byteForSerialWrite2 = new byte[65];
                        byteForSerialWrite3 = new byte[65];
                        byteDownloadPacketTemp.CopyTo(byteForSerialWrite, 0);
                        byteDownloadPacketTemp1.CopyTo(byteForSerialWrite1, 0);
                        byteDownloadPacketTemp2.CopyTo(byteForSerialWrite2, 0);
                        byteDownloadPacketTemp3.CopyTo(byteForSerialWrite3, 0);
                        // For the modem, all four frames drop their leading 0.
                        if (cbxCommMode.Text == "Modem")
                        {
                            byte[] tempByte = new byte[64];
                            byte[] tempByte1 = new byte[64];
                            byte[] tempByte2 = new byte[64];
                            byte[] tempByte3 = new byte[64];
                            int j = 0;
                            while (j < 64)
                            {
                                tempByte[j] = byteForSerialWrite[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte1[j] = byteForSerialWrite1[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte2[j] = byteForSerialWrite2[j + 1];
                                j++;
                            }
                            j = 0;
                            while (j < 64)
                            {
                                tempByte3[j] = byteForSerialWrite3[j + 1];
                                j++;
                            }
                            byteForSerialWrite = new byte[64];
                            byteForSerialWrite1 = new byte[64];
                            byteForSerialWrite2 = new byte[64];
                            byteForSerialWrite3 = new byte[64];
                            tempByte.CopyTo(byteForSerialWrite, 0);
                            tempByte1.CopyTo(byteForSerialWrite1, 0);
                            tempByte2.CopyTo(byteForSerialWrite2, 0);
                            tempByte3.CopyTo(byteForSerialWrite3, 0);
                        }
                        foreach (byte bPacket in byteForSerialWrite)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text = sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite1)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite2)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                        txtDownloadPacket.Text += "***************************************************************************************************************************************************";
                        txtDownloadPacket.Text += "\n\n";
                        sb = new StringBuilder();
                        foreach (byte bPacket in byteForSerialWrite3)
                        {
                            sb.Append(Utility.DecToHex(bPacket.ToString()));
                            sb.Append("  ");
                        }
                        txtDownloadPacket.Text += sb.ToString();
                    }
                    #endregion
                }
                //Silence Trouble
                else if (radSilenceTrouble.Checked)
                {
                    // Silence trouble: the empty-data DOWNLOAD_SILENCE_TROUBLE request in the
                    // standard frame, with intCommunicationCount 23. Its packet length setting of
                    // 14 is applied after the request is built.
                    intCommunicationCount = 23;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = DownloadProgramCode.SILENCE_TROUBLE;
                    byte[] data = new byte[0];
                    StringBuilder sb = new StringBuilder();
                    string up1 = DownloadProgramCode.SILENCE_TROUBLE.ToString("X").TrimStart(padchar);
                    FormTransactionCode(up1, ref TransactionCode);
                    byte[] byteToCreatePacket = pack.createTxPacket("SOH", TransactionCode, data);

                    if (byteToCreatePacket != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14; //Data bytes according to Upload_Download functionality
                        byteForSerialWrite[17] = 13;
                    }
                    if (cbxCommMode.Text == "USB")
                    {
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 3);
                        byteToCreatePacket = new byte[65];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        byteToCreatePacket.CopyTo(byteForSerialWrite, 2);
                        byteToCreatePacket = new byte[64];
                        byteForSerialWrite.CopyTo(byteToCreatePacket, 0);
                    }
                    byteToCreatePacket.CopyTo(byteForSerialWrite, 0);
                    int j = 0;
                    for (; j < 12; j++)
                    {
                        sb.Append(Utility.DecToHex(byteToCreatePacket[j].ToString()));
                        sb.Append("  ");
                    }
                    int count = 0;
                    foreach (byte bPacket in byteToCreatePacket)
                    {
                        if (count++ < 12) continue;
                        sb.Append(Utility.DecToHex(bPacket.ToString()));
                        sb.Append("  ");
                    }
                    ModemManager.intPacketLength = 14;
                    txtDownloadPacket.Text = sb.ToString();
                }
            }
            catch (Exception)
            {
                // Any exception in a branch lands here. The four filter flags are cleared so an
                // interrupted history or walktest build cannot leave Upload filtered. The stored
                // frames keep whatever state the failed branch reached.
                filters.blnSystemStatusData = false;
                filters.blnVoltageData = false;
                filters.blnHistoryData = false;
                filters.blnWalkTestData = false;
                System.Windows.Forms.MessageBox.Show("Packet Construction Error");
            }

        }

        //To display upload messages in display area
        private void addHistoryDataIntoControl(byte[] byteResponseFromPack, int intPacketNumber, String strGroup)
        {
            // Appends one request frame as hex under a heading made from the group name and packet
            // number, for example "Upload Request Packet History 2", followed by a separator line.
            // The frame needs at least twelve bytes, because the first loop reads indexes 0 to 11
            // directly.
            StringBuilder stringBuildHex = new StringBuilder();
            int j = 0;
            while (j < 12)
            {
                stringBuildHex.Append(Utility.DecToHex(byteResponseFromPack[j].ToString()));
                stringBuildHex.Append("  ");
                j++;
            }
            int count = 0;
            foreach (byte bPacket in byteResponseFromPack)
            {
                if (count++ < 12) continue;
                stringBuildHex.Append(Utility.DecToHex(bPacket.ToString()));
                stringBuildHex.Append("  ");
            }
            this.txtDownloadPacket.Text += "Upload Request Packet " + strGroup + " " + intPacketNumber; 			
			this.txtDownloadPacket.Text += "\n \n";
            this.txtDownloadPacket.Text += stringBuildHex.ToString();
            this.txtDownloadPacket.Text += "\n";
            this.txtDownloadPacket.Text += "**************************************************************************************************************************************************";
            this.txtDownloadPacket.Text += "\n";			
        }
		#endregion

		/// <summary>
		/// Entering the upload group resets the configuration flag to 0, so a later write sends a
		/// single frame. It also clears both displays and unchecks the download radios: the two
		/// sets of radios sit in different group boxes, so Windows Forms does not make them
		/// mutually exclusive.
		/// </summary>
		private void gbxUploadMessages_Enter(object sender, System.EventArgs e)
		{
            commMgr.intDownloadConfigDataFlag = 0;
			txtDownloadPacket.Text = "";
			txtUplaodPacket.Text = "";
			foreach(System.Windows.Forms.Control ctrl in gbxDownloadMessages.Controls)
			{
				if(ctrl is RadioButton)
				{					
					RadioButton tempRadioButton = new RadioButton();
					tempRadioButton = (RadioButton)ctrl;
					if(tempRadioButton.Checked)
						tempRadioButton.Checked = false;
				}
			}
		}

		/// <summary>
		/// Mirror of the upload group handler: it resets the configuration flag, clears both
		/// displays and unchecks every upload radio, so only one message across both groups stays
		/// selected.
		/// </summary>
		private void gbxDownloadMessages_Enter(object sender, System.EventArgs e)
		{
            commMgr.intDownloadConfigDataFlag = 0;
			txtDownloadPacket.Text = "";
			txtUplaodPacket.Text = "";
			foreach(System.Windows.Forms.Control ctrl in gbxUploadMessages.Controls)
			{
				if(ctrl is RadioButton)
				{					
					RadioButton tempRadioButton = new RadioButton();
					tempRadioButton = (RadioButton)ctrl;
					if(tempRadioButton.Checked)
						tempRadioButton.Checked = false;
				}
			}		
		}

		/// <summary>
		/// Shows the old and new secret code inputs only while Change Secret Code is checked. Their
		/// text is read only when the packet is built.
		/// </summary>
		private void radChangeSecretCode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radChangeSecretCode.Checked)
			{
				tbxOldSecretCode.Visible = true;
				tbxSecretCode.Visible = true;
				lblOldSecretCode.Visible = true;
				lblSecretCpde.Visible = true;
			}
			else
			{
				tbxOldSecretCode.Visible = false;
				tbxSecretCode.Visible = false;
				lblOldSecretCode.Visible = false;
				lblSecretCpde.Visible = false;
			}
		
		}

		/// <summary>
		/// Write Data and Clear Display are enabled only while a packet is shown, so Write Data
		/// cannot run before Create Packet has filled the display. Emptying the text disables them
		/// again.
		/// </summary>
		private void txtDownloadPacket_TextChanged(object sender, System.EventArgs e)
		{
			if(txtDownloadPacket.Text.Length == 0)
			{
				btnClear.Enabled = false;
				btnWrite.Enabled = false;
			}
			else
			{
				btnClear.Enabled = true;
				btnWrite.Enabled = true;
			}
		}
		/// <summary>
		/// Emptying the request box also raises its TextChanged, which disables both buttons.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			txtDownloadPacket.Text = "";
			txtUplaodPacket.Text = "";
		}
		
		/// <summary>
		/// Sends the stored frames over USB and reads the replies as 65-byte reports. Every message
		/// gets one read. The DACT, system programming, option, panel status, event code and zone
		/// uploads get a second, and history and walktest get four in all. Each report is appended
		/// as hex under Data Bytes Read.
		/// </summary>
		private void writeForUSB()
		{				
                // Both handles open USBAccess.devicepathName as found by detection: the read
                // handle for overlapped reads and the write handle separately. A handle of 0 means
                // that open failed, and the checks below close the other handle and end the
                // exchange.
                int readHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                int writeHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);                
                try
                {                   
                    if (writeHandle == 0)
                    {
                        if (readHandle != 0)
                            usbManager.Custom_CloseHandle(readHandle);
                        readHandle = 0;
                    }
                    if (readHandle == 0)
                    {
                        if (writeHandle != 0)
                            usbManager.Custom_CloseHandle(writeHandle);
                        writeHandle = 0;
                        this.txtUplaodPacket.Text += "\nUnable to write data to panel USB";
                        return;
                    }
                    int success;
                    // A result of 0 means the frames were handed to the device; only then are
                    // replies read.
                    success = usbWriteForSinglePacket(writeHandle);                    
                    // A 100 ms pause comes between the last write and the first read.
                    Thread.Sleep(100);
                    if (success == 0)
                    {                       
                        int readFileHandle = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);                        
                        
                        if (readFileHandle != 0)
                            usbManager.Custom_CloseHandle(readFileHandle);
                        // A null or empty report is shown as a response time out. The extra reads
                        // below still run.
                        byte[] data = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                        if (data == null || data.Length == 0)
                        {
                            txtUplaodPacket.Text += "\nResponse Time Out\n";
                        }
                        else
                        {
                            this.txtUplaodPacket.Text += "\nData read from panel USB";
                            StringBuilder strBuildHex = new StringBuilder();
                            foreach (byte bData in data)
                            {
                                strBuildHex.Append(Utility.DecToHex(bData.ToString()));
                                strBuildHex.Append("  ");
                            }
                            this.txtUplaodPacket.Text += "\n";
                            this.txtUplaodPacket.Text += "Data Bytes Read\n";
                            this.txtUplaodPacket.Text += strBuildHex.ToString();
                        }                        
                        if (radDactUplaod.Checked || radSysProgUplaod.Checked || radOtionUpload.Checked || radPanelStatusUplaod.Checked || radHistoryUplaod.Checked || radWalkTestUplaod.Checked || radEventCodeUpload.Checked || radZoneDataUpload.Checked)
                        { 
                            // A null report here throws in the foreach, and the catch ends the
                            // exchange with a response time out message.
                            byte[] data2 = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                            StringBuilder sb3 = new StringBuilder();
                            foreach (byte bData in data2)
                            {
                                sb3.Append(Utility.DecToHex(bData.ToString()));
                                sb3.Append("  ");
                            }
                            this.txtUplaodPacket.Text += "\n";
                            this.txtUplaodPacket.Text += "Data Bytes Read\n";
                            this.txtUplaodPacket.Text += sb3.ToString(); 
                        }
                        if (radHistoryUplaod.Checked || radWalkTestUplaod.Checked)
                        {
                            byte[] data3 = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                            StringBuilder sb4 = new StringBuilder();
                            foreach (byte bData in data3)
                            {
                                sb4.Append(Utility.DecToHex(bData.ToString()));
                                sb4.Append("  ");
                            }
                            this.txtUplaodPacket.Text += "\n";
                            this.txtUplaodPacket.Text += "Data Bytes Read\n";
                            this.txtUplaodPacket.Text += sb4.ToString();
                            byte[] data4 = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                            StringBuilder sb5 = new StringBuilder();
                            foreach (byte bData in data4)
                            {
                                sb5.Append(Utility.DecToHex(bData.ToString()));
                                sb5.Append("  ");
                            }
                            this.txtUplaodPacket.Text += "\n";
                            this.txtUplaodPacket.Text += "Data Bytes Read\n";
                            this.txtUplaodPacket.Text += sb5.ToString();
                        }
                    }                   
                }
                catch (Exception)
                {
                    txtUplaodPacket.Text += "\nResponse Time Out\n";
                }
                finally
                {
                    // Each handle still open is closed on every path: after success, after a
                    // failed open or write and after an exception.
                    if (writeHandle != 0)
                        usbManager.Custom_CloseHandle(writeHandle);
                    if (readHandle != 0)
                        usbManager.Custom_CloseHandle(readHandle);
                }
        }

		// This method sends the created packets to the panel
		// over the modem or the USB, depending on the selected communication mode.
		public virtual void btnWrite_Click(object sender, System.EventArgs e)
		{			
			//check for the way of communication selected USB/Serial/Modem		
			if(intCommModemFlag == 100) // that is modem
			{
				// 100 is the modem setting from cbxCommMode_TextChanged. 200 (Serial) and 300
				// (USB) both go to writeForUSB.
				writeForModem();
			}
            else // for USB
			{
				writeForUSB();
			}
		}

        /// <summary>
        /// This method is used to write data using USB port to PK panel
        /// </summary>
        /// <param name="intHandle"></param>
        private int usbWriteForSinglePacket(int intHandle)
        {
            // Chooses how many stored frames to write from commMgr.intDownloadConfigDataFlag: 1 to
            // 3 send two frames, 4 sends five, 5 sends six, 6 sends as many as
            // intTestPacketForCustomData says, and any other value sends the single
            // byteForSerialWrite. The multi-frame helpers report their own status, and this method
            // returns 0 after them, unless usbWriteForOptions raises a failed write, which returns -1
            // like a failed single-frame write.
            try
            {
                if (commMgr.intDownloadConfigDataFlag == 3 || commMgr.intDownloadConfigDataFlag == 2 || commMgr.intDownloadConfigDataFlag == 1)
                {
                    usbWriteForOptions(intHandle);
                }
                //write event code, zones, custom
                else if (commMgr.intDownloadConfigDataFlag == 5)
                {
                    usbWriteForEvents(intHandle);
                }
                else if (commMgr.intDownloadConfigDataFlag == 4)
                {
                    usbWriteForZones(intHandle);
                }
                else if (commMgr.intDownloadConfigDataFlag == 6)
                {
                    usbWriteForCustom(intHandle);
                }
                else
                {
                    // A result of -1 from Custom_WriteFile means the write failed. The message
                    // goes to the response box, and the -1 makes writeForUSB skip the reads.
                    int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                    if (success == -1)
                    {
                        this.txtUplaodPacket.Text += "\nUnable to write data to panel USB";
                        return -1;
                    }
                    txtUplaodPacket.Text += "Data sent";                    
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {                
                return -1;
            }
        }

        /// <summary>
        /// Writes the two frames of a system programming, DACT or option download, 100 ms apart.
        /// The status text reflects both writes; a failed write is passed on to the caller as an
        /// exception, and other exceptions are swallowed without a message.
        /// </summary>
        private void usbWriteForOptions(int intHandle)
        {
            try
            {
                int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle) == -1)
                    success = -1;
                if (success == -1)
                {
                    this.txtUplaodPacket.Text += "Unable to write data to panel USB";
                    throw new InvalidOperationException("Unable to write data to panel USB");
                }
                else
                {
                    txtUplaodPacket.Text += "\nData sent";
                }

            }
            catch (InvalidOperationException) { throw; }
            catch (Exception) { }
        }
      
        /// <summary>
        /// Writes the six event code frames, byteForSerialWrite through byteForSerialWrite5, with
        /// 100 ms between them. Any failed write decides the status text and is passed on to the
        /// caller as an exception.
        /// </summary>
        private void usbWriteForEvents(int intHandle)
        {
            try
            {
                int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite5, intHandle) == -1)
                    success = -1;
                if (success == -1)
                {
                    this.txtUplaodPacket.Text += "Unable to write data to panel USB";
                    throw new InvalidOperationException("Unable to write data to panel USB");
                }
                else
                {
                    txtUplaodPacket.Text += "\nData sent";
                }

            }
            catch (InvalidOperationException) { throw; }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the five zone frames, byteForSerialWrite through byteForSerialWrite4, with 100 ms
        /// between them. Any failed write decides the status text and is passed on to the caller as
        /// an exception.
        /// </summary>
        private void usbWriteForZones(int intHandle)
        {            
            try
            {
                int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle) == -1)
                    success = -1;
                Thread.Sleep(100);
                if (usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle) == -1)
                    success = -1;
                if (success == -1)
                {
                    this.txtUplaodPacket.Text += "Unable to write data to panel USB";
                    throw new InvalidOperationException("Unable to write data to panel USB");
                }
                else
                {
                    txtUplaodPacket.Text += "\nData sent";
                }

            }
            catch (InvalidOperationException) { throw; }
            catch (Exception) { }
        }
        /// <summary>
        /// Writes one to four custom data frames according to intTestPacketForCustomData, 100 ms
        /// apart. Any other value writes nothing, and no status text is added in any case.
        /// </summary>
        private void usbWriteForCustom(int intHandle)
        {            
            try
            {
                if (intTestPacketForCustomData == 1)
                {
                    int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                }
                else if (intTestPacketForCustomData == 2)
                {
                    int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                }
                else if (intTestPacketForCustomData == 3)
                {
                    int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);
                }
                else if (intTestPacketForCustomData == 4)
                {
                    int success = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);
                    Thread.Sleep(100);
                    success = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);
                }               
            }
            catch (Exception) { }
        }

		// This method is called to determine if the USB is connected or not
		public void findUsb()
		{
			// Stops at the first device for which findDeviceID returns 0 and reports it in
			// lblInformation. exit stays false when no device matches, including when the list is
			// empty, and the failure text is shown instead.
			bool exit = false;
			ArrayList listOfDevice = new ArrayList();
			udtAccess.establishUSBConnection(ref listOfDevice);
			int intCounter = 0;
			string strVendorID = "";
			string strProductID = "";
			string strDeviceName = "";
			int intRet = -1;
			foreach(object strDevice in listOfDevice)
			{					
				// intCounter is the entry's position in the list, passed with the device string;
				// the IDs come back through the ref strings.
				intRet = udtAccess.findDeviceID(strDevice.ToString(), intCounter, ref strVendorID, ref strProductID);
				strDeviceName = "Device " + strVendorID + " " + strProductID + "\\n";
				strDeviceName = "";
				intCounter++;	
				if(intRet == 0)		
				{	
					lblInformation.Text = "USB Device Detected";	
					exit = true;
					break;
				}
			}
			if(!exit)
			{
				lblInformation.Text = "PK5 Unable to detect Panel USB Device";
			}
		}

		/// <summary>
		/// Marks the next operation as an upload command and shows the packet selector only while
		/// history is checked.
		/// </summary>
		private void radHistoryUplaod_CheckedChanged(object sender, System.EventArgs e)
		{
			CommunicationManager.blnUploadCommand = true;
			if(radHistoryUplaod.Checked)
				gbxSelectCommands.Visible = true;
			else
				gbxSelectCommands.Visible = false;
		}

		/// <summary>
		/// Same as the history handler, for walktest: it sets the upload command flag and ties the
		/// selector's visibility to the walktest radio.
		/// </summary>
		private void radWalkTestUplaod_CheckedChanged(object sender, System.EventArgs e)	
		{
			CommunicationManager.blnUploadCommand = true;
			if(radWalkTestUplaod.Checked)
				gbxSelectCommands.Visible = true;
			else
				gbxSelectCommands.Visible = false;		
		}

		/// <summary>
		/// Hides the packet selector when history is unchecked. Showing it is left to the history
		/// branch of Create Packet, after the four frames exist.
		/// </summary>
		private void radHistoryUplaod_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (!radHistoryUplaod.Checked)
			{
				gbxSelectCommands.Visible = false;
			}
		}

		/// <summary>
		/// Hides the packet selector when walktest is unchecked. The walktest branch of Create
		/// Packet shows it once the frames are built.
		/// </summary>
		private void radWalkTestUplaod_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (!radWalkTestUplaod.Checked)
			{
				gbxSelectCommands.Visible = false;
			}
		}

		/// <summary>
		/// Makes Write Data send group request 1. byteForSerialWrite then refers to the same array
		/// as byteForSerialWrite1, so a later rebuild of one is seen through the other.
		/// </summary>
		private void radPacket1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket1.Checked && byteForSerialWrite1 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite1;
			}

		}

		private void radPacket2_ClientSizeChanged(object sender, System.EventArgs e)
		{			
		}
		/// <summary>
		/// Makes Write Data send group request 3, by pointing byteForSerialWrite at the array in
		/// byteForSerialWrite3.
		/// </summary>
		private void radPacket3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket3.Checked && byteForSerialWrite3 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite3;
			}
		}
		/// <summary>
		/// Makes Write Data send group request 4, by pointing byteForSerialWrite at the array in
		/// byteForSerialWrite4.
		/// </summary>
		private void radPacket4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket4.Checked && byteForSerialWrite4 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite4;
			}
		}

		/// <summary>
		/// Switches the link through intCommModemFlag. Modem gives 100 and disables both message
		/// groups until Init Modem connects a call. Serial gives 200 and USB gives 300, and both
		/// enable the groups at once. The box is a drop-down list, so Text is always one of its
		/// items.
		/// </summary>
		private void cbxCommMode_TextChanged(object sender, System.EventArgs e)
		{
			
			if(cbxCommMode.Text == "Modem")
			{							
				btnDetectUSB.Visible = false;
				tbxUSBDevice.Visible = false;
				btnInitModem.Visible = true;
				lblInformation.Text = "Communication mode -> Modem";	
				// This value sends writes to writeForModem and makes FormClosing hang up the line.
				intCommModemFlag = 100;
				gbxDownloadMessages.Enabled = false;
				gbxUploadMessages.Enabled = false;			
			}
			else if (cbxCommMode.Text == "Serial")
			{
				btnInitModem.Visible = false;
				lblInformation.Text = "Communication mode -> Serial";	
				
				gbxDownloadMessages.Enabled = true;
				gbxUploadMessages.Enabled = true;
				
				
				intCommModemFlag = 200;
			}
			else if (cbxCommMode.Text == "USB")
			{
				btnInitModem.Visible = false;
				lblInformation.Text = "Communication mode -> USB";	
				// The Detect USB button and its box stay hidden in USB mode as well.
				btnDetectUSB.Visible = false;
				tbxUSBDevice.Visible = false;
				gbxDownloadMessages.Enabled = true;
				gbxUploadMessages.Enabled = true;
				
				
				// 300 sends writes to writeForUSB and makes the history and walktest branches use
				// the 65-byte frame layout.
				intCommModemFlag = 300;
			}
		}

		/// <summary>
		/// Dials the panel through the owning upload/download dialog, so the form must be shown
		/// with an Upload_Download_Conventional owner. The steps run in order: set the modem flags,
		/// open the serial port at ModemManager.intBaudrateModem, initialise the modem, then dial.
		/// The message groups are enabled only after the call connects.
		/// </summary>
		public virtual void btnInitModem_Click(object sender, System.EventArgs e)
		{
            // The wait cursor is restored on every return path below. An exception would leave it
            // set.
            this.Cursor = Cursors.WaitCursor;
            // to invoke common code from upload download dialog			
            Upload_Download_Conventional udtUplDownDlg = (Upload_Download_Conventional)(this.Owner);
			
            // The dialog's modem flags are set before the port is opened and the modem
            // initialised.
            udtUplDownDlg.setModemFlags();
           
            udtModemManager.InitializeSerialPort(ModemManager.intBaudrateModem);

            int status = udtUplDownDlg.initModemForConnection();
			// -1 from initialisation stops before dialing, closes the port and shows the failure text.
			if(status == -1)
			{
				udtModemManager.closePort();
				lblInformation.Text = "Modem Init Failed";	
                this.Cursor = Cursors.Default;
			}
			else
			{
				// A failed dial leaves the label and the disabled groups as they were; the port is
				// closed and the cursor is reset.
				status = udtUplDownDlg.callPhoneNumber();
				if(status == -1)
				{
					udtModemManager.closePort();
                    this.Cursor = Cursors.Default;
                }
				else
				{
					lblInformation.Text = "Call Connected";		
					this.Cursor = Cursors.Default;
					// Enabling the groups here is what FormClosing later reads as a connected
					// call.
					gbxUploadMessages.Enabled = true;
					gbxDownloadMessages.Enabled = true;
				}
			}
		}
		//To perform upload download data communication using modem.
		public virtual int modemWriteForSingleMessage(byte[] ByteRequestUSB)
		{
			// Writes the stored frames over the modem according to intTemp: 1 to 3 send two frames
			// 600 ms apart, 5 sends six, 4 sends five, 6 sends one to four custom frames 300 ms
			// apart, and any other value sends only the frame passed in. Each multi-frame branch
			// ends by setting ModemManager.intPacketLength, to 16 after two-frame downloads and to
			// 14 otherwise, replacing the value chosen at creation. The method returns 0, or -1 on
			// an exception; the byte counts from Write are not checked.
			try
			{
                // History, walktest and custom data upload are marked dynamic again here, as they
                // were when the packet was built.
                if (radHistoryUplaod.Checked || radWalkTestUplaod.Checked || radCustomDataUpload.Checked)
                {
                    ModemManager.isDynamicPacket = true;
                }
				//if it is system program, DACT or option download
				if(intTemp == 3 ||intTemp == 2 ||intTemp == 1)
				{
					int bytesWritten = udtModemManager.Write(byteForSerialWrite);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite1);
					ModemManager.intPacketLength = 16;
					Thread.Sleep(100);
				}
				else if(intTemp == 5)
				{
					int bytesWritten = udtModemManager.Write(byteForSerialWrite);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite1);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite2);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite3);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite4);	
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite5);	
					ModemManager.intPacketLength = 14;
					Thread.Sleep(100);
				}
				else if(intTemp == 4)
				{
					int bytesWritten = udtModemManager.Write(byteForSerialWrite);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite1);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite2);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite3);
					Thread.Sleep(600);
					bytesWritten = udtModemManager.Write(byteForSerialWrite4);			
					ModemManager.intPacketLength = 14;
					Thread.Sleep(100);
				}
                else if (intTemp == 6)
                {
                    if (intTestPacketForCustomData == 1)
                    {
                        int bytesWritten = udtModemManager.Write(byteForSerialWrite);
                        ModemManager.intPacketLength = 14;
                        Thread.Sleep(100);
                    }
                    else if (intTestPacketForCustomData == 2)
                    {                        
                        int bytesWritten = udtModemManager.Write(byteForSerialWrite);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite1);      
                        ModemManager.intPacketLength = 14;
                        Thread.Sleep(100);
                    }
                    else if (intTestPacketForCustomData == 3)
                    {
                        int bytesWritten = udtModemManager.Write(byteForSerialWrite);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite1);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite2);                      
                        ModemManager.intPacketLength = 14;
                        Thread.Sleep(100);
                    }
                    else if (intTestPacketForCustomData == 4)
                    {
                        int bytesWritten = udtModemManager.Write(byteForSerialWrite);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite1);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite2);
                        Thread.Sleep(300);
                        bytesWritten = udtModemManager.Write(byteForSerialWrite3);
                        ModemManager.intPacketLength = 14;
                        Thread.Sleep(100);
                    } 
                }
				else
				{
					// The single-frame path writes the argument. writeForModem passes
					// byteForSerialWrite, which the packet radios may have pointed at another
					// group request.
					int bytesWritten = udtModemManager.Write(ByteRequestUSB);
					Thread.Sleep(100);
				}				
				return 0;
			}
			catch(Exception)
			{	             
				return -1;
			}
		}	


		//To read response packet from modem and add it to the display area.
		private void writeForModem()
		{
			// intTemp is captured first, so modemWriteForSingleMessage sees the frame count of the
			// packet about to be sent.
			intTemp = commMgr.intDownloadConfigDataFlag;
			// The dialog's modem flags are set before each write, as Init Modem does before
			// dialing.
			udtUploadDownload.setModemFlags();
            // The status from the write is not checked; the response read runs either way after a
            // 100 ms pause.
            int status = modemWriteForSingleMessage(byteForSerialWrite);
            Thread.Sleep(100);
            // The read receives the request frame. When it reports no response, the method returns
            // without changing the display.
            bool IsResponseAvailable = udtUploadDownload.readResponseFromModem(byteForSerialWrite);
            if (!IsResponseAvailable) return;
            // The reply collected in ModemManager.udtArrayResponse is copied into a byte array of
            // the same size and appended as hex under Data Bytes Read.
            byte[] data = new byte[ModemManager.udtArrayResponse.Count];
            ModemManager.udtArrayResponse.CopyTo(data, 0);
			
			if(data == null)
			{
				return;
			}
            StringBuilder sb = new StringBuilder();
			
            foreach (byte bData in data)
            {
                
                sb.Append(Utility.DecToHex(bData.ToString()));
                sb.Append("  ");                
            }
            this.txtUplaodPacket.Text += "\n";
            this.txtUplaodPacket.Text += "Data Bytes Read\n";
            this.txtUplaodPacket.Text += sb.ToString();	
		}

		/// <summary>
		/// In modem mode, closing raises the static ModemManager.exitFlag. The download group is
		/// enabled in that mode only after a successful Init Modem, so its state stands for a
		/// connected call, and only then is the line hung up and the port closed.
		/// </summary>
		public virtual void USB_Test_Client_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(intCommModemFlag == 100)
			{
				ModemManager.exitFlag =true;
				if(gbxDownloadMessages.Enabled)
				{
					udtUploadDownload.hangingUp();
					
					udtModemManager.closePort();
				}
			}

		}

		/// <summary>
		/// Makes Write Data send group request 2, by pointing byteForSerialWrite at the array in
		/// byteForSerialWrite2.
		/// </summary>
		private void radPacket2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket2.Checked && byteForSerialWrite2 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite2;
			}
					
		}


	}
}
