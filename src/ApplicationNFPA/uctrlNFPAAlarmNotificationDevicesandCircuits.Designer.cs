namespace ApplicationNFPA
{
    partial class uctrlNFPAAlarmNotificationDevicesandCircuits
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripProtectedSiteIfn = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxEmergencyVoiceAlarmService = new System.Windows.Forms.GroupBox();
            this.txtNumOfMultipleVoiceAlarmChannels = new System.Windows.Forms.TextBox();
            this.lblNumOfMultipleVoiceAlarmChannels = new System.Windows.Forms.Label();
            this.txtNumOfSpeakers = new System.Windows.Forms.TextBox();
            this.lblNumOfSpeakers = new System.Windows.Forms.Label();
            this.txtNumOfSpeakerZones = new System.Windows.Forms.TextBox();
            this.lblNumberOfSpeakerZones = new System.Windows.Forms.Label();
            this.txtNumOfSingleVoiceAlarmChannels = new System.Windows.Forms.TextBox();
            this.lblNumOfSingleVoiceAlarmChannels = new System.Windows.Forms.Label();
            this.txtBells = new System.Windows.Forms.TextBox();
            this.lblBells = new System.Windows.Forms.Label();
            this.gbxTelephoneJacks = new System.Windows.Forms.GroupBox();
            this.gpxTypeOfTelephoneSysInstalled = new System.Windows.Forms.GroupBox();
            this.chkNotApplbleTelephoneSysInstalled = new System.Windows.Forms.CheckBox();
            this.chkSoundPoweredTelephoneSysInstalled = new System.Windows.Forms.CheckBox();
            this.chkElectricallyPoweredTelephoneSysInstalled = new System.Windows.Forms.CheckBox();
            this.txtNumTelephoneHandsets = new System.Windows.Forms.TextBox();
            this.lblNumTelephoneHandsets = new System.Windows.Forms.Label();
            this.txtNumOfTelephoneJacks = new System.Windows.Forms.TextBox();
            this.lblNumTelephoneJacks = new System.Windows.Forms.Label();
            this.gbxNNAI = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNACVisualDevWOAudible = new System.Windows.Forms.TextBox();
            this.txtNACChimes = new System.Windows.Forms.TextBox();
            this.txtNACHorns = new System.Windows.Forms.TextBox();
            this.txtNACBells = new System.Windows.Forms.TextBox();
            this.txtOtherNNAI = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVisualDeviceWAD = new System.Windows.Forms.TextBox();
            this.lblVisualDeviceWAD = new System.Windows.Forms.Label();
            this.txtChimesWithVisualDevice = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtChimes = new System.Windows.Forms.TextBox();
            this.txtHornsWithVisualDevice = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblHorns = new System.Windows.Forms.Label();
            this.lblChimes = new System.Windows.Forms.Label();
            this.txtHorns = new System.Windows.Forms.TextBox();
            this.txtBellsWithVisualDevice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gpxNAS = new System.Windows.Forms.GroupBox();
            this.cmbNACStyle = new System.Windows.Forms.ComboBox();
            this.txtNACClass = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNACQty = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStyleNASLoop2 = new System.Windows.Forms.ComboBox();
            this.cmbStyleNASLoop1 = new System.Windows.Forms.ComboBox();
            this.lblLoop2 = new System.Windows.Forms.Label();
            this.txtClassNASLoop2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQuantityNASLoop2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLoop1 = new System.Windows.Forms.Label();
            this.txtClassNASLoop1 = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtQuantityNASLoop1 = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.gbxECFA = new System.Windows.Forms.GroupBox();
            this.txtOtherSCFA = new System.Windows.Forms.TextBox();
            this.chkOtherECFA = new System.Windows.Forms.CheckBox();
            this.chkElevatorRecall = new System.Windows.Forms.CheckBox();
            this.chkDoorUnlocking = new System.Windows.Forms.CheckBox();
            this.chkSmokeMgmtSmokeControl = new System.Windows.Forms.CheckBox();
            this.chkHoldOpenDoorReleasingDevices = new System.Windows.Forms.CheckBox();
            this.btnPrevAlarmNotificationDevicesandCircuits = new System.Windows.Forms.Button();
            this.btnNextAlarmNotificationDevicesandCircuits = new System.Windows.Forms.Button();
            this.toolStripProtectedSiteIfn.SuspendLayout();
            this.gbxEmergencyVoiceAlarmService.SuspendLayout();
            this.gbxTelephoneJacks.SuspendLayout();
            this.gpxTypeOfTelephoneSysInstalled.SuspendLayout();
            this.gbxNNAI.SuspendLayout();
            this.gpxNAS.SuspendLayout();
            this.gbxECFA.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripProtectedSiteIfn
            // 
            this.toolStripProtectedSiteIfn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripProtectedSiteIfn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripProtectedSiteIfn.Location = new System.Drawing.Point(0, 0);
            this.toolStripProtectedSiteIfn.Name = "toolStripProtectedSiteIfn";
            this.toolStripProtectedSiteIfn.Size = new System.Drawing.Size(854, 25);
            this.toolStripProtectedSiteIfn.TabIndex = 13;
            this.toolStripProtectedSiteIfn.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(372, 22);
            this.toolStripLabel1.Text = "Record Of Completion -> Alarm Notification Devices and Circuits  ";
            // 
            // gbxEmergencyVoiceAlarmService
            // 
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumOfMultipleVoiceAlarmChannels);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumOfMultipleVoiceAlarmChannels);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumOfSpeakers);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumOfSpeakers);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumOfSpeakerZones);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumberOfSpeakerZones);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumOfSingleVoiceAlarmChannels);
            this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumOfSingleVoiceAlarmChannels);
            this.gbxEmergencyVoiceAlarmService.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxEmergencyVoiceAlarmService.Location = new System.Drawing.Point(22, 44);
            this.gbxEmergencyVoiceAlarmService.Name = "gbxEmergencyVoiceAlarmService";
            this.gbxEmergencyVoiceAlarmService.Size = new System.Drawing.Size(824, 207);
            this.gbxEmergencyVoiceAlarmService.TabIndex = 14;
            this.gbxEmergencyVoiceAlarmService.TabStop = false;
            this.gbxEmergencyVoiceAlarmService.Text = "Alarm Notification Devices and Circuits  - Emergency Voice Alarm Service";
            // 
            // txtNumOfMultipleVoiceAlarmChannels
            // 
            this.txtNumOfMultipleVoiceAlarmChannels.Location = new System.Drawing.Point(228, 73);
            this.txtNumOfMultipleVoiceAlarmChannels.MaxLength = 4;
            this.txtNumOfMultipleVoiceAlarmChannels.Name = "txtNumOfMultipleVoiceAlarmChannels";
            this.txtNumOfMultipleVoiceAlarmChannels.Size = new System.Drawing.Size(292, 20);
            this.txtNumOfMultipleVoiceAlarmChannels.TabIndex = 2;
            this.txtNumOfMultipleVoiceAlarmChannels.Leave += new System.EventHandler(this.txtNumOfMultipleVoiceAlarmChannels_Leave);
            this.txtNumOfMultipleVoiceAlarmChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfMultipleVoiceAlarmChannels_KeyPress);
            // 
            // lblNumOfMultipleVoiceAlarmChannels
            // 
            this.lblNumOfMultipleVoiceAlarmChannels.AutoSize = true;
            this.lblNumOfMultipleVoiceAlarmChannels.Location = new System.Drawing.Point(16, 76);
            this.lblNumOfMultipleVoiceAlarmChannels.Name = "lblNumOfMultipleVoiceAlarmChannels";
            this.lblNumOfMultipleVoiceAlarmChannels.Size = new System.Drawing.Size(203, 13);
            this.lblNumOfMultipleVoiceAlarmChannels.TabIndex = 8;
            this.lblNumOfMultipleVoiceAlarmChannels.Text = "Number of multiple voice alarm channels :";
            // 
            // txtNumOfSpeakers
            // 
            this.txtNumOfSpeakers.Location = new System.Drawing.Point(228, 120);
            this.txtNumOfSpeakers.MaxLength = 4;
            this.txtNumOfSpeakers.Name = "txtNumOfSpeakers";
            this.txtNumOfSpeakers.Size = new System.Drawing.Size(292, 20);
            this.txtNumOfSpeakers.TabIndex = 3;
            this.txtNumOfSpeakers.Leave += new System.EventHandler(this.txtNumOfSpeakers_Leave);
            this.txtNumOfSpeakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfSpeakers_KeyPress);
            // 
            // lblNumOfSpeakers
            // 
            this.lblNumOfSpeakers.AutoSize = true;
            this.lblNumOfSpeakers.Location = new System.Drawing.Point(16, 123);
            this.lblNumOfSpeakers.Name = "lblNumOfSpeakers";
            this.lblNumOfSpeakers.Size = new System.Drawing.Size(108, 13);
            this.lblNumOfSpeakers.TabIndex = 6;
            this.lblNumOfSpeakers.Text = "Number of speakers :";
            // 
            // txtNumOfSpeakerZones
            // 
            this.txtNumOfSpeakerZones.Location = new System.Drawing.Point(228, 167);
            this.txtNumOfSpeakerZones.MaxLength = 4;
            this.txtNumOfSpeakerZones.Name = "txtNumOfSpeakerZones";
            this.txtNumOfSpeakerZones.Size = new System.Drawing.Size(292, 20);
            this.txtNumOfSpeakerZones.TabIndex = 4;
            this.txtNumOfSpeakerZones.Leave += new System.EventHandler(this.txtNumOfSpeakerZones_Leave);
            this.txtNumOfSpeakerZones.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfSpeakerZones_KeyPress);
            // 
            // lblNumberOfSpeakerZones
            // 
            this.lblNumberOfSpeakerZones.AutoSize = true;
            this.lblNumberOfSpeakerZones.Location = new System.Drawing.Point(16, 170);
            this.lblNumberOfSpeakerZones.Name = "lblNumberOfSpeakerZones";
            this.lblNumberOfSpeakerZones.Size = new System.Drawing.Size(134, 13);
            this.lblNumberOfSpeakerZones.TabIndex = 4;
            this.lblNumberOfSpeakerZones.Text = "Number of speaker zones :";
            // 
            // txtNumOfSingleVoiceAlarmChannels
            // 
            this.txtNumOfSingleVoiceAlarmChannels.Location = new System.Drawing.Point(228, 26);
            this.txtNumOfSingleVoiceAlarmChannels.MaxLength = 4;
            this.txtNumOfSingleVoiceAlarmChannels.Name = "txtNumOfSingleVoiceAlarmChannels";
            this.txtNumOfSingleVoiceAlarmChannels.Size = new System.Drawing.Size(292, 20);
            this.txtNumOfSingleVoiceAlarmChannels.TabIndex = 1;
            this.txtNumOfSingleVoiceAlarmChannels.Leave += new System.EventHandler(this.txtNumOfSingleVoiceAlarmChannels_Leave);
            this.txtNumOfSingleVoiceAlarmChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfSingleVoiceAlarmChannels_KeyPress);
            // 
            // lblNumOfSingleVoiceAlarmChannels
            // 
            this.lblNumOfSingleVoiceAlarmChannels.AutoSize = true;
            this.lblNumOfSingleVoiceAlarmChannels.Location = new System.Drawing.Point(16, 29);
            this.lblNumOfSingleVoiceAlarmChannels.Name = "lblNumOfSingleVoiceAlarmChannels";
            this.lblNumOfSingleVoiceAlarmChannels.Size = new System.Drawing.Size(195, 13);
            this.lblNumOfSingleVoiceAlarmChannels.TabIndex = 0;
            this.lblNumOfSingleVoiceAlarmChannels.Text = "Number of single voice alarm channels :";
            // 
            // txtBells
            // 
            this.txtBells.Location = new System.Drawing.Point(90, 49);
            this.txtBells.MaxLength = 3;
            this.txtBells.Name = "txtBells";
            this.txtBells.Size = new System.Drawing.Size(144, 20);
            this.txtBells.TabIndex = 3;
            this.txtBells.Leave += new System.EventHandler(this.txtBells_Leave);
            this.txtBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBells_KeyPress);
            // 
            // lblBells
            // 
            this.lblBells.AutoSize = true;
            this.lblBells.Location = new System.Drawing.Point(16, 52);
            this.lblBells.Name = "lblBells";
            this.lblBells.Size = new System.Drawing.Size(35, 13);
            this.lblBells.TabIndex = 2;
            this.lblBells.Text = "Bells :";
            // 
            // gbxTelephoneJacks
            // 
            this.gbxTelephoneJacks.Controls.Add(this.gpxTypeOfTelephoneSysInstalled);
            this.gbxTelephoneJacks.Controls.Add(this.txtNumTelephoneHandsets);
            this.gbxTelephoneJacks.Controls.Add(this.lblNumTelephoneHandsets);
            this.gbxTelephoneJacks.Controls.Add(this.txtNumOfTelephoneJacks);
            this.gbxTelephoneJacks.Controls.Add(this.lblNumTelephoneJacks);
            this.gbxTelephoneJacks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxTelephoneJacks.Location = new System.Drawing.Point(22, 267);
            this.gbxTelephoneJacks.Name = "gbxTelephoneJacks";
            this.gbxTelephoneJacks.Size = new System.Drawing.Size(824, 207);
            this.gbxTelephoneJacks.TabIndex = 15;
            this.gbxTelephoneJacks.TabStop = false;
            this.gbxTelephoneJacks.Text = "Alarm Notification Devices and Circuits  - Telephone Jacks";
            // 
            // gpxTypeOfTelephoneSysInstalled
            // 
            this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkNotApplbleTelephoneSysInstalled);
            this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkSoundPoweredTelephoneSysInstalled);
            this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkElectricallyPoweredTelephoneSysInstalled);
            this.gpxTypeOfTelephoneSysInstalled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxTypeOfTelephoneSysInstalled.Location = new System.Drawing.Point(19, 124);
            this.gpxTypeOfTelephoneSysInstalled.Name = "gpxTypeOfTelephoneSysInstalled";
            this.gpxTypeOfTelephoneSysInstalled.Size = new System.Drawing.Size(501, 63);
            this.gpxTypeOfTelephoneSysInstalled.TabIndex = 10;
            this.gpxTypeOfTelephoneSysInstalled.TabStop = false;
            this.gpxTypeOfTelephoneSysInstalled.Text = "Type of telephone system installed";
            // 
            // chkNotApplbleTelephoneSysInstalled
            // 
            this.chkNotApplbleTelephoneSysInstalled.AutoSize = true;
            this.chkNotApplbleTelephoneSysInstalled.Location = new System.Drawing.Point(390, 29);
            this.chkNotApplbleTelephoneSysInstalled.Name = "chkNotApplbleTelephoneSysInstalled";
            this.chkNotApplbleTelephoneSysInstalled.Size = new System.Drawing.Size(46, 17);
            this.chkNotApplbleTelephoneSysInstalled.TabIndex = 2;
            this.chkNotApplbleTelephoneSysInstalled.Text = "N/A";
            this.chkNotApplbleTelephoneSysInstalled.UseVisualStyleBackColor = true;
            this.chkNotApplbleTelephoneSysInstalled.CheckedChanged += new System.EventHandler(this.chkNotApplbleTelephoneSysInstalled_CheckedChanged);
            // 
            // chkSoundPoweredTelephoneSysInstalled
            // 
            this.chkSoundPoweredTelephoneSysInstalled.AutoSize = true;
            this.chkSoundPoweredTelephoneSysInstalled.Location = new System.Drawing.Point(252, 29);
            this.chkSoundPoweredTelephoneSysInstalled.Name = "chkSoundPoweredTelephoneSysInstalled";
            this.chkSoundPoweredTelephoneSysInstalled.Size = new System.Drawing.Size(101, 17);
            this.chkSoundPoweredTelephoneSysInstalled.TabIndex = 1;
            this.chkSoundPoweredTelephoneSysInstalled.Text = "Sound powered";
            this.chkSoundPoweredTelephoneSysInstalled.UseVisualStyleBackColor = true;
            this.chkSoundPoweredTelephoneSysInstalled.CheckedChanged += new System.EventHandler(this.chkSoundPoweredTelephoneSysInstalled_CheckedChanged);
            // 
            // chkElectricallyPoweredTelephoneSysInstalled
            // 
            this.chkElectricallyPoweredTelephoneSysInstalled.AutoSize = true;
            this.chkElectricallyPoweredTelephoneSysInstalled.Location = new System.Drawing.Point(86, 29);
            this.chkElectricallyPoweredTelephoneSysInstalled.Name = "chkElectricallyPoweredTelephoneSysInstalled";
            this.chkElectricallyPoweredTelephoneSysInstalled.Size = new System.Drawing.Size(129, 17);
            this.chkElectricallyPoweredTelephoneSysInstalled.TabIndex = 0;
            this.chkElectricallyPoweredTelephoneSysInstalled.Text = "Electrically powered   ";
            this.chkElectricallyPoweredTelephoneSysInstalled.UseVisualStyleBackColor = true;
            this.chkElectricallyPoweredTelephoneSysInstalled.CheckStateChanged += new System.EventHandler(this.chkElectricallyPoweredTelephoneSysInstalled_CheckStateChanged);
            // 
            // txtNumTelephoneHandsets
            // 
            this.txtNumTelephoneHandsets.Location = new System.Drawing.Point(228, 73);
            this.txtNumTelephoneHandsets.MaxLength = 4;
            this.txtNumTelephoneHandsets.Name = "txtNumTelephoneHandsets";
            this.txtNumTelephoneHandsets.Size = new System.Drawing.Size(292, 20);
            this.txtNumTelephoneHandsets.TabIndex = 2;
            this.txtNumTelephoneHandsets.Leave += new System.EventHandler(this.txtNumTelephoneHandsets_Leave);
            this.txtNumTelephoneHandsets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumTelephoneHandsets_KeyPress);
            // 
            // lblNumTelephoneHandsets
            // 
            this.lblNumTelephoneHandsets.AutoSize = true;
            this.lblNumTelephoneHandsets.Location = new System.Drawing.Point(16, 70);
            this.lblNumTelephoneHandsets.Name = "lblNumTelephoneHandsets";
            this.lblNumTelephoneHandsets.Size = new System.Drawing.Size(155, 26);
            this.lblNumTelephoneHandsets.TabIndex = 8;
            this.lblNumTelephoneHandsets.Text = "Number of telephone handsets \r\nstored on site :";
            // 
            // txtNumOfTelephoneJacks
            // 
            this.txtNumOfTelephoneJacks.Location = new System.Drawing.Point(228, 26);
            this.txtNumOfTelephoneJacks.MaxLength = 4;
            this.txtNumOfTelephoneJacks.Name = "txtNumOfTelephoneJacks";
            this.txtNumOfTelephoneJacks.Size = new System.Drawing.Size(292, 20);
            this.txtNumOfTelephoneJacks.TabIndex = 1;
            this.txtNumOfTelephoneJacks.Leave += new System.EventHandler(this.txtNumOfTelephoneJacks_Leave);
            this.txtNumOfTelephoneJacks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfTelephoneJacks_KeyPress);
            // 
            // lblNumTelephoneJacks
            // 
            this.lblNumTelephoneJacks.AutoSize = true;
            this.lblNumTelephoneJacks.Location = new System.Drawing.Point(16, 29);
            this.lblNumTelephoneJacks.Name = "lblNumTelephoneJacks";
            this.lblNumTelephoneJacks.Size = new System.Drawing.Size(181, 13);
            this.lblNumTelephoneJacks.TabIndex = 0;
            this.lblNumTelephoneJacks.Text = "Number of telephone jacks installed :";
            // 
            // gbxNNAI
            // 
            this.gbxNNAI.Controls.Add(this.label11);
            this.gbxNNAI.Controls.Add(this.label10);
            this.gbxNNAI.Controls.Add(this.txtNACVisualDevWOAudible);
            this.gbxNNAI.Controls.Add(this.txtNACChimes);
            this.gbxNNAI.Controls.Add(this.txtNACHorns);
            this.gbxNNAI.Controls.Add(this.txtNACBells);
            this.gbxNNAI.Controls.Add(this.txtOtherNNAI);
            this.gbxNNAI.Controls.Add(this.label16);
            this.gbxNNAI.Controls.Add(this.txtVisualDeviceWAD);
            this.gbxNNAI.Controls.Add(this.lblVisualDeviceWAD);
            this.gbxNNAI.Controls.Add(this.txtChimesWithVisualDevice);
            this.gbxNNAI.Controls.Add(this.label13);
            this.gbxNNAI.Controls.Add(this.txtChimes);
            this.gbxNNAI.Controls.Add(this.txtHornsWithVisualDevice);
            this.gbxNNAI.Controls.Add(this.label8);
            this.gbxNNAI.Controls.Add(this.lblHorns);
            this.gbxNNAI.Controls.Add(this.lblChimes);
            this.gbxNNAI.Controls.Add(this.txtHorns);
            this.gbxNNAI.Controls.Add(this.txtBellsWithVisualDevice);
            this.gbxNNAI.Controls.Add(this.label7);
            this.gbxNNAI.Controls.Add(this.lblBells);
            this.gbxNNAI.Controls.Add(this.txtBells);
            this.gbxNNAI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxNNAI.Location = new System.Drawing.Point(22, 631);
            this.gbxNNAI.Name = "gbxNNAI";
            this.gbxNNAI.Size = new System.Drawing.Size(824, 222);
            this.gbxNNAI.TabIndex = 18;
            this.gbxNNAI.TabStop = false;
            this.gbxNNAI.Text = "Alarm Notification Devices and Circuits - Types and Quantities of Nonvoice Notific" +
    "ation Appliances Installed";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "NAC";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(139, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "SLC";
            // 
            // txtNACVisualDevWOAudible
            // 
            this.txtNACVisualDevWOAudible.Location = new System.Drawing.Point(257, 187);
            this.txtNACVisualDevWOAudible.Name = "txtNACVisualDevWOAudible";
            this.txtNACVisualDevWOAudible.Size = new System.Drawing.Size(127, 20);
            this.txtNACVisualDevWOAudible.TabIndex = 12;
            this.txtNACVisualDevWOAudible.Leave += new System.EventHandler(this.txtNACVisualDevWOAudible_Leave);
            this.txtNACVisualDevWOAudible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACVisualDevWOAudible_KeyPress);
            // 
            // txtNACChimes
            // 
            this.txtNACChimes.Location = new System.Drawing.Point(257, 140);
            this.txtNACChimes.Name = "txtNACChimes";
            this.txtNACChimes.Size = new System.Drawing.Size(127, 20);
            this.txtNACChimes.TabIndex = 10;
            this.txtNACChimes.Leave += new System.EventHandler(this.txtNACChimes_Leave);
            this.txtNACChimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACChimes_KeyPress);
            // 
            // txtNACHorns
            // 
            this.txtNACHorns.Location = new System.Drawing.Point(255, 95);
            this.txtNACHorns.Name = "txtNACHorns";
            this.txtNACHorns.Size = new System.Drawing.Size(127, 20);
            this.txtNACHorns.TabIndex = 8;
            this.txtNACHorns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNACHorns_KeyDown);
            this.txtNACHorns.Leave += new System.EventHandler(this.txtNACHorns_Leave);
            this.txtNACHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACHorns_KeyPress);
            // 
            // txtNACBells
            // 
            this.txtNACBells.Location = new System.Drawing.Point(254, 49);
            this.txtNACBells.Name = "txtNACBells";
            this.txtNACBells.Size = new System.Drawing.Size(127, 20);
            this.txtNACBells.TabIndex = 4;
            this.txtNACBells.Leave += new System.EventHandler(this.txtNACBells_Leave);
            this.txtNACBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACBells_KeyPress);
            // 
            // txtOtherNNAI
            // 
            this.txtOtherNNAI.Location = new System.Drawing.Point(519, 187);
            this.txtOtherNNAI.MaxLength = 30;
            this.txtOtherNNAI.Name = "txtOtherNNAI";
            this.txtOtherNNAI.Size = new System.Drawing.Size(292, 20);
            this.txtOtherNNAI.TabIndex = 12;
            this.txtOtherNNAI.Leave += new System.EventHandler(this.txtOtherNNAI_Leave);
            this.txtOtherNNAI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherNNAI_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(404, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Other (describe) :";
            // 
            // txtVisualDeviceWAD
            // 
            this.txtVisualDeviceWAD.Location = new System.Drawing.Point(90, 187);
            this.txtVisualDeviceWAD.MaxLength = 3;
            this.txtVisualDeviceWAD.Name = "txtVisualDeviceWAD";
            this.txtVisualDeviceWAD.Size = new System.Drawing.Size(144, 20);
            this.txtVisualDeviceWAD.TabIndex = 11;
            this.txtVisualDeviceWAD.Leave += new System.EventHandler(this.txtVisualDeviceWAD_Leave);
            this.txtVisualDeviceWAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualDeviceWAD_KeyPress);
            // 
            // lblVisualDeviceWAD
            // 
            this.lblVisualDeviceWAD.AutoSize = true;
            this.lblVisualDeviceWAD.Location = new System.Drawing.Point(6, 176);
            this.lblVisualDeviceWAD.Name = "lblVisualDeviceWAD";
            this.lblVisualDeviceWAD.Size = new System.Drawing.Size(78, 39);
            this.lblVisualDeviceWAD.TabIndex = 25;
            this.lblVisualDeviceWAD.Text = "Visual devices \r\nwithout audible\r\ndevices :";
            // 
            // txtChimesWithVisualDevice
            // 
            this.txtChimesWithVisualDevice.Location = new System.Drawing.Point(519, 140);
            this.txtChimesWithVisualDevice.MaxLength = 30;
            this.txtChimesWithVisualDevice.Name = "txtChimesWithVisualDevice";
            this.txtChimesWithVisualDevice.Size = new System.Drawing.Size(292, 20);
            this.txtChimesWithVisualDevice.TabIndex = 10;
            this.txtChimesWithVisualDevice.Leave += new System.EventHandler(this.txtChimesWithVisualDevice_Leave);
            this.txtChimesWithVisualDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChimesWithVisualDevice_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(404, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "With visual device :";
            // 
            // txtChimes
            // 
            this.txtChimes.Location = new System.Drawing.Point(90, 140);
            this.txtChimes.MaxLength = 3;
            this.txtChimes.Name = "txtChimes";
            this.txtChimes.Size = new System.Drawing.Size(144, 20);
            this.txtChimes.TabIndex = 9;
            this.txtChimes.Leave += new System.EventHandler(this.txtChimes_Leave);
            this.txtChimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChimes_KeyPress);
            // 
            // txtHornsWithVisualDevice
            // 
            this.txtHornsWithVisualDevice.Location = new System.Drawing.Point(519, 95);
            this.txtHornsWithVisualDevice.MaxLength = 30;
            this.txtHornsWithVisualDevice.Name = "txtHornsWithVisualDevice";
            this.txtHornsWithVisualDevice.Size = new System.Drawing.Size(292, 20);
            this.txtHornsWithVisualDevice.TabIndex = 8;
            this.txtHornsWithVisualDevice.Leave += new System.EventHandler(this.txtHornsWithVisualDevice_Leave);
            this.txtHornsWithVisualDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHornsWithVisualDevice_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(404, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "With visual device :";
            // 
            // lblHorns
            // 
            this.lblHorns.AutoSize = true;
            this.lblHorns.Location = new System.Drawing.Point(16, 98);
            this.lblHorns.Name = "lblHorns";
            this.lblHorns.Size = new System.Drawing.Size(41, 13);
            this.lblHorns.TabIndex = 17;
            this.lblHorns.Text = "Horns :";
            // 
            // lblChimes
            // 
            this.lblChimes.AutoSize = true;
            this.lblChimes.Location = new System.Drawing.Point(16, 143);
            this.lblChimes.Name = "lblChimes";
            this.lblChimes.Size = new System.Drawing.Size(47, 13);
            this.lblChimes.TabIndex = 6;
            this.lblChimes.Text = "Chimes :";
            // 
            // txtHorns
            // 
            this.txtHorns.Location = new System.Drawing.Point(90, 95);
            this.txtHorns.MaxLength = 3;
            this.txtHorns.Name = "txtHorns";
            this.txtHorns.Size = new System.Drawing.Size(144, 20);
            this.txtHorns.TabIndex = 7;
            this.txtHorns.Leave += new System.EventHandler(this.txtHorns_Leave);
            this.txtHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHorns_KeyPress);
            // 
            // txtBellsWithVisualDevice
            // 
            this.txtBellsWithVisualDevice.Location = new System.Drawing.Point(521, 49);
            this.txtBellsWithVisualDevice.MaxLength = 30;
            this.txtBellsWithVisualDevice.Name = "txtBellsWithVisualDevice";
            this.txtBellsWithVisualDevice.Size = new System.Drawing.Size(292, 20);
            this.txtBellsWithVisualDevice.TabIndex = 4;
            this.txtBellsWithVisualDevice.Leave += new System.EventHandler(this.txtBellsWithVisualDevice_Leave);
            this.txtBellsWithVisualDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBellsWithVisualDevice_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(404, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "With visual device :";
            // 
            // gpxNAS
            // 
            this.gpxNAS.Controls.Add(this.cmbNACStyle);
            this.gpxNAS.Controls.Add(this.txtNACClass);
            this.gpxNAS.Controls.Add(this.label5);
            this.gpxNAS.Controls.Add(this.label6);
            this.gpxNAS.Controls.Add(this.txtNACQty);
            this.gpxNAS.Controls.Add(this.label9);
            this.gpxNAS.Controls.Add(this.label1);
            this.gpxNAS.Controls.Add(this.cmbStyleNASLoop2);
            this.gpxNAS.Controls.Add(this.cmbStyleNASLoop1);
            this.gpxNAS.Controls.Add(this.lblLoop2);
            this.gpxNAS.Controls.Add(this.txtClassNASLoop2);
            this.gpxNAS.Controls.Add(this.label2);
            this.gpxNAS.Controls.Add(this.label3);
            this.gpxNAS.Controls.Add(this.txtQuantityNASLoop2);
            this.gpxNAS.Controls.Add(this.label4);
            this.gpxNAS.Controls.Add(this.lblLoop1);
            this.gpxNAS.Controls.Add(this.txtClassNASLoop1);
            this.gpxNAS.Controls.Add(this.lblClass);
            this.gpxNAS.Controls.Add(this.label18);
            this.gpxNAS.Controls.Add(this.txtQuantityNASLoop1);
            this.gpxNAS.Controls.Add(this.lblQuantity);
            this.gpxNAS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gpxNAS.Location = new System.Drawing.Point(22, 490);
            this.gpxNAS.Name = "gpxNAS";
            this.gpxNAS.Size = new System.Drawing.Size(824, 124);
            this.gpxNAS.TabIndex = 16;
            this.gpxNAS.TabStop = false;
            this.gpxNAS.Text = "Alarm Notification Devices and Circuits  - Nonvoice Audible System";
            // 
            // cmbNACStyle
            // 
            this.cmbNACStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACStyle.FormattingEnabled = true;
            this.cmbNACStyle.Items.AddRange(new object[] {
            "Style Y",
            "Style Z"});
            this.cmbNACStyle.Location = new System.Drawing.Point(365, 89);
            this.cmbNACStyle.Name = "cmbNACStyle";
            this.cmbNACStyle.Size = new System.Drawing.Size(183, 21);
            this.cmbNACStyle.TabIndex = 36;
            this.cmbNACStyle.SelectedIndexChanged += new System.EventHandler(this.cmbNACStyle_SelectedIndexChanged);
            // 
            // txtNACClass
            // 
            this.txtNACClass.Location = new System.Drawing.Point(629, 89);
            this.txtNACClass.MaxLength = 20;
            this.txtNACClass.Name = "txtNACClass";
            this.txtNACClass.Size = new System.Drawing.Size(183, 20);
            this.txtNACClass.TabIndex = 37;
            this.txtNACClass.Leave += new System.EventHandler(this.txtNACClass_Leave);
            this.txtNACClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACClass_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(576, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Class :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(311, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Style :";
            // 
            // txtNACQty
            // 
            this.txtNACQty.Location = new System.Drawing.Point(205, 89);
            this.txtNACQty.MaxLength = 3;
            this.txtNACQty.Name = "txtNACQty";
            this.txtNACQty.Size = new System.Drawing.Size(72, 20);
            this.txtNACQty.TabIndex = 35;
            this.txtNACQty.Leave += new System.EventHandler(this.txtNACQty_Leave);
            this.txtNACQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNACQty_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(130, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Quantity :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "NAC :";
            // 
            // cmbStyleNASLoop2
            // 
            this.cmbStyleNASLoop2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyleNASLoop2.FormattingEnabled = true;
            this.cmbStyleNASLoop2.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbStyleNASLoop2.Location = new System.Drawing.Point(364, 57);
            this.cmbStyleNASLoop2.Name = "cmbStyleNASLoop2";
            this.cmbStyleNASLoop2.Size = new System.Drawing.Size(183, 21);
            this.cmbStyleNASLoop2.TabIndex = 5;
            this.cmbStyleNASLoop2.SelectedIndexChanged += new System.EventHandler(this.cmbStyleNASLoop2_SelectedIndexChanged);
            // 
            // cmbStyleNASLoop1
            // 
            this.cmbStyleNASLoop1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyleNASLoop1.FormattingEnabled = true;
            this.cmbStyleNASLoop1.Items.AddRange(new object[] {
            "Style 4",
            "Style 6",
            "Style 7"});
            this.cmbStyleNASLoop1.Location = new System.Drawing.Point(364, 24);
            this.cmbStyleNASLoop1.Name = "cmbStyleNASLoop1";
            this.cmbStyleNASLoop1.Size = new System.Drawing.Size(183, 21);
            this.cmbStyleNASLoop1.TabIndex = 2;
            this.cmbStyleNASLoop1.SelectedIndexChanged += new System.EventHandler(this.cmbStyleNASLoop1_SelectedIndexChanged);
            // 
            // lblLoop2
            // 
            this.lblLoop2.AutoSize = true;
            this.lblLoop2.Location = new System.Drawing.Point(48, 58);
            this.lblLoop2.Name = "lblLoop2";
            this.lblLoop2.Size = new System.Drawing.Size(46, 13);
            this.lblLoop2.TabIndex = 33;
            this.lblLoop2.Text = "Loop 2 :";
            // 
            // txtClassNASLoop2
            // 
            this.txtClassNASLoop2.Location = new System.Drawing.Point(628, 57);
            this.txtClassNASLoop2.MaxLength = 20;
            this.txtClassNASLoop2.Name = "txtClassNASLoop2";
            this.txtClassNASLoop2.Size = new System.Drawing.Size(183, 20);
            this.txtClassNASLoop2.TabIndex = 6;
            this.txtClassNASLoop2.Leave += new System.EventHandler(this.textBox1_Leave);
            this.txtClassNASLoop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(575, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Class :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(310, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Style :";
            // 
            // txtQuantityNASLoop2
            // 
            this.txtQuantityNASLoop2.Location = new System.Drawing.Point(204, 57);
            this.txtQuantityNASLoop2.MaxLength = 3;
            this.txtQuantityNASLoop2.Name = "txtQuantityNASLoop2";
            this.txtQuantityNASLoop2.Size = new System.Drawing.Size(72, 20);
            this.txtQuantityNASLoop2.TabIndex = 4;
            this.txtQuantityNASLoop2.Leave += new System.EventHandler(this.textBox3_Leave);
            this.txtQuantityNASLoop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(129, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Quantity :";
            // 
            // lblLoop1
            // 
            this.lblLoop1.AutoSize = true;
            this.lblLoop1.Location = new System.Drawing.Point(48, 27);
            this.lblLoop1.Name = "lblLoop1";
            this.lblLoop1.Size = new System.Drawing.Size(46, 13);
            this.lblLoop1.TabIndex = 26;
            this.lblLoop1.Text = "Loop 1 :";
            // 
            // txtClassNASLoop1
            // 
            this.txtClassNASLoop1.Location = new System.Drawing.Point(628, 24);
            this.txtClassNASLoop1.MaxLength = 20;
            this.txtClassNASLoop1.Name = "txtClassNASLoop1";
            this.txtClassNASLoop1.Size = new System.Drawing.Size(183, 20);
            this.txtClassNASLoop1.TabIndex = 3;
            this.txtClassNASLoop1.Leave += new System.EventHandler(this.txtClassNAS_Leave);
            this.txtClassNASLoop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClassNAS_KeyPress);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(575, 27);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(38, 13);
            this.lblClass.TabIndex = 24;
            this.lblClass.Text = "Class :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "Style :";
            // 
            // txtQuantityNASLoop1
            // 
            this.txtQuantityNASLoop1.Location = new System.Drawing.Point(204, 24);
            this.txtQuantityNASLoop1.MaxLength = 3;
            this.txtQuantityNASLoop1.Name = "txtQuantityNASLoop1";
            this.txtQuantityNASLoop1.Size = new System.Drawing.Size(72, 20);
            this.txtQuantityNASLoop1.TabIndex = 1;
            this.txtQuantityNASLoop1.Leave += new System.EventHandler(this.txtQuantityNAS_Leave);
            this.txtQuantityNASLoop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityNAS_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(129, 27);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(52, 13);
            this.lblQuantity.TabIndex = 0;
            this.lblQuantity.Text = "Quantity :";
            // 
            // gbxECFA
            // 
            this.gbxECFA.Controls.Add(this.txtOtherSCFA);
            this.gbxECFA.Controls.Add(this.chkOtherECFA);
            this.gbxECFA.Controls.Add(this.chkElevatorRecall);
            this.gbxECFA.Controls.Add(this.chkDoorUnlocking);
            this.gbxECFA.Controls.Add(this.chkSmokeMgmtSmokeControl);
            this.gbxECFA.Controls.Add(this.chkHoldOpenDoorReleasingDevices);
            this.gbxECFA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxECFA.Location = new System.Drawing.Point(22, 866);
            this.gbxECFA.Name = "gbxECFA";
            this.gbxECFA.Size = new System.Drawing.Size(824, 109);
            this.gbxECFA.TabIndex = 26;
            this.gbxECFA.TabStop = false;
            this.gbxECFA.Text = "Emergency Control Functions Activated";
            // 
            // txtOtherSCFA
            // 
            this.txtOtherSCFA.Enabled = false;
            this.txtOtherSCFA.Location = new System.Drawing.Point(375, 69);
            this.txtOtherSCFA.MaxLength = 30;
            this.txtOtherSCFA.Name = "txtOtherSCFA";
            this.txtOtherSCFA.Size = new System.Drawing.Size(238, 20);
            this.txtOtherSCFA.TabIndex = 32;
            this.txtOtherSCFA.Leave += new System.EventHandler(this.txtOtherSCFA_Leave);
            this.txtOtherSCFA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherSCFA_KeyPress);
            // 
            // chkOtherECFA
            // 
            this.chkOtherECFA.AutoSize = true;
            this.chkOtherECFA.Location = new System.Drawing.Point(303, 72);
            this.chkOtherECFA.Name = "chkOtherECFA";
            this.chkOtherECFA.Size = new System.Drawing.Size(52, 17);
            this.chkOtherECFA.TabIndex = 31;
            this.chkOtherECFA.Text = "Other";
            this.chkOtherECFA.UseVisualStyleBackColor = true;
            this.chkOtherECFA.CheckedChanged += new System.EventHandler(this.chkOtherECFA_CheckedChanged);
            // 
            // chkElevatorRecall
            // 
            this.chkElevatorRecall.AutoSize = true;
            this.chkElevatorRecall.Location = new System.Drawing.Point(18, 72);
            this.chkElevatorRecall.Name = "chkElevatorRecall";
            this.chkElevatorRecall.Size = new System.Drawing.Size(93, 17);
            this.chkElevatorRecall.TabIndex = 30;
            this.chkElevatorRecall.Text = "Elevator recall";
            this.chkElevatorRecall.UseVisualStyleBackColor = true;
            this.chkElevatorRecall.CheckedChanged += new System.EventHandler(this.chkElevatorRecall_CheckedChanged);
            // 
            // chkDoorUnlocking
            // 
            this.chkDoorUnlocking.AutoSize = true;
            this.chkDoorUnlocking.Location = new System.Drawing.Point(614, 35);
            this.chkDoorUnlocking.Name = "chkDoorUnlocking";
            this.chkDoorUnlocking.Size = new System.Drawing.Size(98, 17);
            this.chkDoorUnlocking.TabIndex = 29;
            this.chkDoorUnlocking.Text = "Door unlocking";
            this.chkDoorUnlocking.UseVisualStyleBackColor = true;
            this.chkDoorUnlocking.CheckedChanged += new System.EventHandler(this.chkDoorUnlocking_CheckedChanged);
            // 
            // chkSmokeMgmtSmokeControl
            // 
            this.chkSmokeMgmtSmokeControl.AutoSize = true;
            this.chkSmokeMgmtSmokeControl.Location = new System.Drawing.Point(303, 35);
            this.chkSmokeMgmtSmokeControl.Name = "chkSmokeMgmtSmokeControl";
            this.chkSmokeMgmtSmokeControl.Size = new System.Drawing.Size(204, 17);
            this.chkSmokeMgmtSmokeControl.TabIndex = 28;
            this.chkSmokeMgmtSmokeControl.Text = "Smoke management or smoke control";
            this.chkSmokeMgmtSmokeControl.UseVisualStyleBackColor = true;
            this.chkSmokeMgmtSmokeControl.CheckedChanged += new System.EventHandler(this.chkSmokeMgmtSmokeControl_CheckedChanged);
            // 
            // chkHoldOpenDoorReleasingDevices
            // 
            this.chkHoldOpenDoorReleasingDevices.AutoSize = true;
            this.chkHoldOpenDoorReleasingDevices.Location = new System.Drawing.Point(19, 35);
            this.chkHoldOpenDoorReleasingDevices.Name = "chkHoldOpenDoorReleasingDevices";
            this.chkHoldOpenDoorReleasingDevices.Size = new System.Drawing.Size(184, 17);
            this.chkHoldOpenDoorReleasingDevices.TabIndex = 27;
            this.chkHoldOpenDoorReleasingDevices.Text = "Hold-open door releasing devices";
            this.chkHoldOpenDoorReleasingDevices.UseVisualStyleBackColor = true;
            this.chkHoldOpenDoorReleasingDevices.CheckedChanged += new System.EventHandler(this.chkHoldOpenDoorReleasingDevices_CheckedChanged);
            // 
            // btnPrevAlarmNotificationDevicesandCircuits
            // 
            this.btnPrevAlarmNotificationDevicesandCircuits.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrevAlarmNotificationDevicesandCircuits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrevAlarmNotificationDevicesandCircuits.Location = new System.Drawing.Point(676, 1020);
            this.btnPrevAlarmNotificationDevicesandCircuits.Name = "btnPrevAlarmNotificationDevicesandCircuits";
            this.btnPrevAlarmNotificationDevicesandCircuits.Size = new System.Drawing.Size(75, 23);
            this.btnPrevAlarmNotificationDevicesandCircuits.TabIndex = 43;
            this.btnPrevAlarmNotificationDevicesandCircuits.Text = "<< Prev";
            this.btnPrevAlarmNotificationDevicesandCircuits.UseVisualStyleBackColor = false;
            this.btnPrevAlarmNotificationDevicesandCircuits.Click += new System.EventHandler(this.btnPrevAlarmNotificationDevicesandCircuits_Click);
            // 
            // btnNextAlarmNotificationDevicesandCircuits
            // 
            this.btnNextAlarmNotificationDevicesandCircuits.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextAlarmNotificationDevicesandCircuits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextAlarmNotificationDevicesandCircuits.Location = new System.Drawing.Point(774, 1020);
            this.btnNextAlarmNotificationDevicesandCircuits.Name = "btnNextAlarmNotificationDevicesandCircuits";
            this.btnNextAlarmNotificationDevicesandCircuits.Size = new System.Drawing.Size(75, 23);
            this.btnNextAlarmNotificationDevicesandCircuits.TabIndex = 44;
            this.btnNextAlarmNotificationDevicesandCircuits.Text = "Next >>";
            this.btnNextAlarmNotificationDevicesandCircuits.UseVisualStyleBackColor = false;
            this.btnNextAlarmNotificationDevicesandCircuits.Click += new System.EventHandler(this.btnNextAlarmNotificationDevicesandCircuits_Click);
            // 
            // uctrlNFPAAlarmNotificationDevicesandCircuits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrevAlarmNotificationDevicesandCircuits);
            this.Controls.Add(this.btnNextAlarmNotificationDevicesandCircuits);
            this.Controls.Add(this.gbxECFA);
            this.Controls.Add(this.gpxNAS);
            this.Controls.Add(this.gbxNNAI);
            this.Controls.Add(this.gbxTelephoneJacks);
            this.Controls.Add(this.gbxEmergencyVoiceAlarmService);
            this.Controls.Add(this.toolStripProtectedSiteIfn);
            this.Name = "uctrlNFPAAlarmNotificationDevicesandCircuits";
            this.Size = new System.Drawing.Size(854, 1042);
            this.Load += new System.EventHandler(this.uctrlNFPAAlarmNotificationDevicesandCircuits_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAAlarmNotificationDevicesandCircuits_HelpRequested);
            this.toolStripProtectedSiteIfn.ResumeLayout(false);
            this.toolStripProtectedSiteIfn.PerformLayout();
            this.gbxEmergencyVoiceAlarmService.ResumeLayout(false);
            this.gbxEmergencyVoiceAlarmService.PerformLayout();
            this.gbxTelephoneJacks.ResumeLayout(false);
            this.gbxTelephoneJacks.PerformLayout();
            this.gpxTypeOfTelephoneSysInstalled.ResumeLayout(false);
            this.gpxTypeOfTelephoneSysInstalled.PerformLayout();
            this.gbxNNAI.ResumeLayout(false);
            this.gbxNNAI.PerformLayout();
            this.gpxNAS.ResumeLayout(false);
            this.gpxNAS.PerformLayout();
            this.gbxECFA.ResumeLayout(false);
            this.gbxECFA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripProtectedSiteIfn;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.GroupBox gbxEmergencyVoiceAlarmService;
        public System.Windows.Forms.Label lblNumOfSingleVoiceAlarmChannels;
        public System.Windows.Forms.TextBox txtNumOfSingleVoiceAlarmChannels;
        public System.Windows.Forms.TextBox txtNumOfMultipleVoiceAlarmChannels;
        public System.Windows.Forms.Label lblNumOfMultipleVoiceAlarmChannels;
        public System.Windows.Forms.TextBox txtNumOfSpeakers;
        public System.Windows.Forms.Label lblNumOfSpeakers;
        public System.Windows.Forms.TextBox txtNumOfSpeakerZones;
        public System.Windows.Forms.Label lblNumberOfSpeakerZones;
        public System.Windows.Forms.TextBox txtBells;
        public System.Windows.Forms.Label lblBells;
        public System.Windows.Forms.GroupBox gbxTelephoneJacks;
        public System.Windows.Forms.TextBox txtNumTelephoneHandsets;
        public System.Windows.Forms.Label lblNumTelephoneHandsets;
        public System.Windows.Forms.TextBox txtNumOfTelephoneJacks;
        public System.Windows.Forms.Label lblNumTelephoneJacks;
        public System.Windows.Forms.GroupBox gpxTypeOfTelephoneSysInstalled;
        public System.Windows.Forms.CheckBox chkNotApplbleTelephoneSysInstalled;
        public System.Windows.Forms.CheckBox chkSoundPoweredTelephoneSysInstalled;
        public System.Windows.Forms.CheckBox chkElectricallyPoweredTelephoneSysInstalled;
        public System.Windows.Forms.GroupBox gbxNNAI;
        public System.Windows.Forms.TextBox txtBellsWithVisualDevice;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtChimesWithVisualDevice;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtChimes;
        public System.Windows.Forms.TextBox txtHornsWithVisualDevice;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblHorns;
        public System.Windows.Forms.Label lblChimes;
        public System.Windows.Forms.TextBox txtHorns;
        public System.Windows.Forms.TextBox txtVisualDeviceWAD;
        public System.Windows.Forms.Label lblVisualDeviceWAD;
        public System.Windows.Forms.TextBox txtOtherNNAI;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.GroupBox gpxNAS;
        public System.Windows.Forms.TextBox txtClassNASLoop1;
        public System.Windows.Forms.Label lblClass;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtQuantityNASLoop1;
        public System.Windows.Forms.Label lblQuantity;
        public System.Windows.Forms.GroupBox gbxECFA;
        public System.Windows.Forms.CheckBox chkOtherECFA;
        public System.Windows.Forms.CheckBox chkElevatorRecall;
        public System.Windows.Forms.CheckBox chkDoorUnlocking;
        public System.Windows.Forms.CheckBox chkSmokeMgmtSmokeControl;
        public System.Windows.Forms.CheckBox chkHoldOpenDoorReleasingDevices;
        public System.Windows.Forms.Button btnPrevAlarmNotificationDevicesandCircuits;
        public System.Windows.Forms.Button btnNextAlarmNotificationDevicesandCircuits;
        public System.Windows.Forms.Label lblLoop1;
        public System.Windows.Forms.Label lblLoop2;
        public System.Windows.Forms.TextBox txtClassNASLoop2;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtQuantityNASLoop2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cmbStyleNASLoop2;
        public System.Windows.Forms.ComboBox cmbStyleNASLoop1;
        public System.Windows.Forms.ComboBox cmbNACStyle;
        public System.Windows.Forms.TextBox txtNACClass;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtNACQty;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOtherSCFA;
        private System.Windows.Forms.TextBox txtNACVisualDevWOAudible;
        private System.Windows.Forms.TextBox txtNACChimes;
        private System.Windows.Forms.TextBox txtNACHorns;
        private System.Windows.Forms.TextBox txtNACBells;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
    }
}
