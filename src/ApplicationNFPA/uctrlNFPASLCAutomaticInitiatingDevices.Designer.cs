using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ApplicationNFPA
{
	public partial class uctrlNFPASLCAutomaticInitiatingDevices : System.Windows.Forms.UserControl
	{
		#region DesignerControls
		public System.Windows.Forms.ToolStrip toolStripTypeOfFireAlarmSysytemService;
		public System.Windows.Forms.ToolStripLabel toolStripLabelSignallingLineCircuit;

		public System.Windows.Forms.GroupBox gpxSLC;
		public System.Windows.Forms.GroupBox gpxAlrmInitiating;

		public System.Windows.Forms.GroupBox gpxManualInitiatingDevices,gpxAutomaticInitiatingDevices, gpxHeatDetectors, gpxAutomaticInitiatingDeviceSprinklerWaterflow;
		public System.Windows.Forms.Label lblQuantity,label1;
		public System.Windows.Forms.TextBox txtQuantity;

		public System.Windows.Forms.Label lblClass;
		public System.Windows.Forms.TextBox txtClass;

		public System.Windows.Forms.TextBox txtClassAlrmInitiatingLoop1;
		public System.Windows.Forms.TextBox txtQuantityAlarmInitiating;

		public System.Windows.Forms.Label lblQuantityAlrmInitiating;
		public System.Windows.Forms.Label lblClassAlrmInitiating;

		public System.Windows.Forms.Label lblStyleAlrmInitiating;



		public System.Windows.Forms.Label lblNumOfManualPullStation;
		public System.Windows.Forms.GroupBox gpxTypeOfDevice;
		public System.Windows.Forms.TextBox txtNumManualPullStation;
		public System.Windows.Forms.CheckBox chkNotApplbleManualPullStation;
		public System.Windows.Forms.CheckBox chkTransmitterManualPullStation;
		public System.Windows.Forms.CheckBox chkCodedManualPullStation;
		public System.Windows.Forms.CheckBox chkConvManualPullStation;
		public System.Windows.Forms.CheckBox chkAddrManualPullStation;

		public System.Windows.Forms.Label lblNumOfDuctDetectors;
		public System.Windows.Forms.Label lblTypeOfCoverage;
		public System.Windows.Forms.GroupBox gpxTypeOfDevices;
		public System.Windows.Forms.CheckBox chkNotApplbleDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkTransmitterDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkCodedDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkConvDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkAddrDuctSmokeDet;
		public System.Windows.Forms.TextBox txtNumOfDuctDetectors;
		public System.Windows.Forms.TextBox txtCoverageType;


		public System.Windows.Forms.GroupBox gpxTypeOfSmokeSensingTechnology;
		public System.Windows.Forms.CheckBox chkPhotoelectricDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkIonizationDuctSmokeDet;

		public System.Windows.Forms.TextBox txtlNumHeatDetectors;
		public System.Windows.Forms.Label lblNumHeatDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesHeatDet;
		public System.Windows.Forms.CheckBox chkNotApplbleHeatDetector;
		public System.Windows.Forms.CheckBox chkTransmitterHeatDetector;
		public System.Windows.Forms.CheckBox chkCodedHeatDetector;
		public System.Windows.Forms.CheckBox chkConvDevicesHeatDetector;
		public System.Windows.Forms.CheckBox chkAddrDevicesHeatDetector;
		public System.Windows.Forms.GroupBox gpxTypeOfCoverageHeatDetectors;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkNonReqpartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageHeatDet;


		public System.Windows.Forms.TextBox txtNumOfWaterflowDetectors;
		public System.Windows.Forms.Label lblNumSprinklerWaterflowDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkNotApplbleDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkCodedDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkConvDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkAddrDeviceSprinklerWaterflow;
		
		public System.Windows.Forms.GroupBox gpxAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gbxTypeOfDevicesAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCodedDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkConvDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkAddrDeviceAreaSmokeDetectors;
		public System.Windows.Forms.TextBox txtNumAreaSmokeDetect;
		public System.Windows.Forms.Label lblNumAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gbxTypeOfCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNonRequiredPartialCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gpxTypeSmokeDetectTechAreaSmokeDetect;
		public System.Windows.Forms.CheckBox chkPhotoelectricAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkIonizationAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox groupBox14;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.TextBox txtNumOfDevicesAlarmVerification;
		public System.Windows.Forms.Label lblNumDevicesAlarmVerification;
		public System.Windows.Forms.RadioButton radEnabledAlarmVerification;
		public System.Windows.Forms.RadioButton radDisabledAlarmVerification;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label label12;
		public System.Windows.Forms.TextBox txtSeconds;
		public System.Windows.Forms.Button btnPrevNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.Button btnNextNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.Label lblLoop1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtClassLoop2SLC;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox txtLoop2QuantitySLC;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtClassAlrmInitiatingLoop2;
		public System.Windows.Forms.TextBox txtLoop2QuantityAlarmInitiatingDevices;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.ComboBox cmbStyleLoop2SLC;
		public System.Windows.Forms.ComboBox cmbStyleLoop1SLC;
		public System.Windows.Forms.ComboBox cmbStyleLoop2AlarmInitiatingDevices;
		public System.Windows.Forms.ComboBox cmbStyleLoop1AlarmInitiatingDevices;

		#endregion
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the page plainly, top to bottom: the signaling line circuits and the
		/// alarm-initiating circuits, two loops each, then the device groups, alarm verification
		/// and the Prev and Next buttons that the host screen handles.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.toolStripTypeOfFireAlarmSysytemService = new System.Windows.Forms.ToolStrip();
			this.toolStripLabelSignallingLineCircuit = new System.Windows.Forms.ToolStripLabel();
			this.toolStripTypeOfFireAlarmSysytemService.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.toolStripTypeOfFireAlarmSysytemService.Items.Add(this.toolStripLabelSignallingLineCircuit);
			this.toolStripTypeOfFireAlarmSysytemService.Name = "toolStripTypeOfFireAlarmSysytemService";
			this.toolStripLabelSignallingLineCircuit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripLabelSignallingLineCircuit.Name = "toolStripLabelSignallingLineCircuit";
			this.toolStripLabelSignallingLineCircuit.Text = "Record Of Completion -> Signaling Line Circuit -> Manual and Automatic Initiating Devices and Circuits";
			this.toolStripLabelSignallingLineCircuit.Click += new EventHandler(this.toolStripLabel1_Click);
			// gpxSLC: loop 1 and loop 2 of the signaling line circuits
			this.gpxSLC = Place(new GroupBox(), this, "gpxSLC", "Signaling Line Circuits", 26, 40, 824, 100);
			this.lblLoop1 = Place(new Label(), this.gpxSLC, "lblLoop1", "Loop 1", 20, 33, 60, 13);
			this.lblQuantity = Place(new Label(), this.gpxSLC, "lblQuantity", "Quantity :", 100, 33, 52, 13);
			this.txtQuantity = Place(new TextBox(), this.gpxSLC, "txtQuantity", "", 158, 30, 72, 20);
			this.txtQuantity.MaxLength = 3;
			this.label1 = Place(new Label(), this.gpxSLC, "label1", "Style :", 300, 33, 36, 13);
			this.cmbStyleLoop1SLC = Place(new ComboBox(), this.gpxSLC, "cmbStyleLoop1SLC", "", 342, 30, 183, 21);
			this.cmbStyleLoop1SLC.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStyleLoop1SLC.Items.AddRange(new object[] { "Style 4", "Style 6", "Style 7" });
			this.lblClass = Place(new Label(), this.gpxSLC, "lblClass", "Class :", 562, 33, 38, 13);
			this.txtClass = Place(new TextBox(), this.gpxSLC, "txtClass", "", 614, 30, 182, 20);
			this.txtClass.MaxLength = 20;
			this.txtQuantity.KeyPress += new KeyPressEventHandler(this.txtQuantity_KeyPress);
			this.txtQuantity.Leave += new EventHandler(this.txtQuantity_Leave);
			this.cmbStyleLoop1SLC.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.txtClass.KeyPress += new KeyPressEventHandler(this.txtClass_KeyPress);
			this.txtClass.Leave += new EventHandler(this.txtClass_Leave);
			this.label2 = Place(new Label(), this.gpxSLC, "label2", "Loop 2", 20, 66, 60, 13);
			this.label3 = Place(new Label(), this.gpxSLC, "label3", "Quantity :", 100, 66, 52, 13);
			this.txtLoop2QuantitySLC = Place(new TextBox(), this.gpxSLC, "txtLoop2QuantitySLC", "", 158, 63, 72, 20);
			this.txtLoop2QuantitySLC.MaxLength = 3;
			this.label4 = Place(new Label(), this.gpxSLC, "label4", "Style :", 300, 66, 36, 13);
			this.cmbStyleLoop2SLC = Place(new ComboBox(), this.gpxSLC, "cmbStyleLoop2SLC", "", 342, 63, 183, 21);
			this.cmbStyleLoop2SLC.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStyleLoop2SLC.Items.AddRange(new object[] { "Style 4", "Style 6", "Style 7" });
			this.label5 = Place(new Label(), this.gpxSLC, "label5", "Class :", 562, 66, 38, 13);
			this.txtClassLoop2SLC = Place(new TextBox(), this.gpxSLC, "txtClassLoop2SLC", "", 614, 63, 182, 20);
			this.txtClassLoop2SLC.MaxLength = 20;
			this.txtLoop2QuantitySLC.KeyPress += new KeyPressEventHandler(this.textBox3_KeyPress);
			this.txtLoop2QuantitySLC.Leave += new EventHandler(this.textBox3_Leave);
			this.cmbStyleLoop2SLC.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
			this.txtClassLoop2SLC.KeyPress += new KeyPressEventHandler(this.txtClassLoop2SLC_KeyPress);
			this.txtClassLoop2SLC.Leave += new EventHandler(this.txtClassLoop2SLC_Leave);
			// gpxAlrmInitiating: loop 1 and loop 2 of the alarm-initiating device circuits
			this.gpxAlrmInitiating = Place(new GroupBox(), this, "gpxAlrmInitiating", "Alarm-Initiating Devices and Circuits", 26, 150, 824, 100);
			this.label6 = Place(new Label(), this.gpxAlrmInitiating, "label6", "Loop 1", 20, 33, 60, 13);
			this.lblQuantityAlrmInitiating = Place(new Label(), this.gpxAlrmInitiating, "lblQuantityAlrmInitiating", "Quantity :", 100, 33, 52, 13);
			this.txtQuantityAlarmInitiating = Place(new TextBox(), this.gpxAlrmInitiating, "txtQuantityAlarmInitiating", "", 158, 30, 72, 20);
			this.txtQuantityAlarmInitiating.MaxLength = 3;
			this.lblStyleAlrmInitiating = Place(new Label(), this.gpxAlrmInitiating, "lblStyleAlrmInitiating", "Style :", 300, 33, 36, 13);
			this.cmbStyleLoop1AlarmInitiatingDevices = Place(new ComboBox(), this.gpxAlrmInitiating, "cmbStyleLoop1AlarmInitiatingDevices", "", 342, 30, 183, 21);
			this.cmbStyleLoop1AlarmInitiatingDevices.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStyleLoop1AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6", "Style 7" });
			this.lblClassAlrmInitiating = Place(new Label(), this.gpxAlrmInitiating, "lblClassAlrmInitiating", "Class :", 562, 33, 38, 13);
			this.txtClassAlrmInitiatingLoop1 = Place(new TextBox(), this.gpxAlrmInitiating, "txtClassAlrmInitiatingLoop1", "", 614, 30, 182, 20);
			this.txtClassAlrmInitiatingLoop1.MaxLength = 20;
			this.txtQuantityAlarmInitiating.KeyPress += new KeyPressEventHandler(this.txtQuantityAlarmInitiating_KeyPress);
			this.txtQuantityAlarmInitiating.Leave += new EventHandler(this.txtQuantityAlarmInitiating_Leave);
			this.cmbStyleLoop1AlarmInitiatingDevices.SelectedIndexChanged += new EventHandler(this.cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged);
			this.txtClassAlrmInitiatingLoop1.KeyPress += new KeyPressEventHandler(this.txtClassAlrmInitiatingLoop1_KeyPress);
			this.txtClassAlrmInitiatingLoop1.Leave += new EventHandler(this.txtClassAlrmInitiatingLoop1_Leave);
			this.label7 = Place(new Label(), this.gpxAlrmInitiating, "label7", "Loop 2", 20, 66, 60, 13);
			this.label8 = Place(new Label(), this.gpxAlrmInitiating, "label8", "Quantity :", 100, 66, 52, 13);
			this.txtLoop2QuantityAlarmInitiatingDevices = Place(new TextBox(), this.gpxAlrmInitiating, "txtLoop2QuantityAlarmInitiatingDevices", "", 158, 63, 72, 20);
			this.txtLoop2QuantityAlarmInitiatingDevices.MaxLength = 3;
			this.label9 = Place(new Label(), this.gpxAlrmInitiating, "label9", "Style :", 300, 66, 36, 13);
			this.cmbStyleLoop2AlarmInitiatingDevices = Place(new ComboBox(), this.gpxAlrmInitiating, "cmbStyleLoop2AlarmInitiatingDevices", "", 342, 63, 183, 21);
			this.cmbStyleLoop2AlarmInitiatingDevices.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbStyleLoop2AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6", "Style 7" });
			this.label10 = Place(new Label(), this.gpxAlrmInitiating, "label10", "Class :", 562, 66, 38, 13);
			this.txtClassAlrmInitiatingLoop2 = Place(new TextBox(), this.gpxAlrmInitiating, "txtClassAlrmInitiatingLoop2", "", 614, 63, 182, 20);
			this.txtClassAlrmInitiatingLoop2.MaxLength = 20;
			this.txtLoop2QuantityAlarmInitiatingDevices.KeyPress += new KeyPressEventHandler(this.textBox5_KeyPress);
			this.txtLoop2QuantityAlarmInitiatingDevices.Leave += new EventHandler(this.textBox5_Leave);
			this.cmbStyleLoop2AlarmInitiatingDevices.SelectedIndexChanged += new EventHandler(this.cmbStyleLoop2AlarmInitiatingDevices_SelectedIndexChanged);
			this.txtClassAlrmInitiatingLoop2.KeyPress += new KeyPressEventHandler(this.txtClassAlrmInitiatingLoop2_KeyPress);
			this.txtClassAlrmInitiatingLoop2.Leave += new EventHandler(this.txtClassAlrmInitiatingLoop2_Leave);
			// gpxManualInitiatingDevices
			this.gpxManualInitiatingDevices = Place(new GroupBox(), this, "gpxManualInitiatingDevices", "Manual Initiating Devices  - Manual Pull Stations", 26, 270, 824, 126);
			this.txtNumManualPullStation = Place(new TextBox(), this.gpxManualInitiatingDevices, "txtNumManualPullStation", "", 157, 28, 72, 20);
			this.txtNumManualPullStation.MaxLength = 3;
			this.txtNumManualPullStation.Leave += new EventHandler(this.txtNumManualPullStation_Leave);
			this.txtNumManualPullStation.KeyPress += new KeyPressEventHandler(this.txtNumManualPullStation_KeyPress);
			this.gpxTypeOfDevice = Place(new GroupBox(), this.gpxManualInitiatingDevices, "gpxTypeOfDevice", "Type of devices", 16, 64, 792, 46);
			this.chkNotApplbleManualPullStation = Place(new CheckBox(), this.gpxTypeOfDevice, "chkNotApplbleManualPullStation", "N/A", 652, 17, 46, 17);
			this.chkNotApplbleManualPullStation.CheckedChanged += new EventHandler(this.chkNotApplbleManualPullStation_CheckedChanged);
			this.chkTransmitterManualPullStation = Place(new CheckBox(), this.gpxTypeOfDevice, "chkTransmitterManualPullStation", "Transmitter", 511, 19, 78, 17);
			this.chkTransmitterManualPullStation.CheckedChanged += new EventHandler(this.chkTransmitterManualPullStation_CheckedChanged);
			this.chkCodedManualPullStation = Place(new CheckBox(), this.gpxTypeOfDevice, "chkCodedManualPullStation", "Coded", 391, 19, 57, 17);
			this.chkCodedManualPullStation.CheckedChanged += new EventHandler(this.chkCodedManualPullStation_CheckedChanged);
			this.chkConvManualPullStation = Place(new CheckBox(), this.gpxTypeOfDevice, "chkConvManualPullStation", "Conventional", 240, 19, 88, 17);
			this.chkConvManualPullStation.CheckedChanged += new EventHandler(this.chkConvManualPullStation_CheckedChanged);
			this.chkAddrManualPullStation = Place(new CheckBox(), this.gpxTypeOfDevice, "chkAddrManualPullStation", "Addressable", 93, 20, 84, 17);
			this.chkAddrManualPullStation.CheckedChanged += new EventHandler(this.chkAddrManualPullStation_CheckedChanged);
			this.lblNumOfManualPullStation = Place(new Label(), this.gpxManualInitiatingDevices, "lblNumOfManualPullStation", "Number of Manual\r\nPull Stations :", 18, 22, 94, 26);
			// gpxAutomaticInitiatingDevices
			this.gpxAutomaticInitiatingDevices = Place(new GroupBox(), this, "gpxAutomaticInitiatingDevices", "Automatic Initiating Devices - Duct Smoke Detectors", 26, 426, 824, 243);
			this.gpxTypeOfSmokeSensingTechnology = Place(new GroupBox(), this.gpxAutomaticInitiatingDevices, "gpxTypeOfSmokeSensingTechnology", "Type of smoke detector sensing technology", 18, 174, 398, 51);
			this.chkPhotoelectricDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfSmokeSensingTechnology, "chkPhotoelectricDuctSmokeDet", "Photoelectric", 237, 23, 88, 17);
			this.chkPhotoelectricDuctSmokeDet.CheckedChanged += new EventHandler(this.chkPhotoelectricDuctSmokeDet_CheckedChanged);
			this.chkIonizationDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfSmokeSensingTechnology, "chkIonizationDuctSmokeDet", "Ionization", 90, 23, 71, 17);
			this.chkIonizationDuctSmokeDet.CheckedChanged += new EventHandler(this.chkIonizationDuctSmokeDet_CheckedChanged);
			this.txtNumOfDuctDetectors = Place(new TextBox(), this.gpxAutomaticInitiatingDevices, "txtNumOfDuctDetectors", "", 157, 27, 72, 20);
			this.txtNumOfDuctDetectors.MaxLength = 3;
			this.txtNumOfDuctDetectors.Leave += new EventHandler(this.txtNumOfDuctDetectors_Leave);
			this.txtNumOfDuctDetectors.KeyPress += new KeyPressEventHandler(this.txtNumOfDuctDetectors_KeyPress);
			this.txtCoverageType = Place(new TextBox(), this.gpxAutomaticInitiatingDevices, "txtCoverageType", "", 158, 71, 649, 20);
			this.txtCoverageType.MaxLength = 20;
			this.txtCoverageType.Leave += new EventHandler(this.txtCoverageType_Leave);
			this.txtCoverageType.KeyPress += new KeyPressEventHandler(this.txtCoverageType_KeyPress);
			this.gpxTypeOfDevices = Place(new GroupBox(), this.gpxAutomaticInitiatingDevices, "gpxTypeOfDevices", "Type of devices", 17, 110, 792, 46);
			this.chkNotApplbleDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfDevices, "chkNotApplbleDuctSmokeDet", "N/A", 652, 17, 46, 17);
			this.chkNotApplbleDuctSmokeDet.CheckedChanged += new EventHandler(this.chkNotApplbleDuctSmokeDet_CheckedChanged);
			this.chkTransmitterDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfDevices, "chkTransmitterDuctSmokeDet", "Transmitter", 511, 19, 78, 17);
			this.chkTransmitterDuctSmokeDet.CheckedChanged += new EventHandler(this.chkTransmitterDuctSmokeDet_CheckedChanged);
			this.chkCodedDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfDevices, "chkCodedDuctSmokeDet", "Coded", 391, 19, 57, 17);
			this.chkCodedDuctSmokeDet.CheckedChanged += new EventHandler(this.chkCodedDuctSmokeDet_CheckedChanged);
			this.chkConvDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfDevices, "chkConvDuctSmokeDet", "Conventional", 240, 19, 88, 17);
			this.chkConvDuctSmokeDet.CheckedChanged += new EventHandler(this.chkConvDuctSmokeDet_CheckedChanged);
			this.chkAddrDuctSmokeDet = Place(new CheckBox(), this.gpxTypeOfDevices, "chkAddrDuctSmokeDet", "Addressable", 93, 20, 84, 17);
			this.chkAddrDuctSmokeDet.CheckedChanged += new EventHandler(this.chkAddrDuctSmokeDet_CheckedChanged);
			this.lblTypeOfCoverage = Place(new Label(), this.gpxAutomaticInitiatingDevices, "lblTypeOfCoverage", "Type of coverage :", 14, 71, 97, 13);
			this.lblNumOfDuctDetectors = Place(new Label(), this.gpxAutomaticInitiatingDevices, "lblNumOfDuctDetectors", "Number of Duct\r\nSmoke Detectors :", 13, 25, 95, 26);
			// gpxHeatDetectors
			this.gpxHeatDetectors = Place(new GroupBox(), this, "gpxHeatDetectors", "Automatic Initiating Devices - Heat Detectors", 26, 701, 824, 205);
			this.gpxTypeOfCoverageHeatDetectors = Place(new GroupBox(), this.gpxHeatDetectors, "gpxTypeOfCoverageHeatDetectors", "Type of coverage", 21, 69, 792, 46);
			this.chkNotApplbleCoverageHeatDet = Place(new CheckBox(), this.gpxTypeOfCoverageHeatDetectors, "chkNotApplbleCoverageHeatDet", "N/A", 651, 17, 46, 17);
			this.chkNotApplbleCoverageHeatDet.CheckedChanged += new EventHandler(this.chkNotApplbleCoverageHeatDet_CheckedChanged);
			this.chkNonReqpartialAreaCoverageHeatDet = Place(new CheckBox(), this.gpxTypeOfCoverageHeatDetectors, "chkNonReqpartialAreaCoverageHeatDet", "Nonrequired partial Area", 430, 19, 140, 17);
			this.chkNonReqpartialAreaCoverageHeatDet.CheckedChanged += new EventHandler(this.chkNonReqpartialAreaCoverageHeatDet_CheckedChanged);
			this.chkPartialAreaCoverageHeatDet = Place(new CheckBox(), this.gpxTypeOfCoverageHeatDetectors, "chkPartialAreaCoverageHeatDet", "Partial Area", 269, 19, 80, 17);
			this.chkPartialAreaCoverageHeatDet.CheckedChanged += new EventHandler(this.chkPartialAreaCoverageHeatDet_CheckedChanged);
			this.chkCompleteAreaCoverageHeatDet = Place(new CheckBox(), this.gpxTypeOfCoverageHeatDetectors, "chkCompleteAreaCoverageHeatDet", "Complete Area", 93, 20, 95, 17);
			this.chkCompleteAreaCoverageHeatDet.CheckedChanged += new EventHandler(this.chkCompleteAreaCoverageHeatDet_CheckedChanged);
			this.gpxTypeOfDevicesHeatDet = Place(new GroupBox(), this.gpxHeatDetectors, "gpxTypeOfDevicesHeatDet", "Type of devices", 21, 138, 792, 46);
			this.chkNotApplbleHeatDetector = Place(new CheckBox(), this.gpxTypeOfDevicesHeatDet, "chkNotApplbleHeatDetector", "N/A", 652, 17, 46, 17);
			this.chkNotApplbleHeatDetector.CheckedChanged += new EventHandler(this.chkNotApplbleHeatDetector_CheckedChanged);
			this.chkTransmitterHeatDetector = Place(new CheckBox(), this.gpxTypeOfDevicesHeatDet, "chkTransmitterHeatDetector", "Transmitter", 511, 19, 78, 17);
			this.chkTransmitterHeatDetector.CheckedChanged += new EventHandler(this.chkTransmitterHeatDetector_CheckedChanged);
			this.chkCodedHeatDetector = Place(new CheckBox(), this.gpxTypeOfDevicesHeatDet, "chkCodedHeatDetector", "Coded", 391, 19, 57, 17);
			this.chkCodedHeatDetector.CheckedChanged += new EventHandler(this.chkCodedHeatDetector_CheckedChanged);
			this.chkConvDevicesHeatDetector = Place(new CheckBox(), this.gpxTypeOfDevicesHeatDet, "chkConvDevicesHeatDetector", "Conventional", 240, 19, 88, 17);
			this.chkConvDevicesHeatDetector.CheckedChanged += new EventHandler(this.chkConvDevicesHeatDetector_CheckedChanged);
			this.chkAddrDevicesHeatDetector = Place(new CheckBox(), this.gpxTypeOfDevicesHeatDet, "chkAddrDevicesHeatDetector", "Addressable", 93, 20, 84, 17);
			this.chkAddrDevicesHeatDetector.CheckedChanged += new EventHandler(this.chkAddrDevicesHeatDetector_CheckedChanged);
			this.txtlNumHeatDetectors = Place(new TextBox(), this.gpxHeatDetectors, "txtlNumHeatDetectors", "", 157, 30, 72, 20);
			this.txtlNumHeatDetectors.MaxLength = 3;
			this.txtlNumHeatDetectors.Leave += new EventHandler(this.txtlNumHeatDetectors_Leave);
			this.txtlNumHeatDetectors.KeyPress += new KeyPressEventHandler(this.txtlNumHeatDetectors_KeyPress);
			this.lblNumHeatDetectors = Place(new Label(), this.gpxHeatDetectors, "lblNumHeatDetectors", "Number of Heat Detectors :", 15, 32, 137, 13);
			// gpxAutomaticInitiatingDeviceSprinklerWaterflow
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow = Place(new GroupBox(), this, "gpxAutomaticInitiatingDeviceSprinklerWaterflow", "Automatic Initiating Devices  - Sprinkler Waterflow Detectors", 26, 938, 824, 135);
			this.gpxTypeOfDevicesSprinklerWaterflow = Place(new GroupBox(), this.gpxAutomaticInitiatingDeviceSprinklerWaterflow, "gpxTypeOfDevicesSprinklerWaterflow", "Type of devices", 22, 70, 792, 46);
			this.chkNotApplbleDeviceSprinklerWaterflow = Place(new CheckBox(), this.gpxTypeOfDevicesSprinklerWaterflow, "chkNotApplbleDeviceSprinklerWaterflow", "N/A", 652, 17, 46, 17);
			this.chkNotApplbleDeviceSprinklerWaterflow.CheckedChanged += new EventHandler(this.chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged);
			this.chkTransmitterDeviceSprinklerWaterflow = Place(new CheckBox(), this.gpxTypeOfDevicesSprinklerWaterflow, "chkTransmitterDeviceSprinklerWaterflow", "Transmitter", 511, 19, 78, 17);
			this.chkTransmitterDeviceSprinklerWaterflow.CheckedChanged += new EventHandler(this.chkTransmitterDeviceSprinklerWaterflow_CheckedChanged);
			this.chkCodedDeviceSprinklerWaterflow = Place(new CheckBox(), this.gpxTypeOfDevicesSprinklerWaterflow, "chkCodedDeviceSprinklerWaterflow", "Coded", 391, 19, 57, 17);
			this.chkCodedDeviceSprinklerWaterflow.CheckedChanged += new EventHandler(this.chkCodedDeviceSprinklerWaterflow_CheckedChanged);
			this.chkConvDeviceSprinklerWaterflow = Place(new CheckBox(), this.gpxTypeOfDevicesSprinklerWaterflow, "chkConvDeviceSprinklerWaterflow", "Conventional", 240, 19, 88, 17);
			this.chkConvDeviceSprinklerWaterflow.CheckedChanged += new EventHandler(this.chkConvDeviceSprinklerWaterflow_CheckedChanged);
			this.chkAddrDeviceSprinklerWaterflow = Place(new CheckBox(), this.gpxTypeOfDevicesSprinklerWaterflow, "chkAddrDeviceSprinklerWaterflow", "Addressable", 93, 20, 84, 17);
			this.chkAddrDeviceSprinklerWaterflow.CheckedChanged += new EventHandler(this.chkAddrDeviceSprinklerWaterflow_CheckedChanged);
			this.txtNumOfWaterflowDetectors = Place(new TextBox(), this.gpxAutomaticInitiatingDeviceSprinklerWaterflow, "txtNumOfWaterflowDetectors", "", 157, 28, 72, 20);
			this.txtNumOfWaterflowDetectors.MaxLength = 3;
			this.txtNumOfWaterflowDetectors.Leave += new EventHandler(this.txtNumOfWaterflowDetectors_Leave);
			this.txtNumOfWaterflowDetectors.KeyPress += new KeyPressEventHandler(this.txtNumOfWaterflowDetectors_KeyPress);
			this.lblNumSprinklerWaterflowDetectors = Place(new Label(), this.gpxAutomaticInitiatingDeviceSprinklerWaterflow, "lblNumSprinklerWaterflowDetectors", "Number of Waterflow\r\nDetectors :", 22, 28, 110, 26);
			// gpxAreaSmokeDetectors
			this.gpxAreaSmokeDetectors = Place(new GroupBox(), this, "gpxAreaSmokeDetectors", "Automatic Initiating Devices - Area Smoke Detectors", 26, 1101, 824, 267);
			this.gpxTypeSmokeDetectTechAreaSmokeDetect = Place(new GroupBox(), this.gpxAreaSmokeDetectors, "gpxTypeSmokeDetectTechAreaSmokeDetect", "Type of smoke detector sensing technology", 22, 201, 398, 51);
			this.chkPhotoelectricAreaSmokeDetectors = Place(new CheckBox(), this.gpxTypeSmokeDetectTechAreaSmokeDetect, "chkPhotoelectricAreaSmokeDetectors", "Photoelectric", 237, 23, 88, 17);
			this.chkPhotoelectricAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkPhotoelectricAreaSmokeDetectors_CheckedChanged);
			this.chkIonizationAreaSmokeDetectors = Place(new CheckBox(), this.gpxTypeSmokeDetectTechAreaSmokeDetect, "chkIonizationAreaSmokeDetectors", "Ionization", 90, 23, 71, 17);
			this.chkIonizationAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkIonizationAreaSmokeDetectors_CheckedChanged);
			this.gbxTypeOfCoverageAreaSmokeDetectors = Place(new GroupBox(), this.gpxAreaSmokeDetectors, "gbxTypeOfCoverageAreaSmokeDetectors", "Type of coverage", 19, 71, 792, 46);
			this.chkNotApplbleCoverageAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfCoverageAreaSmokeDetectors, "chkNotApplbleCoverageAreaSmokeDetectors", "N/A", 651, 17, 46, 17);
			this.chkNotApplbleCoverageAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfCoverageAreaSmokeDetectors, "chkNonRequiredPartialCoverageAreaSmokeDetectors", "Nonrequired partial Area", 430, 19, 140, 17);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged);
			this.chkPartialAreaCoverageAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfCoverageAreaSmokeDetectors, "chkPartialAreaCoverageAreaSmokeDetectors", "Partial Area", 269, 19, 80, 17);
			this.chkPartialAreaCoverageAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged);
			this.chkCompleteAreaCoverageAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfCoverageAreaSmokeDetectors, "chkCompleteAreaCoverageAreaSmokeDetectors", "Complete Area", 93, 20, 95, 17);
			this.chkCompleteAreaCoverageAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged);
			this.gbxTypeOfDevicesAreaSmokeDetectors = Place(new GroupBox(), this.gpxAreaSmokeDetectors, "gbxTypeOfDevicesAreaSmokeDetectors", "Type of devices", 22, 136, 792, 46);
			this.chkNotApplDeviceAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfDevicesAreaSmokeDetectors, "chkNotApplDeviceAreaSmokeDetectors", "N/A", 652, 17, 46, 17);
			this.chkNotApplDeviceAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkNotApplDeviceAreaSmokeDetectors_CheckedChanged);
			this.chkTransmitterDeviceAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfDevicesAreaSmokeDetectors, "chkTransmitterDeviceAreaSmokeDetectors", "Transmitter", 511, 19, 78, 17);
			this.chkTransmitterDeviceAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged);
			this.chkCodedDeviceAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfDevicesAreaSmokeDetectors, "chkCodedDeviceAreaSmokeDetectors", "Coded", 391, 19, 57, 17);
			this.chkCodedDeviceAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkCodedDeviceAreaSmokeDetectors_CheckedChanged);
			this.chkConvDeviceAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfDevicesAreaSmokeDetectors, "chkConvDeviceAreaSmokeDetectors", "Conventional", 240, 19, 88, 17);
			this.chkConvDeviceAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkConvDeviceAreaSmokeDetectors_CheckedChanged);
			this.chkAddrDeviceAreaSmokeDetectors = Place(new CheckBox(), this.gbxTypeOfDevicesAreaSmokeDetectors, "chkAddrDeviceAreaSmokeDetectors", "Addressable", 93, 20, 84, 17);
			this.chkAddrDeviceAreaSmokeDetectors.CheckedChanged += new EventHandler(this.chkAddrDeviceAreaSmokeDetectors_CheckedChanged);
			this.txtNumAreaSmokeDetect = Place(new TextBox(), this.gpxAreaSmokeDetectors, "txtNumAreaSmokeDetect", "", 163, 29, 72, 20);
			this.txtNumAreaSmokeDetect.MaxLength = 3;
			this.txtNumAreaSmokeDetect.Leave += new EventHandler(this.txtNumAreaSmokeDetect_Leave);
			this.txtNumAreaSmokeDetect.KeyPress += new KeyPressEventHandler(this.txtNumAreaSmokeDetect_KeyPress);
			this.lblNumAreaSmokeDetectors = Place(new Label(), this.gpxAreaSmokeDetectors, "lblNumAreaSmokeDetectors", "Number of Area\r\nSmoke Detectors :", 22, 28, 95, 26);
			// groupBox14
			this.groupBox14 = Place(new GroupBox(), this, "groupBox14", "Automatic Initiating Devices  - Alarm Verification", 26, 1396, 824, 178);
			this.label12 = Place(new Label(), this.groupBox14, "label12", "seconds", 152, 151, 47, 13);
			this.txtSeconds = Place(new TextBox(), this.groupBox14, "txtSeconds", "", 66, 148, 72, 20);
			this.txtSeconds.MaxLength = 2;
			this.txtSeconds.ReadOnly = true;
			this.txtSeconds.Leave += new EventHandler(this.txtSeconds_Leave);
			this.txtSeconds.KeyPress += new KeyPressEventHandler(this.txtSeconds_KeyPress);
			this.label11 = Place(new Label(), this.groupBox14, "label11", "Set for", 19, 151, 38, 13);
			this.groupBox15 = Place(new GroupBox(), this.groupBox14, "groupBox15", "Alarm verification on this system ", 22, 70, 293, 57);
			this.radEnabledAlarmVerification = Place(new RadioButton(), this.groupBox15, "radEnabledAlarmVerification", "Enabled", 41, 23, 64, 17);
			this.radEnabledAlarmVerification.CheckedChanged += new EventHandler(this.radEnabledAlarmVerification_CheckedChanged);
			this.radDisabledAlarmVerification = Place(new RadioButton(), this.groupBox15, "radDisabledAlarmVerification", "Disabled", 183, 23, 66, 17);
			this.radDisabledAlarmVerification.CheckedChanged += new EventHandler(this.radDisabledAlarmVerification_CheckedChanged);
			this.txtNumOfDevicesAlarmVerification = Place(new TextBox(), this.groupBox14, "txtNumOfDevicesAlarmVerification", "", 163, 29, 72, 20);
			this.txtNumOfDevicesAlarmVerification.MaxLength = 3;
			this.txtNumOfDevicesAlarmVerification.TextChanged += new EventHandler(this.txtNumOfDevicesAlarmVerification_TextChanged);
			this.txtNumOfDevicesAlarmVerification.Leave += new EventHandler(this.txtNumOfDevicesAlarmVerification_Leave);
			this.txtNumOfDevicesAlarmVerification.KeyPress += new KeyPressEventHandler(this.txtNumOfDevicesAlarmVerification_KeyPress);
			this.lblNumDevicesAlarmVerification = Place(new Label(), this.groupBox14, "lblNumDevicesAlarmVerification", "Number of devices subject\r\nto alarm verification :", 22, 23, 136, 26);
			this.btnPrevNFPASLCAutomaticInitiatingDevices = Place(new Button(), this, "btnPrevNFPASLCAutomaticInitiatingDevices", "<< Prev", 671, 1617, 75, 23);
			this.btnNextNFPASLCAutomaticInitiatingDevices = Place(new Button(), this, "btnNextNFPASLCAutomaticInitiatingDevices", "Next >>", 775, 1617, 75, 23);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.toolStripTypeOfFireAlarmSysytemService);
			this.Name = "uctrlNFPASLCAutomaticInitiatingDevices";
			this.Size = new System.Drawing.Size(870, 1650);
			this.HelpRequested += new HelpEventHandler(this.uctrlNFPASLCAutomaticInitiatingDevices_HelpRequested);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private static T Place<T>(T control, Control parent, string name, string text, int x, int y, int width, int height) where T : Control
		{
			control.Name = name;
			control.Text = text;
			control.Bounds = new System.Drawing.Rectangle(x, y, width, height);
			control.AutoSize = control is Label || control is ButtonBase && !(control is Button);
			parent.Controls.Add(control);
			return control;
		}
	}
}
