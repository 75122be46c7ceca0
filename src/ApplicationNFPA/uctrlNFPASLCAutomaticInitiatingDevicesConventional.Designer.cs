namespace ApplicationNFPA
{
    partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTypeOfFireAlarmSysytemService = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelSignallingLineCircuit = new System.Windows.Forms.ToolStripLabel();
            this.gpxAlrmInitiating = new System.Windows.Forms.GroupBox();
            this.cmbStyleLoop1AlarmInitiatingDevices = new System.Windows.Forms.ComboBox();
            this.txtClassAlrmInitiatingLoop1 = new System.Windows.Forms.TextBox();
            this.txtQuantityAlarmInitiating = new System.Windows.Forms.TextBox();
            this.lblQuantityAlrmInitiating = new System.Windows.Forms.Label();
            this.lblClassAlrmInitiating = new System.Windows.Forms.Label();
            this.lblStyleAlrmInitiating = new System.Windows.Forms.Label();
            this.gpxManualInitiatingDevices = new System.Windows.Forms.GroupBox();
            this.txtNumManualPullStation = new System.Windows.Forms.TextBox();
            this.gpxTypeOfDevice = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleManualPullStation = new System.Windows.Forms.CheckBox();
            this.chkTransmitterManualPullStation = new System.Windows.Forms.CheckBox();
            this.chkCodedManualPullStation = new System.Windows.Forms.CheckBox();
            this.chkConvManualPullStation = new System.Windows.Forms.CheckBox();
            this.chkAddrManualPullStation = new System.Windows.Forms.CheckBox();
            this.lblNumOfManualPullStation = new System.Windows.Forms.Label();
            this.gpxAutomaticInitiatingDevices = new System.Windows.Forms.GroupBox();
            this.gpxTypeOfSmokeSensingTechnology = new System.Windows.Forms.GroupBox();
            this.chkPhotoelectricDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.chkIonizationDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.txtNumOfDuctDetectors = new System.Windows.Forms.TextBox();
            this.txtCoverageType = new System.Windows.Forms.TextBox();
            this.gpxTypeOfDevices = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.chkTransmitterDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.chkCodedDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.chkConvDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.chkAddrDuctSmokeDet = new System.Windows.Forms.CheckBox();
            this.lblTypeOfCoverage = new System.Windows.Forms.Label();
            this.lblNumOfDuctDetectors = new System.Windows.Forms.Label();
            this.gpxHeatDetectors = new System.Windows.Forms.GroupBox();
            this.gpxTypeOfCoverageHeatDetectors = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleCoverageHeatDet = new System.Windows.Forms.CheckBox();
            this.chkNonReqpartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
            this.chkPartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
            this.chkCompleteAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
            this.gpxTypeOfDevicesHeatDet = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleHeatDetector = new System.Windows.Forms.CheckBox();
            this.chkTransmitterHeatDetector = new System.Windows.Forms.CheckBox();
            this.chkCodedHeatDetector = new System.Windows.Forms.CheckBox();
            this.chkConvDevicesHeatDetector = new System.Windows.Forms.CheckBox();
            this.chkAddrDevicesHeatDetector = new System.Windows.Forms.CheckBox();
            this.txtlNumHeatDetectors = new System.Windows.Forms.TextBox();
            this.lblNumHeatDetectors = new System.Windows.Forms.Label();
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow = new System.Windows.Forms.GroupBox();
            this.gpxTypeOfDevicesSprinklerWaterflow = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
            this.chkTransmitterDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
            this.chkCodedDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
            this.chkConvDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
            this.chkAddrDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
            this.txtNumOfWaterflowDetectors = new System.Windows.Forms.TextBox();
            this.lblNumSprinklerWaterflowDetectors = new System.Windows.Forms.Label();
            this.gpxAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
            this.gpxTypeSmokeDetectTechAreaSmokeDetect = new System.Windows.Forms.GroupBox();
            this.chkPhotoelectricAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkIonizationAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.gbxTypeOfCoverageAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkPartialAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkCompleteAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.gbxTypeOfDevicesAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
            this.chkNotApplDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkTransmitterDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkCodedDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkConvDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.chkAddrDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
            this.txtNumAreaSmokeDetect = new System.Windows.Forms.TextBox();
            this.lblNumAreaSmokeDetectors = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radEnabledAlarmVerification = new System.Windows.Forms.RadioButton();
            this.radDisabledAlarmVerification = new System.Windows.Forms.RadioButton();
            this.txtNumOfDevicesAlarmVerification = new System.Windows.Forms.TextBox();
            this.lblNumDevicesAlarmVerification = new System.Windows.Forms.Label();
            this.btnPrevNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
            this.btnNextNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
            this.grpZoneInfn = new System.Windows.Forms.GroupBox();
            this.gridZoneInfn = new System.Windows.Forms.DataGridView();
            this.ColumnZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZoneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripTypeOfFireAlarmSysytemService.SuspendLayout();
            this.gpxAlrmInitiating.SuspendLayout();
            this.gpxManualInitiatingDevices.SuspendLayout();
            this.gpxTypeOfDevice.SuspendLayout();
            this.gpxAutomaticInitiatingDevices.SuspendLayout();
            this.gpxTypeOfSmokeSensingTechnology.SuspendLayout();
            this.gpxTypeOfDevices.SuspendLayout();
            this.gpxHeatDetectors.SuspendLayout();
            this.gpxTypeOfCoverageHeatDetectors.SuspendLayout();
            this.gpxTypeOfDevicesHeatDet.SuspendLayout();
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.SuspendLayout();
            this.gpxTypeOfDevicesSprinklerWaterflow.SuspendLayout();
            this.gpxAreaSmokeDetectors.SuspendLayout();
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.SuspendLayout();
            this.gbxTypeOfCoverageAreaSmokeDetectors.SuspendLayout();
            this.gbxTypeOfDevicesAreaSmokeDetectors.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.grpZoneInfn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneInfn)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTypeOfFireAlarmSysytemService
            // 
            this.toolStripTypeOfFireAlarmSysytemService.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripTypeOfFireAlarmSysytemService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelSignallingLineCircuit});
            this.toolStripTypeOfFireAlarmSysytemService.Location = new System.Drawing.Point(0, 0);
            this.toolStripTypeOfFireAlarmSysytemService.Name = "toolStripTypeOfFireAlarmSysytemService";
            this.toolStripTypeOfFireAlarmSysytemService.Size = new System.Drawing.Size(850, 25);
            this.toolStripTypeOfFireAlarmSysytemService.TabIndex = 14;
            this.toolStripTypeOfFireAlarmSysytemService.Text = "toolStrip1";
            // 
            // toolStripLabelSignallingLineCircuit
            // 
            this.toolStripLabelSignallingLineCircuit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabelSignallingLineCircuit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabelSignallingLineCircuit.Name = "toolStripLabelSignallingLineCircuit";
            this.toolStripLabelSignallingLineCircuit.Size = new System.Drawing.Size(501, 22);
            this.toolStripLabelSignallingLineCircuit.Text = "Record Of Completion -> Zones -> Manual and Automatic Initiating Devices and Circu" +
                "its";
            this.toolStripLabelSignallingLineCircuit.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // gpxAlrmInitiating
            // 
            this.gpxAlrmInitiating.Controls.Add(this.cmbStyleLoop1AlarmInitiatingDevices);
            this.gpxAlrmInitiating.Controls.Add(this.txtClassAlrmInitiatingLoop1);
            this.gpxAlrmInitiating.Controls.Add(this.txtQuantityAlarmInitiating);
            this.gpxAlrmInitiating.Controls.Add(this.lblQuantityAlrmInitiating);
            this.gpxAlrmInitiating.Controls.Add(this.lblClassAlrmInitiating);
            this.gpxAlrmInitiating.Controls.Add(this.lblStyleAlrmInitiating);
            this.gpxAlrmInitiating.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxAlrmInitiating.Location = new System.Drawing.Point(26, 355);
            this.gpxAlrmInitiating.Name = "gpxAlrmInitiating";
            this.gpxAlrmInitiating.Size = new System.Drawing.Size(824, 86);
            this.gpxAlrmInitiating.TabIndex = 2;
            this.gpxAlrmInitiating.TabStop = false;
            this.gpxAlrmInitiating.Text = "Alarm-Initiating Devices and Circuits";
            // 
            // cmbStyleLoop1AlarmInitiatingDevices
            // 
            this.cmbStyleLoop1AlarmInitiatingDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyleLoop1AlarmInitiatingDevices.FormattingEnabled = true;
            this.cmbStyleLoop1AlarmInitiatingDevices.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbStyleLoop1AlarmInitiatingDevices.Location = new System.Drawing.Point(342, 38);
            this.cmbStyleLoop1AlarmInitiatingDevices.Name = "cmbStyleLoop1AlarmInitiatingDevices";
            this.cmbStyleLoop1AlarmInitiatingDevices.Size = new System.Drawing.Size(183, 21);
            this.cmbStyleLoop1AlarmInitiatingDevices.TabIndex = 8;
            this.cmbStyleLoop1AlarmInitiatingDevices.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged);
            // 
            // txtClassAlrmInitiatingLoop1
            // 
            this.txtClassAlrmInitiatingLoop1.Location = new System.Drawing.Point(614, 39);
            this.txtClassAlrmInitiatingLoop1.MaxLength = 20;
            this.txtClassAlrmInitiatingLoop1.Name = "txtClassAlrmInitiatingLoop1";
            this.txtClassAlrmInitiatingLoop1.Size = new System.Drawing.Size(182, 20);
            this.txtClassAlrmInitiatingLoop1.TabIndex = 9;
            this.txtClassAlrmInitiatingLoop1.Leave += new System.EventHandler(this.txtClassAlrmInitiatingLoop1_Leave);
            this.txtClassAlrmInitiatingLoop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClassAlrmInitiatingLoop1_KeyPress);
            // 
            // txtQuantityAlarmInitiating
            // 
            this.txtQuantityAlarmInitiating.Location = new System.Drawing.Point(158, 38);
            this.txtQuantityAlarmInitiating.MaxLength = 3;
            this.txtQuantityAlarmInitiating.Name = "txtQuantityAlarmInitiating";
            this.txtQuantityAlarmInitiating.Size = new System.Drawing.Size(72, 20);
            this.txtQuantityAlarmInitiating.TabIndex = 7;
            this.txtQuantityAlarmInitiating.Leave += new System.EventHandler(this.txtQuantityAlarmInitiating_Leave);
            this.txtQuantityAlarmInitiating.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityAlarmInitiating_KeyPress);
            // 
            // lblQuantityAlrmInitiating
            // 
            this.lblQuantityAlrmInitiating.AutoSize = true;
            this.lblQuantityAlrmInitiating.Location = new System.Drawing.Point(100, 41);
            this.lblQuantityAlrmInitiating.Name = "lblQuantityAlrmInitiating";
            this.lblQuantityAlrmInitiating.Size = new System.Drawing.Size(52, 13);
            this.lblQuantityAlrmInitiating.TabIndex = 26;
            this.lblQuantityAlrmInitiating.Text = "Quantity :";
            // 
            // lblClassAlrmInitiating
            // 
            this.lblClassAlrmInitiating.AutoSize = true;
            this.lblClassAlrmInitiating.Location = new System.Drawing.Point(562, 42);
            this.lblClassAlrmInitiating.Name = "lblClassAlrmInitiating";
            this.lblClassAlrmInitiating.Size = new System.Drawing.Size(38, 13);
            this.lblClassAlrmInitiating.TabIndex = 30;
            this.lblClassAlrmInitiating.Text = "Class :";
            // 
            // lblStyleAlrmInitiating
            // 
            this.lblStyleAlrmInitiating.AutoSize = true;
            this.lblStyleAlrmInitiating.Location = new System.Drawing.Point(300, 41);
            this.lblStyleAlrmInitiating.Name = "lblStyleAlrmInitiating";
            this.lblStyleAlrmInitiating.Size = new System.Drawing.Size(36, 13);
            this.lblStyleAlrmInitiating.TabIndex = 28;
            this.lblStyleAlrmInitiating.Text = "Style :";
            // 
            // gpxManualInitiatingDevices
            // 
            this.gpxManualInitiatingDevices.Controls.Add(this.txtNumManualPullStation);
            this.gpxManualInitiatingDevices.Controls.Add(this.gpxTypeOfDevice);
            this.gpxManualInitiatingDevices.Controls.Add(this.lblNumOfManualPullStation);
            this.gpxManualInitiatingDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxManualInitiatingDevices.Location = new System.Drawing.Point(26, 478);
            this.gpxManualInitiatingDevices.Name = "gpxManualInitiatingDevices";
            this.gpxManualInitiatingDevices.Size = new System.Drawing.Size(824, 126);
            this.gpxManualInitiatingDevices.TabIndex = 17;
            this.gpxManualInitiatingDevices.TabStop = false;
            this.gpxManualInitiatingDevices.Text = "Manual Initiating Devices   -  Manual Pull Stations";
            // 
            // txtNumManualPullStation
            // 
            this.txtNumManualPullStation.Location = new System.Drawing.Point(157, 28);
            this.txtNumManualPullStation.MaxLength = 3;
            this.txtNumManualPullStation.Name = "txtNumManualPullStation";
            this.txtNumManualPullStation.Size = new System.Drawing.Size(72, 20);
            this.txtNumManualPullStation.TabIndex = 1;
            this.txtNumManualPullStation.Leave += new System.EventHandler(this.txtNumManualPullStation_Leave);
            this.txtNumManualPullStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumManualPullStation_KeyPress);
            // 
            // gpxTypeOfDevice
            // 
            this.gpxTypeOfDevice.Controls.Add(this.chkNotApplbleManualPullStation);
            this.gpxTypeOfDevice.Controls.Add(this.chkTransmitterManualPullStation);
            this.gpxTypeOfDevice.Controls.Add(this.chkCodedManualPullStation);
            this.gpxTypeOfDevice.Controls.Add(this.chkConvManualPullStation);
            this.gpxTypeOfDevice.Controls.Add(this.chkAddrManualPullStation);
            this.gpxTypeOfDevice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfDevice.Location = new System.Drawing.Point(16, 64);
            this.gpxTypeOfDevice.Name = "gpxTypeOfDevice";
            this.gpxTypeOfDevice.Size = new System.Drawing.Size(792, 46);
            this.gpxTypeOfDevice.TabIndex = 2;
            this.gpxTypeOfDevice.TabStop = false;
            this.gpxTypeOfDevice.Text = "Type of devices";
            // 
            // chkNotApplbleManualPullStation
            // 
            this.chkNotApplbleManualPullStation.AutoSize = true;
            this.chkNotApplbleManualPullStation.Location = new System.Drawing.Point(652, 17);
            this.chkNotApplbleManualPullStation.Name = "chkNotApplbleManualPullStation";
            this.chkNotApplbleManualPullStation.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleManualPullStation.TabIndex = 4;
            this.chkNotApplbleManualPullStation.Text = "N/A";
            this.chkNotApplbleManualPullStation.UseVisualStyleBackColor = true;
            this.chkNotApplbleManualPullStation.CheckedChanged += new System.EventHandler(this.chkNotApplbleManualPullStation_CheckedChanged);
            // 
            // chkTransmitterManualPullStation
            // 
            this.chkTransmitterManualPullStation.AutoSize = true;
            this.chkTransmitterManualPullStation.Location = new System.Drawing.Point(511, 19);
            this.chkTransmitterManualPullStation.Name = "chkTransmitterManualPullStation";
            this.chkTransmitterManualPullStation.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterManualPullStation.TabIndex = 3;
            this.chkTransmitterManualPullStation.Text = "Transmitter";
            this.chkTransmitterManualPullStation.UseVisualStyleBackColor = true;
            this.chkTransmitterManualPullStation.CheckedChanged += new System.EventHandler(this.chkTransmitterManualPullStation_CheckedChanged);
            // 
            // chkCodedManualPullStation
            // 
            this.chkCodedManualPullStation.AutoSize = true;
            this.chkCodedManualPullStation.Location = new System.Drawing.Point(391, 19);
            this.chkCodedManualPullStation.Name = "chkCodedManualPullStation";
            this.chkCodedManualPullStation.Size = new System.Drawing.Size(57, 17);
            this.chkCodedManualPullStation.TabIndex = 2;
            this.chkCodedManualPullStation.Text = "Coded";
            this.chkCodedManualPullStation.UseVisualStyleBackColor = true;
            this.chkCodedManualPullStation.CheckedChanged += new System.EventHandler(this.chkCodedManualPullStation_CheckedChanged);
            // 
            // chkConvManualPullStation
            // 
            this.chkConvManualPullStation.AutoSize = true;
            this.chkConvManualPullStation.Location = new System.Drawing.Point(240, 19);
            this.chkConvManualPullStation.Name = "chkConvManualPullStation";
            this.chkConvManualPullStation.Size = new System.Drawing.Size(88, 17);
            this.chkConvManualPullStation.TabIndex = 1;
            this.chkConvManualPullStation.Text = "Conventional";
            this.chkConvManualPullStation.UseVisualStyleBackColor = true;
            this.chkConvManualPullStation.CheckedChanged += new System.EventHandler(this.chkConvManualPullStation_CheckedChanged);
            // 
            // chkAddrManualPullStation
            // 
            this.chkAddrManualPullStation.AutoSize = true;
            this.chkAddrManualPullStation.Location = new System.Drawing.Point(93, 20);
            this.chkAddrManualPullStation.Name = "chkAddrManualPullStation";
            this.chkAddrManualPullStation.Size = new System.Drawing.Size(84, 17);
            this.chkAddrManualPullStation.TabIndex = 0;
            this.chkAddrManualPullStation.Text = "Addressable";
            this.chkAddrManualPullStation.UseVisualStyleBackColor = true;
            this.chkAddrManualPullStation.CheckedChanged += new System.EventHandler(this.chkAddrManualPullStation_CheckedChanged);
            // 
            // lblNumOfManualPullStation
            // 
            this.lblNumOfManualPullStation.AutoSize = true;
            this.lblNumOfManualPullStation.Location = new System.Drawing.Point(18, 22);
            this.lblNumOfManualPullStation.Name = "lblNumOfManualPullStation";
            this.lblNumOfManualPullStation.Size = new System.Drawing.Size(94, 26);
            this.lblNumOfManualPullStation.TabIndex = 0;
            this.lblNumOfManualPullStation.Text = "Number of Manual\r\nPull Stations :";
            // 
            // gpxAutomaticInitiatingDevices
            // 
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.gpxTypeOfSmokeSensingTechnology);
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.txtNumOfDuctDetectors);
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.txtCoverageType);
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.gpxTypeOfDevices);
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.lblTypeOfCoverage);
            this.gpxAutomaticInitiatingDevices.Controls.Add(this.lblNumOfDuctDetectors);
            this.gpxAutomaticInitiatingDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxAutomaticInitiatingDevices.Location = new System.Drawing.Point(26, 634);
            this.gpxAutomaticInitiatingDevices.Name = "gpxAutomaticInitiatingDevices";
            this.gpxAutomaticInitiatingDevices.Size = new System.Drawing.Size(824, 243);
            this.gpxAutomaticInitiatingDevices.TabIndex = 18;
            this.gpxAutomaticInitiatingDevices.TabStop = false;
            this.gpxAutomaticInitiatingDevices.Text = "Automatic Initiating Devices - Duct Smoke Detectors";
            // 
            // gpxTypeOfSmokeSensingTechnology
            // 
            this.gpxTypeOfSmokeSensingTechnology.Controls.Add(this.chkPhotoelectricDuctSmokeDet);
            this.gpxTypeOfSmokeSensingTechnology.Controls.Add(this.chkIonizationDuctSmokeDet);
            this.gpxTypeOfSmokeSensingTechnology.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfSmokeSensingTechnology.Location = new System.Drawing.Point(18, 174);
            this.gpxTypeOfSmokeSensingTechnology.Name = "gpxTypeOfSmokeSensingTechnology";
            this.gpxTypeOfSmokeSensingTechnology.Size = new System.Drawing.Size(398, 51);
            this.gpxTypeOfSmokeSensingTechnology.TabIndex = 6;
            this.gpxTypeOfSmokeSensingTechnology.TabStop = false;
            this.gpxTypeOfSmokeSensingTechnology.Text = "Type of smoke detector sensing technology";
            // 
            // chkPhotoelectricDuctSmokeDet
            // 
            this.chkPhotoelectricDuctSmokeDet.AutoSize = true;
            this.chkPhotoelectricDuctSmokeDet.Location = new System.Drawing.Point(237, 23);
            this.chkPhotoelectricDuctSmokeDet.Name = "chkPhotoelectricDuctSmokeDet";
            this.chkPhotoelectricDuctSmokeDet.Size = new System.Drawing.Size(88, 17);
            this.chkPhotoelectricDuctSmokeDet.TabIndex = 1;
            this.chkPhotoelectricDuctSmokeDet.Text = "Photoelectric";
            this.chkPhotoelectricDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkPhotoelectricDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkPhotoelectricDuctSmokeDet_CheckedChanged);
            // 
            // chkIonizationDuctSmokeDet
            // 
            this.chkIonizationDuctSmokeDet.AutoSize = true;
            this.chkIonizationDuctSmokeDet.Location = new System.Drawing.Point(90, 23);
            this.chkIonizationDuctSmokeDet.Name = "chkIonizationDuctSmokeDet";
            this.chkIonizationDuctSmokeDet.Size = new System.Drawing.Size(71, 17);
            this.chkIonizationDuctSmokeDet.TabIndex = 0;
            this.chkIonizationDuctSmokeDet.Text = "Ionization";
            this.chkIonizationDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkIonizationDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkIonizationDuctSmokeDet_CheckedChanged);
            // 
            // txtNumOfDuctDetectors
            // 
            this.txtNumOfDuctDetectors.Location = new System.Drawing.Point(157, 27);
            this.txtNumOfDuctDetectors.MaxLength = 3;
            this.txtNumOfDuctDetectors.Name = "txtNumOfDuctDetectors";
            this.txtNumOfDuctDetectors.Size = new System.Drawing.Size(72, 20);
            this.txtNumOfDuctDetectors.TabIndex = 3;
            this.txtNumOfDuctDetectors.Leave += new System.EventHandler(this.txtNumOfDuctDetectors_Leave);
            this.txtNumOfDuctDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfDuctDetectors_KeyPress);
            // 
            // txtCoverageType
            // 
            this.txtCoverageType.Location = new System.Drawing.Point(158, 71);
            this.txtCoverageType.MaxLength = 20;
            this.txtCoverageType.Name = "txtCoverageType";
            this.txtCoverageType.Size = new System.Drawing.Size(649, 20);
            this.txtCoverageType.TabIndex = 4;
            this.txtCoverageType.Leave += new System.EventHandler(this.txtCoverageType_Leave);
            this.txtCoverageType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCoverageType_KeyPress);
            // 
            // gpxTypeOfDevices
            // 
            this.gpxTypeOfDevices.Controls.Add(this.chkNotApplbleDuctSmokeDet);
            this.gpxTypeOfDevices.Controls.Add(this.chkTransmitterDuctSmokeDet);
            this.gpxTypeOfDevices.Controls.Add(this.chkCodedDuctSmokeDet);
            this.gpxTypeOfDevices.Controls.Add(this.chkConvDuctSmokeDet);
            this.gpxTypeOfDevices.Controls.Add(this.chkAddrDuctSmokeDet);
            this.gpxTypeOfDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfDevices.Location = new System.Drawing.Point(17, 110);
            this.gpxTypeOfDevices.Name = "gpxTypeOfDevices";
            this.gpxTypeOfDevices.Size = new System.Drawing.Size(792, 46);
            this.gpxTypeOfDevices.TabIndex = 5;
            this.gpxTypeOfDevices.TabStop = false;
            this.gpxTypeOfDevices.Text = "Type of devices";
            // 
            // chkNotApplbleDuctSmokeDet
            // 
            this.chkNotApplbleDuctSmokeDet.AutoSize = true;
            this.chkNotApplbleDuctSmokeDet.Location = new System.Drawing.Point(652, 17);
            this.chkNotApplbleDuctSmokeDet.Name = "chkNotApplbleDuctSmokeDet";
            this.chkNotApplbleDuctSmokeDet.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleDuctSmokeDet.TabIndex = 4;
            this.chkNotApplbleDuctSmokeDet.Text = "N/A";
            this.chkNotApplbleDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkNotApplbleDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleDuctSmokeDet_CheckedChanged);
            // 
            // chkTransmitterDuctSmokeDet
            // 
            this.chkTransmitterDuctSmokeDet.AutoSize = true;
            this.chkTransmitterDuctSmokeDet.Location = new System.Drawing.Point(511, 19);
            this.chkTransmitterDuctSmokeDet.Name = "chkTransmitterDuctSmokeDet";
            this.chkTransmitterDuctSmokeDet.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterDuctSmokeDet.TabIndex = 3;
            this.chkTransmitterDuctSmokeDet.Text = "Transmitter";
            this.chkTransmitterDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkTransmitterDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkTransmitterDuctSmokeDet_CheckedChanged);
            // 
            // chkCodedDuctSmokeDet
            // 
            this.chkCodedDuctSmokeDet.AutoSize = true;
            this.chkCodedDuctSmokeDet.Location = new System.Drawing.Point(391, 19);
            this.chkCodedDuctSmokeDet.Name = "chkCodedDuctSmokeDet";
            this.chkCodedDuctSmokeDet.Size = new System.Drawing.Size(57, 17);
            this.chkCodedDuctSmokeDet.TabIndex = 2;
            this.chkCodedDuctSmokeDet.Text = "Coded";
            this.chkCodedDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkCodedDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkCodedDuctSmokeDet_CheckedChanged);
            // 
            // chkConvDuctSmokeDet
            // 
            this.chkConvDuctSmokeDet.AutoSize = true;
            this.chkConvDuctSmokeDet.Location = new System.Drawing.Point(240, 19);
            this.chkConvDuctSmokeDet.Name = "chkConvDuctSmokeDet";
            this.chkConvDuctSmokeDet.Size = new System.Drawing.Size(88, 17);
            this.chkConvDuctSmokeDet.TabIndex = 1;
            this.chkConvDuctSmokeDet.Text = "Conventional";
            this.chkConvDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkConvDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkConvDuctSmokeDet_CheckedChanged);
            // 
            // chkAddrDuctSmokeDet
            // 
            this.chkAddrDuctSmokeDet.AutoSize = true;
            this.chkAddrDuctSmokeDet.Location = new System.Drawing.Point(93, 20);
            this.chkAddrDuctSmokeDet.Name = "chkAddrDuctSmokeDet";
            this.chkAddrDuctSmokeDet.Size = new System.Drawing.Size(84, 17);
            this.chkAddrDuctSmokeDet.TabIndex = 0;
            this.chkAddrDuctSmokeDet.Text = "Addressable";
            this.chkAddrDuctSmokeDet.UseVisualStyleBackColor = true;
            this.chkAddrDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkAddrDuctSmokeDet_CheckedChanged);
            // 
            // lblTypeOfCoverage
            // 
            this.lblTypeOfCoverage.AutoSize = true;
            this.lblTypeOfCoverage.Location = new System.Drawing.Point(14, 71);
            this.lblTypeOfCoverage.Name = "lblTypeOfCoverage";
            this.lblTypeOfCoverage.Size = new System.Drawing.Size(97, 13);
            this.lblTypeOfCoverage.TabIndex = 1;
            this.lblTypeOfCoverage.Text = "Type of coverage :";
            // 
            // lblNumOfDuctDetectors
            // 
            this.lblNumOfDuctDetectors.AutoSize = true;
            this.lblNumOfDuctDetectors.Location = new System.Drawing.Point(13, 25);
            this.lblNumOfDuctDetectors.Name = "lblNumOfDuctDetectors";
            this.lblNumOfDuctDetectors.Size = new System.Drawing.Size(95, 26);
            this.lblNumOfDuctDetectors.TabIndex = 0;
            this.lblNumOfDuctDetectors.Text = "Number of Duct\r\nSmoke Detectors :";
            // 
            // gpxHeatDetectors
            // 
            this.gpxHeatDetectors.Controls.Add(this.gpxTypeOfCoverageHeatDetectors);
            this.gpxHeatDetectors.Controls.Add(this.gpxTypeOfDevicesHeatDet);
            this.gpxHeatDetectors.Controls.Add(this.txtlNumHeatDetectors);
            this.gpxHeatDetectors.Controls.Add(this.lblNumHeatDetectors);
            this.gpxHeatDetectors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxHeatDetectors.Location = new System.Drawing.Point(26, 909);
            this.gpxHeatDetectors.Name = "gpxHeatDetectors";
            this.gpxHeatDetectors.Size = new System.Drawing.Size(824, 205);
            this.gpxHeatDetectors.TabIndex = 19;
            this.gpxHeatDetectors.TabStop = false;
            this.gpxHeatDetectors.Text = "Automatic Initiating Devices - Heat Detectors";
            // 
            // gpxTypeOfCoverageHeatDetectors
            // 
            this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkNotApplbleCoverageHeatDet);
            this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkNonReqpartialAreaCoverageHeatDet);
            this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkPartialAreaCoverageHeatDet);
            this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkCompleteAreaCoverageHeatDet);
            this.gpxTypeOfCoverageHeatDetectors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfCoverageHeatDetectors.Location = new System.Drawing.Point(21, 69);
            this.gpxTypeOfCoverageHeatDetectors.Name = "gpxTypeOfCoverageHeatDetectors";
            this.gpxTypeOfCoverageHeatDetectors.Size = new System.Drawing.Size(792, 46);
            this.gpxTypeOfCoverageHeatDetectors.TabIndex = 2;
            this.gpxTypeOfCoverageHeatDetectors.TabStop = false;
            this.gpxTypeOfCoverageHeatDetectors.Text = "Type of coverage";
            // 
            // chkNotApplbleCoverageHeatDet
            // 
            this.chkNotApplbleCoverageHeatDet.AutoSize = true;
            this.chkNotApplbleCoverageHeatDet.Location = new System.Drawing.Point(651, 17);
            this.chkNotApplbleCoverageHeatDet.Name = "chkNotApplbleCoverageHeatDet";
            this.chkNotApplbleCoverageHeatDet.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleCoverageHeatDet.TabIndex = 4;
            this.chkNotApplbleCoverageHeatDet.Text = "N/A";
            this.chkNotApplbleCoverageHeatDet.UseVisualStyleBackColor = true;
            this.chkNotApplbleCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageHeatDet_CheckedChanged);
            // 
            // chkNonReqpartialAreaCoverageHeatDet
            // 
            this.chkNonReqpartialAreaCoverageHeatDet.AutoSize = true;
            this.chkNonReqpartialAreaCoverageHeatDet.Location = new System.Drawing.Point(430, 19);
            this.chkNonReqpartialAreaCoverageHeatDet.Name = "chkNonReqpartialAreaCoverageHeatDet";
            this.chkNonReqpartialAreaCoverageHeatDet.Size = new System.Drawing.Size(140, 17);
            this.chkNonReqpartialAreaCoverageHeatDet.TabIndex = 2;
            this.chkNonReqpartialAreaCoverageHeatDet.Text = "Nonrequired partial Area";
            this.chkNonReqpartialAreaCoverageHeatDet.UseVisualStyleBackColor = true;
            this.chkNonReqpartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNonReqpartialAreaCoverageHeatDet_CheckedChanged);
            // 
            // chkPartialAreaCoverageHeatDet
            // 
            this.chkPartialAreaCoverageHeatDet.AutoSize = true;
            this.chkPartialAreaCoverageHeatDet.Location = new System.Drawing.Point(269, 19);
            this.chkPartialAreaCoverageHeatDet.Name = "chkPartialAreaCoverageHeatDet";
            this.chkPartialAreaCoverageHeatDet.Size = new System.Drawing.Size(80, 17);
            this.chkPartialAreaCoverageHeatDet.TabIndex = 1;
            this.chkPartialAreaCoverageHeatDet.Text = "Partial Area";
            this.chkPartialAreaCoverageHeatDet.UseVisualStyleBackColor = true;
            this.chkPartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageHeatDet_CheckedChanged);
            // 
            // chkCompleteAreaCoverageHeatDet
            // 
            this.chkCompleteAreaCoverageHeatDet.AutoSize = true;
            this.chkCompleteAreaCoverageHeatDet.Location = new System.Drawing.Point(93, 20);
            this.chkCompleteAreaCoverageHeatDet.Name = "chkCompleteAreaCoverageHeatDet";
            this.chkCompleteAreaCoverageHeatDet.Size = new System.Drawing.Size(95, 17);
            this.chkCompleteAreaCoverageHeatDet.TabIndex = 0;
            this.chkCompleteAreaCoverageHeatDet.Text = "Complete Area";
            this.chkCompleteAreaCoverageHeatDet.UseVisualStyleBackColor = true;
            this.chkCompleteAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageHeatDet_CheckedChanged);
            // 
            // gpxTypeOfDevicesHeatDet
            // 
            this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkNotApplbleHeatDetector);
            this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkTransmitterHeatDetector);
            this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkCodedHeatDetector);
            this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkConvDevicesHeatDetector);
            this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkAddrDevicesHeatDetector);
            this.gpxTypeOfDevicesHeatDet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfDevicesHeatDet.Location = new System.Drawing.Point(21, 138);
            this.gpxTypeOfDevicesHeatDet.Name = "gpxTypeOfDevicesHeatDet";
            this.gpxTypeOfDevicesHeatDet.Size = new System.Drawing.Size(792, 46);
            this.gpxTypeOfDevicesHeatDet.TabIndex = 6;
            this.gpxTypeOfDevicesHeatDet.TabStop = false;
            this.gpxTypeOfDevicesHeatDet.Text = "Type of devices";
            // 
            // chkNotApplbleHeatDetector
            // 
            this.chkNotApplbleHeatDetector.AutoSize = true;
            this.chkNotApplbleHeatDetector.Location = new System.Drawing.Point(652, 17);
            this.chkNotApplbleHeatDetector.Name = "chkNotApplbleHeatDetector";
            this.chkNotApplbleHeatDetector.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleHeatDetector.TabIndex = 4;
            this.chkNotApplbleHeatDetector.Text = "N/A";
            this.chkNotApplbleHeatDetector.UseVisualStyleBackColor = true;
            this.chkNotApplbleHeatDetector.CheckedChanged += new System.EventHandler(this.chkNotApplbleHeatDetector_CheckedChanged);
            // 
            // chkTransmitterHeatDetector
            // 
            this.chkTransmitterHeatDetector.AutoSize = true;
            this.chkTransmitterHeatDetector.Location = new System.Drawing.Point(511, 19);
            this.chkTransmitterHeatDetector.Name = "chkTransmitterHeatDetector";
            this.chkTransmitterHeatDetector.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterHeatDetector.TabIndex = 3;
            this.chkTransmitterHeatDetector.Text = "Transmitter";
            this.chkTransmitterHeatDetector.UseVisualStyleBackColor = true;
            this.chkTransmitterHeatDetector.CheckedChanged += new System.EventHandler(this.chkTransmitterHeatDetector_CheckedChanged);
            // 
            // chkCodedHeatDetector
            // 
            this.chkCodedHeatDetector.AutoSize = true;
            this.chkCodedHeatDetector.Location = new System.Drawing.Point(391, 19);
            this.chkCodedHeatDetector.Name = "chkCodedHeatDetector";
            this.chkCodedHeatDetector.Size = new System.Drawing.Size(57, 17);
            this.chkCodedHeatDetector.TabIndex = 2;
            this.chkCodedHeatDetector.Text = "Coded";
            this.chkCodedHeatDetector.UseVisualStyleBackColor = true;
            this.chkCodedHeatDetector.CheckedChanged += new System.EventHandler(this.chkCodedHeatDetector_CheckedChanged);
            // 
            // chkConvDevicesHeatDetector
            // 
            this.chkConvDevicesHeatDetector.AutoSize = true;
            this.chkConvDevicesHeatDetector.Location = new System.Drawing.Point(240, 19);
            this.chkConvDevicesHeatDetector.Name = "chkConvDevicesHeatDetector";
            this.chkConvDevicesHeatDetector.Size = new System.Drawing.Size(88, 17);
            this.chkConvDevicesHeatDetector.TabIndex = 1;
            this.chkConvDevicesHeatDetector.Text = "Conventional";
            this.chkConvDevicesHeatDetector.UseVisualStyleBackColor = true;
            this.chkConvDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkConvDevicesHeatDetector_CheckedChanged);
            // 
            // chkAddrDevicesHeatDetector
            // 
            this.chkAddrDevicesHeatDetector.AutoSize = true;
            this.chkAddrDevicesHeatDetector.Location = new System.Drawing.Point(93, 20);
            this.chkAddrDevicesHeatDetector.Name = "chkAddrDevicesHeatDetector";
            this.chkAddrDevicesHeatDetector.Size = new System.Drawing.Size(84, 17);
            this.chkAddrDevicesHeatDetector.TabIndex = 0;
            this.chkAddrDevicesHeatDetector.Text = "Addressable";
            this.chkAddrDevicesHeatDetector.UseVisualStyleBackColor = true;
            this.chkAddrDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkAddrDevicesHeatDetector_CheckedChanged);
            // 
            // txtlNumHeatDetectors
            // 
            this.txtlNumHeatDetectors.Location = new System.Drawing.Point(157, 30);
            this.txtlNumHeatDetectors.MaxLength = 3;
            this.txtlNumHeatDetectors.Name = "txtlNumHeatDetectors";
            this.txtlNumHeatDetectors.Size = new System.Drawing.Size(72, 20);
            this.txtlNumHeatDetectors.TabIndex = 1;
            this.txtlNumHeatDetectors.Leave += new System.EventHandler(this.txtlNumHeatDetectors_Leave);
            this.txtlNumHeatDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlNumHeatDetectors_KeyPress);
            // 
            // lblNumHeatDetectors
            // 
            this.lblNumHeatDetectors.AutoSize = true;
            this.lblNumHeatDetectors.Location = new System.Drawing.Point(15, 32);
            this.lblNumHeatDetectors.Name = "lblNumHeatDetectors";
            this.lblNumHeatDetectors.Size = new System.Drawing.Size(137, 13);
            this.lblNumHeatDetectors.TabIndex = 36;
            this.lblNumHeatDetectors.Text = "Number of Heat Detectors :";
            // 
            // gpxAutomaticInitiatingDeviceSprinklerWaterflow
            // 
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.gpxTypeOfDevicesSprinklerWaterflow);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.txtNumOfWaterflowDetectors);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.lblNumSprinklerWaterflowDetectors);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location = new System.Drawing.Point(26, 1146);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Name = "gpxAutomaticInitiatingDeviceSprinklerWaterflow";
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Size = new System.Drawing.Size(824, 135);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.TabIndex = 21;
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.TabStop = false;
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Text = "Automatic Initiating Devices   -  Sprinkler Waterflow Detectors";
            // 
            // gpxTypeOfDevicesSprinklerWaterflow
            // 
            this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkNotApplbleDeviceSprinklerWaterflow);
            this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkTransmitterDeviceSprinklerWaterflow);
            this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkCodedDeviceSprinklerWaterflow);
            this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkConvDeviceSprinklerWaterflow);
            this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkAddrDeviceSprinklerWaterflow);
            this.gpxTypeOfDevicesSprinklerWaterflow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfDevicesSprinklerWaterflow.Location = new System.Drawing.Point(22, 70);
            this.gpxTypeOfDevicesSprinklerWaterflow.Name = "gpxTypeOfDevicesSprinklerWaterflow";
            this.gpxTypeOfDevicesSprinklerWaterflow.Size = new System.Drawing.Size(792, 46);
            this.gpxTypeOfDevicesSprinklerWaterflow.TabIndex = 7;
            this.gpxTypeOfDevicesSprinklerWaterflow.TabStop = false;
            this.gpxTypeOfDevicesSprinklerWaterflow.Text = "Type of devices";
            // 
            // chkNotApplbleDeviceSprinklerWaterflow
            // 
            this.chkNotApplbleDeviceSprinklerWaterflow.AutoSize = true;
            this.chkNotApplbleDeviceSprinklerWaterflow.Location = new System.Drawing.Point(652, 17);
            this.chkNotApplbleDeviceSprinklerWaterflow.Name = "chkNotApplbleDeviceSprinklerWaterflow";
            this.chkNotApplbleDeviceSprinklerWaterflow.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleDeviceSprinklerWaterflow.TabIndex = 4;
            this.chkNotApplbleDeviceSprinklerWaterflow.Text = "N/A";
            this.chkNotApplbleDeviceSprinklerWaterflow.UseVisualStyleBackColor = true;
            this.chkNotApplbleDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged);
            // 
            // chkTransmitterDeviceSprinklerWaterflow
            // 
            this.chkTransmitterDeviceSprinklerWaterflow.AutoSize = true;
            this.chkTransmitterDeviceSprinklerWaterflow.Location = new System.Drawing.Point(511, 19);
            this.chkTransmitterDeviceSprinklerWaterflow.Name = "chkTransmitterDeviceSprinklerWaterflow";
            this.chkTransmitterDeviceSprinklerWaterflow.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterDeviceSprinklerWaterflow.TabIndex = 3;
            this.chkTransmitterDeviceSprinklerWaterflow.Text = "Transmitter";
            this.chkTransmitterDeviceSprinklerWaterflow.UseVisualStyleBackColor = true;
            this.chkTransmitterDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceSprinklerWaterflow_CheckedChanged);
            // 
            // chkCodedDeviceSprinklerWaterflow
            // 
            this.chkCodedDeviceSprinklerWaterflow.AutoSize = true;
            this.chkCodedDeviceSprinklerWaterflow.Location = new System.Drawing.Point(391, 19);
            this.chkCodedDeviceSprinklerWaterflow.Name = "chkCodedDeviceSprinklerWaterflow";
            this.chkCodedDeviceSprinklerWaterflow.Size = new System.Drawing.Size(57, 17);
            this.chkCodedDeviceSprinklerWaterflow.TabIndex = 2;
            this.chkCodedDeviceSprinklerWaterflow.Text = "Coded";
            this.chkCodedDeviceSprinklerWaterflow.UseVisualStyleBackColor = true;
            this.chkCodedDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkCodedDeviceSprinklerWaterflow_CheckedChanged);
            // 
            // chkConvDeviceSprinklerWaterflow
            // 
            this.chkConvDeviceSprinklerWaterflow.AutoSize = true;
            this.chkConvDeviceSprinklerWaterflow.Location = new System.Drawing.Point(240, 19);
            this.chkConvDeviceSprinklerWaterflow.Name = "chkConvDeviceSprinklerWaterflow";
            this.chkConvDeviceSprinklerWaterflow.Size = new System.Drawing.Size(88, 17);
            this.chkConvDeviceSprinklerWaterflow.TabIndex = 1;
            this.chkConvDeviceSprinklerWaterflow.Text = "Conventional";
            this.chkConvDeviceSprinklerWaterflow.UseVisualStyleBackColor = true;
            this.chkConvDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkConvDeviceSprinklerWaterflow_CheckedChanged);
            // 
            // chkAddrDeviceSprinklerWaterflow
            // 
            this.chkAddrDeviceSprinklerWaterflow.AutoSize = true;
            this.chkAddrDeviceSprinklerWaterflow.Location = new System.Drawing.Point(93, 20);
            this.chkAddrDeviceSprinklerWaterflow.Name = "chkAddrDeviceSprinklerWaterflow";
            this.chkAddrDeviceSprinklerWaterflow.Size = new System.Drawing.Size(84, 17);
            this.chkAddrDeviceSprinklerWaterflow.TabIndex = 0;
            this.chkAddrDeviceSprinklerWaterflow.Text = "Addressable";
            this.chkAddrDeviceSprinklerWaterflow.UseVisualStyleBackColor = true;
            this.chkAddrDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkAddrDeviceSprinklerWaterflow_CheckedChanged);
            // 
            // txtNumOfWaterflowDetectors
            // 
            this.txtNumOfWaterflowDetectors.Location = new System.Drawing.Point(157, 28);
            this.txtNumOfWaterflowDetectors.MaxLength = 3;
            this.txtNumOfWaterflowDetectors.Name = "txtNumOfWaterflowDetectors";
            this.txtNumOfWaterflowDetectors.Size = new System.Drawing.Size(72, 20);
            this.txtNumOfWaterflowDetectors.TabIndex = 6;
            this.txtNumOfWaterflowDetectors.Leave += new System.EventHandler(this.txtNumOfWaterflowDetectors_Leave);
            this.txtNumOfWaterflowDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfWaterflowDetectors_KeyPress);
            // 
            // lblNumSprinklerWaterflowDetectors
            // 
            this.lblNumSprinklerWaterflowDetectors.AutoSize = true;
            this.lblNumSprinklerWaterflowDetectors.Location = new System.Drawing.Point(22, 28);
            this.lblNumSprinklerWaterflowDetectors.Name = "lblNumSprinklerWaterflowDetectors";
            this.lblNumSprinklerWaterflowDetectors.Size = new System.Drawing.Size(110, 26);
            this.lblNumSprinklerWaterflowDetectors.TabIndex = 38;
            this.lblNumSprinklerWaterflowDetectors.Text = "Number of Waterflow \r\nDetectors :";
            // 
            // gpxAreaSmokeDetectors
            // 
            this.gpxAreaSmokeDetectors.Controls.Add(this.gpxTypeSmokeDetectTechAreaSmokeDetect);
            this.gpxAreaSmokeDetectors.Controls.Add(this.gbxTypeOfCoverageAreaSmokeDetectors);
            this.gpxAreaSmokeDetectors.Controls.Add(this.gbxTypeOfDevicesAreaSmokeDetectors);
            this.gpxAreaSmokeDetectors.Controls.Add(this.txtNumAreaSmokeDetect);
            this.gpxAreaSmokeDetectors.Controls.Add(this.lblNumAreaSmokeDetectors);
            this.gpxAreaSmokeDetectors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxAreaSmokeDetectors.Location = new System.Drawing.Point(26, 1309);
            this.gpxAreaSmokeDetectors.Name = "gpxAreaSmokeDetectors";
            this.gpxAreaSmokeDetectors.Size = new System.Drawing.Size(824, 267);
            this.gpxAreaSmokeDetectors.TabIndex = 40;
            this.gpxAreaSmokeDetectors.TabStop = false;
            this.gpxAreaSmokeDetectors.Text = "Automatic Initiating Devices - Area Smoke Detectors";
            // 
            // gpxTypeSmokeDetectTechAreaSmokeDetect
            // 
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Controls.Add(this.chkPhotoelectricAreaSmokeDetectors);
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Controls.Add(this.chkIonizationAreaSmokeDetectors);
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Location = new System.Drawing.Point(22, 201);
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Name = "gpxTypeSmokeDetectTechAreaSmokeDetect";
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Size = new System.Drawing.Size(398, 51);
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.TabIndex = 25;
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.TabStop = false;
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.Text = "Type of smoke detector sensing technology";
            // 
            // chkPhotoelectricAreaSmokeDetectors
            // 
            this.chkPhotoelectricAreaSmokeDetectors.AutoSize = true;
            this.chkPhotoelectricAreaSmokeDetectors.Location = new System.Drawing.Point(237, 23);
            this.chkPhotoelectricAreaSmokeDetectors.Name = "chkPhotoelectricAreaSmokeDetectors";
            this.chkPhotoelectricAreaSmokeDetectors.Size = new System.Drawing.Size(88, 17);
            this.chkPhotoelectricAreaSmokeDetectors.TabIndex = 1;
            this.chkPhotoelectricAreaSmokeDetectors.Text = "Photoelectric";
            this.chkPhotoelectricAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkPhotoelectricAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkPhotoelectricAreaSmokeDetectors_CheckedChanged);
            // 
            // chkIonizationAreaSmokeDetectors
            // 
            this.chkIonizationAreaSmokeDetectors.AutoSize = true;
            this.chkIonizationAreaSmokeDetectors.Location = new System.Drawing.Point(90, 23);
            this.chkIonizationAreaSmokeDetectors.Name = "chkIonizationAreaSmokeDetectors";
            this.chkIonizationAreaSmokeDetectors.Size = new System.Drawing.Size(71, 17);
            this.chkIonizationAreaSmokeDetectors.TabIndex = 0;
            this.chkIonizationAreaSmokeDetectors.Text = "Ionization";
            this.chkIonizationAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkIonizationAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkIonizationAreaSmokeDetectors_CheckedChanged);
            // 
            // gbxTypeOfCoverageAreaSmokeDetectors
            // 
            this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkNotApplbleCoverageAreaSmokeDetectors);
            this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkNonRequiredPartialCoverageAreaSmokeDetectors);
            this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkPartialAreaCoverageAreaSmokeDetectors);
            this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkCompleteAreaCoverageAreaSmokeDetectors);
            this.gbxTypeOfCoverageAreaSmokeDetectors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTypeOfCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(19, 71);
            this.gbxTypeOfCoverageAreaSmokeDetectors.Name = "gbxTypeOfCoverageAreaSmokeDetectors";
            this.gbxTypeOfCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(792, 46);
            this.gbxTypeOfCoverageAreaSmokeDetectors.TabIndex = 23;
            this.gbxTypeOfCoverageAreaSmokeDetectors.TabStop = false;
            this.gbxTypeOfCoverageAreaSmokeDetectors.Text = "Type of coverage";
            // 
            // chkNotApplbleCoverageAreaSmokeDetectors
            // 
            this.chkNotApplbleCoverageAreaSmokeDetectors.AutoSize = true;
            this.chkNotApplbleCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(651, 17);
            this.chkNotApplbleCoverageAreaSmokeDetectors.Name = "chkNotApplbleCoverageAreaSmokeDetectors";
            this.chkNotApplbleCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleCoverageAreaSmokeDetectors.TabIndex = 4;
            this.chkNotApplbleCoverageAreaSmokeDetectors.Text = "N/A";
            this.chkNotApplbleCoverageAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkNotApplbleCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged);
            // 
            // chkNonRequiredPartialCoverageAreaSmokeDetectors
            // 
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.AutoSize = true;
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(430, 19);
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Name = "chkNonRequiredPartialCoverageAreaSmokeDetectors";
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(140, 17);
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.TabIndex = 2;
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Text = "Nonrequired partial Area";
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkNonRequiredPartialCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged);
            // 
            // chkPartialAreaCoverageAreaSmokeDetectors
            // 
            this.chkPartialAreaCoverageAreaSmokeDetectors.AutoSize = true;
            this.chkPartialAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(269, 19);
            this.chkPartialAreaCoverageAreaSmokeDetectors.Name = "chkPartialAreaCoverageAreaSmokeDetectors";
            this.chkPartialAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(80, 17);
            this.chkPartialAreaCoverageAreaSmokeDetectors.TabIndex = 1;
            this.chkPartialAreaCoverageAreaSmokeDetectors.Text = "Partial Area";
            this.chkPartialAreaCoverageAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkPartialAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged);
            // 
            // chkCompleteAreaCoverageAreaSmokeDetectors
            // 
            this.chkCompleteAreaCoverageAreaSmokeDetectors.AutoSize = true;
            this.chkCompleteAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(93, 20);
            this.chkCompleteAreaCoverageAreaSmokeDetectors.Name = "chkCompleteAreaCoverageAreaSmokeDetectors";
            this.chkCompleteAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(95, 17);
            this.chkCompleteAreaCoverageAreaSmokeDetectors.TabIndex = 0;
            this.chkCompleteAreaCoverageAreaSmokeDetectors.Text = "Complete Area";
            this.chkCompleteAreaCoverageAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkCompleteAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged);
            // 
            // gbxTypeOfDevicesAreaSmokeDetectors
            // 
            this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkNotApplDeviceAreaSmokeDetectors);
            this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkTransmitterDeviceAreaSmokeDetectors);
            this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkCodedDeviceAreaSmokeDetectors);
            this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkConvDeviceAreaSmokeDetectors);
            this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkAddrDeviceAreaSmokeDetectors);
            this.gbxTypeOfDevicesAreaSmokeDetectors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTypeOfDevicesAreaSmokeDetectors.Location = new System.Drawing.Point(22, 136);
            this.gbxTypeOfDevicesAreaSmokeDetectors.Name = "gbxTypeOfDevicesAreaSmokeDetectors";
            this.gbxTypeOfDevicesAreaSmokeDetectors.Size = new System.Drawing.Size(792, 46);
            this.gbxTypeOfDevicesAreaSmokeDetectors.TabIndex = 24;
            this.gbxTypeOfDevicesAreaSmokeDetectors.TabStop = false;
            this.gbxTypeOfDevicesAreaSmokeDetectors.Text = "Type of devices";
            // 
            // chkNotApplDeviceAreaSmokeDetectors
            // 
            this.chkNotApplDeviceAreaSmokeDetectors.AutoSize = true;
            this.chkNotApplDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(652, 17);
            this.chkNotApplDeviceAreaSmokeDetectors.Name = "chkNotApplDeviceAreaSmokeDetectors";
            this.chkNotApplDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplDeviceAreaSmokeDetectors.TabIndex = 4;
            this.chkNotApplDeviceAreaSmokeDetectors.Text = "N/A";
            this.chkNotApplDeviceAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkNotApplDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplDeviceAreaSmokeDetectors_CheckedChanged);
            // 
            // chkTransmitterDeviceAreaSmokeDetectors
            // 
            this.chkTransmitterDeviceAreaSmokeDetectors.AutoSize = true;
            this.chkTransmitterDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(511, 19);
            this.chkTransmitterDeviceAreaSmokeDetectors.Name = "chkTransmitterDeviceAreaSmokeDetectors";
            this.chkTransmitterDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(78, 17);
            this.chkTransmitterDeviceAreaSmokeDetectors.TabIndex = 3;
            this.chkTransmitterDeviceAreaSmokeDetectors.Text = "Transmitter";
            this.chkTransmitterDeviceAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkTransmitterDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged);
            // 
            // chkCodedDeviceAreaSmokeDetectors
            // 
            this.chkCodedDeviceAreaSmokeDetectors.AutoSize = true;
            this.chkCodedDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(391, 19);
            this.chkCodedDeviceAreaSmokeDetectors.Name = "chkCodedDeviceAreaSmokeDetectors";
            this.chkCodedDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(57, 17);
            this.chkCodedDeviceAreaSmokeDetectors.TabIndex = 2;
            this.chkCodedDeviceAreaSmokeDetectors.Text = "Coded";
            this.chkCodedDeviceAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkCodedDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCodedDeviceAreaSmokeDetectors_CheckedChanged);
            // 
            // chkConvDeviceAreaSmokeDetectors
            // 
            this.chkConvDeviceAreaSmokeDetectors.AutoSize = true;
            this.chkConvDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(240, 19);
            this.chkConvDeviceAreaSmokeDetectors.Name = "chkConvDeviceAreaSmokeDetectors";
            this.chkConvDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(88, 17);
            this.chkConvDeviceAreaSmokeDetectors.TabIndex = 1;
            this.chkConvDeviceAreaSmokeDetectors.Text = "Conventional";
            this.chkConvDeviceAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkConvDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkConvDeviceAreaSmokeDetectors_CheckedChanged);
            // 
            // chkAddrDeviceAreaSmokeDetectors
            // 
            this.chkAddrDeviceAreaSmokeDetectors.AutoSize = true;
            this.chkAddrDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(93, 20);
            this.chkAddrDeviceAreaSmokeDetectors.Name = "chkAddrDeviceAreaSmokeDetectors";
            this.chkAddrDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(84, 17);
            this.chkAddrDeviceAreaSmokeDetectors.TabIndex = 0;
            this.chkAddrDeviceAreaSmokeDetectors.Text = "Addressable";
            this.chkAddrDeviceAreaSmokeDetectors.UseVisualStyleBackColor = true;
            this.chkAddrDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkAddrDeviceAreaSmokeDetectors_CheckedChanged);
            // 
            // txtNumAreaSmokeDetect
            // 
            this.txtNumAreaSmokeDetect.Location = new System.Drawing.Point(163, 29);
            this.txtNumAreaSmokeDetect.MaxLength = 3;
            this.txtNumAreaSmokeDetect.Name = "txtNumAreaSmokeDetect";
            this.txtNumAreaSmokeDetect.Size = new System.Drawing.Size(72, 20);
            this.txtNumAreaSmokeDetect.TabIndex = 22;
            this.txtNumAreaSmokeDetect.Leave += new System.EventHandler(this.txtNumAreaSmokeDetect_Leave);
            this.txtNumAreaSmokeDetect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumAreaSmokeDetect_KeyPress);
            // 
            // lblNumAreaSmokeDetectors
            // 
            this.lblNumAreaSmokeDetectors.AutoSize = true;
            this.lblNumAreaSmokeDetectors.Location = new System.Drawing.Point(22, 28);
            this.lblNumAreaSmokeDetectors.Name = "lblNumAreaSmokeDetectors";
            this.lblNumAreaSmokeDetectors.Size = new System.Drawing.Size(95, 26);
            this.lblNumAreaSmokeDetectors.TabIndex = 38;
            this.lblNumAreaSmokeDetectors.Text = "Number of Area \r\nSmoke Detectors :";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label12);
            this.groupBox14.Controls.Add(this.txtSeconds);
            this.groupBox14.Controls.Add(this.label11);
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Controls.Add(this.txtNumOfDevicesAlarmVerification);
            this.groupBox14.Controls.Add(this.lblNumDevicesAlarmVerification);
            this.groupBox14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox14.Location = new System.Drawing.Point(26, 1604);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(824, 178);
            this.groupBox14.TabIndex = 41;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Automatic Initiating Devices   -  Alarm Verification";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(152, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "seconds";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Location = new System.Drawing.Point(66, 148);
            this.txtSeconds.MaxLength = 2;
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.ReadOnly = true;
            this.txtSeconds.Size = new System.Drawing.Size(72, 20);
            this.txtSeconds.TabIndex = 41;
            this.txtSeconds.Leave += new System.EventHandler(this.txtSeconds_Leave);
            this.txtSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSeconds_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Set for";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radEnabledAlarmVerification);
            this.groupBox15.Controls.Add(this.radDisabledAlarmVerification);
            this.groupBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox15.Location = new System.Drawing.Point(22, 70);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(293, 57);
            this.groupBox15.TabIndex = 7;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Alarm verification on this system ";
            // 
            // radEnabledAlarmVerification
            // 
            this.radEnabledAlarmVerification.AutoSize = true;
            this.radEnabledAlarmVerification.Location = new System.Drawing.Point(41, 23);
            this.radEnabledAlarmVerification.Name = "radEnabledAlarmVerification";
            this.radEnabledAlarmVerification.Size = new System.Drawing.Size(64, 17);
            this.radEnabledAlarmVerification.TabIndex = 1;
            this.radEnabledAlarmVerification.TabStop = true;
            this.radEnabledAlarmVerification.Text = "Enabled";
            this.radEnabledAlarmVerification.UseVisualStyleBackColor = true;
            this.radEnabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radEnabledAlarmVerification_CheckedChanged);
            // 
            // radDisabledAlarmVerification
            // 
            this.radDisabledAlarmVerification.AutoSize = true;
            this.radDisabledAlarmVerification.Location = new System.Drawing.Point(183, 23);
            this.radDisabledAlarmVerification.Name = "radDisabledAlarmVerification";
            this.radDisabledAlarmVerification.Size = new System.Drawing.Size(66, 17);
            this.radDisabledAlarmVerification.TabIndex = 2;
            this.radDisabledAlarmVerification.TabStop = true;
            this.radDisabledAlarmVerification.Text = "Disabled";
            this.radDisabledAlarmVerification.UseVisualStyleBackColor = true;
            this.radDisabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radDisabledAlarmVerification_CheckedChanged);
            // 
            // txtNumOfDevicesAlarmVerification
            // 
            this.txtNumOfDevicesAlarmVerification.Location = new System.Drawing.Point(163, 29);
            this.txtNumOfDevicesAlarmVerification.MaxLength = 3;
            this.txtNumOfDevicesAlarmVerification.Name = "txtNumOfDevicesAlarmVerification";
            this.txtNumOfDevicesAlarmVerification.Size = new System.Drawing.Size(72, 20);
            this.txtNumOfDevicesAlarmVerification.TabIndex = 6;
            this.txtNumOfDevicesAlarmVerification.TextChanged += new System.EventHandler(this.txtNumOfDevicesAlarmVerification_TextChanged);
            this.txtNumOfDevicesAlarmVerification.Leave += new System.EventHandler(this.txtNumOfDevicesAlarmVerification_Leave);
            this.txtNumOfDevicesAlarmVerification.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfDevicesAlarmVerification_KeyPress);
            // 
            // lblNumDevicesAlarmVerification
            // 
            this.lblNumDevicesAlarmVerification.AutoSize = true;
            this.lblNumDevicesAlarmVerification.Location = new System.Drawing.Point(22, 23);
            this.lblNumDevicesAlarmVerification.Name = "lblNumDevicesAlarmVerification";
            this.lblNumDevicesAlarmVerification.Size = new System.Drawing.Size(136, 26);
            this.lblNumDevicesAlarmVerification.TabIndex = 38;
            this.lblNumDevicesAlarmVerification.Text = "Number of devices subject \r\nto alarm verification :";
            // 
            // btnPrevNFPASLCAutomaticInitiatingDevices
            // 
            this.btnPrevNFPASLCAutomaticInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevNFPASLCAutomaticInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(671, 1825);
            this.btnPrevNFPASLCAutomaticInitiatingDevices.Name = "btnPrevNFPASLCAutomaticInitiatingDevices";
            this.btnPrevNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnPrevNFPASLCAutomaticInitiatingDevices.TabIndex = 42;
            this.btnPrevNFPASLCAutomaticInitiatingDevices.Text = "<< Prev";
            this.btnPrevNFPASLCAutomaticInitiatingDevices.UseVisualStyleBackColor = false;
            // 
            // btnNextNFPASLCAutomaticInitiatingDevices
            // 
            this.btnNextNFPASLCAutomaticInitiatingDevices.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextNFPASLCAutomaticInitiatingDevices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(775, 1825);
            this.btnNextNFPASLCAutomaticInitiatingDevices.Name = "btnNextNFPASLCAutomaticInitiatingDevices";
            this.btnNextNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(75, 23);
            this.btnNextNFPASLCAutomaticInitiatingDevices.TabIndex = 43;
            this.btnNextNFPASLCAutomaticInitiatingDevices.Text = "Next >>";
            this.btnNextNFPASLCAutomaticInitiatingDevices.UseVisualStyleBackColor = false;
            // 
            // grpZoneInfn
            // 
            this.grpZoneInfn.Controls.Add(this.gridZoneInfn);
            this.grpZoneInfn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpZoneInfn.Location = new System.Drawing.Point(22, 44);
            this.grpZoneInfn.Name = "grpZoneInfn";
            this.grpZoneInfn.Size = new System.Drawing.Size(546, 283);
            this.grpZoneInfn.TabIndex = 44;
            this.grpZoneInfn.TabStop = false;
            this.grpZoneInfn.Text = "Zones";
            // 
            // gridZoneInfn
            // 
            this.gridZoneInfn.AllowUserToAddRows = false;
            this.gridZoneInfn.AllowUserToDeleteRows = false;
            this.gridZoneInfn.AllowUserToResizeColumns = false;
            this.gridZoneInfn.AllowUserToResizeRows = false;
            this.gridZoneInfn.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridZoneInfn.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridZoneInfn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridZoneInfn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridZoneInfn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridZoneInfn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnZoneNumber,
            this.ColumnZoneType,
            this.ColumnQuantity});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridZoneInfn.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridZoneInfn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridZoneInfn.GridColor = System.Drawing.Color.Gray;
            this.gridZoneInfn.Location = new System.Drawing.Point(21, 21);
            this.gridZoneInfn.MultiSelect = false;
            this.gridZoneInfn.Name = "gridZoneInfn";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridZoneInfn.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridZoneInfn.RowHeadersVisible = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            this.gridZoneInfn.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.gridZoneInfn.RowTemplate.Height = 24;
            this.gridZoneInfn.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridZoneInfn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridZoneInfn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridZoneInfn.Size = new System.Drawing.Size(501, 250);
            this.gridZoneInfn.TabIndex = 4;
            this.gridZoneInfn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneInfn_CellValueChanged);
            this.gridZoneInfn.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneInfn_EditingControlShowing);
            this.gridZoneInfn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneInfn_DataError);
            // 
            // ColumnZoneNumber
            // 
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            this.ColumnZoneNumber.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnZoneNumber.Frozen = true;
            this.ColumnZoneNumber.HeaderText = "Zone ";
            this.ColumnZoneNumber.Name = "ColumnZoneNumber";
            this.ColumnZoneNumber.ReadOnly = true;
            this.ColumnZoneNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnZoneType
            // 
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            this.ColumnZoneType.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColumnZoneType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ColumnZoneType.HeaderText = "Type";
            this.ColumnZoneType.Name = "ColumnZoneType";
            this.ColumnZoneType.Width = 250;
            // 
            // ColumnQuantity
            // 
            this.ColumnQuantity.HeaderText = "Quantity";
            this.ColumnQuantity.MaxInputLength = 2;
            this.ColumnQuantity.Name = "ColumnQuantity";
            this.ColumnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnQuantity.Width = 150;
            // 
            // uctrlNFPASLCAutomaticInitiatingDevicesConventional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.grpZoneInfn);
            this.Controls.Add(this.btnPrevNFPASLCAutomaticInitiatingDevices);
            this.Controls.Add(this.btnNextNFPASLCAutomaticInitiatingDevices);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.gpxAreaSmokeDetectors);
            this.Controls.Add(this.gpxHeatDetectors);
            this.Controls.Add(this.gpxAutomaticInitiatingDeviceSprinklerWaterflow);
            this.Controls.Add(this.gpxAutomaticInitiatingDevices);
            this.Controls.Add(this.gpxManualInitiatingDevices);
            this.Controls.Add(this.gpxAlrmInitiating);
            this.Controls.Add(this.toolStripTypeOfFireAlarmSysytemService);
            this.Name = "uctrlNFPASLCAutomaticInitiatingDevicesConventional";
            this.Size = new System.Drawing.Size(759, 1745);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASLCAutomaticInitiatingDevicesConventional_HelpRequested);
            this.toolStripTypeOfFireAlarmSysytemService.ResumeLayout(false);
            this.toolStripTypeOfFireAlarmSysytemService.PerformLayout();
            this.gpxAlrmInitiating.ResumeLayout(false);
            this.gpxAlrmInitiating.PerformLayout();
            this.gpxManualInitiatingDevices.ResumeLayout(false);
            this.gpxManualInitiatingDevices.PerformLayout();
            this.gpxTypeOfDevice.ResumeLayout(false);
            this.gpxTypeOfDevice.PerformLayout();
            this.gpxAutomaticInitiatingDevices.ResumeLayout(false);
            this.gpxAutomaticInitiatingDevices.PerformLayout();
            this.gpxTypeOfSmokeSensingTechnology.ResumeLayout(false);
            this.gpxTypeOfSmokeSensingTechnology.PerformLayout();
            this.gpxTypeOfDevices.ResumeLayout(false);
            this.gpxTypeOfDevices.PerformLayout();
            this.gpxHeatDetectors.ResumeLayout(false);
            this.gpxHeatDetectors.PerformLayout();
            this.gpxTypeOfCoverageHeatDetectors.ResumeLayout(false);
            this.gpxTypeOfCoverageHeatDetectors.PerformLayout();
            this.gpxTypeOfDevicesHeatDet.ResumeLayout(false);
            this.gpxTypeOfDevicesHeatDet.PerformLayout();
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.ResumeLayout(false);
            this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.PerformLayout();
            this.gpxTypeOfDevicesSprinklerWaterflow.ResumeLayout(false);
            this.gpxTypeOfDevicesSprinklerWaterflow.PerformLayout();
            this.gpxAreaSmokeDetectors.ResumeLayout(false);
            this.gpxAreaSmokeDetectors.PerformLayout();
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.ResumeLayout(false);
            this.gpxTypeSmokeDetectTechAreaSmokeDetect.PerformLayout();
            this.gbxTypeOfCoverageAreaSmokeDetectors.ResumeLayout(false);
            this.gbxTypeOfCoverageAreaSmokeDetectors.PerformLayout();
            this.gbxTypeOfDevicesAreaSmokeDetectors.ResumeLayout(false);
            this.gbxTypeOfDevicesAreaSmokeDetectors.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.grpZoneInfn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneInfn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
