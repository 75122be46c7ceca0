namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class frmANNRelay
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxAnnRelayGrid = new System.Windows.Forms.GroupBox();
            this.GridAnnRelay = new System.Windows.Forms.DataGridView();
            this.ColAnnRelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAnnRelayOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.panAnnRelay = new System.Windows.Forms.Panel();
            this.panLED = new System.Windows.Forms.Panel();
            this.gbxANNLED = new System.Windows.Forms.GroupBox();
            this.radPoint31_50InAlarm = new System.Windows.Forms.RadioButton();
            this.radPoint1_30InAlarm = new System.Windows.Forms.RadioButton();
            this.radZoneInAlarm = new System.Windows.Forms.RadioButton();
            this.radPoint41_50 = new System.Windows.Forms.RadioButton();
            this.radPoint31_40 = new System.Windows.Forms.RadioButton();
            this.radPoint21_30 = new System.Windows.Forms.RadioButton();
            this.radPoint11_20 = new System.Windows.Forms.RadioButton();
            this.radZone11_19 = new System.Windows.Forms.RadioButton();
            this.radPoint1_10 = new System.Windows.Forms.RadioButton();
            this.radZone0_10 = new System.Windows.Forms.RadioButton();
            this.panIO = new System.Windows.Forms.Panel();
            this.gbxANNIO = new System.Windows.Forms.GroupBox();
            this.radPoint31_50 = new System.Windows.Forms.RadioButton();
            this.radPoint1_30 = new System.Windows.Forms.RadioButton();
            this.radZone0_19 = new System.Windows.Forms.RadioButton();
            this.panAnnLedV4 = new System.Windows.Forms.Panel();
            this.gbxANNAlarmTSV4 = new System.Windows.Forms.GroupBox();
            this.radZone90_99AV4 = new System.Windows.Forms.RadioButton();
            this.rad141_150_ATS = new System.Windows.Forms.RadioButton();
            this.radZone60_89AV4 = new System.Windows.Forms.RadioButton();
            this.radPoint121_150V4 = new System.Windows.Forms.RadioButton();
            this.radZone30_59AV4 = new System.Windows.Forms.RadioButton();
            this.radZone0_29AV4 = new System.Windows.Forms.RadioButton();
            this.rad131_140_ATS = new System.Windows.Forms.RadioButton();
            this.rad121_130_ATS = new System.Windows.Forms.RadioButton();
            this.radPoint151_159V4 = new System.Windows.Forms.RadioButton();
            this.rad151_159_ATS = new System.Windows.Forms.RadioButton();
            this.rad101_110_ATS = new System.Windows.Forms.RadioButton();
            this.rad_91_100_ATS = new System.Windows.Forms.RadioButton();
            this.rad_71_80_ATS = new System.Windows.Forms.RadioButton();
            this.radPoint91_120V4 = new System.Windows.Forms.RadioButton();
            this.rad_81_90_ATS = new System.Windows.Forms.RadioButton();
            this.rad111_120_ATS = new System.Windows.Forms.RadioButton();
            this.radPoint61_90V4 = new System.Windows.Forms.RadioButton();
            this.radPoint_61_70_ATS = new System.Windows.Forms.RadioButton();
            this.radPoint31_60V4 = new System.Windows.Forms.RadioButton();
            this.radZone80_89ATS = new System.Windows.Forms.RadioButton();
            this.radZone90_99ATS = new System.Windows.Forms.RadioButton();
            this.radPoint41_50ATS = new System.Windows.Forms.RadioButton();
            this.radZone30_39ATS = new System.Windows.Forms.RadioButton();
            this.radPoint1_30V4 = new System.Windows.Forms.RadioButton();
            this.radPoint31_40ATS = new System.Windows.Forms.RadioButton();
            this.radPoint11_20ATS = new System.Windows.Forms.RadioButton();
            this.radPoint21_30ATS = new System.Windows.Forms.RadioButton();
            this.radPoint51_59ATS = new System.Windows.Forms.RadioButton();
            this.radZone1_9ATS = new System.Windows.Forms.RadioButton();
            this.radZone60_69ATS = new System.Windows.Forms.RadioButton();
            this.radZone50_59ATS = new System.Windows.Forms.RadioButton();
            this.radZone40_49ATS = new System.Windows.Forms.RadioButton();
            this.radZone20_29ATS = new System.Windows.Forms.RadioButton();
            this.radZone10_19ATS = new System.Windows.Forms.RadioButton();
            this.radZone70_79ATS = new System.Windows.Forms.RadioButton();
            this.radPoint1_10ATS = new System.Windows.Forms.RadioButton();
            this.gbxPointType = new System.Windows.Forms.GroupBox();
            this.radModule = new System.Windows.Forms.RadioButton();
            this.radDetector = new System.Windows.Forms.RadioButton();
            this.gbxSLCLoop = new System.Windows.Forms.GroupBox();
            this.radSLC2 = new System.Windows.Forms.RadioButton();
            this.radSLC1 = new System.Windows.Forms.RadioButton();
            this.panANNIOV4 = new System.Windows.Forms.Panel();
            this.gbxPointType_IO = new System.Windows.Forms.GroupBox();
            this.radModuleAnnIO = new System.Windows.Forms.RadioButton();
            this.radDetectorAnnIO = new System.Windows.Forms.RadioButton();
            this.gbxANNIOSLC = new System.Windows.Forms.GroupBox();
            this.radSLC2ANNIO = new System.Windows.Forms.RadioButton();
            this.radSLC1ANNIO = new System.Windows.Forms.RadioButton();
            this.gbxANNIOV4 = new System.Windows.Forms.GroupBox();
            this.radANNIoZone70_99v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone30_69v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone0_29v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint31_70v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint151_159v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint111_150v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint71_110v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint1_30v4 = new System.Windows.Forms.RadioButton();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.gbxAnnRelayGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnnRelay)).BeginInit();
            this.panAnnRelay.SuspendLayout();
            this.panLED.SuspendLayout();
            this.gbxANNLED.SuspendLayout();
            this.panIO.SuspendLayout();
            this.gbxANNIO.SuspendLayout();
            this.panAnnLedV4.SuspendLayout();
            this.gbxANNAlarmTSV4.SuspendLayout();
            this.gbxPointType.SuspendLayout();
            this.gbxSLCLoop.SuspendLayout();
            this.panANNIOV4.SuspendLayout();
            this.gbxPointType_IO.SuspendLayout();
            this.gbxANNIOSLC.SuspendLayout();
            this.gbxANNIOV4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAnnRelayGrid
            // 
            this.gbxAnnRelayGrid.Controls.Add(this.GridAnnRelay);
            this.gbxAnnRelayGrid.ForeColor = System.Drawing.Color.Black;
            this.gbxAnnRelayGrid.Location = new System.Drawing.Point(4, 3);
            this.gbxAnnRelayGrid.Name = "gbxAnnRelayGrid";
            this.gbxAnnRelayGrid.Size = new System.Drawing.Size(282, 277);
            this.gbxAnnRelayGrid.TabIndex = 0;
            this.gbxAnnRelayGrid.TabStop = false;
            this.gbxAnnRelayGrid.Text = "ANN BUS Relay Option";
            // 
            // GridAnnRelay
            // 
            this.GridAnnRelay.AllowUserToAddRows = false;
            this.GridAnnRelay.AllowUserToDeleteRows = false;
            this.GridAnnRelay.AllowUserToResizeColumns = false;
            this.GridAnnRelay.AllowUserToResizeRows = false;
            this.GridAnnRelay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridAnnRelay.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridAnnRelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridAnnRelay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridAnnRelay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridAnnRelay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAnnRelay,
            this.ColAnnRelayOption});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAnnRelay.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridAnnRelay.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridAnnRelay.GridColor = System.Drawing.Color.Silver;
            this.GridAnnRelay.Location = new System.Drawing.Point(15, 22);
            this.GridAnnRelay.MultiSelect = false;
            this.GridAnnRelay.Name = "GridAnnRelay";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridAnnRelay.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.GridAnnRelay.RowHeadersVisible = false;
            this.GridAnnRelay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridAnnRelay.Size = new System.Drawing.Size(257, 244);
            this.GridAnnRelay.TabIndex = 0;
            this.GridAnnRelay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridAnnRelay_CellValueChanged);
            this.GridAnnRelay.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridAnnRelay_DataError);
            // 
            // ColAnnRelay
            // 
            this.ColAnnRelay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColAnnRelay.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColAnnRelay.FillWeight = 68.96552F;
            this.ColAnnRelay.HeaderText = "";
            this.ColAnnRelay.Name = "ColAnnRelay";
            this.ColAnnRelay.ReadOnly = true;
            this.ColAnnRelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAnnRelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColAnnRelayOption
            // 
            this.ColAnnRelayOption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAnnRelayOption.HeaderText = strDisplayRelay;
            this.ColAnnRelayOption.Name = "ColAnnRelayOption";
            this.ColAnnRelayOption.Width = 150;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Location = new System.Drawing.Point(648, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panAnnRelay
            // 
            this.panAnnRelay.Controls.Add(this.gbxAnnRelayGrid);
            this.panAnnRelay.Location = new System.Drawing.Point(8, 4);
            this.panAnnRelay.Name = "panAnnRelay";
            this.panAnnRelay.Size = new System.Drawing.Size(305, 325);
            this.panAnnRelay.TabIndex = 3;
            // 
            // panLED
            // 
            this.panLED.Controls.Add(this.gbxANNLED);
            this.panLED.Location = new System.Drawing.Point(7, 5);
            this.panLED.Name = "panLED";
            this.panLED.Size = new System.Drawing.Size(299, 308);
            this.panLED.TabIndex = 1;
            // 
            // gbxANNLED
            // 
            this.gbxANNLED.Controls.Add(this.radPoint31_50InAlarm);
            this.gbxANNLED.Controls.Add(this.radPoint1_30InAlarm);
            this.gbxANNLED.Controls.Add(this.radZoneInAlarm);
            this.gbxANNLED.Controls.Add(this.radPoint41_50);
            this.gbxANNLED.Controls.Add(this.radPoint31_40);
            this.gbxANNLED.Controls.Add(this.radPoint21_30);
            this.gbxANNLED.Controls.Add(this.radPoint11_20);
            this.gbxANNLED.Controls.Add(this.radZone11_19);
            this.gbxANNLED.Controls.Add(this.radPoint1_10);
            this.gbxANNLED.Controls.Add(this.radZone0_10);
            this.gbxANNLED.ForeColor = System.Drawing.Color.Black;
            this.gbxANNLED.Location = new System.Drawing.Point(11, 3);
            this.gbxANNLED.Name = "gbxANNLED";
            this.gbxANNLED.Size = new System.Drawing.Size(200, 289);
            this.gbxANNLED.TabIndex = 0;
            this.gbxANNLED.TabStop = false;
            this.gbxANNLED.Text = "ANN-LED Options";
            // 
            // radPoint31_50InAlarm
            // 
            this.radPoint31_50InAlarm.AutoSize = true;
            this.radPoint31_50InAlarm.Location = new System.Drawing.Point(16, 263);
            this.radPoint31_50InAlarm.Name = "radPoint31_50InAlarm";
            this.radPoint31_50InAlarm.Size = new System.Drawing.Size(120, 17);
            this.radPoint31_50InAlarm.TabIndex = 9;
            this.radPoint31_50InAlarm.TabStop = true;
            this.radPoint31_50InAlarm.Text = "Point 31-50 In Alarm";
            this.radPoint31_50InAlarm.UseVisualStyleBackColor = true;
            // 
            // radPoint1_30InAlarm
            // 
            this.radPoint1_30InAlarm.AutoSize = true;
            this.radPoint1_30InAlarm.Location = new System.Drawing.Point(16, 236);
            this.radPoint1_30InAlarm.Name = "radPoint1_30InAlarm";
            this.radPoint1_30InAlarm.Size = new System.Drawing.Size(114, 17);
            this.radPoint1_30InAlarm.TabIndex = 8;
            this.radPoint1_30InAlarm.TabStop = true;
            this.radPoint1_30InAlarm.Text = "Point 1-30 In Alarm";
            this.radPoint1_30InAlarm.UseVisualStyleBackColor = true;
            // 
            // radZoneInAlarm
            // 
            this.radZoneInAlarm.AutoSize = true;
            this.radZoneInAlarm.Location = new System.Drawing.Point(16, 209);
            this.radZoneInAlarm.Name = "radZoneInAlarm";
            this.radZoneInAlarm.Size = new System.Drawing.Size(115, 17);
            this.radZoneInAlarm.TabIndex = 7;
            this.radZoneInAlarm.TabStop = true;
            this.radZoneInAlarm.Text = "Zone 0-19 In Alarm";
            this.radZoneInAlarm.UseVisualStyleBackColor = true;
            // 
            // radPoint41_50
            // 
            this.radPoint41_50.AutoSize = true;
            this.radPoint41_50.Location = new System.Drawing.Point(16, 182);
            this.radPoint41_50.Name = "radPoint41_50";
            this.radPoint41_50.Size = new System.Drawing.Size(103, 17);
            this.radPoint41_50.TabIndex = 6;
            this.radPoint41_50.TabStop = true;
            this.radPoint41_50.Text = "Point 41-50 ATS";
            this.radPoint41_50.UseVisualStyleBackColor = true;
            // 
            // radPoint31_40
            // 
            this.radPoint31_40.AutoSize = true;
            this.radPoint31_40.Location = new System.Drawing.Point(16, 155);
            this.radPoint31_40.Name = "radPoint31_40";
            this.radPoint31_40.Size = new System.Drawing.Size(103, 17);
            this.radPoint31_40.TabIndex = 5;
            this.radPoint31_40.TabStop = true;
            this.radPoint31_40.Text = "Point 31-40 ATS";
            this.radPoint31_40.UseVisualStyleBackColor = true;
            // 
            // radPoint21_30
            // 
            this.radPoint21_30.AutoSize = true;
            this.radPoint21_30.Location = new System.Drawing.Point(16, 128);
            this.radPoint21_30.Name = "radPoint21_30";
            this.radPoint21_30.Size = new System.Drawing.Size(103, 17);
            this.radPoint21_30.TabIndex = 4;
            this.radPoint21_30.TabStop = true;
            this.radPoint21_30.Text = "Point 21-30 ATS";
            this.radPoint21_30.UseVisualStyleBackColor = true;
            // 
            // radPoint11_20
            // 
            this.radPoint11_20.AutoSize = true;
            this.radPoint11_20.Location = new System.Drawing.Point(16, 101);
            this.radPoint11_20.Name = "radPoint11_20";
            this.radPoint11_20.Size = new System.Drawing.Size(103, 17);
            this.radPoint11_20.TabIndex = 3;
            this.radPoint11_20.TabStop = true;
            this.radPoint11_20.Text = "Point 11-20 ATS";
            this.radPoint11_20.UseVisualStyleBackColor = true;
            // 
            // radZone11_19
            // 
            this.radZone11_19.AutoSize = true;
            this.radZone11_19.Location = new System.Drawing.Point(16, 47);
            this.radZone11_19.Name = "radZone11_19";
            this.radZone11_19.Size = new System.Drawing.Size(104, 17);
            this.radZone11_19.TabIndex = 2;
            this.radZone11_19.TabStop = true;
            this.radZone11_19.Text = "Zone 10-19 ATS";
            this.radZone11_19.UseVisualStyleBackColor = true;
            // 
            // radPoint1_10
            // 
            this.radPoint1_10.AutoSize = true;
            this.radPoint1_10.Location = new System.Drawing.Point(16, 74);
            this.radPoint1_10.Name = "radPoint1_10";
            this.radPoint1_10.Size = new System.Drawing.Size(97, 17);
            this.radPoint1_10.TabIndex = 1;
            this.radPoint1_10.TabStop = true;
            this.radPoint1_10.Text = "Point 1-10 ATS";
            this.radPoint1_10.UseVisualStyleBackColor = true;
            // 
            // radZone0_10
            // 
            this.radZone0_10.AutoSize = true;
            this.radZone0_10.Location = new System.Drawing.Point(16, 20);
            this.radZone0_10.Name = "radZone0_10";
            this.radZone0_10.Size = new System.Drawing.Size(98, 17);
            this.radZone0_10.TabIndex = 0;
            this.radZone0_10.TabStop = true;
            this.radZone0_10.Text = "Zone 0-9 ATS";
            this.radZone0_10.UseVisualStyleBackColor = true;
            // 
            // panIO
            // 
            this.panIO.Controls.Add(this.gbxANNIO);
            this.panIO.Location = new System.Drawing.Point(7, 5);
            this.panIO.Name = "panIO";
            this.panIO.Size = new System.Drawing.Size(299, 273);
            this.panIO.TabIndex = 0;
            // 
            // gbxANNIO
            // 
            this.gbxANNIO.Controls.Add(this.radPoint31_50);
            this.gbxANNIO.Controls.Add(this.radPoint1_30);
            this.gbxANNIO.Controls.Add(this.radZone0_19);
            this.gbxANNIO.ForeColor = System.Drawing.Color.Black;
            this.gbxANNIO.Location = new System.Drawing.Point(11, 13);
            this.gbxANNIO.Name = "gbxANNIO";
            this.gbxANNIO.Size = new System.Drawing.Size(189, 113);
            this.gbxANNIO.TabIndex = 0;
            this.gbxANNIO.TabStop = false;
            this.gbxANNIO.Text = "Ann-I/O";
            // 
            // radPoint31_50
            // 
            this.radPoint31_50.AutoSize = true;
            this.radPoint31_50.Location = new System.Drawing.Point(16, 76);
            this.radPoint31_50.Name = "radPoint31_50";
            this.radPoint31_50.Size = new System.Drawing.Size(79, 17);
            this.radPoint31_50.TabIndex = 2;
            this.radPoint31_50.TabStop = true;
            this.radPoint31_50.Text = "Point 31-50";
            this.radPoint31_50.UseVisualStyleBackColor = true;
            // 
            // radPoint1_30
            // 
            this.radPoint1_30.AutoSize = true;
            this.radPoint1_30.Location = new System.Drawing.Point(16, 48);
            this.radPoint1_30.Name = "radPoint1_30";
            this.radPoint1_30.Size = new System.Drawing.Size(73, 17);
            this.radPoint1_30.TabIndex = 1;
            this.radPoint1_30.TabStop = true;
            this.radPoint1_30.Text = "Point 1-30";
            this.radPoint1_30.UseVisualStyleBackColor = true;
            // 
            // radZone0_19
            // 
            this.radZone0_19.AutoSize = true;
            this.radZone0_19.Location = new System.Drawing.Point(16, 20);
            this.radZone0_19.Name = "radZone0_19";
            this.radZone0_19.Size = new System.Drawing.Size(74, 17);
            this.radZone0_19.TabIndex = 0;
            this.radZone0_19.TabStop = true;
            this.radZone0_19.Text = "Zone 0-19";
            this.radZone0_19.UseVisualStyleBackColor = true;
            
            // 
            // panAnnLedV4
            // 
            this.panAnnLedV4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panAnnLedV4.Controls.Add(this.gbxANNAlarmTSV4);
            this.panAnnLedV4.Controls.Add(this.gbxPointType);
            this.panAnnLedV4.Controls.Add(this.gbxSLCLoop);
            this.panAnnLedV4.Location = new System.Drawing.Point(7, 6);
            this.panAnnLedV4.Name = "panAnnLedV4";
            this.panAnnLedV4.Size = new System.Drawing.Size(608, 561);
            this.panAnnLedV4.TabIndex = 1;
            // 
            // gbxANNAlarmTSV4
            //
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone90_99AV4);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad141_150_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone60_89AV4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint121_150V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone30_59AV4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone0_29AV4);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad131_140_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad121_130_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint151_159V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad151_159_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad101_110_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_91_100_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_71_80_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint91_120V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_81_90_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad111_120_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint61_90V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint_61_70_ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint31_60V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone80_89ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone90_99ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint41_50ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone30_39ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint1_30V4);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint31_40ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint11_20ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint21_30ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint51_59ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone1_9ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone60_69ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone50_59ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone40_49ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone20_29ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone10_19ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone70_79ATS);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint1_10ATS);
            this.gbxANNAlarmTSV4.ForeColor = System.Drawing.Color.Black;
            this.gbxANNAlarmTSV4.Location = new System.Drawing.Point(5, 12);
            this.gbxANNAlarmTSV4.Name = "gbxANNAlarmTSV4";
            this.gbxANNAlarmTSV4.Size = new System.Drawing.Size(590, 411);
            this.gbxANNAlarmTSV4.TabIndex = 0;
            this.gbxANNAlarmTSV4.TabStop = false;
            this.gbxANNAlarmTSV4.Text = "ANN LED Options";

            // 
            // radZone90_99AV4
            // 
            this.radZone90_99AV4.AutoSize = true;
            this.radZone90_99AV4.Location = new System.Drawing.Point(464, 238);
            this.radZone90_99AV4.Name = "radZone90_99AV4";
            this.radZone90_99AV4.Size = new System.Drawing.Size(112, 17);
            this.radZone90_99AV4.TabIndex = 29;
            this.radZone90_99AV4.TabStop = true;
            this.radZone90_99AV4.Text = "Zone 90-99 Alarm ";
            this.radZone90_99AV4.UseVisualStyleBackColor = true;
            this.radZone90_99AV4.CheckedChanged += new System.EventHandler(this.radZone90_99AV4_CheckedChanged);
            // 
            // rad141_150_ATS
            // 
            this.rad141_150_ATS.AutoSize = true;
            this.rad141_150_ATS.Location = new System.Drawing.Point(10, 358);
            this.rad141_150_ATS.Name = "rad141_150_ATS";
            this.rad141_150_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad141_150_ATS.TabIndex = 26;
            this.rad141_150_ATS.Text = "Point 141-150 Alarm Trouble Supervisory";
            this.rad141_150_ATS.UseVisualStyleBackColor = true;
            this.rad141_150_ATS.CheckedChanged += new System.EventHandler(this.rad141_150_ATS_CheckedChanged);
            // 
            // radZone60_89AV4
            // 
            this.radZone60_89AV4.AutoSize = true;
            this.radZone60_89AV4.Location = new System.Drawing.Point(464, 214);
            this.radZone60_89AV4.Name = "radZone60_89AV4";
            this.radZone60_89AV4.Size = new System.Drawing.Size(109, 17);
            this.radZone60_89AV4.TabIndex = 20;
            this.radZone60_89AV4.TabStop = true;
            this.radZone60_89AV4.Text = "Zone 60-89 Alarm";
            this.radZone60_89AV4.UseVisualStyleBackColor = true;
            this.radZone60_89AV4.CheckedChanged += new System.EventHandler(this.radZone60_89AV4_CheckedChanged);
            // 
            // radPoint121_150V4
            // 
            this.radPoint121_150V4.AutoSize = true;
            this.radPoint121_150V4.Location = new System.Drawing.Point(464, 118);
            this.radPoint121_150V4.Name = "radPoint121_150V4";
            this.radPoint121_150V4.Size = new System.Drawing.Size(123, 17);
            this.radPoint121_150V4.TabIndex = 30;
            this.radPoint121_150V4.TabStop = true;
            this.radPoint121_150V4.Text = "Point 121-150 Alarm ";
            this.radPoint121_150V4.UseVisualStyleBackColor = true;
            this.radPoint121_150V4.CheckedChanged += new System.EventHandler(this.radPoint121_150V4_CheckedChanged);
            // 
            // radZone30_59AV4
            // 
            this.radZone30_59AV4.AutoSize = true;
            this.radZone30_59AV4.Location = new System.Drawing.Point(464, 190);
            this.radZone30_59AV4.Name = "radZone30_59AV4";
            this.radZone30_59AV4.Size = new System.Drawing.Size(112, 17);
            this.radZone30_59AV4.TabIndex = 19;
            this.radZone30_59AV4.TabStop = true;
            this.radZone30_59AV4.Text = "Zone 30-59 Alarm ";
            this.radZone30_59AV4.UseVisualStyleBackColor = true;
            this.radZone30_59AV4.CheckedChanged += new System.EventHandler(this.radZone30_59AV4_CheckedChanged);
            // 
            // radZone0_29AV4
            // 
            this.radZone0_29AV4.AutoSize = true;
            this.radZone0_29AV4.Location = new System.Drawing.Point(464, 166);
            this.radZone0_29AV4.Name = "radZone0_29AV4";
            this.radZone0_29AV4.Size = new System.Drawing.Size(106, 17);
            this.radZone0_29AV4.TabIndex = 24;
            this.radZone0_29AV4.TabStop = true;
            this.radZone0_29AV4.Text = "Zone 0-29 Alarm ";
            this.radZone0_29AV4.UseVisualStyleBackColor = true;
            this.radZone0_29AV4.CheckedChanged += new System.EventHandler(this.radZone0_29AV4_CheckedChanged);
            // 
            // rad131_140_ATS
            // 
            this.rad131_140_ATS.AutoSize = true;
            this.rad131_140_ATS.Location = new System.Drawing.Point(10, 334);
            this.rad131_140_ATS.Name = "rad131_140_ATS";
            this.rad131_140_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad131_140_ATS.TabIndex = 25;
            this.rad131_140_ATS.Text = "Point 131-140 Alarm Trouble Supervisory";
            this.rad131_140_ATS.UseVisualStyleBackColor = true;
            this.rad131_140_ATS.CheckedChanged += new System.EventHandler(this.rad131_140_ATS_CheckedChanged);
            // 
            // rad121_130_ATS
            // 
            this.rad121_130_ATS.AutoSize = true;
            this.rad121_130_ATS.Location = new System.Drawing.Point(10, 310);
            this.rad121_130_ATS.Name = "rad121_130_ATS";
            this.rad121_130_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad121_130_ATS.TabIndex = 24;
            this.rad121_130_ATS.Text = "Point 121-130 Alarm Trouble Supervisory";
            this.rad121_130_ATS.UseVisualStyleBackColor = true;
            this.rad121_130_ATS.CheckedChanged += new System.EventHandler(this.rad121_130_ATS_CheckedChanged);
            // 
            // radPoint151_159V4
            // 
            this.radPoint151_159V4.AutoSize = true;
            this.radPoint151_159V4.Location = new System.Drawing.Point(464, 142);
            this.radPoint151_159V4.Name = "radPoint151_159V4";
            this.radPoint151_159V4.Size = new System.Drawing.Size(123, 17);
            this.radPoint151_159V4.TabIndex = 25;
            this.radPoint151_159V4.TabStop = true;
            this.radPoint151_159V4.Text = "Point 151-159 Alarm ";
            this.radPoint151_159V4.UseVisualStyleBackColor = true;
            this.radPoint151_159V4.CheckedChanged += new System.EventHandler(this.radPoint151_159V4_CheckedChanged);
            // 
            // rad151_159_ATS
            // 
            this.rad151_159_ATS.AutoSize = true;
            this.rad151_159_ATS.Location = new System.Drawing.Point(10, 382);
            this.rad151_159_ATS.Name = "rad151_159_ATS";
            this.rad151_159_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad151_159_ATS.TabIndex = 23;
            this.rad151_159_ATS.Text = "Point 151-159 Alarm Trouble Supervisory";
            this.rad151_159_ATS.UseVisualStyleBackColor = true;
            this.rad151_159_ATS.CheckedChanged += new System.EventHandler(this.rad151_159_ATS_CheckedChanged);
            // 
            // rad101_110_ATS
            // 
            this.rad101_110_ATS.AutoSize = true;
            this.rad101_110_ATS.Location = new System.Drawing.Point(10, 262);
            this.rad101_110_ATS.Name = "rad101_110_ATS";
            this.rad101_110_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad101_110_ATS.TabIndex = 22;
            this.rad101_110_ATS.Text = "Point 101-110 Alarm Trouble Supervisory";
            this.rad101_110_ATS.UseVisualStyleBackColor = true;
            this.rad101_110_ATS.CheckedChanged += new System.EventHandler(this.rad101_110_ATS_CheckedChanged);
            // 
            // rad_91_100_ATS
            // 
            this.rad_91_100_ATS.AutoSize = true;
            this.rad_91_100_ATS.Location = new System.Drawing.Point(10, 238);
            this.rad_91_100_ATS.Name = "rad_91_100_ATS";
            this.rad_91_100_ATS.Size = new System.Drawing.Size(211, 17);
            this.rad_91_100_ATS.TabIndex = 21;
            this.rad_91_100_ATS.Text = "Point 91-100 Alarm Trouble Supervisory";
            this.rad_91_100_ATS.UseVisualStyleBackColor = true;
            this.rad_91_100_ATS.CheckedChanged += new System.EventHandler(this.rad_91_100_ATS_CheckedChanged);
            // 
            // rad_71_80_ATS
            // 
            this.rad_71_80_ATS.AutoSize = true;
            this.rad_71_80_ATS.Location = new System.Drawing.Point(10, 190);
            this.rad_71_80_ATS.Name = "rad_71_80_ATS";
            this.rad_71_80_ATS.Size = new System.Drawing.Size(205, 17);
            this.rad_71_80_ATS.TabIndex = 20;
            this.rad_71_80_ATS.Text = "Point 71-80 Alarm Trouble Supervisory";
            this.rad_71_80_ATS.UseVisualStyleBackColor = true;
            this.rad_71_80_ATS.CheckedChanged += new System.EventHandler(this.rad_71_80_ATS_CheckedChanged);
            // 
            // radPoint91_120V4
            // 
            this.radPoint91_120V4.AutoSize = true;
            this.radPoint91_120V4.Location = new System.Drawing.Point(464, 94);
            this.radPoint91_120V4.Name = "radPoint91_120V4";
            this.radPoint91_120V4.Size = new System.Drawing.Size(114, 17);
            this.radPoint91_120V4.TabIndex = 28;
            this.radPoint91_120V4.TabStop = true;
            this.radPoint91_120V4.Text = "Point 91-120 Alarm";
            this.radPoint91_120V4.UseVisualStyleBackColor = true;
            this.radPoint91_120V4.CheckedChanged += new System.EventHandler(this.radPoint91_120V4_CheckedChanged);
            // 
            // rad_81_90_ATS
            // 
            this.rad_81_90_ATS.AutoSize = true;
            this.rad_81_90_ATS.Location = new System.Drawing.Point(10, 214);
            this.rad_81_90_ATS.Name = "rad_81_90_ATS";
            this.rad_81_90_ATS.Size = new System.Drawing.Size(205, 17);
            this.rad_81_90_ATS.TabIndex = 19;
            this.rad_81_90_ATS.Text = "Point 81-90 Alarm Trouble Supervisory";
            this.rad_81_90_ATS.UseVisualStyleBackColor = true;
            this.rad_81_90_ATS.CheckedChanged += new System.EventHandler(this.rad_81_90_ATS_CheckedChanged);
            // 
            // rad111_120_ATS
            // 
            this.rad111_120_ATS.AutoSize = true;
            this.rad111_120_ATS.Location = new System.Drawing.Point(10, 286);
            this.rad111_120_ATS.Name = "rad111_120_ATS";
            this.rad111_120_ATS.Size = new System.Drawing.Size(217, 17);
            this.rad111_120_ATS.TabIndex = 18;
            this.rad111_120_ATS.Text = "Point 111-120 Alarm Trouble Supervisory";
            this.rad111_120_ATS.UseVisualStyleBackColor = true;
            this.rad111_120_ATS.CheckedChanged += new System.EventHandler(this.rad111_120_ATS_CheckedChanged);
            // 
            // radPoint61_90V4
            // 
            this.radPoint61_90V4.AutoSize = true;
            this.radPoint61_90V4.Location = new System.Drawing.Point(464, 70);
            this.radPoint61_90V4.Name = "radPoint61_90V4";
            this.radPoint61_90V4.Size = new System.Drawing.Size(111, 17);
            this.radPoint61_90V4.TabIndex = 26;
            this.radPoint61_90V4.TabStop = true;
            this.radPoint61_90V4.Text = "Point 61-90 Alarm ";
            this.radPoint61_90V4.UseVisualStyleBackColor = true;
            this.radPoint61_90V4.CheckedChanged += new System.EventHandler(this.radPoint61_90V4_CheckedChanged);
            // 
            // radPoint_61_70_ATS
            // 
            this.radPoint_61_70_ATS.AutoSize = true;
            this.radPoint_61_70_ATS.Location = new System.Drawing.Point(10, 166);
            this.radPoint_61_70_ATS.Name = "radPoint_61_70_ATS";
            this.radPoint_61_70_ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint_61_70_ATS.TabIndex = 17;
            this.radPoint_61_70_ATS.Text = "Point 61-70 Alarm Trouble Supervisory";
            this.radPoint_61_70_ATS.UseVisualStyleBackColor = true;
            this.radPoint_61_70_ATS.CheckedChanged += new System.EventHandler(this.radPoint_61_70_ATS_CheckedChanged);
            // 
            // radPoint31_60V4
            // 
            this.radPoint31_60V4.AutoSize = true;
            this.radPoint31_60V4.Location = new System.Drawing.Point(464, 46);
            this.radPoint31_60V4.Name = "radPoint31_60V4";
            this.radPoint31_60V4.Size = new System.Drawing.Size(111, 17);
            this.radPoint31_60V4.TabIndex = 27;
            this.radPoint31_60V4.TabStop = true;
            this.radPoint31_60V4.Text = "Point 31-60 Alarm ";
            this.radPoint31_60V4.UseVisualStyleBackColor = true;
            this.radPoint31_60V4.CheckedChanged += new System.EventHandler(this.radPoint31_60V4_CheckedChanged);
            // 
            // radZone80_89ATS
            // 
            this.radZone80_89ATS.AutoSize = true;
            this.radZone80_89ATS.Location = new System.Drawing.Point(231, 214);
            this.radZone80_89ATS.Name = "radZone80_89ATS";
            this.radZone80_89ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone80_89ATS.TabIndex = 16;
            this.radZone80_89ATS.Text = "Zone 80-89 Alarm Trouble Supervisory";
            this.radZone80_89ATS.UseVisualStyleBackColor = true;
            this.radZone80_89ATS.CheckedChanged += new System.EventHandler(this.radZone80_89ATS_CheckedChanged);
            // 
            // radZone90_99ATS
            // 
            this.radZone90_99ATS.AutoSize = true;
            this.radZone90_99ATS.Location = new System.Drawing.Point(231, 238);
            this.radZone90_99ATS.Name = "radZone90_99ATS";
            this.radZone90_99ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone90_99ATS.TabIndex = 15;
            this.radZone90_99ATS.Text = "Zone 90-99 Alarm Trouble Supervisory";
            this.radZone90_99ATS.UseVisualStyleBackColor = true;
            this.radZone90_99ATS.CheckedChanged += new System.EventHandler(this.radZone90_99ATS_CheckedChanged);
            // 
            // radPoint41_50ATS
            // 
            this.radPoint41_50ATS.AutoSize = true;
            this.radPoint41_50ATS.Location = new System.Drawing.Point(10, 118);
            this.radPoint41_50ATS.Name = "radPoint41_50ATS";
            this.radPoint41_50ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint41_50ATS.TabIndex = 14;
            this.radPoint41_50ATS.Text = "Point 41-50 Alarm Trouble Supervisory";
            this.radPoint41_50ATS.UseVisualStyleBackColor = true;
            this.radPoint41_50ATS.CheckedChanged += new System.EventHandler(this.radPoint41_50ATS_CheckedChanged);
            // 
            // radZone30_39ATS
            // 
            this.radZone30_39ATS.AutoSize = true;
            this.radZone30_39ATS.Location = new System.Drawing.Point(231, 94);
            this.radZone30_39ATS.Name = "radZone30_39ATS";
            this.radZone30_39ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone30_39ATS.TabIndex = 12;
            this.radZone30_39ATS.Text = "Zone 30-39 Alarm Trouble Supervisory";
            this.radZone30_39ATS.UseVisualStyleBackColor = true;
            this.radZone30_39ATS.CheckedChanged += new System.EventHandler(this.radZone30_39ATS_CheckedChanged);
            // 
            // radPoint1_30V4
            // 
            this.radPoint1_30V4.AutoSize = true;
            this.radPoint1_30V4.Location = new System.Drawing.Point(464, 22);
            this.radPoint1_30V4.Name = "radPoint1_30V4";
            this.radPoint1_30V4.Size = new System.Drawing.Size(105, 17);
            this.radPoint1_30V4.TabIndex = 17;
            this.radPoint1_30V4.TabStop = true;
            this.radPoint1_30V4.Text = "Point 1-30 Alarm ";
            this.radPoint1_30V4.UseVisualStyleBackColor = true;
            this.radPoint1_30V4.CheckedChanged += new System.EventHandler(this.radPoint1_30V4_CheckedChanged);
            // 
            // radPoint31_40ATS
            // 
            this.radPoint31_40ATS.AutoSize = true;
            this.radPoint31_40ATS.Location = new System.Drawing.Point(10, 94);
            this.radPoint31_40ATS.Name = "radPoint31_40ATS";
            this.radPoint31_40ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint31_40ATS.TabIndex = 11;
            this.radPoint31_40ATS.Text = "Point 31-40 Alarm Trouble Supervisory";
            this.radPoint31_40ATS.UseVisualStyleBackColor = true;
            this.radPoint31_40ATS.CheckedChanged += new System.EventHandler(this.radPoint31_40ATS_CheckedChanged);
            // 
            // radPoint11_20ATS
            // 
            this.radPoint11_20ATS.AutoSize = true;
            this.radPoint11_20ATS.Location = new System.Drawing.Point(10, 46);
            this.radPoint11_20ATS.Name = "radPoint11_20ATS";
            this.radPoint11_20ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint11_20ATS.TabIndex = 10;
            this.radPoint11_20ATS.Text = "Point 11-20 Alarm Trouble Supervisory";
            this.radPoint11_20ATS.UseVisualStyleBackColor = true;
            this.radPoint11_20ATS.CheckedChanged += new System.EventHandler(this.radPoint11_20ATS_CheckedChanged);
            // 
            // radPoint21_30ATS
            // 
            this.radPoint21_30ATS.AutoSize = true;
            this.radPoint21_30ATS.Location = new System.Drawing.Point(10, 70);
            this.radPoint21_30ATS.Name = "radPoint21_30ATS";
            this.radPoint21_30ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint21_30ATS.TabIndex = 9;
            this.radPoint21_30ATS.Text = "Point 21-30 Alarm Trouble Supervisory";
            this.radPoint21_30ATS.UseVisualStyleBackColor = true;
            this.radPoint21_30ATS.CheckedChanged += new System.EventHandler(this.radPoint21_30ATS_CheckedChanged);
            // 
            // radPoint51_59ATS
            // 
            this.radPoint51_59ATS.AutoSize = true;
            this.radPoint51_59ATS.Location = new System.Drawing.Point(10, 142);
            this.radPoint51_59ATS.Name = "radPoint51_59ATS";
            this.radPoint51_59ATS.Size = new System.Drawing.Size(205, 17);
            this.radPoint51_59ATS.TabIndex = 8;
            this.radPoint51_59ATS.Text = "Point 51-60 Alarm Trouble Supervisory";
            this.radPoint51_59ATS.UseVisualStyleBackColor = true;
            this.radPoint51_59ATS.CheckedChanged += new System.EventHandler(this.radPoint51_59ATS_CheckedChanged);
            // 
            // radZone1_9ATS
            // 
            this.radZone1_9ATS.AutoSize = true;
            this.radZone1_9ATS.Location = new System.Drawing.Point(231, 22);
            this.radZone1_9ATS.Name = "radZone1_9ATS";
            this.radZone1_9ATS.Size = new System.Drawing.Size(194, 17);
            this.radZone1_9ATS.TabIndex = 7;
            this.radZone1_9ATS.Text = "Zone 0-9 Alarm Trouble Supervisory";
            this.radZone1_9ATS.UseVisualStyleBackColor = true;
            this.radZone1_9ATS.CheckedChanged += new System.EventHandler(this.radZone1_9ATS_CheckedChanged);
            // 
            // radZone60_69ATS
            // 
            this.radZone60_69ATS.AutoSize = true;
            this.radZone60_69ATS.Location = new System.Drawing.Point(231, 166);
            this.radZone60_69ATS.Name = "radZone60_69ATS";
            this.radZone60_69ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone60_69ATS.TabIndex = 6;
            this.radZone60_69ATS.Text = "Zone 60-69 Alarm Trouble Supervisory";
            this.radZone60_69ATS.UseVisualStyleBackColor = true;
            this.radZone60_69ATS.CheckedChanged += new System.EventHandler(this.radZone60_69ATS_CheckedChanged);
            // 
            // radZone50_59ATS
            // 
            this.radZone50_59ATS.AutoSize = true;
            this.radZone50_59ATS.Location = new System.Drawing.Point(231, 142);
            this.radZone50_59ATS.Name = "radZone50_59ATS";
            this.radZone50_59ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone50_59ATS.TabIndex = 5;
            this.radZone50_59ATS.Text = "Zone 50-59 Alarm Trouble Supervisory";
            this.radZone50_59ATS.UseVisualStyleBackColor = true;
            this.radZone50_59ATS.CheckedChanged += new System.EventHandler(this.radZone50_59ATS_CheckedChanged);
            // 
            // radZone40_49ATS
            // 
            this.radZone40_49ATS.AutoSize = true;
            this.radZone40_49ATS.Location = new System.Drawing.Point(231, 118);
            this.radZone40_49ATS.Name = "radZone40_49ATS";
            this.radZone40_49ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone40_49ATS.TabIndex = 4;
            this.radZone40_49ATS.Text = "Zone 40-49 Alarm Trouble Supervisory";
            this.radZone40_49ATS.UseVisualStyleBackColor = true;
            this.radZone40_49ATS.CheckedChanged += new System.EventHandler(this.radZone40_49ATS_CheckedChanged);
            // 
            // radZone20_29ATS
            // 
            this.radZone20_29ATS.AutoSize = true;
            this.radZone20_29ATS.Location = new System.Drawing.Point(231, 70);
            this.radZone20_29ATS.Name = "radZone20_29ATS";
            this.radZone20_29ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone20_29ATS.TabIndex = 3;
            this.radZone20_29ATS.Text = "Zone 20-29 Alarm Trouble Supervisory";
            this.radZone20_29ATS.UseVisualStyleBackColor = true;
            this.radZone20_29ATS.CheckedChanged += new System.EventHandler(this.radZone20_29ATS_CheckedChanged);
            // 
            // radZone10_19ATS
            // 
            this.radZone10_19ATS.AutoSize = true;
            this.radZone10_19ATS.Location = new System.Drawing.Point(231, 46);
            this.radZone10_19ATS.Name = "radZone10_19ATS";
            this.radZone10_19ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone10_19ATS.TabIndex = 2;
            this.radZone10_19ATS.Text = "Zone 10-19 Alarm Trouble Supervisory";
            this.radZone10_19ATS.UseVisualStyleBackColor = true;
            this.radZone10_19ATS.CheckedChanged += new System.EventHandler(this.radZone10_19ATS_CheckedChanged);
            // 
            // radZone70_79ATS
            // 
            this.radZone70_79ATS.AutoSize = true;
            this.radZone70_79ATS.Location = new System.Drawing.Point(231, 190);
            this.radZone70_79ATS.Name = "radZone70_79ATS";
            this.radZone70_79ATS.Size = new System.Drawing.Size(206, 17);
            this.radZone70_79ATS.TabIndex = 1;
            this.radZone70_79ATS.Text = "Zone 70-79 Alarm Trouble Supervisory";
            this.radZone70_79ATS.UseVisualStyleBackColor = true;
            this.radZone70_79ATS.CheckedChanged += new System.EventHandler(this.radZone70_79ATS_CheckedChanged);
            // 
            // radPoint1_10ATS
            // 
            this.radPoint1_10ATS.AutoSize = true;
            this.radPoint1_10ATS.Location = new System.Drawing.Point(10, 22);
            this.radPoint1_10ATS.Name = "radPoint1_10ATS";
            this.radPoint1_10ATS.Size = new System.Drawing.Size(199, 17);
            this.radPoint1_10ATS.TabIndex = 0;
            this.radPoint1_10ATS.Text = "Point 1-10 Alarm Trouble Supervisory";
            this.radPoint1_10ATS.UseVisualStyleBackColor = true;
            this.radPoint1_10ATS.CheckedChanged += new System.EventHandler(this.radPoint1_10ATS_CheckedChanged);
            // 
            // gbxPointType
            // 
            this.gbxPointType.Controls.Add(this.radModule);
            this.gbxPointType.Controls.Add(this.radDetector);
            this.gbxPointType.ForeColor = System.Drawing.Color.Black;
            this.gbxPointType.Location = new System.Drawing.Point(115, 438);
            this.gbxPointType.Name = "gbxPointType";
            this.gbxPointType.Size = new System.Drawing.Size(101, 73);
            this.gbxPointType.TabIndex = 3;
            this.gbxPointType.TabStop = false;
            this.gbxPointType.Text = "Point Type";
            // 
            // radModule
            // 
            this.radModule.AutoSize = true;
            this.radModule.Location = new System.Drawing.Point(10, 42);
            this.radModule.Name = "radModule";
            this.radModule.Size = new System.Drawing.Size(60, 17);
            this.radModule.TabIndex = 1;
            this.radModule.Text = "Module";
            this.radModule.UseVisualStyleBackColor = true;
            // 
            // radDetector
            // 
            this.radDetector.AutoSize = true;
            this.radDetector.Checked = true;
            this.radDetector.Location = new System.Drawing.Point(10, 19);
            this.radDetector.Name = "radDetector";
            this.radDetector.Size = new System.Drawing.Size(66, 17);
            this.radDetector.TabIndex = 0;
            this.radDetector.TabStop = true;
            this.radDetector.Text = "Detector";
            this.radDetector.UseVisualStyleBackColor = true;
            // 
            // gbxSLCLoop
            // 
            this.gbxSLCLoop.Controls.Add(this.radSLC2);
            this.gbxSLCLoop.Controls.Add(this.radSLC1);
            this.gbxSLCLoop.ForeColor = System.Drawing.Color.Black;
            this.gbxSLCLoop.Location = new System.Drawing.Point(5, 438);
            this.gbxSLCLoop.Name = "gbxSLCLoop";
            this.gbxSLCLoop.Size = new System.Drawing.Size(101, 73);
            this.gbxSLCLoop.TabIndex = 2;
            this.gbxSLCLoop.TabStop = false;
            this.gbxSLCLoop.Text = "SLC Loop";
            // 
            // radSLC2
            // 
            this.radSLC2.AutoSize = true;
            this.radSLC2.Location = new System.Drawing.Point(10, 42);
            this.radSLC2.Name = "radSLC2";
            this.radSLC2.Size = new System.Drawing.Size(54, 17);
            this.radSLC2.TabIndex = 1;
            this.radSLC2.Text = "SLC 2";
            this.radSLC2.UseVisualStyleBackColor = true;
            // 
            // radSLC1
            // 
            this.radSLC1.AutoSize = true;
            this.radSLC1.Checked = true;
            this.radSLC1.Location = new System.Drawing.Point(10, 19);
            this.radSLC1.Name = "radSLC1";
            this.radSLC1.Size = new System.Drawing.Size(54, 17);
            this.radSLC1.TabIndex = 0;
            this.radSLC1.TabStop = true;
            this.radSLC1.Text = "SLC 1";
            this.radSLC1.UseVisualStyleBackColor = true;

            // 
            // panANNIOV4
            // 
            this.panANNIOV4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panANNIOV4.Controls.Add(this.gbxPointType_IO);
            this.panANNIOV4.Controls.Add(this.gbxANNIOSLC);
            this.panANNIOV4.Controls.Add(this.gbxANNIOV4);
            this.panANNIOV4.Location = new System.Drawing.Point(7, 5);
            this.panANNIOV4.Name = "panANNIOV4";
            this.panANNIOV4.Size = new System.Drawing.Size(299, 271);
            this.panANNIOV4.TabIndex = 17;
            // 
            // gbxPointType_IO
            // 
            this.gbxPointType_IO.Controls.Add(this.radModuleAnnIO);
            this.gbxPointType_IO.Controls.Add(this.radDetectorAnnIO);
            this.gbxPointType_IO.ForeColor = System.Drawing.Color.Black;
            this.gbxPointType_IO.Location = new System.Drawing.Point(187, 90);
            this.gbxPointType_IO.Name = "gbxPointType_IO";
            this.gbxPointType_IO.Size = new System.Drawing.Size(101, 73);
            this.gbxPointType_IO.TabIndex = 4;
            this.gbxPointType_IO.TabStop = false;
            this.gbxPointType_IO.Text = "Point Type";
            // 
            // radModuleAnnIO
            // 
            this.radModuleAnnIO.AutoSize = true;
            this.radModuleAnnIO.Location = new System.Drawing.Point(10, 42);
            this.radModuleAnnIO.Name = "radModuleAnnIO";
            this.radModuleAnnIO.Size = new System.Drawing.Size(60, 17);
            this.radModuleAnnIO.TabIndex = 1;
            this.radModuleAnnIO.Text = "Module";
            this.radModuleAnnIO.UseVisualStyleBackColor = true;
            // 
            // radDetectorAnnIO
            // 
            this.radDetectorAnnIO.AutoSize = true;
            this.radDetectorAnnIO.Checked = true;
            this.radDetectorAnnIO.Location = new System.Drawing.Point(10, 19);
            this.radDetectorAnnIO.Name = "radDetectorAnnIO";
            this.radDetectorAnnIO.Size = new System.Drawing.Size(66, 17);
            this.radDetectorAnnIO.TabIndex = 0;
            this.radDetectorAnnIO.TabStop = true;
            this.radDetectorAnnIO.Text = "Detector";
            this.radDetectorAnnIO.UseVisualStyleBackColor = true;
            // 
            // gbxANNIOSLC
            // 
            this.gbxANNIOSLC.Controls.Add(this.radSLC2ANNIO);
            this.gbxANNIOSLC.Controls.Add(this.radSLC1ANNIO);
            this.gbxANNIOSLC.ForeColor = System.Drawing.Color.Black;
            this.gbxANNIOSLC.Location = new System.Drawing.Point(187, 5);
            this.gbxANNIOSLC.Name = "gbxANNIOSLC";
            this.gbxANNIOSLC.Size = new System.Drawing.Size(101, 73);
            this.gbxANNIOSLC.TabIndex = 3;
            this.gbxANNIOSLC.TabStop = false;
            this.gbxANNIOSLC.Text = "SLC Loop";
            // 
            // radSLC2ANNIO
            // 
            this.radSLC2ANNIO.AutoSize = true;
            this.radSLC2ANNIO.Location = new System.Drawing.Point(10, 42);
            this.radSLC2ANNIO.Name = "radSLC2ANNIO";
            this.radSLC2ANNIO.Size = new System.Drawing.Size(54, 17);
            this.radSLC2ANNIO.TabIndex = 1;
            this.radSLC2ANNIO.Text = "SLC 2";
            this.radSLC2ANNIO.UseVisualStyleBackColor = true;
            // 
            // radSLC1ANNIO
            // 
            this.radSLC1ANNIO.AutoSize = true;
            this.radSLC1ANNIO.Checked = true;
            this.radSLC1ANNIO.Location = new System.Drawing.Point(10, 19);
            this.radSLC1ANNIO.Name = "radSLC1ANNIO";
            this.radSLC1ANNIO.Size = new System.Drawing.Size(54, 17);
            this.radSLC1ANNIO.TabIndex = 0;
            this.radSLC1ANNIO.TabStop = true;
            this.radSLC1ANNIO.Text = "SLC 1";
            this.radSLC1ANNIO.UseVisualStyleBackColor = true;
            // 
            // gbxANNIOV4
            // 
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone70_99v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone30_69v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone0_29v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint31_70v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint151_159v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint111_150v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint71_110v4);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint1_30v4);
            this.gbxANNIOV4.ForeColor = System.Drawing.Color.Black;
            this.gbxANNIOV4.Location = new System.Drawing.Point(5, 3);
            this.gbxANNIOV4.Name = "gbxANNIOV4";
            this.gbxANNIOV4.Size = new System.Drawing.Size(167, 229);
            this.gbxANNIOV4.TabIndex = 0;
            this.gbxANNIOV4.TabStop = false;
            this.gbxANNIOV4.Text = "Ann-I/O";
            // 
            // radANNIoZone70_99v4
            // 
            this.radANNIoZone70_99v4.AutoSize = true;
            this.radANNIoZone70_99v4.Location = new System.Drawing.Point(10, 190);
            this.radANNIoZone70_99v4.Name = "radANNIoZone70_99v4";
            this.radANNIoZone70_99v4.Size = new System.Drawing.Size(80, 17);
            this.radANNIoZone70_99v4.TabIndex = 7;
            this.radANNIoZone70_99v4.TabStop = true;
            this.radANNIoZone70_99v4.Text = "Zone 70-99";
            this.radANNIoZone70_99v4.UseVisualStyleBackColor = true;
            this.radANNIoZone70_99v4.CheckedChanged += new System.EventHandler(this.radANNIoZone70_99v4_CheckedChanged);
            // 
            // radANNIoZone30_69v4
            // 
            this.radANNIoZone30_69v4.AutoSize = true;
            this.radANNIoZone30_69v4.Location = new System.Drawing.Point(10, 166);
            this.radANNIoZone30_69v4.Name = "radANNIoZone30_69v4";
            this.radANNIoZone30_69v4.Size = new System.Drawing.Size(80, 17);
            this.radANNIoZone30_69v4.TabIndex = 6;
            this.radANNIoZone30_69v4.TabStop = true;
            this.radANNIoZone30_69v4.Text = "Zone 30-69";
            this.radANNIoZone30_69v4.UseVisualStyleBackColor = true;
            this.radANNIoZone30_69v4.CheckedChanged += new System.EventHandler(this.radANNIoZone30_69v4_CheckedChanged);
            // 
            // radANNIoZone0_29v4
            // 
            this.radANNIoZone0_29v4.AutoSize = true;
            this.radANNIoZone0_29v4.Location = new System.Drawing.Point(10, 142);
            this.radANNIoZone0_29v4.Name = "radANNIoZone0_29v4";
            this.radANNIoZone0_29v4.Size = new System.Drawing.Size(74, 17);
            this.radANNIoZone0_29v4.TabIndex = 5;
            this.radANNIoZone0_29v4.TabStop = true;
            this.radANNIoZone0_29v4.Text = "Zone 0-29";
            this.radANNIoZone0_29v4.UseVisualStyleBackColor = true;
            this.radANNIoZone0_29v4.CheckedChanged += new System.EventHandler(this.radANNIoZone0_29v4_CheckedChanged);
            // 
            // radANNIoPoint31_70v4
            // 
            this.radANNIoPoint31_70v4.AutoSize = true;
            this.radANNIoPoint31_70v4.Location = new System.Drawing.Point(10, 46);
            this.radANNIoPoint31_70v4.Name = "radANNIoPoint31_70v4";
            this.radANNIoPoint31_70v4.Size = new System.Drawing.Size(79, 17);
            this.radANNIoPoint31_70v4.TabIndex = 4;
            this.radANNIoPoint31_70v4.TabStop = true;
            this.radANNIoPoint31_70v4.Text = "Point 31-70";
            this.radANNIoPoint31_70v4.UseVisualStyleBackColor = true;
            this.radANNIoPoint31_70v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint31_70v4_CheckedChanged);
            // 
            // radANNIoPoint151_159v4
            // 
            this.radANNIoPoint151_159v4.AutoSize = true;
            this.radANNIoPoint151_159v4.Location = new System.Drawing.Point(10, 118);
            this.radANNIoPoint151_159v4.Name = "radANNIoPoint151_159v4";
            this.radANNIoPoint151_159v4.Size = new System.Drawing.Size(91, 17);
            this.radANNIoPoint151_159v4.TabIndex = 3;
            this.radANNIoPoint151_159v4.TabStop = true;
            this.radANNIoPoint151_159v4.Text = "Point 151-159";
            this.radANNIoPoint151_159v4.UseVisualStyleBackColor = true;
            this.radANNIoPoint151_159v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint151_159v4_CheckedChanged);
            // 
            // radANNIoPoint111_150v4
            // 
            this.radANNIoPoint111_150v4.AutoSize = true;
            this.radANNIoPoint111_150v4.Location = new System.Drawing.Point(10, 94);
            this.radANNIoPoint111_150v4.Name = "radANNIoPoint111_150v4";
            this.radANNIoPoint111_150v4.Size = new System.Drawing.Size(91, 17);
            this.radANNIoPoint111_150v4.TabIndex = 2;
            this.radANNIoPoint111_150v4.TabStop = true;
            this.radANNIoPoint111_150v4.Text = "Point 111-150";
            this.radANNIoPoint111_150v4.UseVisualStyleBackColor = true;
            this.radANNIoPoint111_150v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint111_150v4_CheckedChanged);
            // 
            // radANNIoPoint71_110v4
            // 
            this.radANNIoPoint71_110v4.AutoSize = true;
            this.radANNIoPoint71_110v4.Location = new System.Drawing.Point(10, 70);
            this.radANNIoPoint71_110v4.Name = "radANNIoPoint71_110v4";
            this.radANNIoPoint71_110v4.Size = new System.Drawing.Size(85, 17);
            this.radANNIoPoint71_110v4.TabIndex = 1;
            this.radANNIoPoint71_110v4.TabStop = true;
            this.radANNIoPoint71_110v4.Text = "Point 71-110";
            this.radANNIoPoint71_110v4.UseVisualStyleBackColor = true;
            this.radANNIoPoint71_110v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint71_110v4_CheckedChanged);
            // 
            // radANNIoPoint1_30v4
            // 
            this.radANNIoPoint1_30v4.AutoSize = true;
            this.radANNIoPoint1_30v4.Checked = true;
            this.radANNIoPoint1_30v4.Location = new System.Drawing.Point(10, 22);
            this.radANNIoPoint1_30v4.Name = "radANNIoPoint1_30v4";
            this.radANNIoPoint1_30v4.Size = new System.Drawing.Size(73, 17);
            this.radANNIoPoint1_30v4.TabIndex = 0;
            this.radANNIoPoint1_30v4.TabStop = true;
            this.radANNIoPoint1_30v4.Text = "Point 1-30";
            this.radANNIoPoint1_30v4.UseVisualStyleBackColor = true;
            this.radANNIoPoint1_30v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint1_30v4_CheckedChanged);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSaveAndExit.Location = new System.Drawing.Point(621, 109);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(120, 23);
            this.btnSaveAndExit.TabIndex = 18;
            this.btnSaveAndExit.Text = "Save And Exit";
            this.btnSaveAndExit.UseVisualStyleBackColor = true;
            this.btnSaveAndExit.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmANNRelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(753, 535);
            this.Controls.Add(this.panAnnLedV4);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.panANNIOV4);
            this.Controls.Add(this.panIO);
            this.Controls.Add(this.panLED);
            this.Controls.Add(this.panAnnRelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmANNRelay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ANN-Relays";
            this.Load += new System.EventHandler(this.frmANNRelay_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmANNRelay_FormClosing);
            this.gbxAnnRelayGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAnnRelay)).EndInit();
            this.panAnnRelay.ResumeLayout(false);
            this.panLED.ResumeLayout(false);
            this.gbxANNLED.ResumeLayout(false);
            this.gbxANNLED.PerformLayout();
            this.panIO.ResumeLayout(false);
            this.gbxANNIO.ResumeLayout(false);
            this.gbxANNIO.PerformLayout();
            this.panAnnLedV4.ResumeLayout(false);
            this.gbxANNAlarmTSV4.ResumeLayout(false);
            this.gbxANNAlarmTSV4.PerformLayout();
            this.gbxPointType.ResumeLayout(false);
            this.gbxPointType.PerformLayout();
            this.gbxSLCLoop.ResumeLayout(false);
            this.gbxSLCLoop.PerformLayout();
            this.panANNIOV4.ResumeLayout(false);
            this.gbxPointType_IO.ResumeLayout(false);
            this.gbxPointType_IO.PerformLayout();
            this.gbxANNIOSLC.ResumeLayout(false);
            this.gbxANNIOSLC.PerformLayout();
            this.gbxANNIOV4.ResumeLayout(false);
            this.gbxANNIOV4.PerformLayout();
            this.ResumeLayout(false);

        }
    

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbxAnnRelayGrid;
        private System.Windows.Forms.DataGridView GridAnnRelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnnRelay;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColAnnRelayOption;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panAnnRelay;
        private System.Windows.Forms.Panel panLED;
        private System.Windows.Forms.GroupBox gbxANNLED;
        private System.Windows.Forms.RadioButton radPoint31_50InAlarm;
        private System.Windows.Forms.RadioButton radPoint1_30InAlarm;
        private System.Windows.Forms.RadioButton radZoneInAlarm;
        private System.Windows.Forms.RadioButton radPoint41_50;
        private System.Windows.Forms.RadioButton radPoint31_40;
        private System.Windows.Forms.RadioButton radPoint21_30;
        private System.Windows.Forms.RadioButton radPoint11_20;
        private System.Windows.Forms.RadioButton radZone11_19;
        private System.Windows.Forms.RadioButton radPoint1_10;
        private System.Windows.Forms.RadioButton radZone0_10;
        private System.Windows.Forms.Panel panIO;
        private System.Windows.Forms.GroupBox gbxANNIO;
        private System.Windows.Forms.RadioButton radPoint31_50;
        private System.Windows.Forms.RadioButton radPoint1_30;
        private System.Windows.Forms.RadioButton radZone0_19;
        private System.Windows.Forms.Panel panAnnLedV4;
        private System.Windows.Forms.GroupBox gbxANNAlarmTSV4;
        private System.Windows.Forms.RadioButton radZone90_99AV4;
        private System.Windows.Forms.RadioButton rad141_150_ATS;
        private System.Windows.Forms.RadioButton radZone60_89AV4;
        private System.Windows.Forms.RadioButton radPoint121_150V4;
        private System.Windows.Forms.RadioButton radZone30_59AV4;
        private System.Windows.Forms.RadioButton radZone0_29AV4;
        private System.Windows.Forms.RadioButton rad131_140_ATS;
        private System.Windows.Forms.RadioButton rad121_130_ATS;
        private System.Windows.Forms.RadioButton radPoint151_159V4;
        private System.Windows.Forms.RadioButton rad151_159_ATS;
        private System.Windows.Forms.RadioButton rad101_110_ATS;
        private System.Windows.Forms.RadioButton rad_91_100_ATS;
        private System.Windows.Forms.RadioButton rad_71_80_ATS;
        private System.Windows.Forms.RadioButton radPoint91_120V4;
        private System.Windows.Forms.RadioButton rad_81_90_ATS;
        private System.Windows.Forms.RadioButton rad111_120_ATS;
        private System.Windows.Forms.RadioButton radPoint61_90V4;
        private System.Windows.Forms.RadioButton radPoint_61_70_ATS;
        private System.Windows.Forms.RadioButton radPoint31_60V4;
        private System.Windows.Forms.RadioButton radZone80_89ATS;
        private System.Windows.Forms.RadioButton radZone90_99ATS;
        private System.Windows.Forms.RadioButton radPoint41_50ATS;
        private System.Windows.Forms.RadioButton radZone30_39ATS;
        private System.Windows.Forms.RadioButton radPoint1_30V4;
        private System.Windows.Forms.RadioButton radPoint31_40ATS;
        private System.Windows.Forms.RadioButton radPoint11_20ATS;
        private System.Windows.Forms.RadioButton radPoint21_30ATS;
        private System.Windows.Forms.RadioButton radPoint51_59ATS;
        private System.Windows.Forms.RadioButton radZone1_9ATS;
        private System.Windows.Forms.RadioButton radZone60_69ATS;
        private System.Windows.Forms.RadioButton radZone50_59ATS;
        private System.Windows.Forms.RadioButton radZone40_49ATS;
        private System.Windows.Forms.RadioButton radZone20_29ATS;
        private System.Windows.Forms.RadioButton radZone10_19ATS;
        private System.Windows.Forms.RadioButton radZone70_79ATS;
        private System.Windows.Forms.RadioButton radPoint1_10ATS;
        private System.Windows.Forms.GroupBox gbxPointType;
        private System.Windows.Forms.RadioButton radModule;
        private System.Windows.Forms.RadioButton radDetector;
        private System.Windows.Forms.GroupBox gbxSLCLoop;
        private System.Windows.Forms.RadioButton radSLC2;
        private System.Windows.Forms.RadioButton radSLC1;
        private System.Windows.Forms.Panel panANNIOV4;
        private System.Windows.Forms.GroupBox gbxPointType_IO;
        private System.Windows.Forms.RadioButton radModuleAnnIO;
        private System.Windows.Forms.RadioButton radDetectorAnnIO;
        private System.Windows.Forms.GroupBox gbxANNIOSLC;
        private System.Windows.Forms.RadioButton radSLC2ANNIO;
        private System.Windows.Forms.RadioButton radSLC1ANNIO;
        private System.Windows.Forms.GroupBox gbxANNIOV4;
        private System.Windows.Forms.RadioButton radANNIoZone70_99v4;
        private System.Windows.Forms.RadioButton radANNIoZone30_69v4;
        private System.Windows.Forms.RadioButton radANNIoZone0_29v4;
        private System.Windows.Forms.RadioButton radANNIoPoint31_70v4;
        private System.Windows.Forms.RadioButton radANNIoPoint151_159v4;
        private System.Windows.Forms.RadioButton radANNIoPoint111_150v4;
        private System.Windows.Forms.RadioButton radANNIoPoint71_110v4;
        private System.Windows.Forms.RadioButton radANNIoPoint1_30v4;
        private System.Windows.Forms.Button btnSaveAndExit;
    }
}
